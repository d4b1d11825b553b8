/*
 * Handles clicks on thirteen grid buttons, numbered 456 through 468. Each click toggles one board
 * cell between empty (White) and set (DimGray). Every handler first calls clear2, then reads the
 * button's own BackColor to choose a direction. It keeps three form fields in step: the button
 * colour, the Spielfeld entry one below the button number, and the counter AnzahlGesetzterFelder.
 * The new count is then written to lblGesetzteFelder. That label and btnStart both turn green when
 * the count is a multiple of six from 12 to 90, and dark red otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles the cell for button456, which maps to Spielfeld[455]. Throughout this group the
        /// array index is the button number minus one, so a new handler must keep that offset.
        /// </summary>
        private void button456_Click(object sender, EventArgs e)
        {
            // clear2 is called before the colour test on every click, in both directions, so its
            // effects come before any change to the counter, array or colours.
            clear2();
            // The button colour is the cell state. Only a BackColor equal to Color.White counts as
            // empty, and any other colour takes the else branch and is cleared.
            // System.Drawing.Color equality also compares whether a colour is a named known
            // colour, so a white built from ARGB values would not match Color.White.
            if (button456.BackColor == Color.White)
            {
                button456.BackColor = Color.DimGray;
                // The counter rises by exactly one per set cell. It matches the number of true
                // Spielfeld entries only while colour, array and counter are always changed
                // together, as both branches do here.
                AnzahlGesetzterFelder += 1;
                Spielfeld[455] = true;
                lblGesetzteFelder.Text = (AnzahlGesetzterFelder).ToString();
                // The listed values are the fourteen multiples of six from 12 to 90. Example: with
                // 47 set cells, setting this one gives 48, which is listed, so the label and the
                // start button turn green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Any count outside the list, such as 0, 6, 50 or 96, shows dark red. The
                    // colours are recomputed from the count on every click, so they never keep a
                    // state from an earlier click.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                // The cell was set, or had any colour other than White, and is reset to White.
                // This undoes the three updates of the first branch.
                button456.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Spielfeld[455] = false;
                lblGesetzteFelder.Text = (AnzahlGesetzterFelder).ToString();
                // The same test runs on the decremented count. Example: clearing from 48 gives 47,
                // which is not a multiple of six, so both controls go dark red. Clearing from 49
                // gives 48, so they go green.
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
        /// Toggles button457 and Spielfeld[456], with the same steps and colour rule as the other
        /// handlers in this group.
        /// </summary>
        private void button457_Click(object sender, EventArgs e)
        {
            clear2();
            // A first click on a White button sets it, and a second click finds DimGray and clears
            // it. Repeated clicks therefore alternate, and the counter returns to its earlier
            // value.
            if (button457.BackColor == Color.White)
            {
                button457.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                Spielfeld[456] = true;
                lblGesetzteFelder.Text = (AnzahlGesetzterFelder).ToString();
                // Example: 89 set cells plus this one gives 90, the highest green value. A 91st
                // set cell turns both controls dark red again.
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
                button457.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Spielfeld[456] = false;
                lblGesetzteFelder.Text = (AnzahlGesetzterFelder).ToString();
                // Example: clearing from 13 gives 12, the lowest green value. Clearing one more
                // cell gives 11 and dark red.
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
        /// Toggles button458 and Spielfeld[457].
        /// </summary>
        private void button458_Click(object sender, EventArgs e)
        {
            clear2();
            if (button458.BackColor == Color.White)
            {
                button458.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Index 457 receives the same truth value the colour now shows: true for DimGray
                // here, and false for White in the else branch.
                Spielfeld[457] = true;
                lblGesetzteFelder.Text = (AnzahlGesetzterFelder).ToString();
                // Example: with 5 set cells, setting this one gives 6. Six is a multiple of six
                // but is not in the list, so the result is dark red.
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
                button458.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Spielfeld[457] = false;
                lblGesetzteFelder.Text = (AnzahlGesetzterFelder).ToString();
                // Example: clearing from 19 gives 18, which is listed, so the label and btnStart
                // go green.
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
        /// Toggles button459 and Spielfeld[458].
        /// </summary>
        private void button459_Click(object sender, EventArgs e)
        {
            clear2();
            if (button459.BackColor == Color.White)
            {
                button459.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                Spielfeld[458] = true;
                // The label text is written before the colour test, so the number shown is already
                // the new count when its colour changes.
                lblGesetzteFelder.Text = (AnzahlGesetzterFelder).ToString();
                // Example: 23 set cells become 24, which is listed, so the result is green.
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
                button459.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // The array entry is cleared together with the colour. Without this, Spielfeld
                // would still report the cell as set while the button shows White.
                Spielfeld[458] = false;
                lblGesetzteFelder.Text = (AnzahlGesetzterFelder).ToString();
                // Example: clearing from 25 gives 24, which is green. Clearing from 24 gives 23,
                // which is dark red.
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
        /// Toggles button460 and Spielfeld[459].
        /// </summary>
        private void button460_Click(object sender, EventArgs e)
        {
            // clear2 runs even when the click only removes a cell, so it is not tied to placing
            // cells.
            clear2();
            if (button460.BackColor == Color.White)
            {
                button460.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                Spielfeld[459] = true;
                lblGesetzteFelder.Text = (AnzahlGesetzterFelder).ToString();
                // Example: 65 set cells become 66, which is listed, so the result is green.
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
                button460.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Spielfeld[459] = false;
                lblGesetzteFelder.Text = (AnzahlGesetzterFelder).ToString();
                // Example: clearing from 61 gives 60, which is green. Clearing from 60 gives 59,
                // which is dark red.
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
        /// Toggles button461 and Spielfeld[460].
        /// </summary>
        private void button461_Click(object sender, EventArgs e)
        {
            clear2();
            if (button461.BackColor == Color.White)
            {
                button461.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Spielfeld is shared by every cell handler. Each handler writes only its own
                // index, so clicks on different cells do not overwrite one another.
                Spielfeld[460] = true;
                lblGesetzteFelder.Text = (AnzahlGesetzterFelder).ToString();
                // The chain is equivalent to a count between 12 and 90 whose remainder by six is
                // zero. Example: 71 becomes 72, which is green.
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
                button461.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Spielfeld[460] = false;
                lblGesetzteFelder.Text = (AnzahlGesetzterFelder).ToString();
                // Example: clearing from 73 gives 72, which is green. Clearing from 72 gives 71,
                // which is dark red.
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
        /// Toggles button462 and Spielfeld[461].
        /// </summary>
        private void button462_Click(object sender, EventArgs e)
        {
            clear2();
            if (button462.BackColor == Color.White)
            {
                // DimGray marks a set cell. The next click on this button sees a non-White colour
                // and takes the clearing branch.
                button462.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                Spielfeld[461] = true;
                lblGesetzteFelder.Text = (AnzahlGesetzterFelder).ToString();
                // btnStart is only recoloured here, and its Enabled state is not changed by these
                // handlers. Example: 53 becomes 54, which is green.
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
                button462.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Spielfeld[461] = false;
                lblGesetzteFelder.Text = (AnzahlGesetzterFelder).ToString();
                // Example: clearing from 55 gives 54, which is green. Clearing from 30 gives 29,
                // which is dark red.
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
        /// Toggles button463 and Spielfeld[462].
        /// </summary>
        private void button463_Click(object sender, EventArgs e)
        {
            clear2();
            if (button463.BackColor == Color.White)
            {
                button463.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Index 462 belongs to button463, following the minus-one offset used by every
                // handler here.
                Spielfeld[462] = true;
                lblGesetzteFelder.Text = (AnzahlGesetzterFelder).ToString();
                // Example: 41 set cells become 42, which is green. A count of 43 stays dark red
                // until the total reaches 48.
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
                button463.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Spielfeld[462] = false;
                lblGesetzteFelder.Text = (AnzahlGesetzterFelder).ToString();
                // Example: clearing from 37 gives 36, which is green. Clearing from 36 gives 35,
                // which is dark red.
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
        /// Toggles button464 and Spielfeld[463].
        /// </summary>
        private void button464_Click(object sender, EventArgs e)
        {
            clear2();
            if (button464.BackColor == Color.White)
            {
                button464.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Array and counter change in the same branch, so the count stays equal to the
                // number of true entries after this click.
                Spielfeld[463] = true;
                lblGesetzteFelder.Text = (AnzahlGesetzterFelder).ToString();
                // Example: 29 set cells become 30, which is green. Setting one more gives 31,
                // which is dark red.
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
                button464.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Spielfeld[463] = false;
                lblGesetzteFelder.Text = (AnzahlGesetzterFelder).ToString();
                // Example: clearing from 85 gives 84, which is green. Clearing from 84 gives 83,
                // which is dark red.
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
        /// Toggles button465 and Spielfeld[464].
        /// </summary>
        private void button465_Click(object sender, EventArgs e)
        {
            clear2();
            if (button465.BackColor == Color.White)
            {
                // Setting the colour first means a later click on this button always sees DimGray
                // and clears the cell.
                button465.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                Spielfeld[464] = true;
                lblGesetzteFelder.Text = (AnzahlGesetzterFelder).ToString();
                // Example: 77 set cells become 78, which is green. Setting one more gives 79,
                // which is dark red.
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
                button465.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Index 464 is cleared together with the decrement, keeping the array and the
                // count in step.
                Spielfeld[464] = false;
                lblGesetzteFelder.Text = (AnzahlGesetzterFelder).ToString();
                // Example: clearing from 67 gives 66, which is green. Clearing from 66 gives 65,
                // which is dark red.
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
        /// Toggles button466 and Spielfeld[465].
        /// </summary>
        private void button466_Click(object sender, EventArgs e)
        {
            clear2();
            if (button466.BackColor == Color.White)
            {
                button466.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Writes true at index 465. The count was raised just before, so both fields agree
                // once the click is done.
                Spielfeld[465] = true;
                lblGesetzteFelder.Text = (AnzahlGesetzterFelder).ToString();
                // Example: 59 set cells become 60, which is green. Setting a 61st cell gives dark
                // red.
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
                button466.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Spielfeld[465] = false;
                lblGesetzteFelder.Text = (AnzahlGesetzterFelder).ToString();
                // Example: clearing from 91 gives 90, which is green. Clearing from 90 gives 89,
                // which is dark red.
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
        /// Toggles button467 and Spielfeld[466].
        /// </summary>
        private void button467_Click(object sender, EventArgs e)
        {
            clear2();
            if (button467.BackColor == Color.White)
            {
                button467.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                Spielfeld[466] = true;
                lblGesetzteFelder.Text = (AnzahlGesetzterFelder).ToString();
                // Example: 17 set cells become 18, which is green. Setting a 19th cell gives dark
                // red.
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
                // Any non-White colour is reset to White here, so the cell ends empty whatever
                // colour it had before the click.
                button467.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Spielfeld[466] = false;
                lblGesetzteFelder.Text = (AnzahlGesetzterFelder).ToString();
                // Example: clearing from 43 gives 42, which is green. Clearing from 42 gives 41,
                // which is dark red.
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
        /// Toggles button468 and Spielfeld[467], the highest index written by this group of
        /// handlers.
        /// </summary>
        private void button468_Click(object sender, EventArgs e)
        {
            // clear2 is called first here as well, matching every other handler in the group.
            clear2();
            if (button468.BackColor == Color.White)
            {
                button468.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Index 467 is one below the button number, like every other handler in this
                // group.
                Spielfeld[467] = true;
                lblGesetzteFelder.Text = (AnzahlGesetzterFelder).ToString();
                // Example: 11 set cells become 12, the lowest green value. Setting a 13th cell
                // gives dark red.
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
                // Restores the empty state. The label and btnStart colours are then recomputed
                // from the lowered count.
                button468.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Spielfeld[467] = false;
                lblGesetzteFelder.Text = (AnzahlGesetzterFelder).ToString();
                // Example: clearing from 31 gives 30, which is green. Clearing from 12 gives 11,
                // which is dark red.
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
