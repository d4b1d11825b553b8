/*
 * Click handlers for the eight board cells 41 to 48. Each click flips one button between White
 * (unset) and DimGray (set) and stores the new state in Spielfeld at the cell number minus one. It
 * also moves the shared totals AnzahlGesetzterFelder and Paritaet by one: odd-numbered cells add
 * one to Paritaet when set, even-numbered cells subtract one, and clearing reverses the sign.
 * After each change both totals are shown in their labels and re-judged from scratch: the count
 * passes only at a multiple of 6 from 12 to 72, and the parity only at -4, -2, 0, 2 or 4, except
 * that ±2 fails when the count is 72. btnStart turns Green only when both pass, and every handler
 * calls clear2 before doing anything else.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles cell 41, stored at Spielfeld[40]. As an odd-numbered cell it moves Paritaet by
        /// +1 when set and by -1 when cleared. Every color below is derived only from the two
        /// totals after the change, so the result depends on the resulting count and parity, not on
        /// which cells were clicked before.
        /// </summary>
        private void button41_Click(object sender, EventArgs e)
        {
            // clear2 runs before the button's color is read, so its effect applies on every click,
            // whether the cell is being set or cleared.
            clear2();

            // White marks an unset cell. Any other BackColor, not only DimGray, falls to the else
            // branch and is treated as set, so that cell gets cleared.
            if (button41.BackColor == Color.White)
            {
                // Setting the cell moves four things together: button color, count, parity and the
                // board array. Changing one without the others lets the labels and Spielfeld drift
                // apart.
                button41.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                Paritaet += 1;
                // Zero-based index: button41 maps to Spielfeld[40].
                Spielfeld[40] = true;
                // Both label texts are refreshed before any color is chosen, so the numbers shown
                // always match the totals being judged.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // The listed values are exactly the multiples of 6 from 12 up to 72. Any other
                // count, such as 0, 6, 13 or 78, turns the count label and btnStart DarkRed.
                // Example: going from 65 to 66 set cells passes, and going on to 67 fails.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                     AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                     AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                     AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // Inside a valid count, parity decides btnStart. Only an even parity from -4
                    // to 4 can make it Green; odd values such as 1 or -3, and values beyond the
                    // range such as 6, leave it DarkRed.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At the full count of 72, parity ±2 is rejected, so only 0 and ±4 remain
                        // allowed. Example: with 71 set cells at parity 1, setting cell 41 gives
                        // 72 and 2, so btnStart turns DarkRed.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            // Reached only when the count and the parity both pass.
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
                    // When the count fails, btnStart is forced DarkRed whatever the parity is. The
                    // block below still judges parity separately for its own label.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;

                }
                // The parity label uses the same rule but ignores whether the count passed. It can
                // therefore show Green while btnStart is DarkRed. Example: 14 set cells at parity
                // 0 give a red count label and red btnStart, but a green parity label.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // This is the same 72-cell exception as for btnStart, so when the count itself
                    // is valid, the parity label and btnStart always agree.
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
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
                // Clearing undoes the setting step exactly: count -1, parity -1 for this
                // odd-numbered cell, and the array entry back to false. Example: 12 set cells at
                // parity 0 become 11 at -1, and both labels and btnStart turn DarkRed.
                button41.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Paritaet -= 1;
                Spielfeld[40] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // The clear path repeats the same checks on the new totals. Any change to the
                // validity rule has to be made in both branches of all eight handlers, because
                // each one carries its own copy.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                     AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                     AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                     AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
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
        /// Toggles cell 42, stored at Spielfeld[41]. As an even-numbered cell its parity step is
        /// the reverse of cell 41: -1 when set, +1 when cleared. Apart from that sign and the
        /// index, the logic matches the other handlers line for line.
        /// </summary>
        private void button42_Click(object sender, EventArgs e)
        {

            // Called first here as well, before the color test.
            clear2();

            // Any non-White color counts as set and leads to clearing.
            if (button42.BackColor == Color.White)
            {
                button42.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // An even-numbered cell subtracts one from Paritaet when set. Example: 17 set
                // cells at parity -1 become 18 at -2. Both checks pass and btnStart turns Green.
                Paritaet -= 1;
                // Zero-based index: button42 maps to Spielfeld[41].
                Spielfeld[41] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Example: at 18 set cells the count label is Green. One more set cell makes 19,
                // and it turns DarkRed again.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                     AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                     AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                     AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {

                        // Example: 71 set cells at parity -1; setting cell 42 gives 72 and -2.
                        // That is rejected here, even though -2 passes at every smaller valid
                        // count.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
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
                        // Odd or out-of-range parity keeps btnStart DarkRed even when the count
                        // label is Green.
                        btnStart.BackColor = Color.DarkRed;
                    }

                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The parity label is judged separately from the count, with the same allowed set
                // and the same 72-cell exception.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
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
                // Clearing an even-numbered cell adds one back to Paritaet. Example: 72 set cells
                // at parity -4 become 71 at -3, so both labels and btnStart turn DarkRed.
                button42.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Paritaet += 1;
                // The board entry is reset so Spielfeld stays in step with the button color.
                Spielfeld[41] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // The same checks run on the reduced totals. Example: 37 set cells at parity -1
                // become 36 at 0, and all three turn Green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                     AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                     AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                     AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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


                // The parity label is judged independently here too, so an even parity can be
                // Green while the count is DarkRed.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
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
        /// Toggles cell 43, stored at Spielfeld[42]. It is odd-numbered, so it uses the same
        /// +1-on-set, -1-on-clear parity step as cells 41, 45 and 47.
        /// </summary>
        private void button43_Click(object sender, EventArgs e)
        {
            clear2();

            if (button43.BackColor == Color.White)
            {
                button43.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Example: 59 set cells at parity 3; setting cell 43 gives 60 and 4. Both pass,
                // and btnStart turns Green.
                Paritaet += 1;
                // Zero-based index: button43 maps to Spielfeld[42].
                Spielfeld[42] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // The count label turns Green only at these eleven values.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                     AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                     AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                     AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    // ±4 are the widest parities accepted. A parity of 5 or -5 fails even at a
                    // valid count.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {

                        // The ±2 exception applies only at 72. At 60 set cells, parity 2 still
                        // passes.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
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

                // The parity label follows the same rule independently of the count result.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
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
                // Clearing reverses the setting step: count -1, parity -1, and the array entry
                // false.
                button43.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Example: 61 set cells at parity 1; clearing cell 43 gives 60 and 0, so both
                // labels and btnStart turn Green.
                Paritaet -= 1;
                Spielfeld[42] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // The clear branch re-runs the full count and parity checks on the new totals.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                     AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                     AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                     AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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

                // The parity label decision is the same as in the set branch.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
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
        /// Toggles cell 44, stored at Spielfeld[43]. It is even-numbered, so setting subtracts one
        /// from Paritaet and clearing adds one back.
        /// </summary>
        private void button44_Click(object sender, EventArgs e)
        {
            clear2();

            if (button44.BackColor == Color.White)
            {
                button44.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Example: 24 set cells at parity -4; setting cell 44 gives 25 and -5, so the
                // count label, the parity label and btnStart all turn DarkRed.
                Paritaet -= 1;
                // Zero-based index: button44 maps to Spielfeld[43].
                Spielfeld[43] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Green only at the multiples of 6 from 12 to 72.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                     AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                     AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                     AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {

                        // At 72 set cells only parity 0 or ±4 keeps btnStart Green.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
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

                // The parity label is decided separately from the count, using the same allowed
                // set.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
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
                // Clearing cell 44 reverses the set step, so Paritaet rises by one.
                button44.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Example: 37 set cells at parity -1 become 36 at 0, and all three indicators turn
                // Green.
                Paritaet += 1;
                Spielfeld[43] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // The same count check runs on the reduced total.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                     AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                     AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                     AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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

                // The parity label decision is the same as in the set branch.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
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
        /// Toggles cell 45, stored at Spielfeld[44]. It is odd-numbered, so +1 on set and -1 on
        /// clear.
        /// </summary>
        private void button45_Click(object sender, EventArgs e)
        {
            clear2();

            if (button45.BackColor == Color.White)
            {
                button45.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Example: 47 set cells at parity 1; setting cell 45 gives 48 and 2. Both pass,
                // since the ±2 exception applies only at 72.
                Paritaet += 1;
                // Zero-based index: button45 maps to Spielfeld[44].
                Spielfeld[44] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Counts between the listed values, such as 47 or 49, turn the count label
                // DarkRed.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                     AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                     AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                     AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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

                // The parity label is judged independently of the count.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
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
                // Clearing reverses the set step for this odd-numbered cell.
                button45.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Example: 49 set cells at parity 3; clearing cell 45 gives 48 and 2, so
                // everything turns Green.
                Paritaet -= 1;
                Spielfeld[44] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The count is re-checked right after the labels are refreshed. No blank line
                // separates them here, but the order and logic match the other handlers.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                     AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                     AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                     AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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


                // The parity label decision is the same as in the set branch.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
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
        /// Toggles cell 46, stored at Spielfeld[45]. It is even-numbered, so -1 on set and +1 on
        /// clear.
        /// </summary>
        private void button46_Click(object sender, EventArgs e)
        {
            clear2();

            if (button46.BackColor == Color.White)
            {
                button46.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Example: 53 set cells at parity -3; setting cell 46 gives 54 and -4. Both pass,
                // and btnStart turns Green.
                Paritaet -= 1;
                // Zero-based index: button46 maps to Spielfeld[45].
                Spielfeld[45] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Green only at the multiples of 6 from 12 to 72.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                     AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                     AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                     AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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

                // The parity label is judged separately, so it can stay Green while btnStart is
                // DarkRed.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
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
                // Clearing cell 46 adds one back to Paritaet.
                button46.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Example: 30 set cells at parity 0; clearing cell 46 gives 29 and 1, so both
                // checks fail and btnStart turns DarkRed.
                Paritaet += 1;
                Spielfeld[45] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // The same count check runs after clearing.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                     AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                     AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                     AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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

                // The parity label decision is the same as in the set branch.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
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
        /// Toggles cell 47, stored at Spielfeld[46]. It is odd-numbered, so +1 on set and -1 on
        /// clear.
        /// </summary>
        private void button47_Click(object sender, EventArgs e)
        {
            clear2();

            if (button47.BackColor == Color.White)
            {
                button47.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Example: 71 set cells at parity 3; setting cell 47 gives 72 and 4. That passes,
                // because the 72 exception rejects only ±2.
                Paritaet += 1;
                // Zero-based index: button47 maps to Spielfeld[46].
                Spielfeld[46] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Green only at these eleven counts.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                     AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                     AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                     AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;

                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {

                        // Only parity ±2 is turned away at the full count of 72.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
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

                // The parity label is decided independently of the count check.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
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
                // Clearing reverses the set step for this odd-numbered cell.
                button47.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Example: 43 set cells at parity 5; clearing cell 47 gives 42 and 4, so
                // everything turns Green.
                Paritaet -= 1;
                Spielfeld[46] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // The same count check runs on the reduced total.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                     AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                     AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                     AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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

                // The parity label decision is the same as in the set branch.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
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
        /// Toggles cell 48, stored at Spielfeld[47], the last handler in this group. It is
        /// even-numbered, so -1 on set and +1 on clear.
        /// </summary>
        private void button48_Click(object sender, EventArgs e)
        {
            clear2();

            if (button48.BackColor == Color.White)
            {
                button48.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Example: 71 set cells at parity 1; setting cell 48 gives 72 and 0, which passes
                // even at the full count.
                Paritaet -= 1;
                // Zero-based index: button48 maps to Spielfeld[47].
                Spielfeld[47] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Green only at the multiples of 6 from 12 to 72.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                     AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                     AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                     AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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

                // The parity label is judged separately with the same rule.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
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
                // Clearing cell 48 adds one back to Paritaet.
                button48.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Example: 12 set cells at parity 0; clearing cell 48 gives 11 and 1, so both
                // labels and btnStart turn DarkRed.
                Paritaet += 1;
                Spielfeld[47] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // The same count check runs after clearing.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                     AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                     AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                     AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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

                // The parity label decision is the same as in the set branch, ending the last
                // handler of the group.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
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
