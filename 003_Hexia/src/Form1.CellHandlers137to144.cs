/*
 * Handles clicks on eight board cells, buttons 137 through 144, each toggling one cell between
 * empty (White) and set (DimGray) and recording that in Spielfeld at the button number minus one.
 * Every toggle moves the shared Form1 fields AnzahlGesetzterFelder and Paritaet by one each. The
 * sign of the parity step alternates by button: odd-numbered buttons add 1 when set and
 * even-numbered ones subtract 1, and clearing a cell undoes exactly that step. After the counters
 * change, each handler rewrites the two labels and colors them and btnStart green or dark red from
 * the new totals. The count is green only at multiples of six from 12 to 72, the parity only at
 * -4, -2, 0, 2 or 4 (with ±2 rejected at a count of 72), and btnStart only when both pass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles cell 137. A White button is set; any other back color is treated as already set
        /// and is cleared. Paritaet steps +1 when this cell is set and -1 when it is cleared, so
        /// setting then clearing the cell leaves both counters where they started.
        /// </summary>
        private void button137_Click(object sender, EventArgs e)
        {
            // clear2 runs before the button color is read or any counter moves, on both the set
            // path and the clear path.
            clear2();
            // The button's back color is the record of the cell's state that this handler
            // consults; Spielfeld is written here but not read.
            if (button137.BackColor == Color.White)
            {
                button137.BackColor = Color.DimGray;
                // The count rises by one, for example from 11 set cells to 12.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                Paritaet = Paritaet + 1;
                // Spielfeld is zero-based, so button137 maps to index 136; the handlers here all
                // use this button-number-minus-one mapping.
                Spielfeld[136] = true;
                // Both labels are refreshed before the color checks below, and those checks read
                // the already updated fields, so label text and label colors describe the same
                // values.
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                lblParitaet.Text = Convert.ToString(Paritaet);
                // Count check: it passes only at a multiple of six from 12 to 72 inclusive. A
                // count of 0 or 6, one that is not a multiple of six, or one above 72 falls to the
                // DarkRed branch.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Within a passing count, btnStart also needs Paritaet to be even and between
                    // -4 and 4 inclusive.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At the top count of 72, a parity of 2 or -2 is rejected, while 0, 4 and
                        // -4 still pass. Example: 71 cells and parity 1, then setting this cell
                        // gives 72 and 2, so btnStart goes DarkRed.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;

                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    // When the count fails, btnStart is DarkRed whatever the parity, because this
                    // branch never looks at Paritaet.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The parity label color is decided separately from the count check, so it can be
                // green while the count label is red. For example, 13 cells with parity 0 give a
                // red count label, a green parity label and a red btnStart.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // This repeats the 72-cell rule, so the parity label turns DarkRed in the same
                    // case that blocked btnStart above.
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                    lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                // Clear path: the cell returns to White, and each counter steps back by the
                // opposite amount from the set path.
                button137.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // This undoes the +1 applied when the cell was set; for example, parity 2 drops
                // back to 1.
                Paritaet = Paritaet - 1;
                Spielfeld[136] = false;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                lblParitaet.Text = Convert.ToString(Paritaet);
                // The clear path applies the same count, parity and btnStart rules to the lowered
                // values. For example, going from 13 cells down to 12 can turn the count label
                // green again.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;

                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                    lblParitaet.ForeColor = Color.DarkRed;
            }
        }
        /// <summary>
        /// Cell 138 uses the opposite parity sign to cell 137: setting it subtracts 1 from Paritaet
        /// and clearing it adds 1. The count moves the same way as for the other cells, +1 on set
        /// and -1 on clear.
        /// </summary>
        private void button138_Click(object sender, EventArgs e)
        {
            clear2();
            if (button138.BackColor == Color.White)
            {
                button138.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Worked example: with 11 cells set and parity 1, setting this cell gives 12 cells
                // and parity 0, so both labels and btnStart turn green.
                Paritaet = Paritaet - 1;
                // Two statements sit together here: Spielfeld[137] records the set cell (button
                // number minus one), then the count label is refreshed with the new total.
                Spielfeld[137] = true; lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                lblParitaet.Text = Convert.ToString(Paritaet);
                // Example: with 17 cells set, setting this cell gives 18, which is in the list;
                // going from 18 to 19 would drop out of it.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Parity 0 is never caught by the 72-cell rule, so a full count of 72 with
                        // parity 0 leaves btnStart green.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;

                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The parity label is judged on Paritaet alone except at 72 cells, so a good
                // parity still shows green beside a bad count.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                    lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                // Clearing cell 138 reverses its set step: the count drops by one and Paritaet
                // rises by one.
                button138.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Example: parity -1 with this cell set becomes 0 after the cell is cleared.
                Paritaet = Paritaet + 1;
                Spielfeld[137] = false;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                lblParitaet.Text = Convert.ToString(Paritaet);
                // Clear-path example: 73 cells down to 72 re-enters the list. If the +1 step then
                // leaves parity at 2, the 72-cell rule sends btnStart and the parity label to
                // DarkRed.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;

                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                    lblParitaet.ForeColor = Color.DarkRed;
            }
        }
        /// <summary>
        /// Cell 139 follows the same pattern as cell 137: parity +1 on set, -1 on clear, and
        /// Spielfeld index 138.
        /// </summary>
        private void button139_Click(object sender, EventArgs e)
        {
            clear2();
            if (button139.BackColor == Color.White)
            {
                button139.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Example: 35 cells and parity 3 become 36 and 4. Since 36 is in the list and 4 is
                // accepted, btnStart turns green.
                Paritaet = Paritaet + 1;
                // Spielfeld[138] is written first, then the count label is refreshed.
                Spielfeld[138] = true; lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                lblParitaet.Text = Convert.ToString(Paritaet);
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Odd values such as 3 or -1, and even values beyond ±4 such as 6 or -6, fail
                    // this test and make btnStart DarkRed even with a passing count.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;

                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The parity label follows the same accepted set, -4 to 4 in steps of two, with ±2
                // excluded only at 72 cells.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                    lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                // Clearing cell 139 turns it White and reverses both counter steps from the set
                // path.
                button139.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Example: 36 cells and parity 4 drop to 35 and 3. The count label, the parity
                // label and btnStart all go DarkRed.
                Paritaet = Paritaet - 1;
                Spielfeld[138] = false;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                lblParitaet.Text = Convert.ToString(Paritaet);
                // The count list is checked again on the lowered total, so clearing can move a
                // passing count out of range or a failing one into it.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;

                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                    lblParitaet.ForeColor = Color.DarkRed;
            }
        }
        /// <summary>
        /// Cell 140 takes the negative parity step when set, like cells 138, 142 and 144, and
        /// writes Spielfeld[139].
        /// </summary>
        private void button140_Click(object sender, EventArgs e)
        {
            clear2();
            if (button140.BackColor == Color.White)
            {
                button140.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Example: 59 cells and parity -3 become 60 and -4. Since -4 is still accepted and
                // 60 is in the list, btnStart is green.
                Paritaet = Paritaet - 1;
                Spielfeld[139] = true;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                lblParitaet.Text = Convert.ToString(Paritaet);
                // A passing count turns the count label green even when btnStart ends up DarkRed
                // because of parity.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;

                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // Parity -4 passes here at any count, including 72, because only ±2 is excluded at
                // 72.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                    lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                // Clearing cell 140 adds 1 back to Paritaet, mirroring the -1 applied when it was
                // set.
                button140.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Example: parity -5 with this cell set returns to -4 when the cell is cleared.
                Paritaet = Paritaet + 1;
                Spielfeld[139] = false;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                lblParitaet.Text = Convert.ToString(Paritaet);
                // The same count list applies after clearing; for example, 61 cells drop to 60 and
                // pass.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;

                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                    lblParitaet.ForeColor = Color.DarkRed;
            }
        }
        /// <summary>
        /// Cell 141 steps Paritaet +1 when set and writes Spielfeld[140], matching cells 137, 139
        /// and 143.
        /// </summary>
        private void button141_Click(object sender, EventArgs e)
        {
            clear2();
            if (button141.BackColor == Color.White)
            {
                button141.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Example: 41 cells and parity 1 become 42 and 2. Because 42 is below 72, parity 2
                // is accepted and btnStart is green.
                Paritaet = Paritaet + 1;
                Spielfeld[140] = true; lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                lblParitaet.Text = Convert.ToString(Paritaet);
                // Example: with 47 cells, setting this cell gives 48, which is in the list.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;

                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // This check runs after the btnStart decision but uses the same Paritaet value, so
                // the two agree whenever the count passes.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                    lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                // Clearing cell 141 turns it White and reverses both counter steps.
                button141.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Example: 43 cells and parity 0 drop to 42 and -1. The count label turns green,
                // but the odd parity keeps btnStart and the parity label DarkRed.
                Paritaet = Paritaet - 1;
                Spielfeld[140] = false;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                lblParitaet.Text = Convert.ToString(Paritaet);
                // The count list is rechecked on the lowered total.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;

                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // A parity of -1 or 1 after a clear always fails here, because only even values
                // from -4 to 4 are accepted.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                    lblParitaet.ForeColor = Color.DarkRed;
            }
        }
        /// <summary>
        /// Cell 142 uses the negative parity step on set and maps to Spielfeld index 141.
        /// </summary>
        private void button142_Click(object sender, EventArgs e)
        {
            clear2();
            if (button142.BackColor == Color.White)
            {
                button142.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Example: 71 cells and parity -1 become 72 and -2. The 72-cell rule makes
                // btnStart and the parity label DarkRed, although the count label is green.
                Paritaet = Paritaet - 1;
                // The board array is updated before the label text, so both reflect the same
                // toggle.
                Spielfeld[141] = true; lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                lblParitaet.Text = Convert.ToString(Paritaet);
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // This is where the 72-cell rule overrides an otherwise accepted parity of
                        // ±2.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;

                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // At 72 cells with parity -2, this block also turns the parity label DarkRed,
                // matching btnStart.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                    lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                // Clearing cell 142 reverses its set step: the count drops by one and Paritaet
                // rises by one.
                button142.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Example: 72 cells and parity -2 drop to 71 and -1 when this cell is cleared, and
                // everything turns DarkRed.
                Paritaet = Paritaet + 1;
                Spielfeld[141] = false;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                lblParitaet.Text = Convert.ToString(Paritaet);
                // 71 is not in the list, so the count label and btnStart are DarkRed in that
                // example.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;

                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                    lblParitaet.ForeColor = Color.DarkRed;
            }
        }
        /// <summary>
        /// Cell 143 steps Paritaet +1 when set and maps to Spielfeld index 142.
        /// </summary>
        private void button143_Click(object sender, EventArgs e)
        {
            clear2();
            if (button143.BackColor == Color.White)
            {
                button143.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Example: 53 cells and parity -5 become 54 and -4, both accepted, so btnStart
                // turns green.
                Paritaet = Paritaet + 1;
                Spielfeld[142] = true; lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                lblParitaet.Text = Convert.ToString(Paritaet);
                // Example: 54 is a multiple of six between 12 and 72, so it is in the list.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;

                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // Parity -4 is accepted regardless of the count, so in this example the parity
                // label is green.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                    lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                // Clearing cell 143 turns it White and reverses both counter steps.
                button143.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Example: 55 cells and parity 1 drop to 54 and 0; both pass, so btnStart turns
                // green.
                Paritaet = Paritaet - 1;
                Spielfeld[142] = false;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                lblParitaet.Text = Convert.ToString(Paritaet);
                // Recheck on the lowered count; for example, 54 cells become 53 and fail.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;

                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                    lblParitaet.ForeColor = Color.DarkRed;
            }
        }
        /// <summary>
        /// Cell 144 uses the negative parity step when set and maps to Spielfeld index 143.
        /// </summary>
        private void button144_Click(object sender, EventArgs e)
        {
            clear2();
            if (button144.BackColor == Color.White)
            {
                button144.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Example: 71 cells and parity 1 become 72 and 0. Parity 0 is not caught by the
                // 72-cell rule, so btnStart turns green.
                Paritaet = Paritaet - 1;
                Spielfeld[143] = true; lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                lblParitaet.Text = Convert.ToString(Paritaet);
                // A count of 72 is in the list, so the count label turns green in that example.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Here the 72-cell rule would reject ±2 but lets 0 through.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;

                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                    lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                // Clearing cell 144 adds 1 back to Paritaet, reversing its negative set step.
                button144.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Example: 72 cells and parity -2 with this cell set drop to 71 and -1. Since 71
                // is not in the list, btnStart is DarkRed.
                Paritaet = Paritaet + 1;
                Spielfeld[143] = false;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                lblParitaet.Text = Convert.ToString(Paritaet);
                // The count list is rechecked on the lowered total, as on every clear path.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;

                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is colored after btnStart in each handler, so all three colors
                // are settled from the same counter values before the handler returns.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                    lblParitaet.ForeColor = Color.DarkRed;
            }
        }
    }
}
