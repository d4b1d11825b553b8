/*
 * Handles clicks on eight board buttons, each toggling one Spielfeld cell between set (DimGray)
 * and unset (White). A click calls clear2, flips the button colour, adjusts the shared counters
 * AnzahlGesetzterFelder and Paritaet, writes the Spielfeld slot and refreshes the two labels.
 * Odd-numbered buttons raise Paritaet when set and even-numbered ones lower it, and unsetting
 * reverses that step. After each change one rule colours lblGesetzteFelder, lblParitaet and
 * btnStart green or dark red. The rule checks whether the count is a multiple of 6 from 12 to 72
 * and whether the parity is an allowed even value.
 */
using System;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Each of these buttons holds its own cell's state in its BackColor, so the colour is what
        /// the handlers test; button N maps to Spielfeld slot N - 1 (button233 to slot 232).
        /// </summary>
        private Button button233;
        private Button button234;
        private Button button235;
        private Button button236;
        private Button button237;
        private Button button238;
        private Button button239;
        /// <summary>
        /// button240 closes the run and maps to Spielfeld slot 239, the highest slot written here.
        /// </summary>
        private Button button240;

        /// <summary>
        /// Toggles cell 233 (slot 232), which counts +1 toward Paritaet when set. The count and
        /// parity are updated before the labels and colours, so every check below sees the values
        /// after this click.
        /// </summary>
        private void button233_Click(object sender, EventArgs e)
        {
            // Runs first on both branches, before any counter or colour changes, so whatever
            // clear2 does always happens ahead of the toggle.
            clear2();
            // Only exact White counts as unset; any other BackColor falls to the else branch and
            // is treated as set, so that click clears the cell.
            if (button233.BackColor == System.Drawing.Color.White)
            {
                button233.BackColor = System.Drawing.Color.DimGray;
                // Both counters move in the same step, so setting and then unsetting this cell
                // returns AnzahlGesetzterFelder and Paritaet to their earlier values.
                AnzahlGesetzterFelder++;
                Paritaet++;
                // Slot index is the button number minus one; keep this in step with the colour and
                // counters, or the board and the displayed counts drift apart.
                Spielfeld[232] = true;
                // Labels show the new numbers before their colours are chosen, so text and colour
                // always describe the same state.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Green counts are every multiple of 6 from 12 to 72 inclusive; 0, 6, 13 or 78 all
                // fall to the dark-red branch. Example: a set click taking the count from 17 to 18
                // lands here.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    // Allowed parities are the even values -4, -2, 0, 2 and 4; any odd value, or a
                    // magnitude of 6 or more, makes btnStart dark red even when the count is
                    // green.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At a full count of 72 the parities ±2 are excluded, leaving only 0 and
                        // ±4. Trace: count 71→72 with Paritaet 1→2 reaches this test and goes to
                        // the else branch, so btnStart turns dark red.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;

                        }
                        else
                        {
                            // Reached only for count 72 with Paritaet 2 or -2.
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        // Count is valid but parity is odd or outside -4..4, e.g. count 42 with
                        // Paritaet 5.
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    // A count outside the green set always blocks btnStart, whatever the parity.
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                // The parity label uses the same parity rule as btnStart but ignores the count
                // set, so it can be green while btnStart is red; only the count of 72 feeds into
                // it.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // Odd or out-of-range parity always paints the parity label dark red.
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                // Unset branch: returns the button to White and undoes exactly the changes the set
                // branch made.
                button233.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder--;
                // Reverses the +1 this cell added when set. Example: Paritaet 3 with this cell set
                // drops to 2 here.
                Paritaet--;
                Spielfeld[232] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Removing a cell can also land on a green count. Trace: count 13→12 with Paritaet
                // 3→2 gives a green count label and a green btnStart, because 12 is not the
                // special 72 case.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // The 72 exclusion applies on removal too. Example: count 73→72 with Paritaet
                    // 3→2 paints the parity label dark red.
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 234 (slot 233). Unlike cell 233, setting it lowers Paritaet by one and
        /// clearing raises it, so neighbouring buttons alternate the direction of their parity
        /// step.
        /// </summary>
        private void button234_Click(object sender, EventArgs e)
        {
            // Called before the colour test, as in every handler here.
            clear2();
            if (button234.BackColor == System.Drawing.Color.White)
            {
                button234.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder++;
                // Setting an even-numbered cell subtracts one. Trace: count 71→72 with Paritaet
                // 1→0 gives green labels and a green btnStart, because 0 is allowed at 72.
                Paritaet--;
                // Slot 233 belongs to button234; the slot is always one below the button number.
                Spielfeld[233] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Same count test as every handler: multiples of 6 from 12 to 72. Example: count
                // 11→12 passes, count 12→13 does not.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Paritaet 0 at a count of 72 takes the green path, since only ±2 are
                        // excluded there.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        // Example: count 24 with Paritaet -3 keeps btnStart dark red although the
                        // count label is green.
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                // The parity label is decided on its own, after btnStart, with no check of the
                // count set beyond the 72 case.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                // Clearing cell 234 undoes its -1 parity step by adding one back.
                button234.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder--;
                // Trace: count 19→18 with Paritaet -3→-2 yields a green count label, green
                // btnStart and green parity label.
                Paritaet++;
                Spielfeld[233] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The colour rule after a removal matches the one after a set, so the outcome
                // depends only on the new counter values, not on the click direction.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // Both the count label and btnStart go dark red together whenever the count is
                    // outside the set.
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // At count 72, Paritaet -2 fails this test and paints the parity label dark
                    // red.
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 235 (slot 234) and, like the other odd-numbered cells, raises Paritaet when
        /// set.
        /// </summary>
        private void button235_Click(object sender, EventArgs e)
        {
            // clear2 runs before the state test here as well.
            clear2();
            if (button235.BackColor == System.Drawing.Color.White)
            {
                button235.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder++;
                // Trace: count 35→36 with Paritaet 3→4 stays green everywhere, since 4 is allowed
                // at any green count including 72.
                Paritaet++;
                // Writes slot 234; this handler never touches any other slot.
                Spielfeld[234] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 53→54 lands in the green set, while 55 or 53 would not.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At count 72, Paritaet 4 passes this test, giving a green btnStart.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        // Reached when the count is valid but Paritaet is odd, e.g. count 30 with
                        // Paritaet 3.
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                // Parity label turns green for any count whenever Paritaet is -4, -2, 0, 2 or 4,
                // except ±2 at count 72.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                // Unset branch for cell 235: restores White and subtracts the +1 parity step.
                button235.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder--;
                // Trace: count 13→12 with Paritaet 3→2 makes all three controls green.
                Paritaet--;
                Spielfeld[234] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Identical count test after removal; dropping from 12 to 11 turns the count label
                // and btnStart dark red.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        // Parity label can stay green after removal even when the count is red,
                        // e.g. count 11 with Paritaet 2.
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 236 (slot 235), which lowers Paritaet when set, like the other
        /// even-numbered cells.
        /// </summary>
        private void button236_Click(object sender, EventArgs e)
        {
            // The call comes before the colour test and the counter updates.
            clear2();
            if (button236.BackColor == System.Drawing.Color.White)
            {
                button236.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder++;
                // Trace: count 29→30 with Paritaet -1→-2 passes both tests, so btnStart and both
                // labels turn green.
                Paritaet--;
                // Slot 235 matches button236, one below the button number.
                Spielfeld[235] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Count of 30 is in the green set; 31 is not, whatever the parity.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Negative parities are treated the same way as positive ones; -2 at count
                        // 72 is blocked just like 2.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    // With the count outside the set, btnStart is forced dark red before parity is
                    // looked at.
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                // Clearing cell 236 adds one back to Paritaet, undoing its set step.
                button236.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder--;
                // Trace: count 73→72 with Paritaet -3→-2 gives a green count label but dark-red
                // btnStart and parity label.
                Paritaet++;
                Spielfeld[235] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 37→36 passes here, so the parity checks below decide btnStart.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Reached for count 72 with Paritaet ±2, the one case where the parity
                        // label depends on the count.
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 237 (slot 236), raising Paritaet when set.
        /// </summary>
        private void button237_Click(object sender, EventArgs e)
        {
            // clear2 is called before the toggle and the counter updates, in the same order as the
            // other handlers.
            clear2();
            if (button237.BackColor == System.Drawing.Color.White)
            {
                button237.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder++;
                // Trace: count 41→42 with Paritaet 4→5 gives a green count label, but the odd
                // parity makes btnStart and the parity label dark red.
                Paritaet++;
                // Sets slot 236 to true; the matching else branch sets the same slot to false.
                Spielfeld[236] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Count of 42 is green here, so only the parity tests can block btnStart.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        // Paritaet 5 lands here, since it is odd.
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                // Example: Paritaet 5 fails this test and the parity label goes dark red.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                // Unset branch for cell 237: White again, count down by one, Paritaet down by one.
                button237.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder--;
                // Trace: count 43→42 with Paritaet 5→4 turns every control green again.
                Paritaet--;
                Spielfeld[236] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Count label colour depends only on the new count after this decrement.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        // Green parity label after removal needs an even value from -4 to 4, and
                        // not ±2 at count 72.
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 238 (slot 237), lowering Paritaet when set.
        /// </summary>
        private void button238_Click(object sender, EventArgs e)
        {
            // As in each handler, clear2 comes before any state change.
            clear2();
            if (button238.BackColor == System.Drawing.Color.White)
            {
                button238.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder++;
                // Trace: count 0→1 with Paritaet 0→-1 gives a red count label, red btnStart and
                // red parity label.
                Paritaet--;
                // Slot 237 is written only by this handler in this group.
                Spielfeld[237] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Count 1 is outside the set, so this test sends the code to the dark-red else
                // branch.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        // Example: count 48 with Paritaet -5 lands here, too far below -4.
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                // Odd Paritaet like -1 fails this list and paints the parity label dark red.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                // Clearing cell 238 reverses its -1 step by adding one back to Paritaet.
                button238.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder--;
                // Trace: count 49→48 with Paritaet -5→-4 makes all three controls green.
                Paritaet++;
                Spielfeld[237] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Count 48 is a multiple of 6 within range, so the parity checks decide btnStart.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        // Paritaet -4 passes, so the parity label is green here.
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 239 (slot 238), raising Paritaet when set.
        /// </summary>
        private void button239_Click(object sender, EventArgs e)
        {
            // clear2 runs ahead of the state change, like the other handlers.
            clear2();
            if (button239.BackColor == System.Drawing.Color.White)
            {
                button239.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder++;
                // Trace: count 59→60 with Paritaet -1→0 gives green on all three controls.
                Paritaet++;
                // Slot 238 corresponds to button239.
                Spielfeld[238] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // 60 is in the set; 61 or 59 would turn the count label dark red.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        // Reached for a valid count with an odd or out-of-range parity, e.g. count
                        // 60 with Paritaet 6.
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                // Paritaet 6 is outside -4..4, so it also paints the parity label dark red.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                // Unset branch for cell 239, restoring White and reversing its +1 step.
                button239.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder--;
                // Trace: count 1→0 with Paritaet 1→0 leaves the count label and btnStart dark red,
                // yet the parity label turns green.
                Paritaet--;
                Spielfeld[238] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // An empty board (count 0) is not in the set, so it always fails this test.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        // Paritaet 0 is allowed at every count, including 0 and 72.
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 240 (slot 239), lowering Paritaet when set; it is the last of the eight
        /// handlers.
        /// </summary>
        private void button240_Click(object sender, EventArgs e)
        {
            // Called before the toggle, the same as in every handler here.
            clear2();
            if (button240.BackColor == System.Drawing.Color.White)
            {
                button240.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder++;
                // Trace: count 65→66 with Paritaet -3→-4 passes both tests, so btnStart turns
                // green.
                Paritaet--;
                // Slot 239 is the highest slot written in this group.
                Spielfeld[239] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Count 66 passes; it is the last green value below 72.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At count 72, Paritaet -4 passes, while -2 would turn btnStart dark red.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    // Count outside the set makes btnStart dark red regardless of parity.
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                // Clearing cell 240 adds one back to Paritaet, undoing its set step.
                button240.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder--;
                // Trace: count 67→66 with Paritaet -5→-4 makes all three controls green.
                Paritaet++;
                Spielfeld[239] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The same count set applies after removal, so 66 stays green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        // Parity label turns green for -4 even after removal, since only ±2 at
                        // count 72 is excluded.
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }
            }
        }
    }
}
