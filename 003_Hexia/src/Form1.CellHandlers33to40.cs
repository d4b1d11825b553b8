/*
 * Toggles eight board cells between set and unset when their buttons are clicked, and keeps three
 * pieces of shared form state in step: the running count of set cells, a signed parity total, and
 * the matching slot of the Spielfeld array. Each handler first calls clear2, flips its button's
 * colour, adjusts the count by one and the parity by one, then refreshes the two number labels. It
 * then recolours the count label, the parity label and btnStart. Cells 33, 35, 37 and 39 push
 * parity up when set, and cells 34, 36, 38 and 40 push it down, so equal numbers of each kind
 * cancel out. The colour checks read only the updated shared totals, so the result is the same
 * whichever cell was clicked last.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Button 33 raises parity by one when set and lowers it by one when cleared; it owns
        /// Spielfeld slot 32.
        /// </summary>
        private void button33_Click(object sender, EventArgs e)
        {
            // clear2 runs before the colour test and before any counter changes, on both the set
            // and the clear path.
            clear2();
            // The button's background colour is the only record of this cell's state that the
            // handler reads. White means unset; any other colour, DimGray included, falls into the
            // clearing branch.
            if (button33.BackColor == Color.White)
            {
                button33.BackColor = Color.DimGray;
                // The count and parity change together on every click, so each set cell has
                // contributed exactly once to both totals.
                AnzahlGesetzterFelder += 1;
                Paritaet += 1;
                // The array index is the button number minus one, so button 33 maps to slot 32.
                Spielfeld[32] = true;
                // The labels are rewritten before the colour checks, so the number and its colour
                // always describe the same new total.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The accepted counts are the multiples of six from 12 to 72. For example, going
                // from 17 to 18 passes, 19 fails, and every count from 0 to 11 fails. A count
                // above 72 also fails because 72 is the largest value listed.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // Parity must be even and lie between -4 and 4. Odd values and values such as
                    // 6 or -6 send btnStart to DarkRed even when the count is acceptable.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // This rejects one combination: a count of exactly 72 together with parity
                        // 2 or -2. With 72 and parity 0, 4 or -4 the start button still turns
                        // green, and any other accepted count allows all five parity values.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;

                        }
                        else
                        {
                            // For example, count 72 with parity -2 reaches here: the count label
                            // is green but btnStart is DarkRed.
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // When the count is not in the accepted list, btnStart is forced to DarkRed
                    // without looking at parity.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is judged separately from whether the count is accepted. With
                // count 13 and parity 0, lblParitaet turns green while btnStart stays DarkRed.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // The same 72-and-plus-or-minus-2 exclusion also colours the parity label, so
                    // the two indicators agree on that case.
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;

                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Clearing undoes the setting step exactly, so setting and then clearing button 33
                // returns both totals to their earlier values.
                button33.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Parity falls by one here, mirroring the rise when this cell was set.
                Paritaet -= 1;
                Spielfeld[32] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // All checks run again after a clear. For example, dropping from 19 to 18 set
                // cells can turn both the count label and btnStart green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;

                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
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
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;

                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Button 34 works like button 33 with the parity sign reversed: setting it subtracts one.
        /// Setting 33 and 34 together leaves parity unchanged while the count rises by two.
        /// </summary>
        private void button34_Click(object sender, EventArgs e)
        {
            // clear2 is again called first, before any state of this cell is touched.
            clear2();
            if (button34.BackColor == Color.White)
            {
                button34.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // This subtraction is what separates the even-numbered cells in this group from
                // the odd-numbered ones.
                Paritaet -= 1;
                // Button 34 maps to slot 33.
                Spielfeld[33] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Worked example: with 11 cells set and parity 1, setting this cell gives count 12
                // and parity 0. Twelve is accepted and 0 is in range, so both labels and btnStart
                // turn green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // Parity -1 after this click, for example from 0, fails this even-value test,
                    // and btnStart turns DarkRed.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At count 72, parity must be 0, 4 or -4 for the green branch.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;

                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Any count outside the accepted list reaches here, for example 13 after
                    // setting this cell from 12.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label ignores count membership, so it can show green while the count
                // label is DarkRed.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;

                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                button34.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Clearing adds one back to parity, reversing the subtraction made when the cell
                // was set.
                Paritaet += 1;
                // Slot 33 goes back to false so the array matches the White button.
                Spielfeld[33] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: clearing this cell with count 19 and parity -1 gives 18 and 0, both
                // accepted, so btnStart turns green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;

                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {

                    // The count label and btnStart go DarkRed together. The parity label is still
                    // decided below on its own.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // The exclusion only matters when the total is exactly 72. Clearing a cell
                    // always lowers the total, so reaching 72 here requires 73 set cells
                    // beforehand.
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;

                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }

        }

        /// <summary>
        /// Button 35 follows the same pattern as button 33: setting it adds one to parity, and its
        /// state is held in slot 34.
        /// </summary>
        private void button35_Click(object sender, EventArgs e)
        {
            // As in the other handlers, clear2 runs ahead of the toggle.
            clear2();
            if (button35.BackColor == Color.White)
            {
                button35.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Parity rises here. For example, 4 becomes 5, an odd value, which makes both the
                // parity label and btnStart DarkRed.
                Paritaet += 1;
                // Button 35 maps to slot 34.
                Spielfeld[34] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: going from 23 to 24 set cells passes this check, and going from 24 to
                // 25 fails it.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // For example, count 72 and parity 2 after this click makes the condition
                        // false, so btnStart turns DarkRed.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;

                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // The count is not a listed multiple of six, so btnStart turns DarkRed
                    // whatever the parity.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // Parity range and evenness are tested again here, this time to colour
                // lblParitaet.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;

                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                button35.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Parity falls by one, undoing this cell's contribution.
                Paritaet -= 1;
                // Slot 34 is cleared together with the colour so both stay in step.
                Spielfeld[34] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: clearing from count 31 to 30 with parity moving from 1 to 0 satisfies
                // every check.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Below 72 the inner condition is always true, so only the parity range
                        // test decides btnStart.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;

                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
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
                // Parity -5 after clearing, for example from -4, lies outside the allowed range,
                // so the label turns DarkRed.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;

                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Button 36 lowers parity when set and raises it when cleared; it owns slot 35.
        /// </summary>
        private void button36_Click(object sender, EventArgs e)
        {
            // clear2 precedes every state change, as in the other handlers.
            clear2();
            if (button36.BackColor == Color.White)
            {
                button36.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // The subtraction pairs this cell with the odd-numbered cells, which add to
                // parity.
                Paritaet -= 1;
                // Button 36 maps to slot 35.
                Spielfeld[35] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 35 becoming 36 is accepted, and 36 becoming 37 is not.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Worked example: from count 71 and parity -1, setting this cell gives 72
                        // and -2, which is rejected here, so btnStart turns DarkRed.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;

                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // The count is outside the accepted list, so both the count label and btnStart
                    // turn DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is tested independently of the count colour.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;

                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                button36.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Clearing adds one back to parity.
                Paritaet += 1;
                // Slot 35 returns to false together with the White colour.
                Spielfeld[35] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: clearing from 43 to 42 cells with parity going from -1 to 0 turns both
                // labels and btnStart green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // The inner test only rejects when the count equals 72 and parity is
                        // exactly 2 or -2.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;

                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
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
                // Parity from -4 to 4 in steps of two colours lblParitaet green, apart from the 72
                // exclusion.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;

                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Button 37 raises parity when set; it owns slot 36.
        /// </summary>
        private void button37_Click(object sender, EventArgs e)
        {
            // clear2 is called first on every click of this button.
            clear2();
            if (button37.BackColor == Color.White)
            {
                button37.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Parity goes up by one. From -3, for example, it reaches -2, which is within
                // range.
                Paritaet += 1;
                // Button 37 maps to slot 36.
                Spielfeld[36] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: moving from 47 to 48 cells passes this check, and 48 to 49 fails.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Below 72 every parity value that passed the range check keeps btnStart
                        // green.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;

                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // A count outside the list makes the count label and btnStart DarkRed, even if
                    // parity is 0.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label colour is decided here regardless of the count colour above.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;

                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                button37.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // The decrement reverses the earlier increment for this cell.
                Paritaet -= 1;
                // Slot 36 is cleared in step with the colour change.
                Spielfeld[36] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: clearing from 55 to 54 cells with parity moving from 3 to 2 is
                // accepted, because the 72-only exclusion does not apply.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At 72 after a clear, parity 2 or -2 turns btnStart DarkRed.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;

                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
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
                // Parity 4 or -4 is accepted by this test even at 72.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;

                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Button 38 lowers parity when set; it owns slot 37.
        /// </summary>
        private void button38_Click(object sender, EventArgs e)
        {
            // clear2 runs before the colour check and counter changes.
            clear2();
            if (button38.BackColor == Color.White)
            {
                button38.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Parity goes down by one. Starting from -4 it reaches -5, which is out of range.
                Paritaet -= 1;
                // Button 38 maps to slot 37.
                Spielfeld[37] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: going from 59 to 60 cells is accepted, and 60 to 61 is not.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // With 72 set cells and parity -4 after this click, the condition holds
                        // and btnStart turns green.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;

                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Unlisted counts always make btnStart DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is recomputed from the new parity only, apart from the 72
                // exclusion.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;

                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                button38.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Clearing returns the one unit of parity this cell took away.
                Paritaet += 1;
                // Slot 37 is set back to false.
                Spielfeld[37] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: clearing from 61 to 60 cells with parity moving from -1 to 0 passes
                // every check.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // The 72 exclusion is tested again after a clear, so the same rule applies
                        // in both directions.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;

                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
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
                // The colour of lblParitaet depends on parity evenness and range, and on count
                // only at 72.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;

                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Button 39 raises parity when set; it owns slot 38.
        /// </summary>
        private void button39_Click(object sender, EventArgs e)
        {
            // clear2 is again invoked first.
            clear2();
            if (button39.BackColor == Color.White)
            {
                button39.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Parity increases. From 3 it becomes 4, still in range; from 4 it becomes 5,
                // which is out of range.
                Paritaet += 1;
                // Button 39 maps to slot 38.
                Spielfeld[38] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: going from 65 to 66 cells passes, and 66 to 67 fails.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Example: 72 cells with parity 0 after this click passes, so btnStart
                        // turns green.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;

                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Count colour and start colour both turn DarkRed on an unlisted count.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is evaluated on its own branch, independent of the count
                // result.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;

                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                button39.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Parity drops by one, reversing this cell's earlier increment.
                Paritaet -= 1;
                // Slot 38 is cleared in step with the colour.
                Spielfeld[38] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: clearing from 67 to 66 cells with parity moving from 1 to 0 is fully
                // accepted.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Parity 2 or -2 is rejected only when exactly 72 cells remain set.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;

                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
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
                // Parity must be one of -4, -2, 0, 2 or 4 for the label to turn green.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;

                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Button 40 lowers parity when set; it owns slot 39.
        /// </summary>
        private void button40_Click(object sender, EventArgs e)
        {
            // clear2 runs before this cell's state is read.
            clear2();
            if (button40.BackColor == Color.White)
            {
                button40.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Parity goes down by one. From 1 it becomes 0, which satisfies every parity
                // check.
                Paritaet -= 1;
                // Button 40 maps to slot 39.
                Spielfeld[39] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: going from 71 to 72 cells is accepted; the parity then has to pass the
                // stricter test below.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Example: from 71 cells and parity 3, setting this cell gives 72 and 2,
                        // which is rejected, so btnStart turns DarkRed.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;

                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // For example, 73 cells is not listed, so the count label and btnStart turn
                    // DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is again judged without regard to whether the count is listed.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;

                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                button40.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Clearing adds back the unit of parity this cell removed.
                Paritaet += 1;
                // Slot 39 is set back to false together with the White colour.
                Spielfeld[39] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: clearing from 73 to 72 cells with parity moving from -1 to 0 is
                // accepted.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // For example, clearing to 72 cells with parity 2 fails this test, so
                        // btnStart turns DarkRed.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;

                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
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
                // The last recolouring step decides lblParitaet from the same parity and 72 rules
                // as above.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

    }
}
