/*
 * Handles clicks on the eight board cells 105 to 112. Each click toggles one cell between White
 * (free) and DimGray (marked) and records the state in Spielfeld at the button number minus one.
 * Every click first calls clear2, then moves AnzahlGesetzterFelder by one and Paritaet by one.
 * Odd-numbered buttons add to Paritaet when marked and even-numbered ones subtract, and each clear
 * exactly undoes its own mark. Both labels are then refreshed and colored. btnStart turns Green
 * only when the count is a multiple of six from 12 to 72 and Paritaet is one of -4, -2, 0, 2 or 4,
 * except that a count of 72 with Paritaet 2 or -2 is refused.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles cell 105. A White button is marked DimGray and counted, and any other color is
        /// cleared back to White. Paritaet rises by one on marking and falls by one on clearing, so
        /// a mark followed by a clear leaves both counters where they were.
        /// </summary>
        private void button105_Click(object sender, EventArgs e)
        {
            // clear2 runs before the toggle in both branches, so it takes effect even when this
            // click clears the cell.
            clear2();

            // Only an exact Color.White counts as free. DimGray, or any other BackColor, takes the
            // clearing branch below.
            if (button105.BackColor == Color.White)
            {
                button105.BackColor = Color.DimGray;
                // The count and Paritaet each move by exactly one per click, so their difference
                // changes only by 0 or 2 and keeps its odd or even character.
                AnzahlGesetzterFelder++;
                Paritaet += 1;
                // Spielfeld is indexed from zero, so cell 105 is slot 104.
                Spielfeld[104] = true;

                // The labels are refreshed before they are colored, so the shown text always
                // matches the values the checks below read.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // The accepted counts are the multiples of six from 12 to 72. For example, 11
                // marked cells plus this one gives 12 and passes, while 13 fails.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Paritaet must be even and within -4 to 4. At exactly 72 cells the values 2
                    // and -2 are also refused, though 0, 4 and -4 still pass. Example: count 72
                    // with Paritaet raised here from 1 to 2 gives DarkRed.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            // Green only when both the count rule and the parity rule hold, for
                            // example count 18 with Paritaet -2.
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // A count outside the accepted list makes btnStart DarkRed regardless of
                    // Paritaet.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The parity label is judged by its own rule, repeating the 72 exception, and
                // ignores whether the count is accepted. Count 13 with Paritaet 0 gives a Green
                // parity label next to a DarkRed count label.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }

            else
            {
                // Clearing reverses the marking: the count drops by one, and Paritaet drops by one
                // for this odd-numbered cell.
                button105.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet -= 1;
                Spielfeld[104] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // The checks repeat unchanged after a clear, so removing a cell can also turn
                // btnStart Green. For example, going from 13 down to 12 with Paritaet lowered from
                // 1 to 0 turns it Green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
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
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Same toggle as cell 105 but with the opposite Paritaet sign. Marking cell 106 subtracts
        /// one and clearing adds it back, so consecutive button numbers here pull Paritaet in
        /// opposite directions.
        /// </summary>
        private void button106_Click(object sender, EventArgs e)
        {
            // clear2 is called before the button color is read, on every click.
            clear2();

            if (button106.BackColor == Color.White)
            {
                button106.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Even-numbered cells here lower Paritaet when marked. Marking 105 and 106
                // together leaves Paritaet unchanged while the count rises by two.
                Paritaet -= 1;
                // Slot 105 of Spielfeld belongs to button106.
                Spielfeld[105] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Marking this cell when 17 are set gives 18, an accepted count. With Paritaet
                // going from -1 to -2, btnStart turns Green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Worked case at the full count: with 71 cells and Paritaet -1, marking here
                    // gives 72 and -2, which the inner test refuses, so btnStart stays DarkRed.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Any count not in the list, including 6 or any value below 12, leaves both
                    // the count label and btnStart DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // Paritaet 5, -5 or any odd value fails the first test here and paints the parity
                // label DarkRed.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }

            else
            {
                // Clearing cell 106 adds one to Paritaet, undoing the subtraction made when it was
                // marked.
                button106.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet += 1;
                Spielfeld[105] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // A clear from 19 to 18 with Paritaet raised from 3 to 4 passes both tests, so
                // btnStart turns Green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                          AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 ||
                          AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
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

                // Judged after the count test, but its result depends only on Paritaet and the 72
                // exception.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Cell 107 follows the odd-numbered pattern of cell 105: marking adds one to Paritaet and
        /// clearing subtracts one, with Spielfeld slot 106 tracking the state.
        /// </summary>
        private void button107_Click(object sender, EventArgs e)
        {
            clear2();

            if (button107.BackColor == Color.White)
            {
                // DimGray is the marked color. The next click finds the button not White and
                // clears the cell.
                button107.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Paritaet += 1;
                // Slot 106 is set only here and reset only in the clearing branch of this handler.
                Spielfeld[106] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Marking with 35 cells set reaches 36, an accepted count, so the count label
                // turns Green before Paritaet is checked.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // At 72 cells, Paritaet 4 or -4 still passes because the exception names only
                    // 2 and -2. With 71 cells at Paritaet 3, marking here gives 72 and 4, and
                    // btnStart turns Green.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Both the count label and btnStart go DarkRed together whenever the count is
                    // unaccepted.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The nested test means Paritaet 2 gives Green at any accepted count except 72.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }

            else
            {
                // Clearing subtracts the one that marking added, so Paritaet returns to its value
                // from before the mark.
                button107.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet -= 1;
                Spielfeld[106] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // After a clear from 37 to 36 with Paritaet lowered from 1 to 0, both labels and
                // btnStart turn Green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                          AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 ||
                          AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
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
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Cell 108 uses the even-numbered pattern of cell 106: marking lowers Paritaet by one,
        /// clearing raises it, and Spielfeld slot 107 mirrors the DimGray state.
        /// </summary>
        private void button108_Click(object sender, EventArgs e)
        {
            // Runs before any counter changes, in both the marking and clearing paths.
            clear2();

            if (button108.BackColor == Color.White)
            {
                button108.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: Paritaet 0 before marking becomes -1, an odd value that fails the
                // parity rule whatever the count is.
                Paritaet -= 1;
                Spielfeld[107] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Marking with 41 cells set reaches 42, an accepted count. Since 42 is not 72,
                // only the parity test then decides btnStart.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    else
                    {
                        // Reached when Paritaet is odd or beyond 4 in size, even though the count
                        // label has just turned Green.
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The parity label keeps the same nested rule, so at 72 it shows DarkRed for
                // Paritaet 2 or -2 and Green for 0, 4 or -4.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }

            else
            {
                button108.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing gives back the one subtracted on marking, so Paritaet -3 becomes -2.
                Paritaet += 1;
                Spielfeld[107] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // A clear from 55 to 54 with Paritaet raised from -5 to -4 is accepted by both
                // tests and turns btnStart Green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                          AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 ||
                          AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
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
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Cell 109 follows the odd-numbered pattern: Paritaet gains one on marking and loses one
        /// on clearing, and Spielfeld slot 108 tracks the state.
        /// </summary>
        private void button109_Click(object sender, EventArgs e)
        {
            clear2();

            if (button109.BackColor == Color.White)
            {
                button109.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // With Paritaet at 4, marking here gives 5, which is outside -4 to 4, so the
                // parity label and btnStart both go DarkRed.
                Paritaet += 1;
                Spielfeld[108] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // The list has eleven values, 12 through 72 in steps of six, so counts from 1 to
                // 11 never turn the count label Green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    else
                    {
                        // The count is accepted but Paritaet is not, so only btnStart is forced
                        // DarkRed and the count label stays Green.
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // Kept separate from the count test so the parity label can be Green while the
                // count is still unaccepted.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }

            else
            {
                button109.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Lowering Paritaet here mirrors the increase in the marking branch of this
                // handler.
                Paritaet -= 1;
                Spielfeld[108] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Clearing from 61 to 60 with Paritaet lowered from 1 to 0 satisfies both rules.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                          AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 ||
                          AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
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
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Cell 110 uses the even-numbered pattern: Paritaet loses one when marked and gains one
        /// when cleared, and Spielfeld slot 109 tracks the state.
        /// </summary>
        private void button110_Click(object sender, EventArgs e)
        {
            clear2();

            if (button110.BackColor == Color.White)
            {
                button110.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Marking 109 and then 110 returns Paritaet to its starting value while adding two
                // to the count.
                Paritaet -= 1;
                Spielfeld[109] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Example: with 65 set, marking gives 66, which is accepted. Paritaet 3 becomes 2,
                // which is allowed because the count is not 72.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    else
                    {
                        // Odd Paritaet values always land here, since the first test lists only
                        // even values.
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // Evaluated on the updated Paritaet, so the label color reflects this click.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }

            else
            {
                button110.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing restores the one subtracted when this cell was marked.
                Paritaet += 1;
                Spielfeld[109] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // A clear from 49 to 48 with Paritaet raised from -3 to -2 gives Green on both
                // labels and on btnStart.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                          AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 ||
                          AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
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
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Cell 111 follows the odd-numbered pattern: Paritaet gains one on marking and loses one
        /// on clearing, and Spielfeld slot 110 tracks the state.
        /// </summary>
        private void button111_Click(object sender, EventArgs e)
        {
            clear2();

            if (button111.BackColor == Color.White)
            {
                button111.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Paritaet += 1;
                // Slot 110 stays true until a later click on this button clears it.
                Spielfeld[110] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // A count of 30 after marking is accepted. With Paritaet raised from -1 to 0,
                // btnStart turns Green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // At 72, Paritaet 0 passes: with 71 cells at -1, marking here gives 72 and 0,
                    // and btnStart turns Green.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Reached for counts such as 31, where Paritaet no longer matters for
                    // btnStart.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // Judges Paritaet on its own, so the parity label can stay Green while btnStart is
                // DarkRed.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }

            else
            {
                button111.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Subtracting here undoes the increase made when cell 111 was marked.
                Paritaet -= 1;
                Spielfeld[110] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Clearing from 72 to 71 always fails the count test, so btnStart goes DarkRed
                // even if it was Green before.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                          AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 ||
                          AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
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
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Cell 112 uses the even-numbered pattern: Paritaet loses one on marking and gains one on
        /// clearing, and Spielfeld slot 111 tracks the state.
        /// </summary>
        private void button112_Click(object sender, EventArgs e)
        {
            clear2();

            if (button112.BackColor == Color.White)
            {
                button112.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Marking 111 and 112 together leaves Paritaet unchanged.
                Paritaet -= 1;
                Spielfeld[111] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Example: with 23 set, marking gives 24, which is accepted. Paritaet 1 becomes 0,
                // so btnStart turns Green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // At 72, Paritaet -2 is refused: with 71 cells at -1, marking here gives 72
                    // and -2, so btnStart stays DarkRed.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Any unaccepted count, whatever Paritaet is, paints both the count label and
                    // btnStart DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // Paritaet -4 passes here at every count, including 72.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }

            else
            {
                button112.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Adding one here undoes the subtraction made when cell 112 was marked.
                Paritaet += 1;
                Spielfeld[111] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Clearing from 13 to 12 with Paritaet raised from -1 to 0 meets both rules and
                // turns btnStart Green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                          AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 ||
                          AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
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

                // As in the other handlers, the parity label ends Green only for an even Paritaet
                // from -4 to 4 that is not 2 or -2 at a count of 72.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }
    }
}
