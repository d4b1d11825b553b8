/*
 * Toggles eight board cells, driven by buttons 281 to 288, and after each click re-checks whether
 * the board may be started. Every handler takes the same path: it calls clear2, flips its button
 * between White and DimGray, adjusts the shared counters AnzahlGesetzterFelder and Paritaet, and
 * stores the cell's state in Spielfeld at the button number minus one. It then refreshes both
 * labels. In this group, odd-numbered buttons raise Paritaet by one when set and even-numbered
 * buttons lower it, so alternating cells cancel out. The colour checks then mark
 * lblGesetzteFelder, lblParitaet and btnStart green or DarkRed, using only those two counters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handles cell 281, an odd-numbered cell whose setting raises Paritaet; the other seven
        /// handlers repeat these steps with their own button, index and parity sign.
        /// </summary>
        private void button281_Click(object sender, EventArgs e)
        {
            // clear2 runs before any state changes, so it sees the board as it was before this
            // click.
            clear2();

            // Only White counts as an empty cell; any other back colour falls to the else branch
            // and is treated as set, so the button colour alone decides which way the toggle goes.
            if (button281.BackColor == Color.White)
            {
                // Setting marks the button DimGray, adds one to the count and, for this odd cell,
                // one to the parity.
                button281.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Paritaet++;
                // Spielfeld is indexed by button number minus one, so button 281 maps to slot 280.
                Spielfeld[280] = true;
            }
            else
            {
                // Clearing exactly reverses the setting branch, so two clicks leave both counters
                // and Spielfeld as they were.
                button281.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet--;
                Spielfeld[280] = false;
            }

            // The label texts are written before the colour checks, so each label's text and
            // colour describe the same counter values.
            lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
            lblParitaet.Text = Paritaet.ToString();

            // The count is valid only at a multiple of six from 12 to 72; values such as 6, 13 or
            // 78 fall to the else branch. The non-short-circuit | evaluates every comparison but
            // gives the same result as ||.
            if (AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 66 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 54 |
                AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 42 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 30 |
                AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 18 | AnzahlGesetzterFelder == 12)
            {
                // A valid count turns its own label green whatever the parity; btnStart still
                // depends on the parity test below.
                lblGesetzteFelder.ForeColor = Color.Green;
                // Parity must be even and lie between -4 and 4; an odd parity, or one such as 6,
                // keeps btnStart DarkRed.
                if (Paritaet == 0 | Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                {
                    // At the full count of 72, parity ±2 is rejected while 0 and ±4 pass: 72 cells
                    // with parity 2 give DarkRed, and 72 cells with parity 4 give green.
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 | Paritaet == -2))
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                    else
                    {
                        // Green only when both the count rule and the parity rule pass, for
                        // example 36 cells with parity 0.
                        btnStart.BackColor = Color.Green;
                    }
                }
                else
                {
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                // An invalid count makes the count label and btnStart DarkRed without looking at
                // parity.
                lblGesetzteFelder.ForeColor = Color.DarkRed;
                btnStart.BackColor = Color.DarkRed;
            }

            // The parity label repeats the btnStart parity test, including the 72-cell exception,
            // but ignores whether the count is valid: 14 cells with parity 0 show a green parity
            // label next to a DarkRed count.
            if (Paritaet == 0 | Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
            {
                if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 | Paritaet == -2))
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
                else
                {
                    lblParitaet.ForeColor = Color.Green;
                }
            }
            else
            {
                lblParitaet.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Cell 282 is even-numbered, so setting it lowers Paritaet instead of raising it; every
        /// other step matches the cell 281 handler.
        /// </summary>
        private void button282_Click(object sender, EventArgs e)
        {
            clear2();

            if (button282.BackColor == Color.White)
            {
                button282.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Starting from an empty board, setting 281 and then 282 gives count 2 and parity
                // 0.
                Paritaet--;
                // This cell's state lives in Spielfeld[281], one below its button number.
                Spielfeld[281] = true;
            }
            else
            {
                button282.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Adding the one back on clear keeps Paritaet equal to +1 for each set odd cell
                // minus 1 for each set even cell in this group.
                Paritaet++;
                Spielfeld[281] = false;
            }

            lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
            lblParitaet.Text = Paritaet.ToString();

            // With 11 cells set, setting this one reaches 12, the smallest accepted count, and the
            // count label turns green.
            if (AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 66 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 54 |
                AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 42 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 30 |
                AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 18 | AnzahlGesetzterFelder == 12)
            {
                lblGesetzteFelder.ForeColor = Color.Green;
                if (Paritaet == 0 | Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 | Paritaet == -2))
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                    else
                    {
                        btnStart.BackColor = Color.Green;
                    }
                }
                else
                {
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                lblGesetzteFelder.ForeColor = Color.DarkRed;
                // btnStart is forced DarkRed here even when the parity test below would pass.
                btnStart.BackColor = Color.DarkRed;
            }

            if (Paritaet == 0 | Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
            {
                if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 | Paritaet == -2))
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
                else
                {
                    lblParitaet.ForeColor = Color.Green;
                }
            }
            else
            {
                // Any parity outside -4..4 or any odd value, such as -3, leaves this label DarkRed
                // regardless of the count.
                lblParitaet.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Cell 283 is odd-numbered and raises Paritaet when set, like cell 281.
        /// </summary>
        private void button283_Click(object sender, EventArgs e)
        {
            clear2();

            if (button283.BackColor == Color.White)
            {
                button283.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Set from parity 1, this gives 2; cleared from 1, it gives 0.
                Paritaet++;
                // Slot 282 holds cell 283.
                Spielfeld[282] = true;
            }
            else
            {
                button283.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet--;
                Spielfeld[282] = false;
            }

            lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
            lblParitaet.Text = Paritaet.ToString();

            // With 66 cells set, setting this cell gives 67, which is not a multiple of six, so
            // the count label and btnStart turn DarkRed.
            if (AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 66 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 54 |
                AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 42 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 30 |
                AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 18 | AnzahlGesetzterFelder == 12)
            {
                lblGesetzteFelder.ForeColor = Color.Green;
                if (Paritaet == 0 | Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 | Paritaet == -2))
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                    else
                    {
                        btnStart.BackColor = Color.Green;
                    }
                }
                else
                {
                    // Reached when the count is valid but the parity is not, for example 42 cells
                    // with parity 6.
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                lblGesetzteFelder.ForeColor = Color.DarkRed;
                btnStart.BackColor = Color.DarkRed;
            }

            if (Paritaet == 0 | Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
            {
                if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 | Paritaet == -2))
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
                else
                {
                    // Green covers parity 0 and ±4 at every count, and ±2 at every count except
                    // 72.
                    lblParitaet.ForeColor = Color.Green;
                }
            }
            else
            {
                lblParitaet.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Cell 284 is even-numbered and lowers Paritaet when set, like cell 282.
        /// </summary>
        private void button284_Click(object sender, EventArgs e)
        {
            clear2();

            if (button284.BackColor == Color.White)
            {
                button284.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // With parity -4 before the click, setting this cell gives -5, which fails the
                // parity test even at a valid count.
                Paritaet--;
                // Slot 283 holds cell 284.
                Spielfeld[283] = true;
            }
            else
            {
                button284.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing from parity -5 brings it back to -4, inside the accepted range.
                Paritaet++;
                Spielfeld[283] = false;
            }

            lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
            lblParitaet.Text = Paritaet.ToString();

            // With 72 cells set, clearing this cell gives 71 and the count turns invalid; setting
            // it again returns to 72.
            if (AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 66 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 54 |
                AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 42 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 30 |
                AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 18 | AnzahlGesetzterFelder == 12)
            {
                lblGesetzteFelder.ForeColor = Color.Green;
                if (Paritaet == 0 | Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 | Paritaet == -2))
                    {
                        // With 72 cells and parity -2 the start button stays DarkRed even though
                        // -2 passes at every smaller valid count.
                        btnStart.BackColor = Color.DarkRed;
                    }
                    else
                    {
                        btnStart.BackColor = Color.Green;
                    }
                }
                else
                {
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                lblGesetzteFelder.ForeColor = Color.DarkRed;
                btnStart.BackColor = Color.DarkRed;
            }

            if (Paritaet == 0 | Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
            {
                if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 | Paritaet == -2))
                {
                    // Matches the btnStart rejection at 72 cells, so the parity label and the
                    // start button agree on this case.
                    lblParitaet.ForeColor = Color.DarkRed;
                }
                else
                {
                    lblParitaet.ForeColor = Color.Green;
                }
            }
            else
            {
                lblParitaet.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Cell 285 is odd-numbered and raises Paritaet when set.
        /// </summary>
        private void button285_Click(object sender, EventArgs e)
        {
            clear2();

            if (button285.BackColor == Color.White)
            {
                button285.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // From parity 3, setting gives 4, the upper bound still accepted.
                Paritaet++;
                // Slot 284 holds cell 285.
                Spielfeld[284] = true;
            }
            else
            {
                button285.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet--;
                Spielfeld[284] = false;
            }

            lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
            lblParitaet.Text = Paritaet.ToString();

            // The count is compared exactly, so a count that passes 72 (73, 74 and so on) is
            // treated as invalid like any non-multiple.
            if (AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 66 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 54 |
                AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 42 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 30 |
                AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 18 | AnzahlGesetzterFelder == 12)
            {
                lblGesetzteFelder.ForeColor = Color.Green;
                if (Paritaet == 0 | Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 | Paritaet == -2))
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                    else
                    {
                        btnStart.BackColor = Color.Green;
                    }
                }
                else
                {
                    // A count such as 48 with parity 5 ends here: green count label, DarkRed start
                    // button.
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                lblGesetzteFelder.ForeColor = Color.DarkRed;
                btnStart.BackColor = Color.DarkRed;
            }

            if (Paritaet == 0 | Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
            {
                if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 | Paritaet == -2))
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
                else
                {
                    // Parity 4 at 72 cells lands here, because only ±2 is excluded at the full
                    // count.
                    lblParitaet.ForeColor = Color.Green;
                }
            }
            else
            {
                lblParitaet.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Cell 286 is even-numbered and lowers Paritaet when set.
        /// </summary>
        private void button286_Click(object sender, EventArgs e)
        {
            clear2();

            if (button286.BackColor == Color.White)
            {
                button286.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // From parity 1, setting this cell gives 0.
                Paritaet--;
                // Slot 285 holds cell 286.
                Spielfeld[285] = true;
            }
            else
            {
                button286.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet++;
                Spielfeld[285] = false;
            }

            lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
            lblParitaet.Text = Paritaet.ToString();

            // With 17 cells set, setting this cell gives 18, a valid count.
            if (AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 66 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 54 |
                AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 42 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 30 |
                AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 18 | AnzahlGesetzterFelder == 12)
            {
                lblGesetzteFelder.ForeColor = Color.Green;
                if (Paritaet == 0 | Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 | Paritaet == -2))
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                    else
                    {
                        // For 18 cells with parity 0 both checks pass and btnStart turns green.
                        btnStart.BackColor = Color.Green;
                    }
                }
                else
                {
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                lblGesetzteFelder.ForeColor = Color.DarkRed;
                btnStart.BackColor = Color.DarkRed;
            }

            if (Paritaet == 0 | Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
            {
                if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 | Paritaet == -2))
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
                else
                {
                    lblParitaet.ForeColor = Color.Green;
                }
            }
            else
            {
                // Parity 7 or -5, for example, ends here.
                lblParitaet.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Cell 287 is odd-numbered and raises Paritaet when set.
        /// </summary>
        private void button287_Click(object sender, EventArgs e)
        {
            clear2();

            if (button287.BackColor == Color.White)
            {
                button287.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // From parity -1, setting gives 0.
                Paritaet++;
                // Slot 286 holds cell 287.
                Spielfeld[286] = true;
            }
            else
            {
                button287.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet--;
                Spielfeld[286] = false;
            }

            lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
            lblParitaet.Text = Paritaet.ToString();

            // With 30 cells set, clearing this cell gives 29, which turns both the count label and
            // btnStart DarkRed.
            if (AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 66 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 54 |
                AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 42 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 30 |
                AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 18 | AnzahlGesetzterFelder == 12)
            {
                lblGesetzteFelder.ForeColor = Color.Green;
                if (Paritaet == 0 | Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 | Paritaet == -2))
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                    else
                    {
                        btnStart.BackColor = Color.Green;
                    }
                }
                else
                {
                    // Parity -3 at a valid count like 54 leads here.
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                lblGesetzteFelder.ForeColor = Color.DarkRed;
                btnStart.BackColor = Color.DarkRed;
            }

            if (Paritaet == 0 | Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
            {
                if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 | Paritaet == -2))
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
                else
                {
                    // Parity -2 at any count below 72 is accepted and the label turns green.
                    lblParitaet.ForeColor = Color.Green;
                }
            }
            else
            {
                lblParitaet.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Cell 288 is even-numbered and lowers Paritaet when set; it is the last handler in this
        /// group.
        /// </summary>
        private void button288_Click(object sender, EventArgs e)
        {
            clear2();

            if (button288.BackColor == Color.White)
            {
                button288.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // From parity -3, setting gives -4, the lower bound still accepted.
                Paritaet--;
                // Slot 287 holds cell 288, the last index touched by this group.
                Spielfeld[287] = true;
            }
            else
            {
                button288.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet++;
                Spielfeld[287] = false;
            }

            lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
            lblParitaet.Text = Paritaet.ToString();

            // With 59 cells set, setting this cell reaches 60, a valid count.
            if (AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 66 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 54 |
                AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 42 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 30 |
                AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 18 | AnzahlGesetzterFelder == 12)
            {
                lblGesetzteFelder.ForeColor = Color.Green;
                if (Paritaet == 0 | Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 | Paritaet == -2))
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                    else
                    {
                        // 60 cells with parity -4 pass both tests, so btnStart turns green.
                        btnStart.BackColor = Color.Green;
                    }
                }
                else
                {
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                lblGesetzteFelder.ForeColor = Color.DarkRed;
                btnStart.BackColor = Color.DarkRed;
            }

            if (Paritaet == 0 | Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
            {
                if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 | Paritaet == -2))
                {
                    // At 72 cells with parity 2 or -2, this label turns DarkRed even though the
                    // same values are green at 66 or fewer.
                    lblParitaet.ForeColor = Color.DarkRed;
                }
                else
                {
                    lblParitaet.ForeColor = Color.Green;
                }
            }
            else
            {
                lblParitaet.ForeColor = Color.DarkRed;
            }
        }
    }
}
