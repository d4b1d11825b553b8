/*
 * Handles clicks on eight board cells, buttons 361 to 368. Each click toggles a cell between unset
 * (White) and set (DimGray) and mirrors the change in the shared Spielfeld array at index button
 * number minus one. Each toggle also moves two shared counters. AnzahlGesetzterFelder counts the
 * set cells. Paritaet gains +1 when an odd-numbered button is set and -1 when an even-numbered one
 * is set, and the reverse on clearing. After updating, every handler writes both counters into
 * their labels and recolors those labels and btnStart by the same rules. A count is accepted only
 * at a multiple of six from 12 to 72, and a parity only at -4, -2, 0, 2 or 4. At 72 cells a parity
 * of 2 or -2 is rejected, and btnStart turns green only when both count and parity are accepted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
        public partial class Form1 : Form
        {
        /// <summary>
        /// Toggles cell 361. Setting it adds +1 to Paritaet, the opposite weight to the
        /// even-numbered handlers below.
        /// </summary>
        private void button361_Click(object sender, EventArgs e)
        {
            // clear2 runs first on every click, before the cell's color is read, whether the click
            // sets or clears the cell.
            clear2();
            // White is the only color read as unset. Any other background, not only DimGray, sends
            // the click into the clearing branch, which forces White and lowers the count.
            if (button361.BackColor == Color.White)
            {
                button361.BackColor = Color.DimGray;
                // Count and parity change before the labels and colors are computed, so every
                // check below sees the values after this click.
                AnzahlGesetzterFelder++;
                Paritaet = Paritaet + 1;
                // Spielfeld is indexed from zero while the button names start at one, so button361
                // writes index 360.
                Spielfeld[360] = true;
                // Label texts are refreshed before the color checks, so the numbers shown always
                // match the colors chosen next.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The accepted counts are the eleven multiples of six from 12 to 72. For example,
                // 17 set cells plus this click gives 18, which turns the label green; 19 would
                // turn it DarkRed.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
                {
                    // The count is accepted at this point, but btnStart still depends on the
                    // parity checks nested below.
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Parity must be even and within -4 to 4. Odd values, or magnitudes of 6 and
                    // more, fall to the DarkRed else.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At the full count of 72 only parity 0, 4 or -4 is accepted. So 72 cells
                        // with parity 2 keep btnStart DarkRed even though both range checks
                        // passed.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            // Green is reached only when the count is in the accepted list and the
                            // parity passed both checks, e.g. 36 cells with parity -2.
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                // The parity label is colored without regard to whether the count is accepted. It
                // can be green while btnStart is DarkRed, e.g. 19 cells with parity 0.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // The count test is repeated so the parity label follows the same 72-cell
                    // exception as btnStart: 72 cells with parity 2 or -2 color it DarkRed.
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }

                }
                else { lblParitaet.ForeColor = Color.DarkRed; }

            }
            else
            {
                // Clearing undoes what setting did: White again, count down by one and parity down
                // by one. This keeps the counters in step with the cells shown.
                button361.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Subtracting the same weight that was added on set means a set followed by a
                // clear leaves Paritaet where it was.
                Paritaet = Paritaet - 1;
                // Index 360 is reset so Spielfeld stays in line with the button color just
                // restored.
                Spielfeld[360] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The lowered count faces the same rules. Clearing from 13 gives 12, which is
                // accepted, so removing a cell can also turn btnStart green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // The 72 branch is only reachable here if the count was 73 before the
                        // click. The check stays so every branch uses identical rules.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                // Parity coloring after a clear follows the same table as after a set; only the
                // sign of the change differed.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }

                }
                else { lblParitaet.ForeColor = Color.DarkRed; }

            }

        }

        /// <summary>
        /// Toggles cell 362. Setting it subtracts one from Paritaet, so setting 361 and 362
        /// together leaves the parity unchanged.
        /// </summary>
        private void button362_Click(object sender, EventArgs e)
        {
            // clear2 is called before the toggle, as in every handler here.
            clear2();
            // The current background is the only record of this cell's state that the handler
            // reads; Spielfeld[361] is written but never consulted.
            if (button362.BackColor == Color.White)
            {
                button362.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Even-numbered cells carry weight -1. Starting from parity 0, setting this cell
                // gives -1, which is odd and turns the parity label DarkRed.
                Paritaet = Paritaet - 1;
                // Button 362 maps to index 361.
                Spielfeld[361] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Count acceptance is checked on the new count. For example, 23 becoming 24 is
                // accepted, and 24 becoming 25 is not.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // With weight -1 an accepted parity of 0 becomes -1 and is rejected until
                    // another cell moves it to an even value.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Only the full board with parity ±2 is singled out. Parity ±4 at 72 still
                        // passes, because the inner test names just 2 and -2.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            // btnStart turns green only on this path.
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                // The parity label is recomputed on every click regardless of the count branch
                // above.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }

                }
                else { lblParitaet.ForeColor = Color.DarkRed; }

            }
            else
            {
                // Clearing restores White and adds the weight back. From parity -1, clearing this
                // cell returns it to 0.
                button362.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // The clear branch adds one here because setting subtracted one; swapping these
                // signs would let the parity drift on repeated toggles.
                Paritaet = Paritaet + 1;
                // Spielfeld[361] goes back to false in step with the White background.
                Spielfeld[361] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // A count that drops below 12, such as 11 after clearing from 12, is not in the
                // list, so both the count label and btnStart turn DarkRed.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48
                     || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18
                     || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Parity -4 after a clear is still accepted, so only odd values or magnitudes
                    // of 6 and above reject here.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                // The parity label check repeats the 72-cell exception independently of the count
                // label.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }

                }
                else { lblParitaet.ForeColor = Color.DarkRed; }

            }

        }

        /// <summary>
        /// Toggles cell 363 with weight +1, the same as 361 and the other odd-numbered buttons.
        /// </summary>
        private void button363_Click(object sender, EventArgs e)
        {
            // clear2 runs before the state change.
            clear2();
            // Only an exact White background counts as an unset cell.
            if (button363.BackColor == Color.White)
            {
                button363.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // From parity 3, setting this cell gives 4, which is accepted; a further
                // odd-weighted set would give 5 and be rejected.
                Paritaet = Paritaet + 1;
                // Button 363 maps to index 362.
                Spielfeld[362] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Because each click moves the count by exactly one, consecutive accepted counts
                // are six clicks apart.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // 72 cells with parity -2 reaches this branch and keeps btnStart DarkRed.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            // For example, 60 cells with parity 4 ends here with btnStart green.
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                // A parity of 0 at any count colors the label green, even when the count label is
                // DarkRed.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }

                }
                else { lblParitaet.ForeColor = Color.DarkRed; }

            }
            else
            {
                // The clear branch reverses the +1 weight by subtracting one.
                button363.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet = Paritaet - 1;
                // Spielfeld[362] is cleared together with the color.
                Spielfeld[362] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // After clearing, the count label goes green only if the count lands exactly on a
                // listed multiple of six.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                // Parity coloring after a clear uses the same five accepted values and the 72-cell
                // exception.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }

                }
                else { lblParitaet.ForeColor = Color.DarkRed; }

            }


        }

        /// <summary>
        /// Toggles cell 364 with weight -1, alternating with its odd-numbered neighbours.
        /// </summary>
        private void button364_Click(object sender, EventArgs e)
        {
            // clear2 precedes every toggle.
            clear2();
            if (button364.BackColor == Color.White)
            {
                button364.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Setting subtracts one. From parity 5, setting this cell gives 4, which is
                // accepted.
                Paritaet = Paritaet - 1;
                // Button 364 maps to index 363.
                Spielfeld[363] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The count is tested against the list only after it has been incremented above.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48
                     || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18
                     || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // The full-board exception: 72 with parity ±2 never turns btnStart green.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                // The parity label can turn green while the count label stays DarkRed; the two are
                // judged separately.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }

                }
                else { lblParitaet.ForeColor = Color.DarkRed; }

            }
            else
            {
                // Clearing restores White and reverses the -1 weight.
                button364.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Adding one here undoes the subtraction made when the cell was set.
                Paritaet = Paritaet + 1;
                // Spielfeld[363] is reset in step with the color.
                Spielfeld[363] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The cleared count is checked against the same eleven values as after a set.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48
                     || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18
                     || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                // The final parity check after a clear mirrors the one after a set.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }

                }
                else { lblParitaet.ForeColor = Color.DarkRed; }

            }


        }

        /// <summary>
        /// Toggles cell 365 with weight +1.
        /// </summary>
        private void button365_Click(object sender, EventArgs e)
        {
            // clear2 runs before anything else on the click.
            clear2();
            if (button365.BackColor == Color.White)
            {
                button365.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // From parity -3, setting this cell gives -2, which is accepted unless the count
                // is now 72.
                Paritaet = Paritaet + 1;
                // Button 365 maps to index 364.
                Spielfeld[364] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // A count of 66 after this click is accepted, but btnStart still needs an accepted
                // parity below.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48
                     || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18
                     || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At 72 with parity -2, both btnStart and the parity label below turn
                        // DarkRed.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                // The parity label follows only the parity value and the 72-cell exception.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }

                }
                else { lblParitaet.ForeColor = Color.DarkRed; }

            }
            else
            {
                // Clearing reverses the set: White, count down, parity down by the same weight of
                // one.
                button365.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet = Paritaet - 1;
                // Spielfeld[364] goes back to false.
                Spielfeld[364] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Clearing from 49 gives 48, which is accepted, so a removal can also bring the
                // count label to green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48
                     || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18
                     || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                // The parity label is recolored after every clear as well as every set.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }

                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }


        }

        /// <summary>
        /// Toggles cell 366 with weight -1.
        /// </summary>
        private void button366_Click(object sender, EventArgs e)
        {
            // clear2 runs before the color check.
            clear2();
            if (button366.BackColor == Color.White)
            {
                button366.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // From parity 1, setting this cell gives 0, the only parity accepted at every
                // listed count including 72.
                Paritaet = Paritaet - 1;
                // Button 366 maps to index 365.
                Spielfeld[365] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The count is checked after incrementing, so a click taking the count from 29 to
                // 30 is accepted.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48
                     || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18
                     || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Parity ±4 passes at 72, because this inner test only rejects 2 and -2.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                // Parity label coloring is independent of the count label branch above.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }

                }
                else { lblParitaet.ForeColor = Color.DarkRed; }

            }
            else
            {
                // Clearing restores White and adds the weight back.
                button366.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Adding one reverses the subtraction applied on set.
                Paritaet = Paritaet + 1;
                // Spielfeld[365] is reset with the color.
                Spielfeld[365] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The count after clearing is tested against the same list of accepted counts.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48
                     || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18
                     || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                // The parity label uses the same rules after clearing.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }

                }
                else { lblParitaet.ForeColor = Color.DarkRed; }

            }




        }

        /// <summary>
        /// Toggles cell 367 with weight +1.
        /// </summary>
        private void button367_Click(object sender, EventArgs e)
        {
            // clear2 is called first, before the toggle.
            clear2();
            if (button367.BackColor == Color.White)
            {
                button367.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // From parity 1, setting this cell gives 2, which is accepted below 72 and
                // rejected at exactly 72.
                Paritaet = Paritaet + 1;
                // Button 367 maps to index 366.
                Spielfeld[366] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Counts outside the list turn the count label DarkRed and force btnStart DarkRed,
                // whatever the parity.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48
                     || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18
                     || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Here the count is already known to be accepted and the parity within
                        // range; only the 72 case with ±2 rejects.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                // The parity label may disagree with btnStart whenever the count is not accepted.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }

                }
                else { lblParitaet.ForeColor = Color.DarkRed; }

            }
            else
            {
                // Clearing reverses the set with White, count down and parity down.
                button367.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet = Paritaet - 1;
                // Spielfeld[366] is reset with the color.
                Spielfeld[366] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Clearing from 55 gives 54, which is accepted.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48
                     || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18
                     || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                // The parity label is recolored with the same accepted values after clearing.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }

                }
                else { lblParitaet.ForeColor = Color.DarkRed; }

            }



        }

        /// <summary>
        /// Toggles cell 368 with weight -1, the last of the eight handlers here.
        /// </summary>
        private void button368_Click(object sender, EventArgs e)
        {
            // clear2 runs before the color check, as in the other seven handlers.
            clear2();
            if (button368.BackColor == Color.White)
            {
                button368.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // From parity -3, setting this cell gives -4, still accepted. One more
                // even-numbered set would reach -5 and be rejected.
                Paritaet = Paritaet - 1;
                // Button 368 maps to index 367, the highest index written by this group.
                Spielfeld[367] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The eleven accepted counts are checked against the incremented value.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48
                     || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18
                     || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At 72 the accepted parities narrow to 0, 4 and -4.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                // The parity label is colored apart from the count label, with the same 72
                // exception.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }

                }
                else { lblParitaet.ForeColor = Color.DarkRed; }

            }
            else
            {
                // Clearing restores White and adds back the -1 weight.
                button368.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Adding one undoes the subtraction made on set, so toggling twice leaves the
                // parity unchanged.
                Paritaet = Paritaet + 1;
                // Spielfeld[367] is reset in step with the color.
                Spielfeld[367] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The count after clearing is judged by the same list, so dropping below 12 always
                // leaves btnStart DarkRed.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48
                     || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18
                     || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else { btnStart.BackColor = Color.DarkRed; }
                }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
                // The final parity label check after a clear matches the one after a set.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    { lblParitaet.ForeColor = Color.DarkRed; }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }

                }
                else { lblParitaet.ForeColor = Color.DarkRed; }

            }


        }


    }
}
