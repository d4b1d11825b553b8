/*
 * Event handlers for thirteen grid cells that toggle each cell between empty and set when it is
 * clicked. A cell's state is read from its button's background colour (White means empty, DimGray
 * means set). Each click calls clear2 first, then flips the colour, adjusts the shared
 * AnzahlGesetzterFelder counter by one, and writes the matching Spielfeld slot. The label
 * lblGesetzteFelder then shows the new count, and both that label and btnStart turn green when the
 * count is a multiple of 6 from 12 to 90, and dark red otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles cell 209, which is stored at Spielfeld[208] because the array index is the
        /// button number minus one. The counter, the array slot and the button colour are changed
        /// together, so they stay consistent only while every write to them goes through a handler
        /// like this one. A sibling handler that skips one of the three would leave the count out
        /// of step with the grid.
        /// </summary>
        private void button209_Click(object sender, EventArgs e)
        {
            // clear2 runs on every click, before the colour test, so whatever it does happens on
            // both the set path and the unset path.
            clear2();
            // Only an exact match with Color.White counts as empty. System.Drawing's Color
            // equality also compares the known-colour identity, so a white made with FromArgb(255,
            // 255, 255) does not match. That colour, like any other non-White colour, takes the
            // else branch and is treated as a set cell.
            if (button209.BackColor == Color.White)
            {
                button209.BackColor = Color.DimGray;
                // The count is increased before the label and the colour test, so both use the
                // value after this click.
                AnzahlGesetzterFelder += 1;
                // The set path writes true and the else path writes false. Toggling the same cell
                // twice restores both the array slot and the counter.
                Spielfeld[208] = true;
                // The label text is updated before its colour is chosen, so the number and the
                // colour always describe the same count.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The fourteen accepted values are exactly the multiples of 6 from 12 through 90.
                // For example, with 11 cells set, clicking an empty cell gives 12 and the test
                // passes. With 12 set, it gives 13 and the test fails. A count of 6 or 96 is also
                // a multiple of 6 but is not in the list.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    // The label and btnStart are coloured together, so the button's colour always
                    // matches the label for the current count.
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    // DarkRed covers every count outside the list, including 0, 6, values between
                    // the multiples, and anything above 90.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                // In the unset path the cell turns White again, so the next click on it takes the
                // set branch.
                button209.BackColor = Color.White;
                // No lower bound is checked here. The counter goes down by one whenever a
                // non-White cell is clicked.
                AnzahlGesetzterFelder -= 1;
                Spielfeld[208] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // This is the same test as in the set path, applied after the decrement. For
                // example, with 13 cells set, clearing this cell gives 12 and the display turns
                // green. With 12 set, clearing gives 11 and it turns dark red.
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
        /// Toggles cell 210, which is stored at Spielfeld[209]. The steps are the same as in the
        /// other cell handlers: clear2, colour test, counter change, array write, label update,
        /// then the green or dark-red decision.
        /// </summary>
        private void button210_Click(object sender, EventArgs e)
        {
            clear2();
            // A DimGray cell, or any colour other than Color.White, is read as set, and clicking
            // it clears it.
            if (button210.BackColor == Color.White)
            {
                button210.BackColor = Color.DimGray;
                // Example: with 47 cells set, clicking this empty cell makes the count 48, which
                // is in the list, so the label and btnStart turn green.
                AnzahlGesetzterFelder += 1;
                // Index 209 belongs only to this button. If a neighbouring handler pointed at the
                // same index, the counter and the array would drift apart.
                Spielfeld[209] = true;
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
            else
            {
                button210.BackColor = Color.White;
                // Example: with 49 cells set, clearing this cell gives 48, and the colours turn
                // green on the way down as well.
                AnzahlGesetzterFelder -= 1;
                Spielfeld[209] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The check is the same for both directions because only the resulting count
                // matters, not whether a cell was added or removed.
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
        /// Toggles cell 211, which is stored at Spielfeld[210]. The shared counter changes by
        /// exactly one per click, so a run of clicks on different cells moves it one step at a time
        /// through the accepted values.
        /// </summary>
        private void button211_Click(object sender, EventArgs e)
        {
            clear2();
            if (button211.BackColor == Color.White)
            {
                // DimGray marks a set cell. The else branch does not look for this specific
                // colour; it clears any non-White cell.
                button211.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                Spielfeld[210] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 89 cells set, clicking this empty cell gives 90, the largest
                // accepted value, so the colours turn green. The next click on another empty cell
                // gives 91 and the colours turn dark red.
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
            else
            {
                button211.BackColor = Color.White;
                // Example: with 91 cells set, clearing this cell gives 90 and the colours return
                // to green.
                AnzahlGesetzterFelder -= 1;
                Spielfeld[210] = false;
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
        /// Toggles cell 212, which is stored at Spielfeld[211]. Only one cell is handled per call;
        /// no other array slot or button is touched here apart from whatever clear2 does.
        /// </summary>
        private void button212_Click(object sender, EventArgs e)
        {
            clear2();
            if (button212.BackColor == Color.White)
            {
                button212.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // The array is indexed directly with a constant, so its length must be at least
                // 212 for this line to run without an IndexOutOfRangeException.
                Spielfeld[211] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: going from 29 to 30 set cells turns the display green. Going from 30 to
                // 31 turns it dark red again.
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
            else
            {
                button212.BackColor = Color.White;
                // Example: with 31 cells set, clearing this cell gives 30, which is accepted.
                AnzahlGesetzterFelder -= 1;
                Spielfeld[211] = false;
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
        /// Toggles cell 213, which is stored at Spielfeld[212]. The colour logic runs on every
        /// click, so the display reflects the latest count even after a cell is cleared.
        /// </summary>
        private void button213_Click(object sender, EventArgs e)
        {
            clear2();
            if (button213.BackColor == Color.White)
            {
                // The button colour is the only state read to decide the direction. Spielfeld[212]
                // is written but never read here.
                button213.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                Spielfeld[212] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: from 5 to 6 set cells the colours stay dark red, because 6 is a
                // multiple of 6 but is not in the list. The first accepted value is 12.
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
            else
            {
                button213.BackColor = Color.White;
                // Example: with 19 cells set, clearing this cell gives 18, which is accepted, so
                // the label and btnStart turn green.
                AnzahlGesetzterFelder -= 1;
                Spielfeld[212] = false;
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
        /// Toggles cell 214, which is stored at Spielfeld[213]. It follows the same read, toggle,
        /// count and colour order as the handlers above.
        /// </summary>
        private void button214_Click(object sender, EventArgs e)
        {
            clear2();
            if (button214.BackColor == Color.White)
            {
                button214.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Writing the slot after the counter and before the label keeps all model changes
                // ahead of the display updates.
                Spielfeld[213] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 65 cells set, clicking this empty cell gives 66, which is in the
                // list, so the display turns green.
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
            else
            {
                button214.BackColor = Color.White;
                // Example: with 67 cells set, clearing this cell gives 66 and the colours turn
                // green.
                AnzahlGesetzterFelder -= 1;
                Spielfeld[213] = false;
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
        /// Toggles cell 215, which is stored at Spielfeld[214].
        /// </summary>
        private void button215_Click(object sender, EventArgs e)
        {
            clear2();
            if (button215.BackColor == Color.White)
            {
                button215.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // This index is the button number minus one, the same offset used by every handler
                // in this partial class.
                Spielfeld[214] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: from 40 to 41 set cells the display stays dark red, and at 42 it turns
                // green.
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
            else
            {
                button215.BackColor = Color.White;
                // Example: with 43 cells set, clearing this cell gives 42 and the colours turn
                // green. With 42 set, clearing gives 41 and they turn dark red.
                AnzahlGesetzterFelder -= 1;
                Spielfeld[214] = false;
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
        /// Toggles cell 216, which is stored at Spielfeld[215]. The counter is shared by all cell
        /// handlers, so the accepted counts depend on the whole grid, not on this cell alone.
        /// </summary>
        private void button216_Click(object sender, EventArgs e)
        {
            clear2();
            if (button216.BackColor == Color.White)
            {
                button216.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                Spielfeld[215] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 53 cells set, clicking this empty cell gives 54, which is
                // accepted.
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
            else
            {
                button216.BackColor = Color.White;
                // Example: with 55 cells set, clearing this cell gives 54 and the display turns
                // green.
                AnzahlGesetzterFelder -= 1;
                Spielfeld[215] = false;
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
        /// Toggles cell 217, which is stored at Spielfeld[216].
        /// </summary>
        private void button217_Click(object sender, EventArgs e)
        {
            clear2();
            if (button217.BackColor == Color.White)
            {
                button217.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Setting this slot to true happens only on the White-to-DimGray path, in the same
                // step that raises the counter.
                Spielfeld[216] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 71 cells set, clicking this empty cell gives 72, which is in the
                // list.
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
            else
            {
                button217.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Example: with 73 cells set, clearing this cell gives 72 and the colours turn
                // green.
                Spielfeld[216] = false;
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
        /// Toggles cell 218, which is stored at Spielfeld[217].
        /// </summary>
        private void button218_Click(object sender, EventArgs e)
        {
            clear2();
            if (button218.BackColor == Color.White)
            {
                button218.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                Spielfeld[217] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 23 cells set, clicking this empty cell gives 24, which is
                // accepted. At 25 the display is dark red again.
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
            else
            {
                button218.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Example: with 25 cells set, clearing this cell gives 24 and the display turns
                // green.
                Spielfeld[217] = false;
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
        /// Toggles cell 219, which is stored at Spielfeld[218].
        /// </summary>
        private void button219_Click(object sender, EventArgs e)
        {
            clear2();
            if (button219.BackColor == Color.White)
            {
                button219.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                Spielfeld[218] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 35 cells set, clicking this empty cell gives 36 and the display
                // turns green.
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
            else
            {
                button219.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Example: with 37 cells set, clearing this cell gives 36, which is accepted.
                Spielfeld[218] = false;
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
        /// Toggles cell 220, which is stored at Spielfeld[219].
        /// </summary>
        private void button220_Click(object sender, EventArgs e)
        {
            clear2();
            if (button220.BackColor == Color.White)
            {
                button220.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                Spielfeld[219] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 59 cells set, clicking this empty cell gives 60, which is
                // accepted.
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
            else
            {
                button220.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Example: with 61 cells set, clearing this cell gives 60 and the colours turn
                // green.
                Spielfeld[219] = false;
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
        /// Toggles cell 221, which is stored at Spielfeld[220], the highest index written in this
        /// file. It uses the same sequence as the other twelve handlers.
        /// </summary>
        private void button221_Click(object sender, EventArgs e)
        {
            clear2();
            if (button221.BackColor == Color.White)
            {
                button221.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // The array length must be at least 221 for this write to succeed.
                Spielfeld[220] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 77 cells set, clicking this empty cell gives 78, which is
                // accepted. With 83 set, it gives 84, also accepted.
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
            else
            {
                button221.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Example: with 85 cells set, clearing this cell gives 84 and the colours turn
                // green. With 84 set, clearing gives 83 and they turn dark red.
                Spielfeld[220] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The result is the same as in the set path: green exactly when the count after
                // the change is one of the fourteen listed multiples of 6.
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
}
