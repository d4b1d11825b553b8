/*
 * Toggles the eight board cells button201 to button208 between unset (White) and set (DimGray).
 * Each click first calls clear2 and flips the cell's color. It then mirrors the change into the
 * shared Spielfeld array at the button number minus one, moves the shared counter
 * AnzahlGesetzterFelder by one and moves the shared Paritaet by one. Odd-numbered cells raise
 * Paritaet when set and even-numbered cells lower it. The handler finally writes both numbers into
 * their labels and colors lblGesetzteFelder, lblParitaet and btnStart green or dark red from the
 * new values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles the cell stored at Spielfeld[200]. Setting it adds one to both
        /// AnzahlGesetzterFelder and Paritaet, and clearing it takes one from each, so a set
        /// followed by a clear leaves every shared value where it started.
        /// </summary>
        private void button201_Click(object sender, EventArgs e)
        {
            // Runs before the color test on every click, whether the cell is about to be set or
            // cleared.
            clear2();
            // White is the only unset color; any other back color, not just DimGray, sends the
            // click into the clearing branch below.
            if (button201.BackColor == Color.White)
            {
                button201.BackColor = Color.DimGray;
                // The counter is shared by all cell handlers and moves by exactly one per click;
                // nothing here bounds it, so the checks below judge whatever value results.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Odd-numbered cells such as this one raise Paritaet when set; for example, from 0
                // setting button201 gives 1, and then setting button202 brings it back to 0.
                Paritaet = Paritaet + 1;
                // Spielfeld is indexed from zero while the button names start at 201, so button201
                // maps to index 200.
                Spielfeld[200] = true;
                // Both labels are refreshed before the checks, so the numbers shown always match
                // the values the colors are judged against.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Accepts only counts that are multiples of six from 12 to 72; for example 36
                // passes, while 35, 6 or 78 fall through to the DarkRed branch.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Accepts an even Paritaet from -4 to 4; an odd value such as 1 or 3, or a
                    // larger one such as 6, leaves the start button red even though the count
                    // label is green.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At the full count of 72 only 0 or ±4 are allowed. For example, count 72
                        // with Paritaet 2 fails here, while count 36 with Paritaet 2 passes
                        // because the left side of the OR already holds.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            // Green only when the count check, the parity range and the 72
                            // exception all hold.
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
                    // A count outside the accepted set turns both the count label and the start
                    // button red, whatever the parity is.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is judged apart from the count check with the same parity rule.
                // It can be green while the count label is red, for example at count 35 with
                // Paritaet 0.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // Repeats the 72 exception, so the parity label turns red in exactly the case
                    // that turned the start button red for a valid count: count 72 with Paritaet
                    // ±2.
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
                // The clearing branch undoes each step of the setting branch: the color goes back
                // to White, the count drops by one and Paritaet moves opposite to how setting
                // moved it.
                button201.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Paritaet = Paritaet - 1;
                // The false flag keeps Spielfeld in step with the white color, so later code
                // reading the array sees this cell as unset.
                Spielfeld[200] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Runs the same checks on the lowered count. Trace: count 37 with Paritaet 1,
                // clearing button201 gives 36 and 0, so the count label, the parity label and the
                // start button all turn green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Same parity range as when setting. Clearing cannot reach the 72 branch
                    // unless the count was 73, because the count only drops here.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            // Green only when both checks hold for the values after the clear.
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
                    // Clearing below 12, for example from 12 to 11, always lands here and turns
                    // the start button red.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // Parity label check as in the setting branch; for example, Paritaet 3 after a
                // clear gives a red parity label regardless of the count.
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
        /// Toggles the cell stored at Spielfeld[201]. The parity step is reversed relative to
        /// button201: setting this even-numbered cell subtracts one from Paritaet and clearing it
        /// adds one back.
        /// </summary>
        private void button202_Click(object sender, EventArgs e)
        {
            // Called first so its effect comes before the toggle on every click.
            clear2();
            // Only White counts as unset; any other color leads to clearing.
            if (button202.BackColor == Color.White)
            {
                button202.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Lowering Paritaet here balances the raise from odd cells. For example, setting
                // button202 alone from 0 gives -1, which is odd and keeps the start button red.
                Paritaet = Paritaet - 1;
                // Index 201 is the button number minus 201, matching the mapping used by every
                // handler in this group.
                Spielfeld[201] = true;
                // Labels show the new values before any color is chosen.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Count check: green only at 12, 18, 24 and so on up to 72.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Parity must be even and lie within -4 to 4.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At 72 set cells, ±2 is rejected; trace: count 71 with Paritaet -1,
                        // setting button202 gives 72 and -2, so the start button turns DarkRed.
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
                    // An off-step count turns the start button red even when the parity is
                    // acceptable.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label ignores whether the count is valid, except for the exception at
                // 72.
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
                button202.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Paritaet = Paritaet + 1;
                // The flag at index 201 returns to false together with the white color.
                Spielfeld[201] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The checks rerun on the lowered count; for example, 73 down to 72 makes the 72
                // exception apply.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Even values from -4 to 4 pass; for example, Paritaet -3 after clearing
                    // fails.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // With the count at 72, Paritaet -2 or 2 turns the start button red even
                        // though both range checks passed.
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
                    // The count is not a multiple of six within 12 to 72, so the start button
                    // stays red.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // Same parity label rule as in the setting branch.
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
        /// Toggles the cell stored at Spielfeld[202]. Like the other odd-numbered cells, it raises
        /// Paritaet when set and lowers it when cleared.
        /// </summary>
        private void button203_Click(object sender, EventArgs e)
        {
            // clear2 runs before the cell state is read or changed.
            clear2();
            // Treats every non-white color as set.
            if (button203.BackColor == Color.White)
            {
                button203.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Odd cell: Paritaet plus one; for example, with button201 and button203 both set
                // and nothing else, Paritaet is 2.
                Paritaet = Paritaet + 1;
                // Index 202 corresponds to button203 under the number-minus-201 mapping.
                Spielfeld[202] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Twelve set cells is the smallest count that passes; 11 and below always fail.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // The parity range accepts only the five even values from -4 to 4.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Outside count 72 any accepted parity is enough; at 72 only 0, -4 and 4
                        // are.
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
                    // Count label and start button go red together when the count misses the set.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // Parity label check, independent of the count label color.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // Count 72 with Paritaet ±2 is the only combination in which an in-range
                    // parity still shows red.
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
                button203.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Paritaet = Paritaet - 1;
                // Index 202 is marked unset in the shared board array.
                Spielfeld[202] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Count check on the value after clearing; for example, 43 down to 42 passes.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Parity range check after clearing.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Same 72 exception as in the setting branch.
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
                    // Any count not in the list turns the start button red regardless of the
                    // parity.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is recomputed after every clear as well as every set.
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
        /// Toggles the cell stored at Spielfeld[203]. As an even-numbered cell, it lowers Paritaet
        /// when set and raises it when cleared.
        /// </summary>
        private void button204_Click(object sender, EventArgs e)
        {
            // Called ahead of the toggle, as in every cell handler here.
            clear2();
            // A white background means the cell is currently unset.
            if (button204.BackColor == Color.White)
            {
                button204.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Even cell: Paritaet minus one; for example, setting button202 and button204 from
                // 0 gives -2.
                Paritaet = Paritaet - 1;
                // Index 203 under the button-number-minus-201 mapping.
                Spielfeld[203] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Count must be one of the eleven listed multiples of six.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Parity must be even and within four of zero.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // The count-72 case excludes ±2; for example, 72 with Paritaet -4 still
                        // passes.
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
                    // Red count label and red start button for any other count.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // Parity label check, applied whatever the count is.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // Parity ±2 is rejected only at 72 set cells.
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
                // Clearing the even cell adds one back to Paritaet.
                button204.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Paritaet = Paritaet + 1;
                // Index 203 flag cleared to match the white color.
                Spielfeld[203] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Checks repeat on the decreased count.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Parity after clearing must still be even and within -4 to 4.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Exception for count 72 with Paritaet ±2, as in the setting branch.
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
                    // The start button cannot be green while the count label is red.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is evaluated independently of the count label.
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
        /// Toggles the cell stored at Spielfeld[204], another odd-numbered cell: plus one to
        /// Paritaet when set, minus one when cleared.
        /// </summary>
        private void button205_Click(object sender, EventArgs e)
        {
            // clear2 precedes all state changes in this handler.
            clear2();
            // Only White reads as unset.
            if (button205.BackColor == Color.White)
            {
                button205.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Raising Paritaet for an odd cell; for example, from 3, setting this cell gives
                // 4, which is accepted.
                Paritaet = Paritaet + 1;
                // Index 204 is the button number 205 minus 201.
                Spielfeld[204] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Accepted counts run from 12 to 72 in steps of six.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Accepted parities are -4, -2, 0, 2 and 4.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At count 72 only 0 and ±4 lead on to green.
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
                    // Counts outside the list always give a red start button.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // Parity label evaluated on its own rule.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // Trace: count 72 with Paritaet 4 gives a green parity label; count 72 with
                    // Paritaet 2 gives red.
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
                button205.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Paritaet = Paritaet - 1;
                // Index 204 returns to false.
                Spielfeld[204] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Count check on the value after the clear.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Parity range check after the clear.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // The 72 exception, unchanged from the setting branch.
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
                    // Count out of the set: both the count label and the start button go red.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // Parity label rule, the same as everywhere in this group.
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
        /// Toggles the cell stored at Spielfeld[205]. Being even-numbered, it lowers Paritaet when
        /// set and raises it when cleared.
        /// </summary>
        private void button206_Click(object sender, EventArgs e)
        {
            // Runs before the toggle on every click.
            clear2();
            // Non-white colors are handled as set cells.
            if (button206.BackColor == Color.White)
            {
                button206.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Lowering Paritaet for an even cell; for example, from -3, setting this cell
                // gives -4, which is accepted.
                Paritaet = Paritaet - 1;
                // Index 205 corresponds to button206.
                Spielfeld[205] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The count must be a listed multiple of six.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // The parity must be even and within -4 to 4.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Rejects ±2 only when all 72 counted cells are set.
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
                    // Any count outside the set makes the start button red.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label ignores the count check except at 72.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // Same 72 exception as for the start button.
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
                button206.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Paritaet = Paritaet + 1;
                // Index 205 marked unset.
                Spielfeld[205] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Count check after clearing; for example, 55 down to 54 turns the count label
                // green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Parity range after clearing.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // The exception at count 72 still applies when clearing.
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
                    // Red count label and red start button together.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // Independent parity label check.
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
        /// Toggles the cell stored at Spielfeld[206]. Odd-numbered, so setting it raises Paritaet
        /// by one and clearing it lowers Paritaet by one.
        /// </summary>
        private void button207_Click(object sender, EventArgs e)
        {
            // clear2 is called before the color is examined.
            clear2();
            // Only a white cell is treated as unset.
            if (button207.BackColor == Color.White)
            {
                button207.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Odd cell raises Paritaet; for example, -1 becomes 0 after setting this cell.
                Paritaet = Paritaet + 1;
                // Index 206 is the button number 207 minus 201.
                Spielfeld[206] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Count check against the eleven accepted values.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Parity check against the five accepted even values.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Full count of 72 requires Paritaet of 0 or ±4.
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
                    // Wrong count: red count label and red start button.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label follows the parity rule alone, plus the 72 exception.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // Count 72 with ±2 is the only in-range parity shown red.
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
                button207.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Paritaet = Paritaet - 1;
                // Index 206 set back to false.
                Spielfeld[206] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Count check on the lowered count.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Parity range check after clearing.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // The same 72 exception applies.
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
                    // A count outside the set keeps the start button red.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // Parity label evaluated apart from the count label.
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
        /// Toggles the cell stored at Spielfeld[207], the last of this group. Even-numbered, so it
        /// lowers Paritaet when set and raises it when cleared.
        /// </summary>
        private void button208_Click(object sender, EventArgs e)
        {
            // clear2 is the first step, as in every handler of this group.
            clear2();
            // A white background marks the cell as unset; anything else leads to clearing.
            if (button208.BackColor == Color.White)
            {
                button208.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Even cell lowers Paritaet; setting all eight cells 201 to 208 from 0 leaves
                // Paritaet back at 0.
                Paritaet = Paritaet - 1;
                // Index 207 is the button number 208 minus 201, the highest index touched by this
                // group.
                Spielfeld[207] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Count must be one of 12, 18, 24 and so on up to 72.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Parity must be even and lie between -4 and 4.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At count 72, Paritaet ±2 is excluded.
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
                    // Any other count: red count label and red start button.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // Parity label check, independent of the count label.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // Same exception at 72 as for the start button.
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
                button208.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Paritaet = Paritaet + 1;
                // Index 207 marked unset in Spielfeld.
                Spielfeld[207] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Checks rerun on the reduced count.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Parity range check after clearing.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // The 72 exception applies after clearing too.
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
                    // A count outside the set leaves the start button red.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // Final parity label check, using the same rule as every other handler here.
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
