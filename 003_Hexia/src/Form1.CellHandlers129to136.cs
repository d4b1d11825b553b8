/*
 * Eight click handlers, one per cell button, toggle a board cell between unset (White) and set
 * (DimGray) and keep three pieces of shared form state in step: the Spielfeld entry, the count
 * AnzahlGesetzterFelder and the signed sum Paritaet. Each handler first calls clear2, then flips
 * the button colour, moves both totals by one, writes them into their labels and recolours
 * lblGesetzteFelder, lblParitaet and btnStart. The count is accepted only at a multiple of 6 from
 * 12 to 72 and the sum only at an even value from -4 to 4, except that a 72-cell board also
 * rejects a sum of 2 or -2. Odd-numbered buttons add 1 to Paritaet when set and even-numbered ones
 * subtract 1, and clearing a cell reverses exactly what setting it did.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles cell 129, which is stored at Spielfeld[128] and adds +1 to Paritaet while set;
        /// the index is always the button number minus one across these handlers.
        /// </summary>
        private void button129_Click(object sender, EventArgs e)
        {
            // clear2 runs on every click before any toggle, so it runs whether the cell is being
            // set or cleared.
            clear2();
            // The button colour itself is the cell state: White means unset, and any other colour
            // sends the click into the clearing branch below.
            if (button129.BackColor == Color.White)
            {
                button129.BackColor = Color.DimGray;
                // The count and the sum must both move together with the colour change; a later
                // clear subtracts the same amounts, keeping the totals consistent with the set
                // cells.
                AnzahlGesetzterFelder++;
                Paritaet++;
                // Spielfeld mirrors the colour so other code can read the board without looking at
                // buttons; index 128 belongs to button129.
                Spielfeld[128] = true;
                // Both labels are refreshed before the colour checks below, so the checks and the
                // displayed numbers always agree.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // The accepted counts are exactly the multiples of 6 from 12 to 72; for example 11
                // set cells plus this one gives 12, which turns the count label green, while 13
                // stays dark red.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // Only even sums between -4 and 4 allow btnStart to turn green; an odd sum
                    // such as 1 or a sum of 6 keeps it dark red even when the count is valid.
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        // A full board of 72 cells is stricter: with 71 cells and Paritaet 1,
                        // setting this cell gives 72 and 2, so btnStart stays dark red although 2
                        // is otherwise allowed; 0, 4 and -4 still pass at 72.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
                        // An odd sum or a sum outside -4..4 blocks the start button even with a
                        // valid count.
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Any count that is not a multiple of 6 in range makes both the count label
                    // and btnStart dark red, whatever the sum is.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The parity label is coloured by the sum alone, independent of the count check
                // above, except that the 72-cell rule still applies; with 30 cells and Paritaet 2
                // the count label is green and the parity label green too.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    // Same 72-cell exception as for btnStart, so the parity label turns dark red
                    // exactly when that rule blocks the start button.
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
                    // Odd sums or magnitudes above 4 mark the parity label dark red.
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Clearing undoes the set branch: count down by one and, because this cell added 1
                // while set, Paritaet down by one.
                button129.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // For example, with 13 cells and Paritaet 1, clearing gives 12 and 0, so the
                // checks below turn both labels and btnStart green.
                Paritaet--;
                Spielfeld[128] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // The same acceptance checks run after a removal, since lowering the count can
                // also land on or leave a multiple of 6.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // An even sum in -4..4 is required here as in the set branch; the rules do not
                    // depend on whether the cell was set or cleared.
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        // Reaching exactly 72 by clearing is also subject to the ±2 rejection.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
                    btnStart.BackColor = Color.DarkRed;
                }

                // The parity label is recoloured last, using the already updated sum.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
        }

        /// <summary>
        /// Toggles cell 130, stored at Spielfeld[129]; unlike button129 it subtracts 1 from
        /// Paritaet while set, so neighbouring cells pull the sum in opposite directions.
        /// </summary>
        private void button130_Click(object sender, EventArgs e)
        {
            // clear2 is called before the colour test on every click, as in each of these
            // handlers.
            clear2();
            // White is the only colour treated as unset; every other colour is handled as a set
            // cell and cleared.
            if (button130.BackColor == Color.White)
            {
                button130.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Setting this cell lowers the sum: with 11 cells and Paritaet -1, the result is
                // 12 cells and -2, which passes both checks and turns btnStart green.
                Paritaet -= 1;
                // Index 129 is this button's slot; true marks the cell as set.
                Spielfeld[129] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The labels show the new values before they are recoloured.
                lblParitaet.Text = Paritaet.ToString();

                // Count check: only 12, 18, ..., 72 are green; any count in between keeps btnStart
                // dark red.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // The sum must be one of -4, -2, 0, 2, 4 for btnStart to be green.
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        // At 72 cells a sum of ±2 is refused; with 71 cells and Paritaet -1,
                        // setting this cell gives 72 and -2 and btnStart stays dark red.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
                    // A count off the accepted list overrides any sum and leaves btnStart dark
                    // red.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The parity label follows the sum alone, apart from the 72-cell case, so it can
                // be green while the count label is dark red.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
            else
            {
                // Clearing reverses the set branch: the count drops by one and the sum rises by
                // one, giving back the 1 this cell subtracted.
                button130.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // For example, 19 cells with Paritaet -3 become 18 and -2, turning both labels and
                // btnStart green.
                Paritaet += 1;
                Spielfeld[129] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // The count check is repeated unchanged after removal.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // Sums are checked against the same five even values after removal.
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        // The 72-cell ±2 rule holds regardless of whether the click set or cleared
                        // the cell.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
                    btnStart.BackColor = Color.DarkRed;
                }

                // Parity label colouring after removal mirrors the set branch.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
        }
        /// <summary>
        /// Toggles cell 131 at Spielfeld[130]; as an odd-numbered button it adds 1 to Paritaet
        /// while set and removes it when cleared.
        /// </summary>
        private void button131_Click(object sender, EventArgs e)
        {
            // clear2 comes first so it runs on every click before any state changes.
            clear2();
            // Colour decides direction: White sets, anything else clears.
            if (button131.BackColor == Color.White)
            {
                button131.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // With 35 cells and Paritaet -1, setting this cell gives 36 and 0, a valid
                // combination that turns btnStart green.
                Paritaet += 1;
                // Spielfeld[130] must track the button colour; setting true here pairs with false
                // in the clearing branch.
                Spielfeld[130] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // 36 is on the list of accepted counts; 35 or 37 would leave the count label dark
                // red.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // A sum of 0 is accepted at any valid count, including 72.
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        // Only the pair of 72 cells with sum 2 or -2 is singled out; 72 with 0, 4
                        // or -4 passes.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
                    // Count label and btnStart are both set dark red here, without consulting the
                    // sum.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The sum check is evaluated again for the parity label because the btnStart
                // branch above is skipped when the count is invalid.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
            else
            {
                // Clearing undoes this cell's +1 contribution, so Paritaet is lowered.
                button131.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // For example, 43 cells with Paritaet 3 become 42 and 2, which is accepted because
                // the count is not 72.
                Paritaet -= 1;
                Spielfeld[130] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // After removal the count must again be one of the multiples of 6 from 12 to 72.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // The sum range -4..4 with even values applies again.
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
                    btnStart.BackColor = Color.DarkRed;
                }

                // The parity label is recoloured using the same rules as btnStart's sum check.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
        }
        /// <summary>
        /// Toggles cell 132 at Spielfeld[131]; as an even-numbered button it subtracts 1 from
        /// Paritaet while set.
        /// </summary>
        private void button132_Click(object sender, EventArgs e)
        {
            // clear2 runs before the toggle here too.
            clear2();
            // Any non-White colour is treated as set and cleared below.
            if (button132.BackColor == Color.White)
            {
                button132.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // With 47 cells and Paritaet 3, setting this cell gives 48 and 2, which passes
                // both checks since the count is below 72.
                Paritaet -= 1;
                // Spielfeld[131] records the set state for this button.
                Spielfeld[131] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // 48 is an accepted count; the list stops at 72, so larger counts always show dark
                // red.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // A sum of 2 here is fine; it is refused only when the count is exactly 72.
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        // The ±2 exception is checked inside the accepted-sum branch, so it can
                        // only downgrade an otherwise green result.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
                    // An invalid count makes btnStart dark red even when the sum is acceptable.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The parity label is evaluated separately from the count so users see which of
                // the two conditions fails.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
            else
            {
                // Clearing gives back the 1 this cell subtracted, so the sum rises.
                button132.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // For example, 55 cells with Paritaet -5 become 54 and -4, the lower edge of the
                // accepted range, so everything turns green.
                Paritaet += 1;
                Spielfeld[131] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Count check after removal, identical to the set branch.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // -4 and 4 are the outer limits; -5 or 5 stays dark red.
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
                    btnStart.BackColor = Color.DarkRed;
                }

                // Parity label colouring after removal follows the same rules.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
        }

        /// <summary>
        /// Toggles cell 133 at Spielfeld[132]; it adds 1 to Paritaet while set, like the other
        /// odd-numbered buttons.
        /// </summary>
        private void button133_Click(object sender, EventArgs e)
        {
            // clear2 is called before the colour test.
            clear2();
            // White means unset; any other colour falls through to the clearing branch.
            if (button133.BackColor == Color.White)
            {
                button133.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // With 59 cells and Paritaet 5, setting this cell gives 60 and 6; the count is
                // valid but the sum is out of range, so btnStart stays dark red.
                Paritaet += 1;
                // Spielfeld[132] is set true to match the DimGray colour.
                Spielfeld[132] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // 60 is accepted, so the count label turns green even if the sum then blocks the
                // start button.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // Values outside -4, -2, 0, 2, 4 skip directly to the dark red start button.
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        // The 72-cell ±2 restriction applies only when the count is exactly 72.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
                    // Both count label and btnStart go dark red when the count is not on the list.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The parity label turns dark red for a sum of 6 even though the count label is
                // green.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
            else
            {
                // Clearing removes this cell's +1 from the sum.
                button133.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // For example, 67 cells with Paritaet 5 become 66 and 4, which passes both checks.
                Paritaet -= 1;
                Spielfeld[132] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // The count must again land on a multiple of 6 from 12 to 72.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // The accepted sums are the same after removal.
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
                    btnStart.BackColor = Color.DarkRed;
                }

                // Parity label recolouring after removal.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
        }
        /// <summary>
        /// Toggles cell 134 at Spielfeld[133]; like the other even-numbered buttons it subtracts 1
        /// from Paritaet while set.
        /// </summary>
        private void button134_Click(object sender, EventArgs e)
        {
            // clear2 runs first on every click.
            clear2();
            // The colour test decides between setting and clearing.
            if (button134.BackColor == Color.White)
            {
                button134.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // With 71 cells and Paritaet 1, setting this cell gives 72 and 0, which is
                // accepted at 72 because only ±2 is refused there.
                Paritaet -= 1;
                // Spielfeld[133] is marked set.
                Spielfeld[133] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // 72 is the highest accepted count.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // A sum of 0 passes this check and the 72-cell exception below.
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        // At 72 cells only 2 and -2 are refused; 0, 4 and -4 still give a green
                        // start button.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
                    // An unaccepted count sets both the count label and btnStart to dark red.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The parity label is checked independently of the count, with the same 72-cell
                // exception.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
            else
            {
                // Clearing adds back the 1 this cell subtracted.
                button134.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // For example, 25 cells with Paritaet 1 become 24 and 2, which is accepted because
                // the count is not 72.
                Paritaet += 1;
                Spielfeld[133] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // After removal the count is tested against the same list.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // The sum range is tested after removal too.
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
                    btnStart.BackColor = Color.DarkRed;
                }

                // The parity label gets its colour from the updated sum.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
        }
        /// <summary>
        /// Toggles cell 135 at Spielfeld[134]; it adds 1 to Paritaet while set.
        /// </summary>
        private void button135_Click(object sender, EventArgs e)
        {
            // clear2 is called before the colour test.
            clear2();
            // Only White counts as unset; any other colour clears the cell.
            if (button135.BackColor == Color.White)
            {
                button135.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // With 17 cells and Paritaet -3, setting this cell gives 18 and -2, so both labels
                // and btnStart turn green.
                Paritaet += 1;
                // Spielfeld[134] becomes true to match the set colour.
                Spielfeld[134] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // 18 is an accepted count; 17 and 19 are not.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // A sum of -2 is accepted whenever the count is below 72.
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        // The 72-cell ±2 restriction does not apply here when the count is 18.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
                    // A count off the list makes btnStart dark red regardless of the sum.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The parity label is recoloured using the updated sum.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
            else
            {
                // Clearing removes this cell's +1 from the sum.
                button135.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // For example, 31 cells with Paritaet -3 become 30 and -4, which passes both
                // checks.
                Paritaet -= 1;
                Spielfeld[134] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // The count check after removal is the same as after setting.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // A sum of -4 is the lowest accepted value.
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
                    btnStart.BackColor = Color.DarkRed;
                }

                // Parity label colouring after removal.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
        }
        /// <summary>
        /// Toggles cell 136 at Spielfeld[135]; it subtracts 1 from Paritaet while set, balancing
        /// the odd-numbered cells around it.
        /// </summary>
        private void button136_Click(object sender, EventArgs e)
        {
            // clear2 runs before the toggle.
            clear2();
            // Colour decides direction: White sets, anything else clears.
            if (button136.BackColor == Color.White)
            {
                button136.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // With 11 cells and Paritaet 1, setting this cell gives 12 and 0, the smallest
                // accepted count, so everything turns green.
                Paritaet -= 1;
                // Spielfeld[135] records the set state.
                Spielfeld[135] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // 12 is the smallest count on the accepted list; fewer cells always stay dark red.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // A sum of 0 passes at every accepted count.
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        // The 72-cell ±2 rule is checked here as in every handler.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
                    // An unaccepted count makes btnStart dark red regardless of the sum.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The parity label is coloured from the sum, with the same 72-cell exception.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
            else
            {
                // Clearing adds back the 1 this cell subtracted.
                button136.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // For example, 13 cells with Paritaet -1 become 12 and 0, so both labels and
                // btnStart turn green.
                Paritaet += 1;
                Spielfeld[135] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Count check after removal; dropping from 12 to 11 turns the count label and
                // btnStart dark red.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // The sum must again be even and between -4 and 4.
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
                    btnStart.BackColor = Color.DarkRed;
                }

                // The parity label is recoloured last, from the sum after removal.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == (-2)))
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
        }
    }
}
