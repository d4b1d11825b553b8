/*
 * Windows Forms click handlers for a row of grid buttons (button144 to button156), plus the
 * program entry point that opens Form1. Each handler first calls clear2() and then flips its
 * button between White and DimGray. It moves the shared counter AnzahlGesetzterFelder up or down
 * by one and sets its Spielfeld entry to match. It then shows the new count in lblGesetzteFelder.
 * Finally it colours both that label and btnStart Green when the count is a multiple of 6 from 12
 * to 90, and DarkRed otherwise. The handlers share only these fields and controls, so the result
 * depends on the running count, not on which cells are set.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Tetra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles the cell behind button144, which writes to Spielfeld[143]. Each button's number
        /// is one higher than its array index, and every handler below keeps that mapping. The two
        /// branches mirror each other: one counts the cell in and one counts it out. Both then run
        /// the same colour test on the updated count.
        /// </summary>
        private void button144_Click(object sender, EventArgs e)
        {
            // clear2() runs before the colour test and before any field changes, so whatever it
            // does happens on every click, whether the cell is being set or cleared.
            clear2();
            // The test is an exact Color comparison against Color.White. A button with any other
            // back colour, not only DimGray, goes to the clearing branch and lowers the counter.
            if (button144.BackColor == Color.White)
            {
                button144.BackColor = Color.DimGray;
                // The counter and the Spielfeld entry change together on each click, so they stay
                // in step as long as cells are toggled only through handlers like this one.
                AnzahlGesetzterFelder++;
                Spielfeld[143] = true;
                // The label is written after the increment, so it always shows the count that
                // includes this click.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Green is chosen only for the fourteen values 12, 18, 24 and so on up to 90. For
                // example, a count of 11 plus this click gives 12, which is Green. One more set
                // cell gives 13, which is DarkRed. Counts below 12, such as 6, or above 90, such
                // as 96, also fall to DarkRed.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    // The label and btnStart are always recoloured together, so the start button's
                    // colour matches the count label after every click.
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Any count not in the list lands here, including 0 and negative values, so
                    // DarkRed is the default state after a click.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else //button.BackColor == Color.DimGray
            {
                button144.BackColor = Color.White;
                // Clearing a cell lowers the count by one. Nothing here stops it from going below
                // zero if a button starts with a non-White colour that was never counted.
                AnzahlGesetzterFelder--;
                Spielfeld[143] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The same list is checked after the decrement. For example, clearing a cell at 13
                // gives 12, which turns Green. Clearing at 12 gives 11, which turns DarkRed.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }

        }

        /// <summary>
        /// Same toggle as the other handlers, bound to button145 and Spielfeld[144].
        /// </summary>
        private void button145_Click(object sender, EventArgs e)
        {
            clear2();
            if (button145.BackColor == Color.White)
            {
                button145.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[144] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, with 17 cells set, clicking a White button145 gives 18, so the
                // label and btnStart turn Green and Spielfeld[144] becomes true.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else //button.BackColor == Color.DimGray
            {
                button145.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing sets Spielfeld[144] back to false in the same step as the decrement, so
                // the entry and the count move together.
                Spielfeld[144] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }

        }

        /// <summary>
        /// Same toggle as the other handlers, bound to button146 and Spielfeld[145].
        /// </summary>
        private void button146_Click(object sender, EventArgs e)
        {
            clear2();
            if (button146.BackColor == Color.White)
            {
                button146.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[145] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 90 is the highest Green value. For example, setting this cell at 90 gives 91 and
                // DarkRed, and clearing it again returns to 90 and Green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else //button.BackColor == Color.DimGray
            {
                button146.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[145] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }


        }

        /// <summary>
        /// Same toggle as the other handlers, bound to button147 and Spielfeld[146].
        /// </summary>
        private void button147_Click(object sender, EventArgs e)
        {
            clear2();
            if (button147.BackColor == Color.White)
            {
                button147.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[146] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else //button.BackColor == Color.DimGray
            {
                button147.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[146] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 12 is the lowest Green value. For example, clearing button147 at 7 gives 6,
                // which is a multiple of 6 but below 12, so the colours become DarkRed.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }


        }

        /// <summary>
        /// Same toggle as the other handlers, bound to button148 and Spielfeld[147].
        /// </summary>
        private void button148_Click(object sender, EventArgs e)
        {
            clear2();
            if (button148.BackColor == Color.White)
            {
                button148.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[147] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Setting then clearing the same cell always restores the previous colour, because
                // the result depends only on the count. For example, at 24, setting gives 25
                // (DarkRed) and clearing gives 24 (Green).
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else //button.BackColor == Color.DimGray
            {
                button148.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[147] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }

        }

        /// <summary>
        /// Same toggle as the other handlers, bound to button149 and Spielfeld[148].
        /// </summary>
        private void button149_Click(object sender, EventArgs e)
        {
            clear2();
            if (button149.BackColor == Color.White)
            {
                button149.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[148] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Going from 47 to 48 by setting button149 turns Green. Setting a second cell at
                // 48 reaches 49 and goes back to DarkRed.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else //button.BackColor == Color.DimGray
            {
                button149.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[148] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }

        }

        /// <summary>
        /// Same toggle as the other handlers, bound to button150 and Spielfeld[149].
        /// </summary>
        private void button150_Click(object sender, EventArgs e)
        {
            clear2();
            if (button150.BackColor == Color.White)
            {
                button150.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[149] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else //button.BackColor == Color.DimGray
            {
                button150.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[149] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing button150 at 55 gives 54, which is in the list, so the colours become
                // Green even though a cell was removed.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }

        }

        /// <summary>
        /// Same toggle as the other handlers, bound to button151 and Spielfeld[150].
        /// </summary>
        private void button151_Click(object sender, EventArgs e)
        {
            clear2();
            if (button151.BackColor == Color.White)
            {
                button151.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[150] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // At 59, setting button151 gives 60 and Green. The colours change on this click
                // only because the count crosses a listed value.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else //button.BackColor == Color.DimGray
            {
                button151.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[150] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }

        }

        /// <summary>
        /// Same toggle as the other handlers, bound to button152 and Spielfeld[151].
        /// </summary>
        private void button152_Click(object sender, EventArgs e)
        {
            clear2();
            if (button152.BackColor == Color.White)
            {
                button152.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[151] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else //button.BackColor == Color.DimGray
            {
                button152.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[151] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing button152 at 67 gives 66, which is Green. Clearing at 66 gives 65,
                // which is DarkRed.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }


        }

        /// <summary>
        /// Same toggle as the other handlers, bound to button153 and Spielfeld[152].
        /// </summary>
        private void button153_Click(object sender, EventArgs e)
        {
            clear2();
            if (button153.BackColor == Color.White)
            {
                button153.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[152] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // At 71, setting button153 gives 72, which is in the list, so Green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else //button.BackColor == Color.DimGray
            {
                button153.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[152] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }

        }

        /// <summary>
        /// Same toggle as the other handlers, bound to button154 and Spielfeld[153].
        /// </summary>
        private void button154_Click(object sender, EventArgs e)
        {
            clear2();
            if (button154.BackColor == Color.White)
            {
                button154.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[153] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else //button.BackColor == Color.DimGray
            {
                button154.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[153] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing button154 at 79 gives 78, which is Green. The value reached, not the
                // direction of the change, decides the colour.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }

        }

        /// <summary>
        /// Same toggle as the other handlers, bound to button155 and Spielfeld[154].
        /// </summary>
        private void button155_Click(object sender, EventArgs e)
        {
            clear2();
            if (button155.BackColor == Color.White)
            {
                button155.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[154] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // At 83, setting button155 gives 84 and Green. At 84, setting it gives 85 and
                // DarkRed.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else //button.BackColor == Color.DimGray
            {
                button155.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[154] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }

        }

        /// <summary>
        /// Same toggle as the other handlers, bound to button156 and Spielfeld[155], the highest
        /// index written in this group.
        /// </summary>
        private void button156_Click(object sender, EventArgs e)
        {
            clear2();
            if (button156.BackColor == Color.White)
            {
                button156.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Spielfeld must hold at least 156 elements, or this assignment throws
                // IndexOutOfRangeException after the button colour and counter have already
                // changed.
                Spielfeld[155] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else //button.BackColor == Color.DimGray
            {
                button156.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[155] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }

        }
    }

    /// <summary>
    /// Entry point that starts the Windows Forms message loop with a single Form1 window.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Windows Forms needs the UI thread in a single-threaded COM apartment, for example for
        /// clipboard and drag-and-drop support.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Turns on visual styles for controls created afterwards, so it must run before Form1
            // is constructed.
            Application.EnableVisualStyles();
            // Must be called before any window is created, or WinForms throws
            // InvalidOperationException. Passing false selects the GDI-based text rendering
            // default.
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks here running the message loop, which dispatches the button click handlers
            // above, and returns when Form1 closes, ending Main.
            Application.Run(new Form1());
        }
    }
}
