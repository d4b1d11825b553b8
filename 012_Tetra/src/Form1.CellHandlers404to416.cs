/*
 * Handles clicks on thirteen board cells, buttons 404 through 416, each of which toggles one cell
 * between free and set. Every handler first calls clear2, then reads its own button's BackColor as
 * the cell's state, flips that color, moves the shared counter AnzahlGesetzterFelder by one and
 * writes the matching slot of Spielfeld, which sits one below the button number. After each
 * change, lblGesetzteFelder shows the new count. That label and btnStart turn green when the count
 * is a multiple of six from 12 to 90, and dark red otherwise. The button color, the counter and
 * the array slot are the three pieces of state each click must keep in step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        #region Buttonklicks
        /// <summary>
        /// Toggles the cell stored at Spielfeld[403]. The button's BackColor is the only state this
        /// handler tests: White means free, and any other color, not just DimGray, counts as set
        /// and is turned back to White on this click.
        /// </summary>
        private void button404_Click(object sender, EventArgs e)
        {
            // clear2 runs on both paths before the color is read, so whatever it changes is
            // already in place when the toggle decides which branch to take.
            this.clear2();

            // System.Drawing.Color equality also compares how a color was created, so only the
            // named White matches here; an unnamed color with the same ARGB value would take the
            // unsetting branch.
            if (this.button404.BackColor == Color.White)
            {
                this.button404.BackColor = Color.DimGray;
                // Each White-to-DimGray flip adds exactly one, so the counter matches the number
                // of DimGray cells only while every flip goes through these paired increment and
                // decrement steps.
                this.AnzahlGesetzterFelder++;
                this.Spielfeld[403] = true;
                // The label is written before the color test, so it shows the new count even when
                // the result turns red.
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Accepts exactly fourteen values, the multiples of six from 12 to 90. Example:
                // with 11 set cells this click makes 12 and both controls turn green; with 90 set,
                // a further click gives 91, which is not listed, so they turn dark red. Counts of
                // 0, 6 or anything above 90 never give green.
                if (this.AnzahlGesetzterFelder == 90 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 12)
                {
                    // Label and start button always receive the same color, so btnStart's color
                    // mirrors whether the current count is one of the accepted values.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                // Unsetting path: restoring White makes the next click on this cell take the
                // setting branch again.
                this.button404.BackColor = Color.White;
                // Undoes the increment made when the cell turned DimGray; the counter is not
                // clamped at zero here.
                this.AnzahlGesetzterFelder--;
                // Must clear the same index that the setting branch wrote, or Spielfeld would
                // disagree with the button color and the counter.
                this.Spielfeld[403] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Same test as in the setting branch, applied to the reduced count. Example: going
                // from 13 to 12 turns both controls green, and going from 12 to 11 turns them dark
                // red.
                if (this.AnzahlGesetzterFelder == 90 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[404]; the color rules and the order of steps match button404_Click,
        /// and only the button and the array index differ.
        /// </summary>
        private void button405_Click(object sender, EventArgs e)
        {
            this.clear2();
            // A White cell goes to the setting branch; a cell in any other color goes to the
            // unsetting branch.
            if (this.button405.BackColor == Color.White)
            {
                this.button405.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                // Index 404 is one below the button number; button405 and Spielfeld[404] must stay
                // paired in both branches.
                this.Spielfeld[404] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: 47 set cells plus this one gives 48, which is listed, so the controls
                // turn green; at 48, one more gives 49 and dark red.
                if (this.AnzahlGesetzterFelder == 90 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                // Returning to White means two clicks in a row restore the counter, the array slot
                // and both status colors to what they were before, apart from any effect of
                // clear2.
                this.button405.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Clears index 404, the same index the setting branch sets, so array and counter
                // fall back together.
                this.Spielfeld[404] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: from 31 down to 30 gives green, since 30 is a multiple of six within
                // range; from 30 down to 29 gives dark red.
                if (this.AnzahlGesetzterFelder == 90 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[405] with the same free-or-set rules as the other cell handlers.
        /// </summary>
        private void button406_Click(object sender, EventArgs e)
        {
            this.clear2();
            if (this.button406.BackColor == Color.White)
            {
                this.button406.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                // Spielfeld index 405 pairs with button406, following the one-below rule.
                this.Spielfeld[405] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Only exact matches count; the chained comparisons hold exactly when the count is
                // divisible by six and lies between 12 and 90 inclusive. Example: 35 + 1 = 36 is
                // green, while 36 + 1 = 37 is red.
                if (this.AnzahlGesetzterFelder == 90 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                // Any color other than White ends here, and this click always leaves the cell
                // White.
                this.button406.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Written after the decrement, so counter and array both reflect the freed cell
                // before the label is refreshed.
                this.Spielfeld[405] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: with 55 set cells, unsetting this one leaves 54, which is green;
                // unsetting another leaves 53, which is dark red.
                if (this.AnzahlGesetzterFelder == 90 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[406]. Each click on this cell passes through clear2 exactly once,
        /// whether it sets or unsets.
        /// </summary>
        private void button407_Click(object sender, EventArgs e)
        {
            this.clear2();
            if (this.button407.BackColor == Color.White)
            {
                this.button407.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                // Set together with the counter increment above, so both reflect the newly
                // darkened cell.
                this.Spielfeld[406] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: with 59 cells set, this click brings the count to 60 and turns both
                // controls green.
                if (this.AnzahlGesetzterFelder == 90 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.button407.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Mirror of the write in the setting branch: index 406 returns to false.
                this.Spielfeld[406] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: removing one cell from 67 leaves 66, which is green; removing another
                // leaves 65, which is dark red.
                if (this.AnzahlGesetzterFelder == 90 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[407] using the same White-versus-other color test.
        /// </summary>
        private void button408_Click(object sender, EventArgs e)
        {
            this.clear2();
            if (this.button408.BackColor == Color.White)
            {
                this.button408.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                // Spielfeld[407] becomes true in the same branch as the counter increment, keeping
                // array and count aligned.
                this.Spielfeld[407] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: 71 set cells plus this one gives 72, which is green; 72 plus one gives
                // 73, which is dark red.
                if (this.AnzahlGesetzterFelder == 90 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.button408.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Clears the slot set above, index 407, before the label shows the lowered count.
                this.Spielfeld[407] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: 85 minus one is 84, a listed value, so both controls go green.
                if (this.AnzahlGesetzterFelder == 90 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[408]; the counter is shared with every other cell handler, so the
        /// status colors depend on the total, not on which cell was clicked.
        /// </summary>
        private void button409_Click(object sender, EventArgs e)
        {
            this.clear2();
            if (this.button409.BackColor == Color.White)
            {
                this.button409.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                // Index 408 pairs with button409, one below the button number.
                this.Spielfeld[408] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: 77 + 1 = 78 gives green. The highest accepted count is 90, so once 90
                // cells are set, any further setting click turns the controls red.
                if (this.AnzahlGesetzterFelder == 90 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.button409.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Index 408 goes back to false together with the decrement above.
                this.Spielfeld[408] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: removing a cell at 19 gives 18, which is green; removing one at 18
                // gives 17, which is dark red.
                if (this.AnzahlGesetzterFelder == 90 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Same toggle as button404_Click. button410 maps to Spielfeld[409], one below its
        /// button number like every other cell.
        /// </summary>
        private void button410_Click(object sender, EventArgs e)
        {
            this.clear2();
            // White is the only color that leads to setting; a cell in any other color is unset by
            // this click.
            if (this.button410.BackColor == Color.White)
            {
                this.button410.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                this.Spielfeld[409] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: 53 + 1 = 54 gives green; 54 + 1 = 55 gives dark red.
                if (this.AnzahlGesetzterFelder == 90 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.button410.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                this.Spielfeld[409] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: 43 - 1 = 42, a multiple of six within range, so both controls go green.
                if (this.AnzahlGesetzterFelder == 90 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[410], following the same order of steps: clear2 first, then color,
        /// counter, array, label, status colors.
        /// </summary>
        private void button411_Click(object sender, EventArgs e)
        {
            this.clear2();
            if (this.button411.BackColor == Color.White)
            {
                this.button411.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                // Button411 writes index 410, keeping the one-below pairing.
                this.Spielfeld[410] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: 23 + 1 = 24 gives green; with 5 set cells, 5 + 1 = 6 still gives dark
                // red, because the list starts at 12.
                if (this.AnzahlGesetzterFelder == 90 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.button411.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Must match the index written in the setting branch, 410, so the freed cell is no
                // longer marked in Spielfeld.
                this.Spielfeld[410] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: 25 - 1 = 24 gives green; 24 - 1 = 23 gives dark red.
                if (this.AnzahlGesetzterFelder == 90 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[411]; clear2 precedes the color read as in every handler here.
        /// </summary>
        private void button412_Click(object sender, EventArgs e)
        {
            this.clear2();
            if (this.button412.BackColor == Color.White)
            {
                this.button412.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                // Index 411 pairs with button412.
                this.Spielfeld[411] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: 83 + 1 = 84 gives green; 84 + 1 = 85 gives dark red.
                if (this.AnzahlGesetzterFelder == 90 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.button412.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Index 411 returns to false in step with the decrement.
                this.Spielfeld[411] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: 61 - 1 = 60 gives green.
                if (this.AnzahlGesetzterFelder == 90 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[412].
        /// </summary>
        private void button413_Click(object sender, EventArgs e)
        {
            this.clear2();
            if (this.button413.BackColor == Color.White)
            {
                this.button413.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                // Button413 writes index 412, one below its number.
                this.Spielfeld[412] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: 65 + 1 = 66 gives green, and one more setting click gives 67 and dark
                // red.
                if (this.AnzahlGesetzterFelder == 90 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.button413.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // The setting branch wrote index 412, and this branch clears the same index.
                this.Spielfeld[412] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: 79 - 1 = 78 gives green.
                if (this.AnzahlGesetzterFelder == 90 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[413], using the button's current color as the only record of whether
        /// the cell is set.
        /// </summary>
        private void button414_Click(object sender, EventArgs e)
        {
            this.clear2();
            if (this.button414.BackColor == Color.White)
            {
                this.button414.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                // Index 413 pairs with button414.
                this.Spielfeld[413] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: 89 + 1 = 90, the largest accepted count, gives green; any setting click
                // beyond that gives red until cells are freed.
                if (this.AnzahlGesetzterFelder == 90 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.button414.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Clears index 413, matching the setting branch.
                this.Spielfeld[413] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: 91 - 1 = 90 turns the controls green again after they were red at 91.
                if (this.AnzahlGesetzterFelder == 90 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[414].
        /// </summary>
        private void button415_Click(object sender, EventArgs e)
        {
            this.clear2();
            if (this.button415.BackColor == Color.White)
            {
                this.button415.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                // Index 414 pairs with button415.
                this.Spielfeld[414] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: 29 + 1 = 30 gives green.
                if (this.AnzahlGesetzterFelder == 90 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.button415.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Clears index 414 alongside the decrement.
                this.Spielfeld[414] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: 13 - 1 = 12, the smallest accepted count, gives green; 12 - 1 = 11
                // gives dark red.
                if (this.AnzahlGesetzterFelder == 90 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[415], the highest index written in this group; the thirteen handlers
        /// together write indices 403 through 415.
        /// </summary>
        private void button416_Click(object sender, EventArgs e)
        {
            this.clear2();
            if (this.button416.BackColor == Color.White)
            {
                this.button416.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                // Index 415 pairs with button416.
                this.Spielfeld[415] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: 41 + 1 = 42 gives green.
                if (this.AnzahlGesetzterFelder == 90 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.button416.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Clears index 415, undoing the setting branch's write.
                this.Spielfeld[415] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: 49 - 1 = 48 gives green; 48 - 1 = 47 gives dark red.
                if (this.AnzahlGesetzterFelder == 90 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        #endregion
    }
}
