/*
 * Handles clicks on eleven grid buttons, button560 through button570, each tied to one slot of the
 * Spielfeld bool array at its own number minus one (slots 559 to 569). A click reads the button's
 * BackColor to pick a direction: White becomes DimGray, sets the slot true and raises the shared
 * AnzahlGesetzterFelder counter by one; any other color becomes White, sets the slot false and
 * lowers the counter. Every click calls clear2 first, then writes the new counter into
 * lblGesetzteFelder. Last, the label's text color and btnStart's background both turn Green when
 * the count is a multiple of six from 12 through 90, and DarkRed otherwise. Button color, array
 * slot and counter change together on each click, so they stay in step only as long as every
 * change goes through these handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles Spielfeld slot 559. The button's BackColor is the only value read to choose
        /// between setting and clearing, so the array slot is written here but never consulted.
        /// </summary>
        private void button560_Click(object sender, EventArgs e)
        {
            // clear2 is called before the color test on every click, whichever branch follows, so
            // whatever it does always comes before the toggle and the counter update.
            clear2();
            // Only exactly White counts as an empty cell. A button showing DimGray, or any other
            // color, falls to the else branch and is treated as set.
            if (button560.BackColor == Color.White)
            {
                // DimGray marks the cell as set. The next click finds this color and so takes the
                // clearing branch.
                button560.BackColor = Color.DimGray;

                // The counter is raised before the label text is written and before the threshold
                // test, so both see a count that includes this cell. Example: with 17 cells set,
                // clicking a white one makes the counter 18, and the label shows 18.
                AnzahlGesetzterFelder++;
                // The array index is the button number minus one, so button560 maps to slot 559.
                Spielfeld[559] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The fourteen values tested are the multiples of six from 12 up to 90. Counts
                // below 12, above 90 or not divisible by six go to the DarkRed branch. Example: a
                // count of 18 is in the list and turns the controls green, while 19 is not and
                // turns them red.
                if ((AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
                {
                    // The label text color and the Start button background are set together, so
                    // after any click in this file the two always show the same state.
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Reached for every count not in the list, including 0, 6, 13 and 96. The
                    // color is worked out from the new count on each click, not carried over from
                    // before.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                // Setting the button back to White makes the next click on it take the setting
                // branch again.
                button560.BackColor = Color.White;

                // This decrement mirrors the increment in the setting branch, and the threshold
                // test below sees the lowered count. Example: with 13 cells set, removing one
                // gives 12, which is in the list, so both controls turn green even though the
                // count went down.
                AnzahlGesetzterFelder--;
                // Clears the same slot 559 that the setting branch marks, so the array matches the
                // button's White color.
                Spielfeld[559] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // This is the same fourteen-value test as in the setting branch. The result
                // depends only on the new count, not on whether a cell was added or removed.
                if ((AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
                {
                    // Green here means the removal landed exactly on a multiple of six between 12
                    // and 90.
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Example: with 90 cells set, removing one gives 89, which is not in the list,
                    // so both controls turn DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }
        /// <summary>
        /// Same toggle as button560_Click, bound to slot 560 instead. Only the button field and the
        /// array index differ.
        /// </summary>
        private void button561_Click(object sender, EventArgs e)
        {
            // As in every handler here, clear2 runs before anything is read or changed.
            clear2();
            if (button561.BackColor == Color.White)
            {
                button561.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                // Slot 560 is one below the button number, the same offset every handler in this
                // file uses.
                Spielfeld[560] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 59 cells set, this click makes the count 60, a listed value, so
                // both controls turn green.
                if ((AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Example: with 84 cells set, this click makes the count 85, which is not a
                    // multiple of six, so the controls turn DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                // Any non-White color that reaches this branch is reset to White, not only
                // DimGray.
                button561.BackColor = Color.White;

                // Example: with 31 cells set, removing this one gives 30, which is listed, so the
                // controls turn green.
                AnzahlGesetzterFelder--;
                Spielfeld[560] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if ((AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Example: removing a cell when 12 are set gives 11. Twelve is the lowest
                    // green value, so anything under it shows DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }
        /// <summary>
        /// Same toggle pattern, bound to button562 and Spielfeld slot 561.
        /// </summary>
        private void button562_Click(object sender, EventArgs e)
        {
            clear2();
            if (button562.BackColor == Color.White)
            {
                button562.BackColor = Color.DimGray;

                // Example: with 35 cells set, adding this one gives 36, a listed value, so the
                // controls turn green.
                AnzahlGesetzterFelder++;
                // Slot 561 is set true in step with the DimGray color set above.
                Spielfeld[561] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if ((AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Example: with 90 cells set, adding one gives 91. Ninety is the highest
                    // listed value, so any count above it shows DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button562.BackColor = Color.White;

                // Example: with 43 cells set, removing this one gives 42, which is listed, so the
                // controls turn green.
                AnzahlGesetzterFelder--;
                // Slot 561 is cleared in step with the White color restored above.
                Spielfeld[561] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if ((AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
        /// Same toggle pattern, bound to button563 and Spielfeld slot 562.
        /// </summary>
        private void button563_Click(object sender, EventArgs e)
        {
            clear2();
            if (button563.BackColor == Color.White)
            {
                button563.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                // Slot 562 is set true once the counter has already been raised. Both happen
                // before the label and colors are updated.
                Spielfeld[562] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The values are listed in descending order, but they are joined by OR equality
                // tests, so their order has no effect on the result. Example: 48 matches and turns
                // the controls green.
                if ((AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
                button563.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // Slot 562 is cleared here. The counter was lowered on the line before.
                Spielfeld[562] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 55 cells set, removing this one gives 54, which is listed, so the
                // controls turn green.
                if ((AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
        /// Same toggle pattern, bound to button564 and Spielfeld slot 563.
        /// </summary>
        private void button564_Click(object sender, EventArgs e)
        {
            clear2();
            if (button564.BackColor == Color.White)
            {
                button564.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                // Slot 563 is set true, keeping the one-below offset from the button number.
                Spielfeld[563] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 5 cells set, adding this one gives 6. Six is a multiple of six but
                // is not in the list, so the controls stay DarkRed.
                if ((AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
                button564.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // Slot 563 is cleared, matching the White color restored above.
                Spielfeld[563] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 61 cells set, removing this one gives 60, which is listed, so the
                // controls turn green.
                if ((AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
        /// Same toggle pattern, bound to button565 and Spielfeld slot 564.
        /// </summary>
        private void button565_Click(object sender, EventArgs e)
        {
            clear2();
            if (button565.BackColor == Color.White)
            {
                button565.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                // Slot 564 is set true, in the same order as the other handlers.
                Spielfeld[564] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 71 cells set, adding this one gives 72, which is listed, so the
                // controls turn green.
                if ((AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
                button565.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // Slot 564 is cleared, in the same order as the other handlers.
                Spielfeld[564] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 67 cells set, removing this one gives 66, which is listed, so the
                // controls turn green.
                if ((AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
        /// button566 stands for index 565.
        /// </summary>
        private void button566_Click(object sender, EventArgs e)
        {
            // clear2 comes first here too, before button566's color is read.
            clear2();
            if (button566.BackColor == Color.White)
            {
                button566.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                // Slot 565 is set true right after the counter rises.
                Spielfeld[565] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 53 cells set, adding this one gives 54, which is listed, so the
                // controls turn green.
                if ((AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
                button566.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // Slot 565 is cleared right after the counter drops.
                Spielfeld[565] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 37 cells set, removing this one gives 36, which is listed, so the
                // controls turn green.
                if ((AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
        /// Same toggle pattern, bound to button567 and Spielfeld slot 566.
        /// </summary>
        private void button567_Click(object sender, EventArgs e)
        {
            clear2();
            if (button567.BackColor == Color.White)
            {
                button567.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                // Slot 566 is set true in step with the DimGray color.
                Spielfeld[566] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 77 cells set, adding this one gives 78, which is listed, so the
                // controls turn green.
                if ((AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
                button567.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // Slot 566 is cleared in step with the White color.
                Spielfeld[566] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 79 cells set, removing this one gives 78, which is listed, so the
                // controls turn green. The same count gives the same color whether it was reached
                // by adding or by removing.
                if ((AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
        /// Same toggle pattern, bound to button568 and Spielfeld slot 567.
        /// </summary>
        private void button568_Click(object sender, EventArgs e)
        {
            clear2();
            if (button568.BackColor == Color.White)
            {
                button568.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                // Slot 567 is set true, one below the button number.
                Spielfeld[567] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 23 cells set, adding this one gives 24, which is listed, so the
                // controls turn green.
                if ((AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
                button568.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // Slot 567 is cleared, one below the button number.
                Spielfeld[567] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 25 cells set, removing this one gives 24, which is listed, so the
                // controls turn green.
                if ((AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
        /// Same toggle pattern, bound to button569 and Spielfeld slot 568.
        /// </summary>
        private void button569_Click(object sender, EventArgs e)
        {
            clear2();
            if (button569.BackColor == Color.White)
            {
                button569.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                // Slot 568 is set true after the counter increment.
                Spielfeld[568] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 65 cells set, adding this one gives 66, which is listed, so the
                // controls turn green.
                if ((AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
                button569.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // Slot 568 is cleared after the counter decrement.
                Spielfeld[568] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 1 cell set, removing it gives 0. Zero is not in the list, so the
                // controls show DarkRed.
                if ((AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
        /// button570 stands for index 569, the last cell in this file. Indices 559 to 569 are
        /// eleven consecutive cells, each with its own handler.
        /// </summary>
        private void button570_Click(object sender, EventArgs e)
        {
            // clear2 comes first here too, before button570's color is read.
            clear2();
            if (button570.BackColor == Color.White)
            {
                button570.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                // Slot 569 is the highest slot any handler in this file writes.
                Spielfeld[569] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 89 cells set, adding this one gives 90, the last listed value, so
                // the controls turn green.
                if ((AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
                button570.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // Slot 569 is cleared to match the White color restored above.
                Spielfeld[569] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 91 cells set, removing this one gives 90, which is listed, so the
                // controls turn green again.
                if ((AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Any count left outside the fourteen listed values ends here with both
                    // controls DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }
    }
}
