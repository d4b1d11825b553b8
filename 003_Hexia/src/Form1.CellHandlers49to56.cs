/*
 * Eight click handlers of the partial Form1 class toggle board cells 49 to 56 and keep the form's
 * shared counters and status colours in step with them. Each handler flips its button between
 * White and DimGray and moves AnzahlGesetzterFelder by one. It also moves Paritaet by one in a
 * direction that alternates from cell to cell, and records the cell in Spielfeld at the button
 * number minus one. After every change it rewrites both labels and recolours lblGesetzteFelder,
 * lblParitaet and btnStart with one shared set of rules, so the display reflects the counters
 * after the latest click. clear2 runs first in every handler, before any state is read or changed.
 */
namespace Hexia
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        #region Mausereignisse
        /// <summary>
        /// Toggles cell 49, stored at Spielfeld[48], which raises Paritaet by one when set and
        /// lowers it when cleared. Whether the cell is set is read from the button's own BackColor,
        /// not from Spielfeld, so the colour and the array entry must be kept in step for later
        /// clicks to undo the right changes.
        /// </summary>
        private void button49_Click(object sender, EventArgs e)
        {
            // clear2 runs before the colour test, so it takes effect on every click, whether the
            // cell is being set or cleared.
            clear2();
            // White is the only colour treated as an empty cell. Any other BackColor, not only
            // DimGray, takes the clearing branch and decrements both counters.
            if (this.button49.BackColor == Color.White)
            {
                // DimGray marks the cell as set. The next click then sees a non-White colour and
                // reverses exactly the changes made in this branch.
                this.button49.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Odd-numbered cells (49, 51, 53, 55) push Paritaet up when set, and even-numbered
                // cells (50, 52, 54, 56) push it down. Setting 49 and 50 together therefore leaves
                // Paritaet where it was.
                Paritaet += 1;
                // Spielfeld is zero-based here, so button N writes index N-1; cell 49 lands at 48.
                Spielfeld[48] = true;
                // Both labels are rewritten before any colour test, so their text shows the new
                // values even when the tests below turn them red.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The accepted totals are the multiples of six from 12 to 72. Any other count,
                // including 0 and 6, is shown in DarkRed and forces btnStart red. For example 36
                // passes, while 35 and 37 fail.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Because | binds tighter than ||, the test reads Paritaet == 0 || (-2 | 2 | 4
                    // | -4 comparisons) and accepts exactly the five values 0, -2, 2, 4 and -4.
                    // Within those, a full count of 72 with Paritaet 2 or -2 still leaves btnStart
                    // DarkRed. Example: 36 with Paritaet 2 gives Green, 72 with Paritaet 2 gives
                    // DarkRed, and 72 with Paritaet 4 or 0 gives Green.
                    if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; } else { btnStart.BackColor = Color.Green; } }
                    else
                    {
                        // An odd Paritaet or one beyond ±4, such as 3 or 6, blocks the start even
                        // though the count itself is on the accepted list.
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // A count off the accepted list makes btnStart red whatever Paritaet is, so
                    // the parity test is only consulted for btnStart inside the branch above.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // lblParitaet uses the same five-value test as btnStart but does not look at
                // whether the count is on the accepted list. At count 35 with Paritaet 0 the
                // parity label is Green while btnStart stays DarkRed. The 72 exception still
                // applies: count 72 with Paritaet -2 turns this label DarkRed.
                if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; } else { lblParitaet.ForeColor = Color.Green; } }
                else
                {
                    // Reached for Paritaet values such as 1, -3 or 5, independent of the count.
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Clearing reverses each step of the setting branch: colour back to White, count
                // down by one, and Paritaet down by one for this odd-numbered cell.
                this.button49.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Paritaet -= 1;
                // Clearing the array entry keeps Spielfeld[48] matching the White colour just
                // restored.
                Spielfeld[48] = false;
                // From here on, the label text and colour rules repeat the setting branch on the
                // reduced values. Clearing one cell from 37 set cells, for example, lands on 36
                // and can turn the count label Green again.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; } else { btnStart.BackColor = Color.Green; } }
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
                // With the count reduced by one, Paritaet is tested again exactly as in the
                // setting branch. A clear that brings Paritaet from 3 to 2, for instance, turns
                // the parity label Green unless the count is 72.
                if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; } else { lblParitaet.ForeColor = Color.Green; } }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 50, stored at Spielfeld[49]. It follows the same steps and colour rules as
        /// cell 49, but the Paritaet direction is mirrored: down by one when set, up by one when
        /// cleared.
        /// </summary>
        private void button50_Click(object sender, EventArgs e)
        {
            // As in every handler here, clear2 precedes the colour test and all counter changes.
            clear2();
            if (this.button50.BackColor == Color.White)
            {
                this.button50.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Setting this even-numbered cell subtracts one. From Paritaet 0, setting cell 50
                // alone gives -1, which is odd and turns lblParitaet DarkRed; setting 49 as well
                // brings it back to 0.
                Paritaet -= 1;
                // Index 49 for button 50, keeping the N-1 mapping used by every handler.
                Spielfeld[49] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Negative values are accepted symmetrically. Count 24 with Paritaet -4 makes
                    // btnStart Green, while -3 or -6 at the same count makes it DarkRed.
                    if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; } else { btnStart.BackColor = Color.Green; } }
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
                if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; } else { lblParitaet.ForeColor = Color.Green; } }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Restoring White is what lets the next click take the setting branch again.
                this.button50.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Clearing an even-numbered cell adds back the one that setting took away, so a
                // set-then-clear pair leaves both counters unchanged.
                Paritaet += 1;
                Spielfeld[49] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; } else { btnStart.BackColor = Color.Green; } }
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
                // Same parity test as everywhere else. After clearing, Paritaet 4 at count 71
                // gives a Green parity label even though the count label is DarkRed.
                if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; } else { lblParitaet.ForeColor = Color.Green; } }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 51, stored at Spielfeld[50], which behaves like cell 49: Paritaet rises by
        /// one when set and falls by one when cleared.
        /// </summary>
        private void button51_Click(object sender, EventArgs e)
        {
            clear2();
            if (this.button51.BackColor == Color.White)
            {
                this.button51.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Each click changes both AnzahlGesetzterFelder and Paritaet by exactly one, so
                // the evenness of their sum never changes. If it starts even, an even count always
                // comes with an even Paritaet.
                Paritaet += 1;
                // Index 50 for button 51.
                Spielfeld[50] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The accepted counts step by six, so a single click moving from 35 to 36 or from
                // 36 to 37 always changes the count label's colour.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Trace: with 71 set cells and Paritaet 1, setting this cell gives 72 and 2.
                    // The count is accepted, but the 72 rule with Paritaet 2 keeps btnStart
                    // DarkRed.
                    if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; } else { btnStart.BackColor = Color.Green; } }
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
                if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; } else { lblParitaet.ForeColor = Color.Green; } }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                this.button51.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Cleared odd-numbered cells lower Paritaet; from 72 and Paritaet 2, clearing this
                // cell gives 71 and 1, so every colour turns DarkRed.
                Paritaet -= 1;
                // Resets index 50, mirroring the assignment in the setting branch.
                Spielfeld[50] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; } else { btnStart.BackColor = Color.Green; } }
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
                if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; } else { lblParitaet.ForeColor = Color.Green; } }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 52, stored at Spielfeld[51], with the even-cell sign: Paritaet falls by one
        /// when set and rises by one when cleared.
        /// </summary>
        private void button52_Click(object sender, EventArgs e)
        {
            clear2();
            if (this.button52.BackColor == Color.White)
            {
                this.button52.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Example from Paritaet -3: setting this cell gives -4, the lowest value the
                // colour rules accept.
                Paritaet -= 1;
                // Index 51 for button 52.
                Spielfeld[51] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Trace: count 17 and Paritaet -1 become 18 and -2 after setting this cell. 18
                    // is on the list and -2 is accepted, and the 72 exception does not apply, so
                    // btnStart turns Green.
                    if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; } else { btnStart.BackColor = Color.Green; } }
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
                // Paritaet -2 is only rejected at count 72; at 18 the parity label is Green.
                if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; } else { lblParitaet.ForeColor = Color.Green; } }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                this.button52.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Clearing adds one; from -4 that gives -3, which turns the parity label DarkRed.
                Paritaet += 1;
                // Resets index 51.
                Spielfeld[51] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; } else { btnStart.BackColor = Color.Green; } }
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
                if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; } else { lblParitaet.ForeColor = Color.Green; } }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 53, stored at Spielfeld[52], with the odd-cell sign: Paritaet up when set,
        /// down when cleared.
        /// </summary>
        private void button53_Click(object sender, EventArgs e)
        {
            clear2();
            if (this.button53.BackColor == Color.White)
            {
                this.button53.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // From Paritaet 4, setting this cell gives 5, outside the accepted range, so both
                // btnStart and lblParitaet turn DarkRed whatever the count.
                Paritaet += 1;
                // Index 52 for button 53.
                Spielfeld[52] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Count 72 with Paritaet 0 or ±4 still gives a Green btnStart; only ±2 is
                    // excluded at that count.
                    if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; } else { btnStart.BackColor = Color.Green; } }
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
                if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; } else { lblParitaet.ForeColor = Color.Green; } }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                this.button53.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Clearing lowers Paritaet again, so 5 returns to 4 and the parity label goes back
                // to Green.
                Paritaet -= 1;
                // Resets index 52.
                Spielfeld[52] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; } else { btnStart.BackColor = Color.Green; } }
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
                if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; } else { lblParitaet.ForeColor = Color.Green; } }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 54, stored at Spielfeld[53], with the even-cell sign: Paritaet down when
        /// set, up when cleared.
        /// </summary>
        private void button54_Click(object sender, EventArgs e)
        {
            clear2();
            if (this.button54.BackColor == Color.White)
            {
                this.button54.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Setting this cell after cell 53 cancels that cell's contribution; the pair
                // together adds two set cells and no net change in Paritaet.
                Paritaet -= 1;
                // Index 53 for button 54.
                Spielfeld[53] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Trace: 47 set cells with Paritaet 1 become 48 and 0 after setting this cell.
                    // Both tests pass, so btnStart turns Green.
                    if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; } else { btnStart.BackColor = Color.Green; } }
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
                if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; } else { lblParitaet.ForeColor = Color.Green; } }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                this.button54.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Clearing an even-numbered cell raises Paritaet; from 48 and 0 this gives 47 and
                // 1, turning every status colour DarkRed.
                Paritaet += 1;
                // Resets index 53.
                Spielfeld[53] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; } else { btnStart.BackColor = Color.Green; } }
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
                if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; } else { lblParitaet.ForeColor = Color.Green; } }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 55, stored at Spielfeld[54], with the odd-cell sign: Paritaet up when set,
        /// down when cleared.
        /// </summary>
        private void button55_Click(object sender, EventArgs e)
        {
            clear2();
            if (this.button55.BackColor == Color.White)
            {
                this.button55.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // From Paritaet -5, setting this cell gives -4, back inside the accepted range.
                Paritaet += 1;
                // Index 54 for button 55.
                Spielfeld[54] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Trace: 11 set cells with Paritaet -5 become 12 and -4. 12 is the smallest
                    // accepted count and -4 is accepted, so btnStart turns Green.
                    if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; } else { btnStart.BackColor = Color.Green; } }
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
                if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; } else { lblParitaet.ForeColor = Color.Green; } }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                this.button55.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Clearing lowers Paritaet; from 12 and -4 this gives 11 and -5, leaving both the
                // count and the parity rejected.
                Paritaet -= 1;
                // Resets index 54.
                Spielfeld[54] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; } else { btnStart.BackColor = Color.Green; } }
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
                if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; } else { lblParitaet.ForeColor = Color.Green; } }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 56, stored at Spielfeld[55], the last cell in this group, with the
        /// even-cell sign: Paritaet down when set, up when cleared.
        /// </summary>
        private void button56_Click(object sender, EventArgs e)
        {
            clear2();
            if (this.button56.BackColor == Color.White)
            {
                this.button56.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Setting this cell after cell 55 leaves Paritaet unchanged overall, as for each
                // odd/even pair in this group.
                Paritaet -= 1;
                // Index 55 for button 56, the highest index written here.
                Spielfeld[55] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Trace: 65 set cells with Paritaet 5 become 66 and 4 after setting this cell.
                    // 66 is accepted and 4 passes without the 72 exception, so btnStart turns
                    // Green.
                    if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; } else { btnStart.BackColor = Color.Green; } }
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
                if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; } else { lblParitaet.ForeColor = Color.Green; } }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                this.button56.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Clearing raises Paritaet back by one; from 66 and 4 this gives 65 and 5, so all
                // three status colours turn DarkRed.
                Paritaet += 1;
                // Resets index 55, so Spielfeld again shows this cell as empty.
                Spielfeld[55] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { btnStart.BackColor = Color.DarkRed; } else { btnStart.BackColor = Color.Green; } }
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
                // The final parity recolouring runs on every path, so lblParitaet is never left
                // showing the colour from before this click.
                if (Paritaet == 0 || Paritaet == -2 | Paritaet == 2 | Paritaet == 4 | Paritaet == -4) { if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) { lblParitaet.ForeColor = Color.DarkRed; } else { lblParitaet.ForeColor = Color.Green; } }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }
        #endregion
    }
}
