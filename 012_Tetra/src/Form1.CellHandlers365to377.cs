/*
 * Handles clicks on thirteen grid buttons, 365 through 377, each of which toggles one cell of the
 * shared Spielfeld array between set and unset. Every handler calls clear2 first, then flips its
 * button between White and DimGray, moves the shared AnzahlGesetzterFelder counter by one in the
 * matching direction, and writes the new state into Spielfeld at the button number minus one. Each
 * handler then shows the counter in lblGesetzteFelder and colors that label and btnStart green
 * when the count is a multiple of six from 12 to 90, and dark red otherwise. The button's current
 * BackColor is the only state each handler reads to decide which way to toggle.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Tetra
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Toggles the cell behind button365, which maps to Spielfeld[364], so the array index is
        /// always the button number minus one. The test here is inverted compared with the other
        /// handlers: a non-white button is cleared and anything else is set. Because the two
        /// branches are also swapped, the behavior matches the other handlers.
        /// </summary>
        private void button365_Click(object sender, EventArgs e)
        {
            // clear2 runs before any cell, counter or label changes. Whatever it does therefore
            // happens on every click, whether the click sets or clears this cell.
            clear2();

            // The direction of the toggle depends only on the button's color, not on
            // Spielfeld[364]. The color, the counter and the array entry stay in step only as long
            // as every change goes through this handler. System.Drawing.Color equality also
            // compares whether a color is a named known color, so only a BackColor that equals
            // Color.White takes the else branch.
            if (button365.BackColor != Color.White)
            {
                // Clearing the cell: the button is painted back to White, so the next click takes
                // the else branch and sets it again.
                button365.BackColor = Color.White;
                // The counter drops by one for each cleared cell. For example, with 49 cells set,
                // clearing this one leaves 48.
                AnzahlGesetzterFelder--;
                // The array entry is written after the color and the counter, so all three
                // describe the cell as unset once this branch ends.
                Spielfeld[364] = false;
            }
            else
            {
                // Setting the cell: DimGray is the marker for a set cell. Any color other than
                // White is treated as set on the next click.
                button365.BackColor = Color.DimGray;
                // The counter rises by one for each newly set cell. For example, 11 becomes 12,
                // which is the lowest count the check below accepts.
                AnzahlGesetzterFelder++;
                // Spielfeld[364] becomes true, so the shared board array records this cell as set.
                Spielfeld[364] = true;
            }

            // The label is updated after either branch, so it always shows the counter as it is
            // after this click.
            lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
            // The accepted counts are exactly the multiples of six from 12 to 90, fourteen values
            // in all. For example, 48 turns the display green, while 47, 49, 6, 0 and 96 all leave
            // it dark red, because values outside 12 to 90 are not in the list even when they
            // divide by six.
            if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
            {
                // When the count is accepted, the label text and the start button are both colored
                // green together, so the two always show the same verdict.
                lblGesetzteFelder.ForeColor = Color.Green;
                // Only btnStart's BackColor changes here. Nothing in this handler enables or
                // disables the button.
                btnStart.BackColor = Color.Green;
            }
            else
            {
                // Any count not in the list, including negative values, paints the label dark red.
                lblGesetzteFelder.ForeColor = Color.DarkRed;
                // btnStart turns dark red together with the label. Because every handler recolors
                // both on each click, the last click always decides the color.
                btnStart.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Toggles button366 and Spielfeld[365]. Unlike button365, this handler tests for White
        /// first and repeats the label update and color check inside each branch instead of once
        /// after them.
        /// </summary>
        private void button366_Click(object sender, EventArgs e)
        {
            // clear2 is called before the color test, just as in the other handlers, so its effect
            // does not depend on the direction of the toggle.
            clear2();
            // A White button means the cell is unset. Any other BackColor, DimGray or otherwise,
            // takes the clearing branch.
            if (button366.BackColor == System.Drawing.Color.White)
            {
                button366.BackColor = Color.DimGray;
                // For example, going from 17 to 18 set cells makes the check below pass.
                AnzahlGesetzterFelder++;
                // The index is 365, one less than the button number, just as in every other
                // handler.
                Spielfeld[365] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The same fourteen accepted counts are checked in both branches of this handler.
                // A change to the accepted values has to be made in each copy of this condition.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                // Clearing the cell returns the button to White, so the next click sets it again.
                button366.BackColor = Color.White;
                // For example, clearing a cell at 25 set cells gives 24, which is accepted and
                // turns the display green.
                AnzahlGesetzterFelder--;
                Spielfeld[365] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // This check reads the counter after the decrement, so the verdict reflects the
                // board without this cell.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }




        /// <summary>
        /// Toggles button367 and Spielfeld[366] in the same way, using the shared counter and the
        /// same colors as the handlers around it.
        /// </summary>
        private void button367_Click(object sender, EventArgs e)
        {
            // clear2 runs first in this handler as well, before the color test reads button367.
            clear2();
            // The decision comes from button367's own color, not from the array entry, so the two
            // have to be kept matching.
            if (button367.BackColor == System.Drawing.Color.White)
            {
                button367.BackColor = Color.DimGray;
                // The counter has no upper bound here, so setting more than 90 cells keeps
                // counting and the display stays dark red above 90.
                AnzahlGesetzterFelder++;
                Spielfeld[366] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, 29 plus this cell gives 30, which is in the list and turns the
                // label and btnStart green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                // The else branch treats any color other than White as a set cell and clears it.
                button367.BackColor = Color.White;
                // The counter has no lower bound here, so it can only go below zero if it and the
                // button colors have fallen out of step.
                AnzahlGesetzterFelder--;
                Spielfeld[366] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, 31 minus this cell gives 30, which is accepted, while 30 minus one
                // gives 29, which is dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles button368 and Spielfeld[367], following the same steps in the same order as the
        /// other handlers in this group.
        /// </summary>
        private void button368_Click(object sender, EventArgs e)
        {
            // clear2 is called at the start, before the counter or the array changes.
            clear2();
            // White means unset for button368. The branch taken decides whether the counter goes
            // up or down.
            if (button368.BackColor == System.Drawing.Color.White)
            {
                button368.BackColor = Color.DimGray;
                // For example, 35 becomes 36, a multiple of six in range, so the display turns
                // green.
                AnzahlGesetzterFelder++;
                Spielfeld[367] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Identical fourteen-value check. Both the label and btnStart read the same
                // result.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                // Clearing: White marks the cell as free again for the next click.
                button368.BackColor = Color.White;
                // For example, 43 becomes 42, which is accepted, so removing a cell can also turn
                // the display green.
                AnzahlGesetzterFelder--;
                Spielfeld[367] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The check runs after the label text has already been updated, so the text and
                // its color always agree.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles button369 and Spielfeld[368] with the same set and clear rules as its neighbors.
        /// </summary>
        private void button369_Click(object sender, EventArgs e)
        {
            // clear2 runs before the toggle, just as in every handler in this group.
            clear2();
            if (button369.BackColor == System.Drawing.Color.White)
            {
                // DimGray marks the cell as set, so a second click on this button takes the
                // clearing branch.
                button369.BackColor = Color.DimGray;
                // For example, 53 becomes 54, which is accepted and shown green.
                AnzahlGesetzterFelder++;
                Spielfeld[368] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Counts between the listed values, such as 50 through 53, fall through to dark
                // red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                // Any color other than White is reset to White here, which brings the button back
                // to the unset color.
                button369.BackColor = Color.White;
                // For example, 61 becomes 60, which is accepted.
                AnzahlGesetzterFelder--;
                Spielfeld[368] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The result depends only on the counter, not on which cells are set.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }



        /// <summary>
        /// Toggles button370 and Spielfeld[369] by the same set and clear rules, calling clear2
        /// first.
        /// </summary>
        private void button370_Click(object sender, EventArgs e)
        {
            // clear2 is called before the color test.
            clear2();
            // A White button takes the setting branch, and everything else takes the clearing
            // branch.
            if (button370.BackColor == System.Drawing.Color.White)
            {
                button370.BackColor = Color.DimGray;
                // For example, 65 becomes 66, which is in the list, so the display turns green.
                AnzahlGesetzterFelder++;
                Spielfeld[369] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The same fourteen counts from 12 to 90 in steps of six are accepted.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                // White restores the unset look, so the next click sets the cell again.
                button370.BackColor = Color.White;
                // For example, 73 becomes 72, which is accepted.
                AnzahlGesetzterFelder--;
                Spielfeld[369] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // This re-check uses the decremented counter. For example, 72 minus one gives 71,
                // which is dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles button371 and Spielfeld[370]. Its counter change, array write and recoloring
        /// mirror the other handlers step for step.
        /// </summary>
        private void button371_Click(object sender, EventArgs e)
        {
            // clear2 runs first on every click here as well.
            clear2();
            // The toggle direction comes from button371's color alone.
            if (button371.BackColor == System.Drawing.Color.White)
            {
                button371.BackColor = Color.DimGray;
                // For example, 77 becomes 78, which is accepted.
                AnzahlGesetzterFelder++;
                Spielfeld[370] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Counts below 12, such as 6, are not in the list and stay dark red even though
                // they divide by six.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                // Resetting to White lets the next click set the cell again.
                button371.BackColor = Color.White;
                // For example, 85 becomes 84, which is accepted and turns the display green.
                AnzahlGesetzterFelder--;
                Spielfeld[370] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The label and btnStart are recolored together from this result.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }


        /// <summary>
        /// Toggles button372 and Spielfeld[371], with clear2 first and the label update last.
        /// </summary>
        private void button372_Click(object sender, EventArgs e)
        {
            // clear2 is called before the button's color is read.
            clear2();
            // A White button means cell 371 is currently unset.
            if (button372.BackColor == System.Drawing.Color.White)
            {
                button372.BackColor = Color.DimGray;
                // For example, 89 becomes 90, the highest accepted count.
                AnzahlGesetzterFelder++;
                Spielfeld[371] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // A count of 91 or more is never accepted, so the display stays dark red once more
                // than 90 cells are set.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                // Any non-White color is reset here, so the cell is treated as cleared.
                button372.BackColor = Color.White;
                // For example, 91 becomes 90, which brings the display back to green.
                AnzahlGesetzterFelder--;
                Spielfeld[371] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The decision is made again after the decrement, on the new count.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles button373 and Spielfeld[372], the same way as every other handler in this group.
        /// </summary>
        private void button373_Click(object sender, EventArgs e)
        {
            // clear2 runs before anything changes in this handler.
            clear2();
            // button373's color alone decides whether this click sets or clears the cell.
            if (button373.BackColor == System.Drawing.Color.White)
            {
                button373.BackColor = Color.DimGray;
                // For example, 23 becomes 24, which is accepted.
                AnzahlGesetzterFelder++;
                Spielfeld[372] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Odd counts such as 25 are never in the list, so the display turns dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                // White marks cell 372 as unset again.
                button373.BackColor = Color.White;
                // For example, 19 becomes 18, which is accepted.
                AnzahlGesetzterFelder--;
                Spielfeld[372] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The color check always follows the counter change, so the verdict is never
                // stale.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles button374 and Spielfeld[373]. The index is again the button number minus one.
        /// </summary>
        private void button374_Click(object sender, EventArgs e)
        {
            // clear2 is called first, just as in the other handlers.
            clear2();
            // White means unset, and any other color counts as set.
            if (button374.BackColor == System.Drawing.Color.White)
            {
                button374.BackColor = Color.DimGray;
                // For example, 41 becomes 42, which is accepted and turns the display green.
                AnzahlGesetzterFelder++;
                Spielfeld[373] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The same condition is used as elsewhere, so all handlers share one definition of
                // an accepted count.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                // Clearing paints the button White so it shows the cell as free.
                button374.BackColor = Color.White;
                // For example, 13 becomes 12, the lowest accepted count.
                AnzahlGesetzterFelder--;
                Spielfeld[373] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, 12 minus one gives 11, which is below the list and shown dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles button375 and Spielfeld[374] with the same steps and order as its neighbors.
        /// </summary>
        private void button375_Click(object sender, EventArgs e)
        {
            // clear2 runs before the color test, as in every handler here.
            clear2();
            // The current BackColor of button375 selects the branch.
            if (button375.BackColor == System.Drawing.Color.White)
            {
                button375.BackColor = Color.DimGray;
                // For example, 59 becomes 60, which is accepted.
                AnzahlGesetzterFelder++;
                Spielfeld[374] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Counts such as 57 through 59 fall between listed values and are shown dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                // Reset to White, ready to be set again by the next click.
                button375.BackColor = Color.White;
                // For example, 67 becomes 66, which is accepted.
                AnzahlGesetzterFelder--;
                Spielfeld[374] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The label and btnStart are recolored from the new count.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }


        /// <summary>
        /// Toggles button376 and Spielfeld[375], calling clear2 first, just as the other handlers
        /// do.
        /// </summary>
        private void button376_Click(object sender, EventArgs e)
        {
            // clear2 is called before this cell changes.
            clear2();
            // White means cell 375 is unset.
            if (button376.BackColor == System.Drawing.Color.White)
            {
                button376.BackColor = Color.DimGray;
                // For example, 47 becomes 48, which is accepted.
                AnzahlGesetzterFelder++;
                Spielfeld[375] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The same fourteen accepted values are checked here.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                // Clearing sets the button back to White.
                button376.BackColor = Color.White;
                // For example, 55 becomes 54, which is accepted.
                AnzahlGesetzterFelder--;
                Spielfeld[375] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The check reads the counter after the decrement.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles button377 and Spielfeld[376], the last cell handled in this group, by the same
        /// rules.
        /// </summary>
        private void button377_Click(object sender, EventArgs e)
        {
            // clear2 runs first, before the toggle.
            clear2();
            // A White button means cell 376 is unset and will now be set.
            if (button377.BackColor == System.Drawing.Color.White)
            {
                button377.BackColor = Color.DimGray;
                // For example, 83 becomes 84, which is accepted and turns the display green.
                AnzahlGesetzterFelder++;
                Spielfeld[376] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // This is the same condition as in the other handlers, so the accepted counts are
                // identical for every cell.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                // Any color other than White is treated as set and is reset to White.
                button377.BackColor = Color.White;
                // For example, 79 becomes 78, which is accepted.
                AnzahlGesetzterFelder--;
                Spielfeld[376] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The label and btnStart end up colored from the count after this click.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }
    }
}
