/*
 * Gives the form's button1 through button400 triangular outlines, so each button draws and takes
 * mouse input only inside a triangle within its 40 by 40 box. Form1_Load first calls
 * KoordinatenBerechnen, then runs one brace-scoped block per button, from button1 to button400 in
 * order. Each block builds a closed three-point GraphicsPath, sets the button to 40 by 40, assigns
 * a new Region made from that path, and disposes the path. Odd-numbered buttons get an upward
 * triangle with its apex at (20,4) and its base on the bottom edge. Even-numbered buttons get the
 * same triangle flipped about row 20, with its apex at (20,36) and its base on the top edge. The
 * only state touched is the buttons themselves, and nothing in this code reshapes them again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Hexia
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Neither sender nor e is read; the work is a fixed sequence on the form's own button
        /// fields, and a null field would throw a NullReferenceException at its block, leaving that
        /// button and every later one with its rectangular shape.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Runs before any button is reshaped, so any Size it gives button1 through button400
            // is replaced by the 40 by 40 set in each block below.
            KoordinatenBerechnen();

            {
                // The surrounding braces give every block its own scope, which is what lets all
                // 400 blocks reuse the names graphicsPath and points without a clash.
                GraphicsPath graphicsPath = new GraphicsPath();

                // Upward triangle in a 40 by 40 box: base from (0,40) to (40,40) on the bottom
                // edge, apex at (20,4), so rows above y = 4 are fully outside. Height 36 gives an
                // area of 0.5 × 40 × 36 = 720 of the 1600 square pixels; the other 880 are a
                // 160-pixel strip on top plus two 360-pixel corner triangles. Every odd-numbered
                // button uses this outline.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                // AddPolygon closes the figure, so the side from (20,4) back to (40,40) bounds the
                // triangle too (from an open AddLines figure Mono builds an empty Region).
                graphicsPath.AddPolygon(points);
                // Region coordinates count from the button's top-left corner, and the triangle
                // spans x 0 to 40 and y 4 to 40, so a 40 by 40 size lets the outline fill the
                // button; a smaller size would cut the triangle off at the button's edge.
                button1.Size = new Size(40, 40);
                // The Region is built from the path's outline and keeps it after the path is gone;
                // outside it the button neither paints nor receives mouse input.
                button1.Region = new Region(graphicsPath);
                // Disposing here frees the path's GDI+ handle at once instead of leaving it to
                // finalization; the Region assigned just before does not depend on it.
                graphicsPath.Dispose();
            }
            
            {
                // A fresh path for button2, which starts the downward outline that every
                // even-numbered button repeats, alternating with the upward one.
                GraphicsPath graphicsPath = new GraphicsPath();

                // Downward triangle: the upward outline flipped about row 20, since (x, y) → (x,
                // 40 − y) maps (40,40) to (40,0), (0,40) to (0,0) and (20,4) to (20,36). The base
                // lies on the top edge, rows 36 to 39 are fully outside, and the area is again 720
                // square pixels, with its centroid at (20,12) against (20,28) for the upward
                // shape.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                // As with the upward shape, the polygon is closed from (0,0) back to (20,36).
                graphicsPath.AddPolygon(points);
                // Same 40 by 40 box as the upward buttons, so both shapes span the full width of
                // 40 and differ only in whether the empty 4-pixel strip is at the top or the
                // bottom.
                button2.Size = new Size(40, 40);
                // Assigning the Region makes the area below the slanted sides outside this button,
                // so clicks there fall through to whatever lies underneath.
                button2.Region = new Region(graphicsPath);
                // The vertex order runs the other way from the upward shape, but with
                // GraphicsPath's default alternate fill a single non-crossing triangle covers the
                // same area whichever way it winds.
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button3 gets the upward outline: row 5, 1 row below the apex, spans only about
                // x=19.4 to 20.6, 1.1 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                // Each slanted side rises 36 over a run of 20, slope 1.8 and length √(20² + 36²) =
                // √1696 ≈ 41.2, so the triangle is isosceles with base 40 and a little taller than
                // an equilateral triangle of side 40, whose height is about 34.6.
                graphicsPath.AddPolygon(points);
                button3.Size = new Size(40, 40);
                button3.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button4 gets the downward outline: row 1, 35 rows above the apex, spans about
                // x=0.6 to 39.4, 38.9 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                // The base angles are atan(36/20) ≈ 60.9° and the apex angle about 58.1°, the same
                // for both orientations because one shape is the mirror of the other.
                graphicsPath.AddPolygon(points);
                button4.Size = new Size(40, 40);
                button4.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button5 gets the upward outline: row 6, 2 rows below the apex, spans about
                // x=18.9 to 21.1, 2.2 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button5.Size = new Size(40, 40);
                // Each block creates its own Region, so no two buttons share one, and giving one
                // button a new Region later leaves the others unchanged.
                button5.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button6 gets the downward outline: row 2, 34 rows above the apex, spans about
                // x=1.1 to 38.9, 37.8 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button6.Size = new Size(40, 40);
                button6.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button7 gets the upward outline: row 7, 3 rows below the apex, spans about
                // x=18.3 to 21.7, 3.3 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button7.Size = new Size(40, 40);
                button7.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button8 gets the downward outline: row 3, 33 rows above the apex, spans about
                // x=1.7 to 38.3, 36.7 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button8.Size = new Size(40, 40);
                button8.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button9 gets the upward outline: row 8, 4 rows below the apex, spans about
                // x=17.8 to 22.2, 4.4 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button9.Size = new Size(40, 40);
                button9.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button10 gets the downward outline: row 4, 32 rows above the apex, spans about
                // x=2.2 to 37.8, 35.6 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button10.Size = new Size(40, 40);
                button10.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button11 gets the upward outline: row 9, 5 rows below the apex, spans about
                // x=17.2 to 22.8, 5.6 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button11.Size = new Size(40, 40);
                button11.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button12 gets the downward outline: row 5, 31 rows above the apex, spans about
                // x=2.8 to 37.2, 34.4 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button12.Size = new Size(40, 40);
                button12.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button13 gets the upward outline: row 10, 6 rows below the apex, spans about
                // x=16.7 to 23.3, 6.7 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button13.Size = new Size(40, 40);
                button13.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button14 gets the downward outline: row 6, 30 rows above the apex, spans about
                // x=3.3 to 36.7, 33.3 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button14.Size = new Size(40, 40);
                button14.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button15 gets the upward outline: row 11, 7 rows below the apex, spans about
                // x=16.1 to 23.9, 7.8 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button15.Size = new Size(40, 40);
                button15.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button16 gets the downward outline: row 7, 29 rows above the apex, spans about
                // x=3.9 to 36.1, 32.2 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button16.Size = new Size(40, 40);
                button16.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button17 gets the upward outline: row 12, 8 rows below the apex, spans about
                // x=15.6 to 24.4, 8.9 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button17.Size = new Size(40, 40);
                button17.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button18 gets the downward outline: row 8, 28 rows above the apex, spans about
                // x=4.4 to 35.6, 31.1 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button18.Size = new Size(40, 40);
                button18.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button19 gets the upward outline: row 13, 9 rows below the apex, spans x=15 to
                // 25, exactly 10 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button19.Size = new Size(40, 40);
                button19.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button20 gets the downward outline: row 9, 27 rows above the apex, spans x=5 to
                // 35, exactly 30 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button20.Size = new Size(40, 40);
                button20.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button21 gets the upward outline: row 14, 10 rows below the apex, spans about
                // x=14.4 to 25.6, 11.1 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button21.Size = new Size(40, 40);
                button21.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button22 gets the downward outline: row 10, 26 rows above the apex, spans about
                // x=5.6 to 34.4, 28.9 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button22.Size = new Size(40, 40);
                button22.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button23 gets the upward outline: row 15, 11 rows below the apex, spans about
                // x=13.9 to 26.1, 12.2 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button23.Size = new Size(40, 40);
                button23.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button24 gets the downward outline: row 11, 25 rows above the apex, spans about
                // x=6.1 to 33.9, 27.8 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button24.Size = new Size(40, 40);
                button24.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button25 gets the upward outline: row 16, 12 rows below the apex, spans about
                // x=13.3 to 26.7, 13.3 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button25.Size = new Size(40, 40);
                button25.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button26 gets the downward outline: row 12, 24 rows above the apex, spans about
                // x=6.7 to 33.3, 26.7 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button26.Size = new Size(40, 40);
                button26.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button27 gets the upward outline: row 17, 13 rows below the apex, spans about
                // x=12.8 to 27.2, 14.4 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button27.Size = new Size(40, 40);
                button27.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button28 gets the downward outline: row 13, 23 rows above the apex, spans about
                // x=7.2 to 32.8, 25.6 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button28.Size = new Size(40, 40);
                button28.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button29 gets the upward outline: row 18, 14 rows below the apex, spans about
                // x=12.2 to 27.8, 15.6 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button29.Size = new Size(40, 40);
                button29.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button30 gets the downward outline: row 14, 22 rows above the apex, spans about
                // x=7.8 to 32.2, 24.4 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button30.Size = new Size(40, 40);
                button30.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button31 gets the upward outline: row 19, 15 rows below the apex, spans about
                // x=11.7 to 28.3, 16.7 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button31.Size = new Size(40, 40);
                button31.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button32 gets the downward outline: row 15, 21 rows above the apex, spans about
                // x=8.3 to 31.7, 23.3 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button32.Size = new Size(40, 40);
                button32.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button33 gets the upward outline: row 20, 16 rows below the apex, spans about
                // x=11.1 to 28.9, 17.8 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button33.Size = new Size(40, 40);
                button33.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button34 gets the downward outline: row 16, 20 rows above the apex, spans about
                // x=8.9 to 31.1, 22.2 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button34.Size = new Size(40, 40);
                button34.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button35 gets the upward outline: row 21, 17 rows below the apex, spans about
                // x=10.6 to 29.4, 18.9 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button35.Size = new Size(40, 40);
                button35.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button36 gets the downward outline: row 17, 19 rows above the apex, spans about
                // x=9.4 to 30.6, 21.1 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button36.Size = new Size(40, 40);
                button36.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button37 gets the upward outline: row 22, 18 rows below the apex, spans x=10 to
                // 30, exactly half of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button37.Size = new Size(40, 40);
                button37.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button38 gets the downward outline: row 18, 18 rows above the apex, spans x=10
                // to 30, the same half-width row as the upward shape's row 22.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button38.Size = new Size(40, 40);
                button38.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button39 gets the upward outline: row 23, 19 rows below the apex, spans about
                // x=9.4 to 30.6, 21.1 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button39.Size = new Size(40, 40);
                button39.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button40 gets the downward outline: row 19, 17 rows above the apex, spans about
                // x=10.6 to 29.4, 18.9 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button40.Size = new Size(40, 40);
                button40.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button41 gets the upward outline: row 24, 20 rows below the apex, spans about
                // x=8.9 to 31.1, 22.2 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button41.Size = new Size(40, 40);
                button41.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button42 gets the downward outline: row 20, 16 rows above the apex, spans about
                // x=11.1 to 28.9, 17.8 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button42.Size = new Size(40, 40);
                button42.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button43 gets the upward outline: row 25, 21 rows below the apex, spans about
                // x=8.3 to 31.7, 23.3 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button43.Size = new Size(40, 40);
                button43.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button44 gets the downward outline: row 21, 15 rows above the apex, spans about
                // x=11.7 to 28.3, 16.7 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button44.Size = new Size(40, 40);
                button44.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button45 gets the upward outline: row 26, 22 rows below the apex, spans about
                // x=7.8 to 32.2, 24.4 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button45.Size = new Size(40, 40);
                button45.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button46 gets the downward outline: row 22, 14 rows above the apex, spans about
                // x=12.2 to 27.8, 15.6 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button46.Size = new Size(40, 40);
                button46.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button47 gets the upward outline: row 27, 23 rows below the apex, spans about
                // x=7.2 to 32.8, 25.6 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button47.Size = new Size(40, 40);
                button47.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button48 gets the downward outline: row 23, 13 rows above the apex, spans about
                // x=12.8 to 27.2, 14.4 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button48.Size = new Size(40, 40);
                button48.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button49 gets the upward outline: row 28, 24 rows below the apex, spans about
                // x=6.7 to 33.3, 26.7 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button49.Size = new Size(40, 40);
                button49.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button50 gets the downward outline: row 24, 12 rows above the apex, spans about
                // x=13.3 to 26.7, 13.3 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button50.Size = new Size(40, 40);
                button50.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button51 gets the upward outline: row 29, 25 rows below the apex, spans about
                // x=6.1 to 33.9, 27.8 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button51.Size = new Size(40, 40);
                button51.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button52 gets the downward outline: row 25, 11 rows above the apex, spans about
                // x=13.9 to 26.1, 12.2 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button52.Size = new Size(40, 40);
                button52.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button53 gets the upward outline: row 30, 26 rows below the apex, spans about
                // x=5.6 to 34.4, 28.9 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button53.Size = new Size(40, 40);
                button53.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button54 gets the downward outline: row 26, 10 rows above the apex, spans about
                // x=14.4 to 25.6, 11.1 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button54.Size = new Size(40, 40);
                button54.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button55 gets the upward outline: row 31, 27 rows below the apex, spans x=5 to
                // 35, exactly 30 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button55.Size = new Size(40, 40);
                button55.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button56 gets the downward outline: row 27, 9 rows above the apex, spans x=15 to
                // 25, exactly 10 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button56.Size = new Size(40, 40);
                button56.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button57 gets the upward outline: row 32, 28 rows below the apex, spans about
                // x=4.4 to 35.6, 31.1 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button57.Size = new Size(40, 40);
                button57.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button58 gets the downward outline: row 28, 8 rows above the apex, spans about
                // x=15.6 to 24.4, 8.9 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button58.Size = new Size(40, 40);
                button58.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button59 gets the upward outline: row 33, 29 rows below the apex, spans about
                // x=3.9 to 36.1, 32.2 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button59.Size = new Size(40, 40);
                button59.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button60 gets the downward outline: row 29, 7 rows above the apex, spans about
                // x=16.1 to 23.9, 7.8 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button60.Size = new Size(40, 40);
                button60.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button61 gets the upward outline: row 34, 30 rows below the apex, spans about
                // x=3.3 to 36.7, 33.3 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button61.Size = new Size(40, 40);
                button61.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button62 gets the downward outline: row 30, 6 rows above the apex, spans about
                // x=16.7 to 23.3, 6.7 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button62.Size = new Size(40, 40);
                button62.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button63 gets the upward outline: row 35, 31 rows below the apex, spans about
                // x=2.8 to 37.2, 34.4 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button63.Size = new Size(40, 40);
                button63.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button64 gets the downward outline: row 31, 5 rows above the apex, spans about
                // x=17.2 to 22.8, 5.6 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button64.Size = new Size(40, 40);
                button64.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button65 gets the upward outline: row 36, 32 rows below the apex, spans about
                // x=2.2 to 37.8, 35.6 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button65.Size = new Size(40, 40);
                button65.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button66 gets the downward outline: row 32, 4 rows above the apex, spans about
                // x=17.8 to 22.2, 4.4 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button66.Size = new Size(40, 40);
                button66.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button67 gets the upward outline: row 37, 33 rows below the apex, spans about
                // x=1.7 to 38.3, 36.7 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button67.Size = new Size(40, 40);
                button67.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button68 gets the downward outline: row 33, 3 rows above the apex, spans about
                // x=18.3 to 21.7, 3.3 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button68.Size = new Size(40, 40);
                button68.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button69 gets the upward outline: row 38, 34 rows below the apex, spans about
                // x=1.1 to 38.9, 37.8 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button69.Size = new Size(40, 40);
                button69.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button70 gets the downward outline: row 34, 2 rows above the apex, spans about
                // x=18.9 to 21.1, 2.2 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button70.Size = new Size(40, 40);
                button70.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button71 gets the upward outline: row 39, its last row and 35 rows below the
                // apex, spans about x=0.6 to 39.4, 38.9 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button71.Size = new Size(40, 40);
                button71.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button72 gets the downward outline: row 35, 1 row above the apex, spans only
                // about x=19.4 to 20.6, 1.1 of its 40 pixels.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button72.Size = new Size(40, 40);
                button72.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button73 the right side meets row 5 near x=20.6, so a click at (20,5) hits
                // and one at (22,5) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button73.Size = new Size(40, 40);
                button73.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button74 the right side meets row 1 near x=39.4, so nearly the whole row is
                // inside and less than one pixel at its right end is outside.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button74.Size = new Size(40, 40);
                button74.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button75 the right side meets row 6 near x=21.1, so a click at (20,6) hits
                // and one at (23,6) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button75.Size = new Size(40, 40);
                button75.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button76 the right side meets row 2 near x=38.9; (20,2) hits and only about
                // 1.1 pixels at the right end of the row are outside.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button76.Size = new Size(40, 40);
                button76.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button77 the right side meets row 7 near x=21.7, so a click at (20,7) hits
                // and one at (23,7) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button77.Size = new Size(40, 40);
                button77.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button78 the right side meets row 3 near x=38.3, so (20,3) hits while (39,3),
                // just past it, falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button78.Size = new Size(40, 40);
                button78.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button79 the right side meets row 8 near x=22.2, so a click at (20,8) hits
                // and one at (24,8) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button79.Size = new Size(40, 40);
                button79.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button80 the right side meets row 4 near x=37.8, so a click at (20,4) hits
                // and one at (39,4) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button80.Size = new Size(40, 40);
                button80.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button81 the right side meets row 9 near x=22.8, so a click at (20,9) hits
                // and one at (24,9) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button81.Size = new Size(40, 40);
                button81.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button82 the right side meets row 5 near x=37.2, so a click at (20,5) hits
                // and one at (39,5) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button82.Size = new Size(40, 40);
                button82.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button83 the right side meets row 10 near x=23.3, so a click at (20,10) hits
                // and one at (25,10) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button83.Size = new Size(40, 40);
                button83.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button84 the right side meets row 6 near x=36.7, so a click at (20,6) hits
                // and one at (38,6) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button84.Size = new Size(40, 40);
                button84.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button85 the right side meets row 11 near x=23.9, so a click at (20,11) hits
                // and one at (25,11) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button85.Size = new Size(40, 40);
                button85.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button86 the right side meets row 7 near x=36.1, so a click at (20,7) hits
                // and one at (38,7) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button86.Size = new Size(40, 40);
                button86.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button87 the right side meets row 12 near x=24.4, so a click at (20,12) hits
                // and one at (26,12) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button87.Size = new Size(40, 40);
                button87.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button88 the right side meets row 8 near x=35.6, so a click at (20,8) hits
                // and one at (37,8) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button88.Size = new Size(40, 40);
                button88.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button89 the right side meets row 13 at x=25, so a click at (20,13) hits and
                // one at (27,13) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button89.Size = new Size(40, 40);
                button89.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button90 the right side meets row 9 at x=35, so a click at (20,9) hits and
                // one at (37,9) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button90.Size = new Size(40, 40);
                button90.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button91 the right side meets row 14 near x=25.6, so a click at (20,14) hits
                // and one at (27,14) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button91.Size = new Size(40, 40);
                button91.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button92 the right side meets row 10 near x=34.4, so a click at (20,10) hits
                // and one at (36,10) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button92.Size = new Size(40, 40);
                button92.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button93 the right side meets row 15 near x=26.1, so a click at (20,15) hits
                // and one at (28,15) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button93.Size = new Size(40, 40);
                button93.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button94 the right side meets row 11 near x=33.9, so a click at (20,11) hits
                // and one at (35,11) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button94.Size = new Size(40, 40);
                button94.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button95 the right side meets row 16 near x=26.7, so a click at (20,16) hits
                // and one at (28,16) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button95.Size = new Size(40, 40);
                button95.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button96 the right side meets row 12 near x=33.3, so a click at (20,12) hits
                // and one at (35,12) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button96.Size = new Size(40, 40);
                button96.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button97 the right side meets row 17 near x=27.2, so a click at (20,17) hits
                // and one at (29,17) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button97.Size = new Size(40, 40);
                button97.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button98 the right side meets row 13 near x=32.8, so a click at (20,13) hits
                // and one at (34,13) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button98.Size = new Size(40, 40);
                button98.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button99 the right side meets row 18 near x=27.8, so a click at (20,18) hits
                // and one at (29,18) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button99.Size = new Size(40, 40);
                button99.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button100 the right side meets row 14 near x=32.2, so a click at (20,14) hits
                // and one at (34,14) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button100.Size = new Size(40, 40);
                button100.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button101 the right side meets row 19 near x=28.3, so a click at (20,19) hits
                // and one at (30,19) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button101.Size = new Size(40, 40);
                button101.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button102 the right side meets row 15 near x=31.7, so a click at (20,15) hits
                // and one at (33,15) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button102.Size = new Size(40, 40);
                button102.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button103 the right side meets row 20 near x=28.9, so a click at (20,20) hits
                // and one at (30,20) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button103.Size = new Size(40, 40);
                button103.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button104 the right side meets row 16 near x=31.1, so a click at (20,16) hits
                // and one at (33,16) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button104.Size = new Size(40, 40);
                button104.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button105 the right side meets row 21 near x=29.4, so a click at (20,21) hits
                // and one at (31,21) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button105.Size = new Size(40, 40);
                button105.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button106 the right side meets row 17 near x=30.6, so a click at (20,17) hits
                // and one at (32,17) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button106.Size = new Size(40, 40);
                button106.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button107 the right side meets row 22 at x=30, so a click at (20,22) hits and
                // one at (32,22) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button107.Size = new Size(40, 40);
                button107.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button108 the right side meets row 18 at x=30, so a click at (20,18) hits and
                // one at (32,18) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button108.Size = new Size(40, 40);
                button108.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button109 the right side meets row 23 near x=30.6, so a click at (20,23) hits
                // and one at (32,23) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button109.Size = new Size(40, 40);
                button109.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button110 the right side meets row 19 near x=29.4, so a click at (20,19) hits
                // and one at (31,19) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button110.Size = new Size(40, 40);
                button110.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button111 the right side meets row 24 near x=31.1, so a click at (20,24) hits
                // and one at (33,24) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button111.Size = new Size(40, 40);
                button111.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button112 the right side meets row 20 near x=28.9, so a click at (20,20) hits
                // and one at (30,20) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button112.Size = new Size(40, 40);
                button112.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button113 the right side meets row 25 near x=31.7, so a click at (20,25) hits
                // and one at (33,25) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button113.Size = new Size(40, 40);
                button113.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button114 the right side meets row 21 near x=28.3, so a click at (20,21) hits
                // and one at (30,21) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button114.Size = new Size(40, 40);
                button114.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button115 the right side meets row 26 near x=32.2, so a click at (20,26) hits
                // and one at (34,26) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button115.Size = new Size(40, 40);
                button115.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button116 the right side meets row 22 near x=27.8, so a click at (20,22) hits
                // and one at (29,22) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button116.Size = new Size(40, 40);
                button116.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button117 the right side meets row 27 near x=32.8, so a click at (20,27) hits
                // and one at (34,27) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button117.Size = new Size(40, 40);
                button117.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button118 the right side meets row 23 near x=27.2, so a click at (20,23) hits
                // and one at (29,23) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button118.Size = new Size(40, 40);
                button118.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button119 the right side meets row 28 near x=33.3, so a click at (20,28) hits
                // and one at (35,28) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button119.Size = new Size(40, 40);
                button119.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button120 the right side meets row 24 near x=26.7, so a click at (20,24) hits
                // and one at (28,24) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button120.Size = new Size(40, 40);
                button120.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button121 the right side meets row 29 near x=33.9, so a click at (20,29) hits
                // and one at (35,29) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button121.Size = new Size(40, 40);
                button121.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button122 the right side meets row 25 near x=26.1, so a click at (20,25) hits
                // and one at (28,25) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button122.Size = new Size(40, 40);
                button122.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button123 the right side meets row 30 near x=34.4, so a click at (20,30) hits
                // and one at (36,30) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button123.Size = new Size(40, 40);
                button123.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button124 the right side meets row 26 near x=25.6, so a click at (20,26) hits
                // and one at (27,26) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button124.Size = new Size(40, 40);
                button124.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button125 the right side meets row 31 at x=35, so a click at (20,31) hits and
                // one at (37,31) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button125.Size = new Size(40, 40);
                button125.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button126 the right side meets row 27 at x=25, so a click at (20,27) hits and
                // one at (27,27) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button126.Size = new Size(40, 40);
                button126.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button127 the right side meets row 32 near x=35.6, so a click at (20,32) hits
                // and one at (37,32) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button127.Size = new Size(40, 40);
                button127.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button128 the right side meets row 28 near x=24.4, so a click at (20,28) hits
                // and one at (26,28) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button128.Size = new Size(40, 40);
                button128.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button129 the right side meets row 33 near x=36.1, so a click at (20,33) hits
                // and one at (38,33) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button129.Size = new Size(40, 40);
                button129.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button130 the right side meets row 29 near x=23.9, so a click at (20,29) hits
                // and one at (25,29) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button130.Size = new Size(40, 40);
                button130.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button131 the right side meets row 34 near x=36.7, so a click at (20,34) hits
                // and one at (38,34) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button131.Size = new Size(40, 40);
                button131.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button132 the right side meets row 30 near x=23.3, so a click at (20,30) hits
                // and one at (25,30) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button132.Size = new Size(40, 40);
                button132.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button133 the right side meets row 35 near x=37.2, so a click at (20,35) hits
                // and one at (39,35) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button133.Size = new Size(40, 40);
                button133.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button134 the right side meets row 31 near x=22.8, so a click at (20,31) hits
                // and one at (24,31) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button134.Size = new Size(40, 40);
                button134.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button135 the right side meets row 36 near x=37.8, so a click at (20,36) hits
                // and one at (39,36) falls through.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button135.Size = new Size(40, 40);
                button135.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button136 the right side meets row 32 near x=22.2, so a click at (20,32) hits
                // and one at (24,32) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button136.Size = new Size(40, 40);
                button136.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button137 the right side meets row 37 near x=38.3, so (20,37) hits and only
                // the last pixel or so, at x=39, is outside.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button137.Size = new Size(40, 40);
                button137.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button138 the right side meets row 33 near x=21.7, so a click at (20,33) hits
                // and one at (23,33) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button138.Size = new Size(40, 40);
                button138.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button139 the right side meets row 38 near x=38.9, leaving only about 1.1
                // pixels of the row outside on the right; (20,38) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button139.Size = new Size(40, 40);
                button139.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button140 the right side meets row 34 near x=21.1, so a click at (20,34) hits
                // and one at (23,34) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button140.Size = new Size(40, 40);
                button140.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button141 the right side meets row 39, the button's last row, near x=39.4, so
                // less than one pixel at the right end is outside.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button141.Size = new Size(40, 40);
                button141.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button142 the right side meets row 35 near x=20.6, so a click at (20,35) hits
                // and one at (22,35) falls through.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button142.Size = new Size(40, 40);
                button142.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button143: row 5 is only about 2.8% inside (1.1 of 40 pixels), leaving about
                // 19.4 outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button143.Size = new Size(40, 40);
                button143.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button144: row 1 is about 97.2% inside (38.9 of 40 pixels), leaving about 0.6
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button144.Size = new Size(40, 40);
                button144.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button145: row 6 is about 5.6% inside (2.2 of 40 pixels), leaving about 18.9
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button145.Size = new Size(40, 40);
                button145.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button146: row 2 is about 94.4% inside (37.8 of 40 pixels), leaving about 1.1
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button146.Size = new Size(40, 40);
                button146.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button147: row 7 is about 8.3% inside (3.3 of 40 pixels), leaving about 18.3
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button147.Size = new Size(40, 40);
                button147.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button148: row 3 is about 91.7% inside (36.7 of 40 pixels), leaving about 1.7
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button148.Size = new Size(40, 40);
                button148.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button149: row 8 is about 11.1% inside (4.4 of 40 pixels), leaving about 17.8
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button149.Size = new Size(40, 40);
                button149.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button150: row 4 is about 88.9% inside (35.6 of 40 pixels), leaving about 2.2
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button150.Size = new Size(40, 40);
                button150.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button151: row 9 is about 13.9% inside (5.6 of 40 pixels), leaving about 17.2
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button151.Size = new Size(40, 40);
                button151.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button152: row 5 is about 86.1% inside (34.4 of 40 pixels), leaving about 2.8
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button152.Size = new Size(40, 40);
                button152.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button153: row 10 is about 16.7% inside (6.7 of 40 pixels), leaving about 16.7
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button153.Size = new Size(40, 40);
                button153.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button154: row 6 is about 83.3% inside (33.3 of 40 pixels), leaving about 3.3
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button154.Size = new Size(40, 40);
                button154.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button155: row 11 is about 19.4% inside (7.8 of 40 pixels), leaving about 16.1
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button155.Size = new Size(40, 40);
                button155.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button156: row 7 is about 80.6% inside (32.2 of 40 pixels), leaving about 3.9
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button156.Size = new Size(40, 40);
                button156.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button157: row 12 is about 22.2% inside (8.9 of 40 pixels), leaving about 15.6
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button157.Size = new Size(40, 40);
                button157.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button158: row 8 is about 77.8% inside (31.1 of 40 pixels), leaving about 4.4
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button158.Size = new Size(40, 40);
                button158.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button159: row 13 is exactly 25% inside (10 of 40 pixels), leaving 15 outside at
                // each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button159.Size = new Size(40, 40);
                button159.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button160: row 9 is exactly 75% inside (30 of 40 pixels), leaving 5 outside at
                // each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button160.Size = new Size(40, 40);
                button160.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button161: row 14 is about 27.8% inside (11.1 of 40 pixels), leaving about 14.4
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button161.Size = new Size(40, 40);
                button161.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button162: row 10 is about 72.2% inside (28.9 of 40 pixels), leaving about 5.6
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button162.Size = new Size(40, 40);
                button162.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button163: row 15 is about 30.6% inside (12.2 of 40 pixels), leaving about 13.9
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button163.Size = new Size(40, 40);
                button163.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button164: row 11 is about 69.4% inside (27.8 of 40 pixels), leaving about 6.1
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button164.Size = new Size(40, 40);
                button164.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button165: row 16 is about 33.3% inside (13.3 of 40 pixels), leaving about 13.3
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button165.Size = new Size(40, 40);
                button165.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button166: row 12 is about 66.7% inside (26.7 of 40 pixels), leaving about 6.7
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button166.Size = new Size(40, 40);
                button166.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button167: row 17 is about 36.1% inside (14.4 of 40 pixels), leaving about 12.8
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button167.Size = new Size(40, 40);
                button167.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button168: row 13 is about 63.9% inside (25.6 of 40 pixels), leaving about 7.2
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button168.Size = new Size(40, 40);
                button168.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button169: row 18 is about 38.9% inside (15.6 of 40 pixels), leaving about 12.2
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button169.Size = new Size(40, 40);
                button169.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button170: row 14 is about 61.1% inside (24.4 of 40 pixels), leaving about 7.8
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button170.Size = new Size(40, 40);
                button170.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button171: row 19 is about 41.7% inside (16.7 of 40 pixels), leaving about 11.7
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button171.Size = new Size(40, 40);
                button171.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button172: row 15 is about 58.3% inside (23.3 of 40 pixels), leaving about 8.3
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button172.Size = new Size(40, 40);
                button172.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button173: row 20 is about 44.4% inside (17.8 of 40 pixels), leaving about 11.1
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button173.Size = new Size(40, 40);
                button173.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button174: row 16 is about 55.6% inside (22.2 of 40 pixels), leaving about 8.9
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button174.Size = new Size(40, 40);
                button174.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button175: row 21 is about 47.2% inside (18.9 of 40 pixels), leaving about 10.6
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button175.Size = new Size(40, 40);
                button175.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button176: row 17 is about 52.8% inside (21.1 of 40 pixels), leaving about 9.4
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button176.Size = new Size(40, 40);
                button176.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button177: row 22 is exactly 50% inside (20 of 40 pixels), leaving 10 outside at
                // each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button177.Size = new Size(40, 40);
                button177.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button178: row 18 is also exactly 50% inside (20 of 40 pixels), the downward
                // shape's counterpart of the upward row 22.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button178.Size = new Size(40, 40);
                button178.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button179: row 23 is about 52.8% inside (21.1 of 40 pixels), leaving about 9.4
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button179.Size = new Size(40, 40);
                button179.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button180: row 19 is about 47.2% inside (18.9 of 40 pixels), leaving about 10.6
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button180.Size = new Size(40, 40);
                button180.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button181: row 24 is about 55.6% inside (22.2 of 40 pixels), leaving about 8.9
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button181.Size = new Size(40, 40);
                button181.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button182: row 20 is about 44.4% inside (17.8 of 40 pixels), leaving about 11.1
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button182.Size = new Size(40, 40);
                button182.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button183: row 25 is about 58.3% inside (23.3 of 40 pixels), leaving about 8.3
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button183.Size = new Size(40, 40);
                button183.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button184: row 21 is about 41.7% inside (16.7 of 40 pixels), leaving about 11.7
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button184.Size = new Size(40, 40);
                button184.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button185: row 26 is about 61.1% inside (24.4 of 40 pixels), leaving about 7.8
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button185.Size = new Size(40, 40);
                button185.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button186: row 22 is about 38.9% inside (15.6 of 40 pixels), leaving about 12.2
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button186.Size = new Size(40, 40);
                button186.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button187: row 27 is about 63.9% inside (25.6 of 40 pixels), leaving about 7.2
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button187.Size = new Size(40, 40);
                button187.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button188: row 23 is about 36.1% inside (14.4 of 40 pixels), leaving about 12.8
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button188.Size = new Size(40, 40);
                button188.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button189: row 28 is about 66.7% inside (26.7 of 40 pixels), leaving about 6.7
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button189.Size = new Size(40, 40);
                button189.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button190: row 24 is about 33.3% inside (13.3 of 40 pixels), leaving about 13.3
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button190.Size = new Size(40, 40);
                button190.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button191: row 29 is about 69.4% inside (27.8 of 40 pixels), leaving about 6.1
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button191.Size = new Size(40, 40);
                button191.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button192: row 25 is about 30.6% inside (12.2 of 40 pixels), leaving about 13.9
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button192.Size = new Size(40, 40);
                button192.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button193: row 30 is about 72.2% inside (28.9 of 40 pixels), leaving about 5.6
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button193.Size = new Size(40, 40);
                button193.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button194: row 26 is about 27.8% inside (11.1 of 40 pixels), leaving about 14.4
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button194.Size = new Size(40, 40);
                button194.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button195: row 31 is exactly 75% inside (30 of 40 pixels), leaving 5 outside at
                // each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button195.Size = new Size(40, 40);
                button195.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button196: row 27 is exactly 25% inside (10 of 40 pixels), leaving 15 outside at
                // each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button196.Size = new Size(40, 40);
                button196.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button197: row 32 is about 77.8% inside (31.1 of 40 pixels), leaving about 4.4
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button197.Size = new Size(40, 40);
                button197.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button198: row 28 is about 22.2% inside (8.9 of 40 pixels), leaving about 15.6
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button198.Size = new Size(40, 40);
                button198.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button199: row 33 is about 80.6% inside (32.2 of 40 pixels), leaving about 3.9
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button199.Size = new Size(40, 40);
                button199.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button200: row 29 is about 19.4% inside (7.8 of 40 pixels), leaving about 16.1
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button200.Size = new Size(40, 40);
                button200.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button201: row 34 is about 83.3% inside (33.3 of 40 pixels), leaving about 3.3
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button201.Size = new Size(40, 40);
                button201.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button202: row 30 is about 16.7% inside (6.7 of 40 pixels), leaving about 16.7
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button202.Size = new Size(40, 40);
                button202.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button203: row 35 is about 86.1% inside (34.4 of 40 pixels), leaving about 2.8
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button203.Size = new Size(40, 40);
                button203.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button204: row 31 is about 13.9% inside (5.6 of 40 pixels), leaving about 17.2
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button204.Size = new Size(40, 40);
                button204.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button205: row 36 is about 88.9% inside (35.6 of 40 pixels), leaving about 2.2
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button205.Size = new Size(40, 40);
                button205.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button206: row 32 is about 11.1% inside (4.4 of 40 pixels), leaving about 17.8
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button206.Size = new Size(40, 40);
                button206.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button207: row 37 is about 91.7% inside (36.7 of 40 pixels), leaving about 1.7
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button207.Size = new Size(40, 40);
                button207.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button208: row 33 is about 8.3% inside (3.3 of 40 pixels), leaving about 18.3
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button208.Size = new Size(40, 40);
                button208.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button209: row 38 is about 94.4% inside (37.8 of 40 pixels), leaving about 1.1
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button209.Size = new Size(40, 40);
                button209.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button210: row 34 is about 5.6% inside (2.2 of 40 pixels), leaving about 18.9
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button210.Size = new Size(40, 40);
                button210.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button211: row 39 is about 97.2% inside (38.9 of 40 pixels), leaving about 0.6
                // outside at each end.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button211.Size = new Size(40, 40);
                button211.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button212: row 35 is only about 2.8% inside (1.1 of 40 pixels), leaving about
                // 19.4 outside at each end.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button212.Size = new Size(40, 40);
                button212.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button213: the width grows by 10/9 ≈ 1.1 per row below the apex, from about 1.1
                // at row 5 to 2.2 at row 6.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button213.Size = new Size(40, 40);
                button213.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button214: the width shrinks by 10/9 ≈ 1.1 per row toward the apex, from about
                // 38.9 at row 1 to 37.8 at row 2.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button214.Size = new Size(40, 40);
                button214.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button215: the width grows by about 1.1 per row below the apex, from about 2.2
                // at row 6 to 3.3 at row 7.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button215.Size = new Size(40, 40);
                button215.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button216: the width shrinks by about 1.1 per row toward the apex, from about
                // 37.8 at row 2 to 36.7 at row 3.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button216.Size = new Size(40, 40);
                button216.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button217: the width grows by about 1.1 per row below the apex, from about 3.3
                // at row 7 to 4.4 at row 8.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button217.Size = new Size(40, 40);
                button217.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button218: the width shrinks by about 1.1 per row toward the apex, from about
                // 36.7 at row 3 to 35.6 at row 4.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button218.Size = new Size(40, 40);
                button218.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button219: the width grows by about 1.1 per row below the apex, from about 4.4
                // at row 8 to 5.6 at row 9.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button219.Size = new Size(40, 40);
                button219.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button220: the width shrinks by about 1.1 per row toward the apex, from about
                // 35.6 at row 4 to 34.4 at row 5.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button220.Size = new Size(40, 40);
                button220.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button221: the width grows by about 1.1 per row below the apex, from about 5.6
                // at row 9 to 6.7 at row 10.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button221.Size = new Size(40, 40);
                button221.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button222: the width shrinks by about 1.1 per row toward the apex, from about
                // 34.4 at row 5 to 33.3 at row 6.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button222.Size = new Size(40, 40);
                button222.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button223: the width grows by about 1.1 per row below the apex, from about 6.7
                // at row 10 to 7.8 at row 11.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button223.Size = new Size(40, 40);
                button223.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button224: the width shrinks by about 1.1 per row toward the apex, from about
                // 33.3 at row 6 to 32.2 at row 7.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button224.Size = new Size(40, 40);
                button224.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button225: the width grows by about 1.1 per row below the apex, from about 7.8
                // at row 11 to 8.9 at row 12.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button225.Size = new Size(40, 40);
                button225.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button226: the width shrinks by about 1.1 per row toward the apex, from about
                // 32.2 at row 7 to 31.1 at row 8.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button226.Size = new Size(40, 40);
                button226.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button227: the width grows by about 1.1 per row below the apex, from about 8.9
                // at row 12 to exactly 10 at row 13.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button227.Size = new Size(40, 40);
                button227.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button228: the width shrinks by about 1.1 per row toward the apex, from about
                // 31.1 at row 8 to exactly 30 at row 9.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button228.Size = new Size(40, 40);
                button228.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button229: the width grows by about 1.1 per row below the apex, from 10 at row
                // 13 to about 11.1 at row 14.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button229.Size = new Size(40, 40);
                button229.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button230: the width shrinks by about 1.1 per row toward the apex, from 30 at
                // row 9 to about 28.9 at row 10.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button230.Size = new Size(40, 40);
                button230.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button231: the width grows by about 1.1 per row below the apex, from about 11.1
                // at row 14 to 12.2 at row 15.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button231.Size = new Size(40, 40);
                button231.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button232: the width shrinks by about 1.1 per row toward the apex, from about
                // 28.9 at row 10 to 27.8 at row 11.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button232.Size = new Size(40, 40);
                button232.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button233: the width grows by about 1.1 per row below the apex, from about 12.2
                // at row 15 to 13.3 at row 16.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button233.Size = new Size(40, 40);
                button233.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button234: the width shrinks by about 1.1 per row toward the apex, from about
                // 27.8 at row 11 to 26.7 at row 12.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button234.Size = new Size(40, 40);
                button234.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button235: the width grows by about 1.1 per row below the apex, from about 13.3
                // at row 16 to 14.4 at row 17.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button235.Size = new Size(40, 40);
                button235.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button236: the width shrinks by about 1.1 per row toward the apex, from about
                // 26.7 at row 12 to 25.6 at row 13.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button236.Size = new Size(40, 40);
                button236.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button237: the width grows by about 1.1 per row below the apex, from about 14.4
                // at row 17 to 15.6 at row 18.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button237.Size = new Size(40, 40);
                button237.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button238: the width shrinks by about 1.1 per row toward the apex, from about
                // 25.6 at row 13 to 24.4 at row 14.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button238.Size = new Size(40, 40);
                button238.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button239: the width grows by about 1.1 per row below the apex, from about 15.6
                // at row 18 to 16.7 at row 19.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button239.Size = new Size(40, 40);
                button239.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button240: the width shrinks by about 1.1 per row toward the apex, from about
                // 24.4 at row 14 to 23.3 at row 15.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button240.Size = new Size(40, 40);
                button240.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button241: the width grows by about 1.1 per row below the apex, from about 16.7
                // at row 19 to 17.8 at row 20.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button241.Size = new Size(40, 40);
                button241.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button242: the width shrinks by about 1.1 per row toward the apex, from about
                // 23.3 at row 15 to 22.2 at row 16.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button242.Size = new Size(40, 40);
                button242.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button243: the width grows by about 1.1 per row below the apex, from about 17.8
                // at row 20 to 18.9 at row 21.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button243.Size = new Size(40, 40);
                button243.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button244: the width shrinks by about 1.1 per row toward the apex, from about
                // 22.2 at row 16 to 21.1 at row 17.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button244.Size = new Size(40, 40);
                button244.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button245: the width grows by about 1.1 per row below the apex, from about 18.9
                // at row 21 to exactly 20 at row 22.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button245.Size = new Size(40, 40);
                button245.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button246: the width shrinks by about 1.1 per row toward the apex, from about
                // 21.1 at row 17 to exactly 20 at row 18.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button246.Size = new Size(40, 40);
                button246.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button247: the width grows by about 1.1 per row below the apex, from 20 at row
                // 22 to about 21.1 at row 23.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button247.Size = new Size(40, 40);
                button247.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button248: the width shrinks by about 1.1 per row toward the apex, from 20 at
                // row 18 to about 18.9 at row 19.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button248.Size = new Size(40, 40);
                button248.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button249: the width grows by about 1.1 per row below the apex, from about 21.1
                // at row 23 to 22.2 at row 24.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button249.Size = new Size(40, 40);
                button249.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button250: the width shrinks by about 1.1 per row toward the apex, from about
                // 18.9 at row 19 to 17.8 at row 20.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button250.Size = new Size(40, 40);
                button250.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button251: the width grows by about 1.1 per row below the apex, from about 22.2
                // at row 24 to 23.3 at row 25.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button251.Size = new Size(40, 40);
                button251.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button252: the width shrinks by about 1.1 per row toward the apex, from about
                // 17.8 at row 20 to 16.7 at row 21.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button252.Size = new Size(40, 40);
                button252.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button253: the width grows by about 1.1 per row below the apex, from about 23.3
                // at row 25 to 24.4 at row 26.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button253.Size = new Size(40, 40);
                button253.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button254: the width shrinks by about 1.1 per row toward the apex, from about
                // 16.7 at row 21 to 15.6 at row 22.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button254.Size = new Size(40, 40);
                button254.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button255: the width grows by about 1.1 per row below the apex, from about 24.4
                // at row 26 to 25.6 at row 27.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button255.Size = new Size(40, 40);
                button255.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button256: the width shrinks by about 1.1 per row toward the apex, from about
                // 15.6 at row 22 to 14.4 at row 23.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button256.Size = new Size(40, 40);
                button256.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button257: the width grows by about 1.1 per row below the apex, from about 25.6
                // at row 27 to 26.7 at row 28.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button257.Size = new Size(40, 40);
                button257.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button258: the width shrinks by about 1.1 per row toward the apex, from about
                // 14.4 at row 23 to 13.3 at row 24.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button258.Size = new Size(40, 40);
                button258.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button259: the width grows by about 1.1 per row below the apex, from about 26.7
                // at row 28 to 27.8 at row 29.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button259.Size = new Size(40, 40);
                button259.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button260: the width shrinks by about 1.1 per row toward the apex, from about
                // 13.3 at row 24 to 12.2 at row 25.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button260.Size = new Size(40, 40);
                button260.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button261: the width grows by about 1.1 per row below the apex, from about 27.8
                // at row 29 to 28.9 at row 30.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button261.Size = new Size(40, 40);
                button261.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button262: the width shrinks by about 1.1 per row toward the apex, from about
                // 12.2 at row 25 to 11.1 at row 26.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button262.Size = new Size(40, 40);
                button262.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button263: the width grows by about 1.1 per row below the apex, from about 28.9
                // at row 30 to exactly 30 at row 31.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button263.Size = new Size(40, 40);
                button263.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button264: the width shrinks by about 1.1 per row toward the apex, from about
                // 11.1 at row 26 to exactly 10 at row 27.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button264.Size = new Size(40, 40);
                button264.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button265: the width grows by about 1.1 per row below the apex, from 30 at row
                // 31 to about 31.1 at row 32.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button265.Size = new Size(40, 40);
                button265.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button266: the width shrinks by about 1.1 per row toward the apex, from 10 at
                // row 27 to about 8.9 at row 28.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button266.Size = new Size(40, 40);
                button266.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button267: the width grows by about 1.1 per row below the apex, from about 31.1
                // at row 32 to 32.2 at row 33.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button267.Size = new Size(40, 40);
                button267.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button268: the width shrinks by about 1.1 per row toward the apex, from about
                // 8.9 at row 28 to 7.8 at row 29.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button268.Size = new Size(40, 40);
                button268.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button269: the width grows by about 1.1 per row below the apex, from about 32.2
                // at row 33 to 33.3 at row 34.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button269.Size = new Size(40, 40);
                button269.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button270: the width shrinks by about 1.1 per row toward the apex, from about
                // 7.8 at row 29 to 6.7 at row 30.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button270.Size = new Size(40, 40);
                button270.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button271: the width grows by about 1.1 per row below the apex, from about 33.3
                // at row 34 to 34.4 at row 35.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button271.Size = new Size(40, 40);
                button271.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button272: the width shrinks by about 1.1 per row toward the apex, from about
                // 6.7 at row 30 to 5.6 at row 31.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button272.Size = new Size(40, 40);
                button272.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button273: the width grows by about 1.1 per row below the apex, from about 34.4
                // at row 35 to 35.6 at row 36.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button273.Size = new Size(40, 40);
                button273.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button274: the width shrinks by about 1.1 per row toward the apex, from about
                // 5.6 at row 31 to 4.4 at row 32.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button274.Size = new Size(40, 40);
                button274.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button275: the width grows by about 1.1 per row below the apex, from about 35.6
                // at row 36 to 36.7 at row 37.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button275.Size = new Size(40, 40);
                button275.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button276: the width shrinks by about 1.1 per row toward the apex, from about
                // 4.4 at row 32 to 3.3 at row 33.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button276.Size = new Size(40, 40);
                button276.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button277: the width grows by about 1.1 per row below the apex, from about 36.7
                // at row 37 to 37.8 at row 38.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button277.Size = new Size(40, 40);
                button277.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button278: the width shrinks by about 1.1 per row toward the apex, from about
                // 3.3 at row 33 to 2.2 at row 34.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button278.Size = new Size(40, 40);
                button278.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button279: the width grows by about 1.1 per row below the apex, from about 37.8
                // at row 38 to 38.9 at row 39.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button279.Size = new Size(40, 40);
                button279.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button280: the width shrinks by about 1.1 per row toward the apex, from about
                // 2.2 at row 34 to 1.1 at row 35.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button280.Size = new Size(40, 40);
                button280.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button281: row 39 is the last row of the 40-pixel-tall button, and its width of
                // about 38.9 is the widest the upward triangle gets inside it; the full 40 lies on
                // the base line y = 40 itself.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button281.Size = new Size(40, 40);
                button281.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button282: row 35 holds about 1.1 clickable pixels and the width reaches 0 at
                // the apex on row 36, so rows 36 to 39 take no clicks.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button282.Size = new Size(40, 40);
                button282.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button283 the left side crosses row 5 near x=19.4; (18,5) lies left of it and
                // misses, while (20,5) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button283.Size = new Size(40, 40);
                button283.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button284 the left side crosses row 1 near x=0.6, so only (0,1) lies left of
                // it and misses, while (2,1) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button284.Size = new Size(40, 40);
                button284.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button285 the left side crosses row 6 near x=18.9; (17,6) lies left of it and
                // misses, while (20,6) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button285.Size = new Size(40, 40);
                button285.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button286 the left side crosses row 2 near x=1.1; (0,2) lies left of it and
                // misses, while (3,2) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button286.Size = new Size(40, 40);
                button286.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button287 the left side crosses row 7 near x=18.3; (17,7) lies left of it and
                // misses, while (20,7) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button287.Size = new Size(40, 40);
                button287.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button288 the left side crosses row 3 near x=1.7; (0,3) lies left of it and
                // misses, while (3,3) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button288.Size = new Size(40, 40);
                button288.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button289 the left side crosses row 8 near x=17.8; (16,8) lies left of it and
                // misses, while (19,8) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button289.Size = new Size(40, 40);
                button289.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button290 the left side crosses row 4 near x=2.2; (1,4) lies left of it and
                // misses, while (4,4) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button290.Size = new Size(40, 40);
                button290.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button291 the left side crosses row 9 near x=17.2; (16,9) lies left of it and
                // misses, while (19,9) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button291.Size = new Size(40, 40);
                button291.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button292 the left side crosses row 5 near x=2.8; (1,5) lies left of it and
                // misses, while (4,5) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button292.Size = new Size(40, 40);
                button292.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button293 the left side crosses row 10 near x=16.7; (15,10) lies left of it
                // and misses, while (18,10) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button293.Size = new Size(40, 40);
                button293.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button294 the left side crosses row 6 near x=3.3; (2,6) lies left of it and
                // misses, while (5,6) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button294.Size = new Size(40, 40);
                button294.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button295 the left side crosses row 11 near x=16.1; (15,11) lies left of it
                // and misses, while (18,11) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button295.Size = new Size(40, 40);
                button295.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button296 the left side crosses row 7 near x=3.9; (2,7) lies left of it and
                // misses, while (5,7) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button296.Size = new Size(40, 40);
                button296.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button297 the left side crosses row 12 near x=15.6; (14,12) lies left of it
                // and misses, while (17,12) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button297.Size = new Size(40, 40);
                button297.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button298 the left side crosses row 8 near x=4.4; (3,8) lies left of it and
                // misses, while (6,8) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button298.Size = new Size(40, 40);
                button298.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button299 the left side crosses row 13 at x=15; (14,13) lies left of it and
                // misses, while (16,13) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button299.Size = new Size(40, 40);
                button299.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button300 the left side crosses row 9 at x=5; (4,9) lies left of it and
                // misses, while (6,9) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button300.Size = new Size(40, 40);
                button300.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button301 the left side crosses row 14 near x=14.4; (13,14) lies left of it
                // and misses, while (16,14) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button301.Size = new Size(40, 40);
                button301.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button302 the left side crosses row 10 near x=5.6; (4,10) lies left of it and
                // misses, while (7,10) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button302.Size = new Size(40, 40);
                button302.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button303 the left side crosses row 15 near x=13.9; (12,15) lies left of it
                // and misses, while (15,15) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button303.Size = new Size(40, 40);
                button303.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button304 the left side crosses row 11 near x=6.1; (5,11) lies left of it and
                // misses, while (8,11) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button304.Size = new Size(40, 40);
                button304.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button305 the left side crosses row 16 near x=13.3; (12,16) lies left of it
                // and misses, while (15,16) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button305.Size = new Size(40, 40);
                button305.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button306 the left side crosses row 12 near x=6.7; (5,12) lies left of it and
                // misses, while (8,12) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button306.Size = new Size(40, 40);
                button306.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button307 the left side crosses row 17 near x=12.8; (11,17) lies left of it
                // and misses, while (14,17) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button307.Size = new Size(40, 40);
                button307.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button308 the left side crosses row 13 near x=7.2; (6,13) lies left of it and
                // misses, while (9,13) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button308.Size = new Size(40, 40);
                button308.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button309 the left side crosses row 18 near x=12.2; (11,18) lies left of it
                // and misses, while (14,18) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button309.Size = new Size(40, 40);
                button309.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button310 the left side crosses row 14 near x=7.8; (6,14) lies left of it and
                // misses, while (9,14) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button310.Size = new Size(40, 40);
                button310.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button311 the left side crosses row 19 near x=11.7; (10,19) lies left of it
                // and misses, while (13,19) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button311.Size = new Size(40, 40);
                button311.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button312 the left side crosses row 15 near x=8.3; (7,15) lies left of it and
                // misses, while (10,15) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button312.Size = new Size(40, 40);
                button312.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button313 the left side crosses row 20 near x=11.1; (10,20) lies left of it
                // and misses, while (13,20) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button313.Size = new Size(40, 40);
                button313.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button314 the left side crosses row 16 near x=8.9; (7,16) lies left of it and
                // misses, while (10,16) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button314.Size = new Size(40, 40);
                button314.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button315 the left side crosses row 21 near x=10.6; (9,21) lies left of it
                // and misses, while (12,21) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button315.Size = new Size(40, 40);
                button315.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button316 the left side crosses row 17 near x=9.4; (8,17) lies left of it and
                // misses, while (11,17) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button316.Size = new Size(40, 40);
                button316.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button317 the left side crosses row 22 at x=10; (9,22) lies left of it and
                // misses, while (11,22) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button317.Size = new Size(40, 40);
                button317.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button318 the left side crosses row 18 at x=10; (9,18) lies left of it and
                // misses, while (11,18) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button318.Size = new Size(40, 40);
                button318.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button319 the left side crosses row 23 near x=9.4; (8,23) lies left of it and
                // misses, while (11,23) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button319.Size = new Size(40, 40);
                button319.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button320 the left side crosses row 19 near x=10.6; (9,19) lies left of it
                // and misses, while (12,19) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button320.Size = new Size(40, 40);
                button320.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button321 the left side crosses row 24 near x=8.9; (7,24) lies left of it and
                // misses, while (10,24) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button321.Size = new Size(40, 40);
                button321.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button322 the left side crosses row 20 near x=11.1; (10,20) lies left of it
                // and misses, while (13,20) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button322.Size = new Size(40, 40);
                button322.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button323 the left side crosses row 25 near x=8.3; (7,25) lies left of it and
                // misses, while (10,25) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button323.Size = new Size(40, 40);
                button323.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button324 the left side crosses row 21 near x=11.7; (10,21) lies left of it
                // and misses, while (13,21) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button324.Size = new Size(40, 40);
                button324.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button325 the left side crosses row 26 near x=7.8; (6,26) lies left of it and
                // misses, while (9,26) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button325.Size = new Size(40, 40);
                button325.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button326 the left side crosses row 22 near x=12.2; (11,22) lies left of it
                // and misses, while (14,22) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button326.Size = new Size(40, 40);
                button326.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button327 the left side crosses row 27 near x=7.2; (6,27) lies left of it and
                // misses, while (9,27) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button327.Size = new Size(40, 40);
                button327.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button328 the left side crosses row 23 near x=12.8; (11,23) lies left of it
                // and misses, while (14,23) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button328.Size = new Size(40, 40);
                button328.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button329 the left side crosses row 28 near x=6.7; (5,28) lies left of it and
                // misses, while (8,28) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button329.Size = new Size(40, 40);
                button329.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button330 the left side crosses row 24 near x=13.3; (12,24) lies left of it
                // and misses, while (15,24) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button330.Size = new Size(40, 40);
                button330.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button331 the left side crosses row 29 near x=6.1; (5,29) lies left of it and
                // misses, while (8,29) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button331.Size = new Size(40, 40);
                button331.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button332 the left side crosses row 25 near x=13.9; (12,25) lies left of it
                // and misses, while (15,25) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button332.Size = new Size(40, 40);
                button332.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button333 the left side crosses row 30 near x=5.6; (4,30) lies left of it and
                // misses, while (7,30) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button333.Size = new Size(40, 40);
                button333.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button334 the left side crosses row 26 near x=14.4; (13,26) lies left of it
                // and misses, while (16,26) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button334.Size = new Size(40, 40);
                button334.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button335 the left side crosses row 31 at x=5; (4,31) lies left of it and
                // misses, while (6,31) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button335.Size = new Size(40, 40);
                button335.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button336 the left side crosses row 27 at x=15; (14,27) lies left of it and
                // misses, while (16,27) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button336.Size = new Size(40, 40);
                button336.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button337 the left side crosses row 32 near x=4.4; (3,32) lies left of it and
                // misses, while (6,32) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button337.Size = new Size(40, 40);
                button337.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button338 the left side crosses row 28 near x=15.6; (14,28) lies left of it
                // and misses, while (17,28) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button338.Size = new Size(40, 40);
                button338.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button339 the left side crosses row 33 near x=3.9; (2,33) lies left of it and
                // misses, while (5,33) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button339.Size = new Size(40, 40);
                button339.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button340 the left side crosses row 29 near x=16.1; (15,29) lies left of it
                // and misses, while (18,29) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button340.Size = new Size(40, 40);
                button340.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button341 the left side crosses row 34 near x=3.3; (2,34) lies left of it and
                // misses, while (5,34) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button341.Size = new Size(40, 40);
                button341.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button342 the left side crosses row 30 near x=16.7; (15,30) lies left of it
                // and misses, while (18,30) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button342.Size = new Size(40, 40);
                button342.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button343 the left side crosses row 35 near x=2.8; (1,35) lies left of it and
                // misses, while (4,35) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button343.Size = new Size(40, 40);
                button343.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button344 the left side crosses row 31 near x=17.2; (16,31) lies left of it
                // and misses, while (19,31) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button344.Size = new Size(40, 40);
                button344.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button345 the left side crosses row 36 near x=2.2; (1,36) lies left of it and
                // misses, while (4,36) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button345.Size = new Size(40, 40);
                button345.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button346 the left side crosses row 32 near x=17.8; (16,32) lies left of it
                // and misses, while (19,32) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button346.Size = new Size(40, 40);
                button346.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button347 the left side crosses row 37 near x=1.7; (0,37) lies left of it and
                // misses, while (3,37) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button347.Size = new Size(40, 40);
                button347.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button348 the left side crosses row 33 near x=18.3; (17,33) lies left of it
                // and misses, while (20,33) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button348.Size = new Size(40, 40);
                button348.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button349 the left side crosses row 38 near x=1.1; (0,38) lies left of it and
                // misses, while (3,38) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button349.Size = new Size(40, 40);
                button349.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button350 the left side crosses row 34 near x=18.9; (17,34) lies left of it
                // and misses, while (20,34) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button350.Size = new Size(40, 40);
                button350.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button351 the left side crosses row 39 near x=0.6, so only (0,39) lies left
                // of it and misses, while (2,39) hits.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button351.Size = new Size(40, 40);
                button351.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // In button352 the left side crosses row 35 near x=19.4; (18,35) lies left of it
                // and misses, while (20,35) hits.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button352.Size = new Size(40, 40);
                button352.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button353: row 5 is 1 row below the apex, and 1 × 10/9 ≈ 1.1 gives its width,
                // centred on x=20, so about 19.4 to 20.6.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button353.Size = new Size(40, 40);
                button353.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button354: row 1 is 35 rows above the apex, and 35 × 10/9 ≈ 38.9 gives its
                // width, centred on x=20, so about 0.6 to 39.4.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button354.Size = new Size(40, 40);
                button354.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button355: row 6 is 2 rows below the apex, and 2 × 10/9 ≈ 2.2 gives its width,
                // centred on x=20, so about 18.9 to 21.1.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button355.Size = new Size(40, 40);
                button355.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button356: row 2 is 34 rows above the apex, and 34 × 10/9 ≈ 37.8 gives its
                // width, centred on x=20, so about 1.1 to 38.9.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button356.Size = new Size(40, 40);
                button356.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button357: row 7 is 3 rows below the apex, and 3 × 10/9 ≈ 3.3 gives its width,
                // centred on x=20, so about 18.3 to 21.7.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button357.Size = new Size(40, 40);
                button357.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button358: row 3 is 33 rows above the apex, and 33 × 10/9 ≈ 36.7 gives its
                // width, centred on x=20, so about 1.7 to 38.3.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button358.Size = new Size(40, 40);
                button358.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button359: row 8 is 4 rows below the apex, and 4 × 10/9 ≈ 4.4 gives its width,
                // centred on x=20, so about 17.8 to 22.2.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button359.Size = new Size(40, 40);
                button359.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button360: row 4 is 32 rows above the apex, and 32 × 10/9 ≈ 35.6 gives its
                // width, centred on x=20, so about 2.2 to 37.8.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button360.Size = new Size(40, 40);
                button360.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button361: row 9 is 5 rows below the apex, and 5 × 10/9 ≈ 5.6 gives its width,
                // centred on x=20, so about 17.2 to 22.8.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button361.Size = new Size(40, 40);
                button361.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button362: row 5 is 31 rows above the apex, and 31 × 10/9 ≈ 34.4 gives its
                // width, centred on x=20, so about 2.8 to 37.2.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button362.Size = new Size(40, 40);
                button362.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button363: row 10 is 6 rows below the apex, and 6 × 10/9 ≈ 6.7 gives its width,
                // centred on x=20, so about 16.7 to 23.3.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button363.Size = new Size(40, 40);
                button363.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button364: row 6 is 30 rows above the apex, and 30 × 10/9 ≈ 33.3 gives its
                // width, centred on x=20, so about 3.3 to 36.7.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button364.Size = new Size(40, 40);
                button364.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button365: row 11 is 7 rows below the apex, and 7 × 10/9 ≈ 7.8 gives its width,
                // centred on x=20, so about 16.1 to 23.9.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button365.Size = new Size(40, 40);
                button365.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button366: row 7 is 29 rows above the apex, and 29 × 10/9 ≈ 32.2 gives its
                // width, centred on x=20, so about 3.9 to 36.1.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button366.Size = new Size(40, 40);
                button366.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button367: row 12 is 8 rows below the apex, and 8 × 10/9 ≈ 8.9 gives its width,
                // centred on x=20, so about 15.6 to 24.4.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button367.Size = new Size(40, 40);
                button367.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button368: row 8 is 28 rows above the apex, and 28 × 10/9 ≈ 31.1 gives its
                // width, centred on x=20, so about 4.4 to 35.6.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button368.Size = new Size(40, 40);
                button368.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button369: row 13 is 9 rows below the apex, and 9 × 10/9 = 10 gives its width,
                // centred on x=20, so 15 to 25.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button369.Size = new Size(40, 40);
                button369.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button370: row 9 is 27 rows above the apex, and 27 × 10/9 = 30 gives its width,
                // centred on x=20, so 5 to 35.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button370.Size = new Size(40, 40);
                button370.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button371: row 14 is 10 rows below the apex, and 10 × 10/9 ≈ 11.1 gives its
                // width, centred on x=20, so about 14.4 to 25.6.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button371.Size = new Size(40, 40);
                button371.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button372: row 10 is 26 rows above the apex, and 26 × 10/9 ≈ 28.9 gives its
                // width, centred on x=20, so about 5.6 to 34.4.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button372.Size = new Size(40, 40);
                button372.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button373: row 15 is 11 rows below the apex, and 11 × 10/9 ≈ 12.2 gives its
                // width, centred on x=20, so about 13.9 to 26.1.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button373.Size = new Size(40, 40);
                button373.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button374: row 11 is 25 rows above the apex, and 25 × 10/9 ≈ 27.8 gives its
                // width, centred on x=20, so about 6.1 to 33.9.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button374.Size = new Size(40, 40);
                button374.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button375: row 16 is 12 rows below the apex, and 12 × 10/9 ≈ 13.3 gives its
                // width, centred on x=20, so about 13.3 to 26.7.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button375.Size = new Size(40, 40);
                button375.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button376: row 12 is 24 rows above the apex, and 24 × 10/9 ≈ 26.7 gives its
                // width, centred on x=20, so about 6.7 to 33.3.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button376.Size = new Size(40, 40);
                button376.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button377: row 17 is 13 rows below the apex, and 13 × 10/9 ≈ 14.4 gives its
                // width, centred on x=20, so about 12.8 to 27.2.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button377.Size = new Size(40, 40);
                button377.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button378: row 13 is 23 rows above the apex, and 23 × 10/9 ≈ 25.6 gives its
                // width, centred on x=20, so about 7.2 to 32.8.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button378.Size = new Size(40, 40);
                button378.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button379: row 18 is 14 rows below the apex, and 14 × 10/9 ≈ 15.6 gives its
                // width, centred on x=20, so about 12.2 to 27.8.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button379.Size = new Size(40, 40);
                button379.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button380: row 14 is 22 rows above the apex, and 22 × 10/9 ≈ 24.4 gives its
                // width, centred on x=20, so about 7.8 to 32.2.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button380.Size = new Size(40, 40);
                button380.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button381: row 19 is 15 rows below the apex, and 15 × 10/9 ≈ 16.7 gives its
                // width, centred on x=20, so about 11.7 to 28.3.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button381.Size = new Size(40, 40);
                button381.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button382: row 15 is 21 rows above the apex, and 21 × 10/9 ≈ 23.3 gives its
                // width, centred on x=20, so about 8.3 to 31.7.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button382.Size = new Size(40, 40);
                button382.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button383: row 20 is 16 rows below the apex, and 16 × 10/9 ≈ 17.8 gives its
                // width, centred on x=20, so about 11.1 to 28.9.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button383.Size = new Size(40, 40);
                button383.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button384: row 16 is 20 rows above the apex, and 20 × 10/9 ≈ 22.2 gives its
                // width, centred on x=20, so about 8.9 to 31.1.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button384.Size = new Size(40, 40);
                button384.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button385: row 21 is 17 rows below the apex, and 17 × 10/9 ≈ 18.9 gives its
                // width, centred on x=20, so about 10.6 to 29.4.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button385.Size = new Size(40, 40);
                button385.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button386: row 17 is 19 rows above the apex, and 19 × 10/9 ≈ 21.1 gives its
                // width, centred on x=20, so about 9.4 to 30.6.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button386.Size = new Size(40, 40);
                button386.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button387: row 22 is 18 rows below the apex, and 18 × 10/9 = 20 gives its width,
                // centred on x=20, so 10 to 30.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button387.Size = new Size(40, 40);
                button387.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button388: row 18 is 18 rows above the apex, and 18 × 10/9 = 20 gives its width,
                // centred on x=20, so 10 to 30.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button388.Size = new Size(40, 40);
                button388.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button389: row 23 is 19 rows below the apex, and 19 × 10/9 ≈ 21.1 gives its
                // width, centred on x=20, so about 9.4 to 30.6.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button389.Size = new Size(40, 40);
                button389.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button390: row 19 is 17 rows above the apex, and 17 × 10/9 ≈ 18.9 gives its
                // width, centred on x=20, so about 10.6 to 29.4.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button390.Size = new Size(40, 40);
                button390.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button391: row 24 is 20 rows below the apex, and 20 × 10/9 ≈ 22.2 gives its
                // width, centred on x=20, so about 8.9 to 31.1.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button391.Size = new Size(40, 40);
                button391.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button392: row 20 is 16 rows above the apex, and 16 × 10/9 ≈ 17.8 gives its
                // width, centred on x=20, so about 11.1 to 28.9.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button392.Size = new Size(40, 40);
                button392.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button393: row 25 is 21 rows below the apex, and 21 × 10/9 ≈ 23.3 gives its
                // width, centred on x=20, so about 8.3 to 31.7.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button393.Size = new Size(40, 40);
                button393.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button394: row 21 is 15 rows above the apex, and 15 × 10/9 ≈ 16.7 gives its
                // width, centred on x=20, so about 11.7 to 28.3.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button394.Size = new Size(40, 40);
                button394.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button395: row 26 is 22 rows below the apex, and 22 × 10/9 ≈ 24.4 gives its
                // width, centred on x=20, so about 7.8 to 32.2.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button395.Size = new Size(40, 40);
                button395.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button396: row 22 is 14 rows above the apex, and 14 × 10/9 ≈ 15.6 gives its
                // width, centred on x=20, so about 12.2 to 27.8.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button396.Size = new Size(40, 40);
                button396.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button397: row 27 is 23 rows below the apex, and 23 × 10/9 ≈ 25.6 gives its
                // width, centred on x=20, so about 7.2 to 32.8.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button397.Size = new Size(40, 40);
                button397.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button398: row 23 is 13 rows above the apex, and 13 × 10/9 ≈ 14.4 gives its
                // width, centred on x=20, so about 12.8 to 27.2.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button398.Size = new Size(40, 40);
                button398.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button399, the last upward button: row 28 is 24 rows below the apex, and 24 ×
                // 10/9 ≈ 26.7 gives its width, centred on x=20, so about 6.7 to 33.3.
                Point[] points = new Point[]
                {
                    new Point(40, 40),
                    new Point(0, 40),
                    new Point(20, 4),
                };

                graphicsPath.AddPolygon(points);
                button399.Size = new Size(40, 40);
                button399.Region = new Region(graphicsPath);
                graphicsPath.Dispose();
            }
            {
                GraphicsPath graphicsPath = new GraphicsPath();

                // button400, the last downward button: row 24 is 12 rows above the apex, and 12 ×
                // 10/9 ≈ 13.3 gives its width, centred on x=20, so about 13.3 to 26.7.
                Point[] points = new Point[]
                {
                    new Point(20, 36),
                    new Point(40, 0),
                    new Point(0, 0),
                };

                graphicsPath.AddPolygon(points);
                button400.Size = new Size(40, 40);
                button400.Region = new Region(graphicsPath);
                // After this final dispose the handler returns, with button1 through button400
                // alternating upward and downward outlines, 200 of each.
                graphicsPath.Dispose();
            }
        }
    }
}
