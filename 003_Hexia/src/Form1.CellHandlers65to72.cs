/*
 * Handles clicks on board cells 65 to 72, each toggling one cell between White (empty) and DimGray
 * (set). Every handler keeps three shared pieces of form state in step: the Spielfeld flag at the
 * button number minus one, the set-cell count AnzahlGesetzterFelder, and the signed Paritaet. When
 * their cell is set, odd-numbered buttons (65, 67, 69, 71) add one to Paritaet and even-numbered
 * ones (66, 68, 70, 72) subtract one. Each click calls clear2 first, then rewrites both counter
 * labels and colours them and btnStart green or dark red. btnStart turns green only when both
 * labels are green: the count is a multiple of six from 12 to 72, and Paritaet is one of −4, −2,
 * 0, 2, 4, except that ±2 is rejected at a full count of 72.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Cell 65 is odd-numbered, so setting it raises Paritaet by one and clearing it lowers it
        /// by one; its flag is Spielfeld[64], one below the button number.
        /// </summary>
        private void button65_Click(object sender, EventArgs e)
        {
            // clear2 runs before the colour test and before any counter changes, on both the set
            // path and the clear path.
            clear2();
            // The button's background colour is the only record this handler reads to decide the
            // direction. White means empty; any other colour, not just DimGray, takes the clearing
            // branch.
            if (button65.BackColor == Color.White)
            {
                button65.BackColor = Color.DimGray;
                // Count and Paritaet each move by exactly one per click, so both describe the
                // state after this toggle before any label is redrawn.
                AnzahlGesetzterFelder++;
                Paritaet++;
                // The Spielfeld index is the button number minus one, so button65 maps to slot 64.
                Spielfeld[64] = true;
                // The label texts are written before the colour checks, so each number and its
                // colour describe the same state.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Accepts only multiples of six from 12 to 72. For example, 12, 18 and 72 pass,
                // while 0, 6 and 13 fail, so a count below 12 never turns green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Only the even values −4, −2, 0, 2 and 4 qualify. Any odd Paritaet such as 1
                    // or −3, and any value beyond ±4, leads to dark red.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At the full count of 72, a Paritaet of ±2 is rejected while 0 and ±4 are
                        // still accepted. So 72 with 2 gives a dark red start button and 72 with 4
                        // gives green; below 72, every value in the accepted set gives green.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) { btnStart.BackColor = Color.Green; } else { btnStart.BackColor = Color.DarkRed; }
                    }
                    else
                    {
                        // The count is acceptable but Paritaet is not, e.g. 24 cells with Paritaet
                        // 5, so the start button is dark red even though the count label is green.
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // A count outside the accepted list makes both the count label and btnStart
                    // dark red, whatever Paritaet is.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The Paritaet label is coloured outside the count branch, so it can show green
                // while the count is rejected, e.g. 13 cells with Paritaet 0.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // This applies the same 72-and-±2 exception as the start button, so whenever
                    // the count is accepted, the Paritaet label and btnStart end up the same
                    // colour.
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
                    // Reached for odd values and for magnitudes above 4, e.g. Paritaet 5 or −6.
                    lblParitaet.ForeColor = Color.DarkRed;
                }

            }
            else
            {
                // Clearing reverses each step of the set branch: the colour goes back to White,
                // the count drops, Paritaet drops (undoing the +1 from setting), and Spielfeld[64]
                // becomes false.
                button65.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet--;
                Spielfeld[64] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The same acceptance list applies after a clear; clearing this cell from 13 set
                // cells leaves 12, which turns the count label green again.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Example after clearing: count 66 with Paritaet −2 gives green, because
                        // the ±2 exception only applies at 72.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) { btnStart.BackColor = Color.Green; } else { btnStart.BackColor = Color.DarkRed; }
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
                // The Paritaet colouring is recomputed from the new value after the decrement,
                // e.g. clearing from 3 leaves 2, which turns green unless the count is 72.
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
        /// Cell 66 is even-numbered, so setting it subtracts one from Paritaet and clearing it adds
        /// one back, the opposite sign to cell 65; its flag is Spielfeld[65].
        /// </summary>
        private void button66_Click(object sender, EventArgs e)
        {
            // clear2 is called before the toggle here too, keeping the call order identical across
            // all eight handlers.
            clear2();
            if (button66.BackColor == Color.White)
            {
                button66.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: starting from Paritaet 0, setting cells 65 and 66 returns it to 0,
                // because the two cells carry opposite signs.
                Paritaet--;
                // Slot 65 belongs to button66, following the button-number-minus-one rule.
                Spielfeld[65] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Worked case: with 29 cells set, setting this cell gives 30, which is in the
                // list, so the count label turns green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Example at a full board: if setting this cell brings the count to 72 and
                        // Paritaet to −2, btnStart turns dark red; with Paritaet −4 it would turn
                        // green.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) { btnStart.BackColor = Color.Green; } else { btnStart.BackColor = Color.DarkRed; }
                    }
                    else
                    {
                        // An accepted count paired with an odd Paritaet, e.g. 30 and −1, keeps the
                        // start button dark red.
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // For example, 31 cells set: the count label and btnStart both go dark red.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The Paritaet label colour does not depend on whether the count passed the list
                // check, except for the 72 exception.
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
                // Clearing an even-numbered cell increments Paritaet, undoing the decrement from
                // setting it.
                button66.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet++;
                Spielfeld[65] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: clearing from 37 set cells leaves 36, which is accepted.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // After a clear the count is at most 71, unless it started above 72, so
                        // the 72 exception normally cannot trigger on this path.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) { btnStart.BackColor = Color.Green; } else { btnStart.BackColor = Color.DarkRed; }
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
                // Example: clearing from Paritaet −5 gives −4, which is accepted and turns the
                // label green.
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
        /// Cell 67 is odd-numbered like 65: +1 to Paritaet when set, −1 when cleared, stored in
        /// Spielfeld[66].
        /// </summary>
        private void button67_Click(object sender, EventArgs e)
        {
            clear2();
            // A cell whose colour was changed elsewhere to something other than White or DimGray
            // would be treated as set here and cleared.
            if (button67.BackColor == Color.White)
            {
                button67.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Across the eight cells shown, setting all four odd cells and none of the even
                // ones moves Paritaet by +4, the largest shift these cells alone can make.
                Paritaet++;
                Spielfeld[66] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Worked case: 47 set plus this one gives 48, which is in the list.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Example: count 48 with Paritaet 4 passes both tests, so btnStart turns
                        // green.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) { btnStart.BackColor = Color.Green; } else { btnStart.BackColor = Color.DarkRed; }
                    }
                    else
                    {
                        // Example: count 48 with Paritaet 3 fails the Paritaet test, so btnStart
                        // turns dark red.
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // A count that passes neither the list nor the Paritaet test, e.g. 49 with 3,
                    // colours the count label and the start button dark red here; the Paritaet
                    // label is handled below.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // Example: Paritaet 3 reaches the else branch below and turns the Paritaet label
                // dark red.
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
                // The clear branch mirrors the set branch with every delta negated, so setting and
                // then clearing the cell restores count, Paritaet and Spielfeld[66].
                button67.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet--;
                Spielfeld[66] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: clearing from 55 leaves 54, which is accepted.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) { btnStart.BackColor = Color.Green; } else { btnStart.BackColor = Color.DarkRed; }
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
                // Example: clearing from Paritaet −3 gives −4, which is still accepted.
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
        /// Cell 68 is even-numbered: −1 to Paritaet when set, +1 when cleared, stored in
        /// Spielfeld[67].
        /// </summary>
        private void button68_Click(object sender, EventArgs e)
        {
            clear2();
            // As in the other handlers, the White check decides whether this click sets or clears
            // the cell.
            if (button68.BackColor == Color.White)
            {
                button68.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Because even cells subtract, setting 66, 68, 70 and 72 alone moves Paritaet by
                // −4.
                Paritaet--;
                Spielfeld[67] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: 59 plus this cell gives 60, which is in the list.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Example: 60 cells with Paritaet −2 gives green, since 60 is not 72.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) { btnStart.BackColor = Color.Green; } else { btnStart.BackColor = Color.DarkRed; }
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
                // Example: Paritaet −6 fails the membership test and goes to the dark red branch.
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
                // Clearing cell 68 raises Paritaet again and clears Spielfeld[67].
                button68.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet++;
                Spielfeld[67] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: clearing from 61 leaves 60, which is accepted.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) { btnStart.BackColor = Color.Green; } else { btnStart.BackColor = Color.DarkRed; }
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
                // Example: clearing from −3 gives −2, which is green below 72.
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
        /// Cell 69 is odd-numbered: +1 to Paritaet when set, −1 when cleared, stored in
        /// Spielfeld[68].
        /// </summary>
        private void button69_Click(object sender, EventArgs e)
        {
            // clear2 is called here as well, before the colour test.
            clear2();
            if (button69.BackColor == Color.White)
            {
                button69.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: with Paritaet 1, setting this cell gives 2, which is accepted unless
                // the new count is 72.
                Paritaet++;
                Spielfeld[68] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Worked case: 71 set plus this one gives 72, the top value in the list.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At count 72, Paritaet 2 from the step above would turn btnStart dark
                        // red; Paritaet 0 would turn it green.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) { btnStart.BackColor = Color.Green; } else { btnStart.BackColor = Color.DarkRed; }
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
                // The Paritaet label follows the same 72-and-±2 exception as btnStart, so at count
                // 72 with Paritaet 2 both are dark red.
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
                // Clearing cell 69 lowers the count and Paritaet and sets Spielfeld[68] to false.
                button69.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet--;
                Spielfeld[68] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: clearing from 72 leaves 71, which is rejected, so btnStart turns dark
                // red.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) { btnStart.BackColor = Color.Green; } else { btnStart.BackColor = Color.DarkRed; }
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
                // Example: clearing from Paritaet 1 gives 0, which is green.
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
        /// Cell 70 is even-numbered: −1 to Paritaet when set, +1 when cleared, stored in
        /// Spielfeld[69].
        /// </summary>
        private void button70_Click(object sender, EventArgs e)
        {
            clear2();
            // The White check selects between the set branch here and the clear branch below.
            if (button70.BackColor == Color.White)
            {
                button70.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: from Paritaet −3, setting this cell gives −4, still accepted.
                Paritaet--;
                Spielfeld[69] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: 65 plus this cell gives 66, which is in the list.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Example: count 66 with Paritaet −4 gives green.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) { btnStart.BackColor = Color.Green; } else { btnStart.BackColor = Color.DarkRed; }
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
                // Example: Paritaet −5 after setting goes to the dark red branch.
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
                // Clearing cell 70 adds one back to Paritaet and sets Spielfeld[69] to false.
                button70.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet++;
                Spielfeld[69] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: clearing from 67 leaves 66, which is accepted.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) { btnStart.BackColor = Color.Green; } else { btnStart.BackColor = Color.DarkRed; }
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
                // Example: clearing from −1 gives 0, which is green.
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
        /// Cell 71 is odd-numbered: +1 to Paritaet when set, −1 when cleared, stored in
        /// Spielfeld[70].
        /// </summary>
        private void button71_Click(object sender, EventArgs e)
        {
            // clear2 runs before the toggle, as in every handler here.
            clear2();
            if (button71.BackColor == Color.White)
            {
                button71.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: Paritaet 4 plus this cell gives 5, which turns the Paritaet label and
                // btnStart dark red.
                Paritaet++;
                Spielfeld[70] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: 17 plus this cell gives 18, which is accepted.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Example: count 18 with Paritaet 2 gives green, since the ±2 exception
                        // only applies at 72.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) { btnStart.BackColor = Color.Green; } else { btnStart.BackColor = Color.DarkRed; }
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
                // Example: Paritaet 5 fails the membership test here.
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
                // Clearing cell 71 lowers the count and Paritaet and sets Spielfeld[70] to false.
                button71.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet--;
                Spielfeld[70] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: clearing from 19 leaves 18, which is accepted.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) { btnStart.BackColor = Color.Green; } else { btnStart.BackColor = Color.DarkRed; }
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
                // Example: clearing from 5 gives 4, which is green.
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
        /// Cell 72 is even-numbered, the last in this group: −1 to Paritaet when set, +1 when
        /// cleared, stored in Spielfeld[71].
        /// </summary>
        private void button72_Click(object sender, EventArgs e)
        {
            // clear2 is called first here too, before the colour test.
            clear2();
            if (button72.BackColor == Color.White)
            {
                button72.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: Paritaet 1 minus one gives 0, the most permissive value, accepted at
                // every valid count including 72.
                Paritaet--;
                Spielfeld[71] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: 11 plus this cell gives 12, the smallest accepted count.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Example: count 12 with Paritaet 0 gives green.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) { btnStart.BackColor = Color.Green; } else { btnStart.BackColor = Color.DarkRed; }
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
                // Example: Paritaet −1 after setting turns the label dark red.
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
                // Clearing cell 72 adds one back to Paritaet and sets Spielfeld[71] to false.
                button72.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet++;
                Spielfeld[71] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: clearing from 12 leaves 11, which is rejected, so btnStart turns dark
                // red.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) { btnStart.BackColor = Color.Green; } else { btnStart.BackColor = Color.DarkRed; }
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
                // Example: clearing from −5 gives −4, which is green.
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
