/*
 * Thirteen click handlers on the partial Form1 class each toggle one board cell button between
 * White and DimGray. They keep the shared Spielfeld array and the AnzahlGesetzterFelder counter in
 * step with the button's color. Each handler first calls clear2, then flips the color, moves the
 * counter by one and writes true or false into the Spielfeld slot whose index is the button number
 * minus one. It then copies the counter into lblGesetzteFelder. The label's text and btnStart turn
 * green when the count is a multiple of 8 from 16 to 112, and dark red otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace Tangram
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handles a click on button352, the cell stored at Spielfeld[351]. A White button becomes
        /// set and any other color becomes cleared, so every click flips the cell and moves
        /// AnzahlGesetzterFelder by exactly one.
        /// </summary>
        private void button352_Click(object sender, EventArgs e)
        {
            // clear2 runs before the color is read, on both the set path and the clear path.
            clear2();
            // System.Drawing.Color equality also compares how the color was created. A button
            // whose white came from Color.FromArgb(255, 255, 255) does not match Color.White and
            // would take the clearing branch.
            if (button352.BackColor == Color.White)
            {
                button352.BackColor = Color.DimGray;
                // The counter and the array change together here, and the else branch undoes both.
                // This keeps the count equal to the number of DimGray cells as long as nothing
                // changes one without the other.
                AnzahlGesetzterFelder += 1;
                // Index 351 is one below the button number 352; every handler in this file keeps
                // that offset.
                Spielfeld[351] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The non-short-circuit | evaluates all thirteen comparisons, but for bool
                // operands the result equals that of ||. It is true only for 16, 24, 32 and so on
                // up to 112. Example: reaching 40 set cells turns both controls green, and
                // reaching 41 turns them dark red.
                if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96
                    | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72
                    | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48
                    | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24
                    | AnzahlGesetzterFelder == 16)
                {
                    // Green is written to the label's text color and to the start button's
                    // background together, so both show the same state after every click.
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }

                else
                {
                    // Every count not in the accepted list lands here, including counts below 16
                    // or above 112.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;

                }
            }

            else
            {
                // Reaching this branch means the button was not White, so a click on a set cell
                // clears it and undoes the earlier increment.
                button352.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Spielfeld[351] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The same accepted counts are checked after a decrement, so removing a cell can
                // also turn the display green. Example: going from 49 to 48 set cells gives green.
                if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96
                   | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72
                   | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48
                   | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24
                   | AnzahlGesetzterFelder == 16)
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
        /// Same toggle for button353, backed by Spielfeld[352]. Apart from the control and the
        /// index, it matches the other handlers here line for line.
        /// </summary>
        private void button353_Click(object sender, EventArgs e)
        {
            clear2();
            // A freshly set cell is DimGray, so a second click on button353 lands in the else
            // branch and reverses the first.
            if (button353.BackColor == Color.White)
            {
                button353.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Setting the slot to true together with the DimGray color keeps the array and the
                // display in agreement for this cell.
                Spielfeld[352] = true;
                // The label shows the raw counter. It is written before the color decision, so the
                // text and the color change in the same click.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 15 cells set, clicking a white button353 makes 16, the smallest
                // accepted count, and the display turns green.
                if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96
                    | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72
                    | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48
                    | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24
                    | AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }

                else
                {
                    // Counts outside the accepted list end here in dark red, including 0 and
                    // negative values.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;

                }
            }

            else
            {
                button353.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Writing false here is the only change to slot 352 on the clearing path; the
                // button color is what records the cell as cleared for the next click.
                Spielfeld[352] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Going from 16 down to 15 fails every comparison, so this click turns the display
                // dark red.
                if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96
                   | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72
                   | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48
                   | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24
                   | AnzahlGesetzterFelder == 16)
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
        /// Toggle for button354, backed by Spielfeld[353]. Setting it adds one to the shared count,
        /// and clearing it removes one.
        /// </summary>
        private void button354_Click(object sender, EventArgs e)
        {
            clear2();
            // The branch is chosen only from the button's own color; neither Spielfeld[353] nor
            // the counter is consulted.
            if (button354.BackColor == Color.White)
            {
                button354.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Slot 353 is one below the button number, the same offset as in the other
                // handlers.
                Spielfeld[353] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 111 set cells plus this one gives 112, the largest accepted count, so
                // the display is green. One more set cell anywhere makes 113 and dark red.
                if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96
                    | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72
                    | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48
                    | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24
                    | AnzahlGesetzterFelder == 16)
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

            else
            {
                button354.BackColor = Color.White;
                // The counter is decremented without a bound check. It stays non-negative only
                // while every cleared cell was counted when it was set.
                AnzahlGesetzterFelder -= 1;
                Spielfeld[353] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: clearing at 105 set cells gives 104, an accepted count, so the display
                // turns green.
                if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96
                   | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72
                   | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48
                   | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24
                   | AnzahlGesetzterFelder == 16)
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
        /// Toggle for button355 with Spielfeld[354] as its array slot. The set and clear paths
        /// mirror each other, and both end in the same color check.
        /// </summary>
        private void button355_Click(object sender, EventArgs e)
        {
            clear2();
            // Only exact equality with Color.White selects the set branch. A cell whose color was
            // changed elsewhere to something other than White or DimGray is treated as set and
            // gets cleared.
            if (button355.BackColor == Color.White)
            {
                button355.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Slot 354 turns true on the same click that paints the button DimGray.
                Spielfeld[354] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: at 23 set cells, setting button355 gives 24, which matches, so the
                // label and btnStart turn green.
                if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96
                    | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72
                    | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48
                    | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24
                    | AnzahlGesetzterFelder == 16)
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

            else
            {
                button355.BackColor = Color.White;
                // This decrement pairs with the increment on the set path, so a set followed by a
                // clear leaves the counter where it started.
                AnzahlGesetzterFelder -= 1;
                Spielfeld[354] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: at 25 set cells, clearing button355 gives 24, which also turns the
                // display green.
                if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96
                   | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72
                   | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48
                   | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24
                   | AnzahlGesetzterFelder == 16)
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
        /// Toggle for button356, backed by Spielfeld[355]; the counter and the start button color
        /// are shared with every other cell handler.
        /// </summary>
        private void button356_Click(object sender, EventArgs e)
        {
            clear2();
            // Two clicks in a row on button356 return the color, the counter and slot 355 to their
            // values before the first click.
            if (button356.BackColor == Color.White)
            {
                button356.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // The index 355 is the button number minus one.
                Spielfeld[355] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The check depends only on the new count, not on which cell changed or where that
                // cell lies.
                if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96
                    | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72
                    | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48
                    | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24
                    | AnzahlGesetzterFelder == 16)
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

            else
            {
                button356.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Writing false into slot 355 marks the cell as not set in the array.
                Spielfeld[355] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: going from 33 down to 32 matches, so both controls turn green.
                if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96
                   | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72
                   | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48
                   | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24
                   | AnzahlGesetzterFelder == 16)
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
        /// Toggle for button357, mapped to Spielfeld[356]. Every click moves the shared counter by
        /// one in the direction the color change implies.
        /// </summary>
        private void button357_Click(object sender, EventArgs e)
        {
            clear2();
            if (button357.BackColor == Color.White)
            {
                button357.BackColor = Color.DimGray;
                // The counter is updated before lblGesetzteFelder.Text, so the label shows the
                // count that includes this click.
                AnzahlGesetzterFelder += 1;
                Spielfeld[356] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 63 becomes 64 here, a match, so the display turns green.
                if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96
                    | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72
                    | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48
                    | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24
                    | AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }

                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    // Dark red on btnStart is written on every click whose count does not match,
                    // so a non-matching click replaces an earlier green.
                    btnStart.BackColor = Color.DarkRed;

                }
            }

            else
            {
                button357.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Slot 356 goes back to false together with the White color.
                Spielfeld[356] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 65 becomes 64, also a match, so clearing a cell can make the display
                // green.
                if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96
                   | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72
                   | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48
                   | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24
                   | AnzahlGesetzterFelder == 16)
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
        /// Toggle for button358, backed by Spielfeld[357]. It follows the same set/clear pattern as
        /// the neighbouring handlers.
        /// </summary>
        private void button358_Click(object sender, EventArgs e)
        {
            // clear2 is called on every click, before the cell or the counter changes.
            clear2();
            if (button358.BackColor == Color.White)
            {
                button358.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Slot 357 becomes true only on this set path.
                Spielfeld[357] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Counts between two matches, such as 57 through 63, all give dark red.
                if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96
                    | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72
                    | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48
                    | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24
                    | AnzahlGesetzterFelder == 16)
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

            else
            {
                button358.BackColor = Color.White;
                // Both branches move the counter by exactly one, so consecutive clicks on any
                // cells step through every integer and pass each accepted count in turn.
                AnzahlGesetzterFelder -= 1;
                Spielfeld[357] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 73 becomes 72 after this clear, which matches, so both controls turn
                // green.
                if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96
                   | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72
                   | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48
                   | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24
                   | AnzahlGesetzterFelder == 16)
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
        /// Toggle for button359, mapped to Spielfeld[358]. Its array slot, the counter and the
        /// label are updated in the same order as in every other handler here.
        /// </summary>
        private void button359_Click(object sender, EventArgs e)
        {
            // clear2 is called even when the click ends by clearing the cell.
            clear2();
            if (button359.BackColor == Color.White)
            {
                button359.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Index 358 sits one below the button number 359.
                Spielfeld[358] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 87 becomes 88 here, a match, so the display turns green.
                if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96
                    | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72
                    | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48
                    | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24
                    | AnzahlGesetzterFelder == 16)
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

            else
            {
                button359.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // The array slot is cleared after the counter, but both are done before the label
                // and colors are refreshed.
                Spielfeld[358] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 89 becomes 88, the same accepted value reached from above.
                if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96
                   | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72
                   | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48
                   | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24
                   | AnzahlGesetzterFelder == 16)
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
        /// Toggle for button360, using Spielfeld[359]. It shares the same accepted counts as all
        /// the other handlers.
        /// </summary>
        private void button360_Click(object sender, EventArgs e)
        {
            clear2();
            // A White button360 counts as unset; any other color is taken as set and cleared.
            if (button360.BackColor == Color.White)
            {
                button360.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Slot 359 records the set state in the array alongside the DimGray color.
                Spielfeld[359] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 80 and 88 are consecutive accepted counts, so any count from 81 to 87 reads dark
                // red.
                if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96
                    | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72
                    | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48
                    | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24
                    | AnzahlGesetzterFelder == 16)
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

            else
            {
                button360.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Spielfeld[359] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: clearing at 97 set cells gives 96, a match, so the display turns green.
                if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96
                   | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72
                   | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48
                   | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24
                   | AnzahlGesetzterFelder == 16)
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
        /// Toggle for button361, backed by Spielfeld[360], with the same counter and the same color
        /// feedback as its neighbours.
        /// </summary>
        private void button361_Click(object sender, EventArgs e)
        {
            clear2();
            if (button361.BackColor == Color.White)
            {
                button361.BackColor = Color.DimGray;
                // Adding one here is the only way this handler raises the counter; clicking again
                // lowers it by one.
                AnzahlGesetzterFelder += 1;
                // Index 360 is button number 361 minus one.
                Spielfeld[360] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 47 becomes 48 here, an accepted count, so the display turns green.
                if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96
                    | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72
                    | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48
                    | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24
                    | AnzahlGesetzterFelder == 16)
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

            else
            {
                button361.BackColor = Color.White;
                // The counter drops by one when this cell is cleared.
                AnzahlGesetzterFelder -= 1;
                Spielfeld[360] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 113 becomes 112, the largest accepted count, so clearing above the
                // range can turn the display green.
                if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96
                   | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72
                   | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48
                   | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24
                   | AnzahlGesetzterFelder == 16)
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
        /// Toggle for button362, mapped to Spielfeld[361]. A click either adds this cell to the
        /// shared count or removes it.
        /// </summary>
        private void button362_Click(object sender, EventArgs e)
        {
            clear2();
            // The decision reads only button362.BackColor, so the color must stay White or DimGray
            // for the two branches to alternate.
            if (button362.BackColor == Color.White)
            {
                button362.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Slot 361 is set to true with the DimGray color.
                Spielfeld[361] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 55 becomes 56, which matches, so the label and btnStart turn green.
                if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96
                    | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72
                    | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48
                    | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24
                    | AnzahlGesetzterFelder == 16)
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

            else
            {
                button362.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Slot 361 returns to false.
                Spielfeld[361] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 17 becomes 16, the smallest accepted count, so the display turns green.
                if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96
                   | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72
                   | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48
                   | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24
                   | AnzahlGesetzterFelder == 16)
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
        /// Toggle for button363, backed by Spielfeld[362]. It updates the same counter, label and
        /// start button as the other handlers here.
        /// </summary>
        private void button363_Click(object sender, EventArgs e)
        {
            clear2();
            // A click on a White button sets the cell; any other color clears it.
            if (button363.BackColor == Color.White)
            {
                button363.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Index 362 is one below the button number 363.
                Spielfeld[362] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 71 becomes 72, which matches, so both controls turn green.
                if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96
                    | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72
                    | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48
                    | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24
                    | AnzahlGesetzterFelder == 16)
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

            else
            {
                button363.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // The array slot is reset to false together with the White color.
                Spielfeld[362] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 81 becomes 80, a match, so the display turns green.
                if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96
                   | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72
                   | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48
                   | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24
                   | AnzahlGesetzterFelder == 16)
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
        /// Toggle for button364, backed by Spielfeld[363], the highest index touched here.
        /// Spielfeld must have at least 364 elements, or this handler throws
        /// IndexOutOfRangeException.
        /// </summary>
        private void button364_Click(object sender, EventArgs e)
        {
            clear2();
            // As in the other handlers, the set state is read from the button color and not from
            // Spielfeld[363].
            if (button364.BackColor == Color.White)
            {
                button364.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Index 363 follows the same minus-one mapping as every handler above.
                Spielfeld[363] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 103 becomes 104, a match, so the label and btnStart turn green.
                if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96
                    | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72
                    | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48
                    | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24
                    | AnzahlGesetzterFelder == 16)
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

            else
            {
                button364.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Slot 363 is cleared together with the White color.
                Spielfeld[363] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 57 becomes 56, a match, so clearing this last cell of the group turns
                // the display green.
                if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96
                   | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72
                   | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48
                   | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24
                   | AnzahlGesetzterFelder == 16)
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
}
