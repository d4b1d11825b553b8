/*
 * Eight click handlers each toggle one board cell between unselected (White) and selected
 * (DimGray), and keep the shared counters AnzahlGesetzterFelder and Paritaet and the Spielfeld
 * array in step with that button colour. Each handler first calls clear2. It then flips the cell,
 * adjusts both counters and the array slot at the button number minus one, writes the counters to
 * their labels, and recolours lblGesetzteFelder, lblParitaet and btnStart. Selecting a cell adds 1
 * to Paritaet for buttons 321, 323, 325 and 327 and subtracts 1 for 322, 324, 326 and 328, and
 * deselecting undoes exactly that step. btnStart turns Green only when the count is a multiple of
 * six from 12 to 72 and Paritaet is 0, ±2 or ±4, except that ±2 is rejected at a count of 72.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handles cell 321, stored at Spielfeld[320]. Selecting it raises Paritaet and clearing
        /// lowers it. The branch is chosen from the BackColor, not from Spielfeld[320], so the two
        /// must stay in step for the counters to remain correct.
        /// </summary>
        private void button321_Click(object sender, EventArgs e)
        {
            // clear2 runs before anything else, on both the select path and the deselect path.
            clear2();
            // Any colour other than White, not only DimGray, sends the click to the deselect
            // branch below.
            if (button321.BackColor == Color.White)
            {
                button321.BackColor = Color.DimGray;//gewaehlt
                // Count and parity rise together here and fall together in the else branch, so a
                // select followed by a deselect leaves both exactly as they were.
                AnzahlGesetzterFelder+=1;
                Paritaet +=1;

                // The slot is zero-based: button 321 maps to index 320.
                Spielfeld[320] = true;
                // The labels get the new numbers before the colour checks, so the text is current
                // even when the colours end up red.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The accepted counts are the multiples of six from 12 to 72. For example, 47→48
                // passes, while 49, 6 or anything above 72 fails.
                if (AnzahlGesetzterFelder == 72||AnzahlGesetzterFelder == 66||AnzahlGesetzterFelder == 60||AnzahlGesetzterFelder == 54||AnzahlGesetzterFelder == 48||AnzahlGesetzterFelder == 42||AnzahlGesetzterFelder == 36||AnzahlGesetzterFelder == 30||AnzahlGesetzterFelder == 24||AnzahlGesetzterFelder == 18||AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // The mixed || and | give the same truth value as plain ||, because | binds
                    // tighter and every operand is a side-effect-free comparison. The accepted
                    // parities are 0, ±2 and ±4, so any odd value, or any value beyond ±4, is
                    // rejected.
                    if (Paritaet == 0||Paritaet == -2||Paritaet == 2|Paritaet == 4|Paritaet == -4)
                    {
                        // At the full count of 72, only 0 and ±4 are accepted. For example, 72
                        // cells with Paritaet 2 leave btnStart DarkRed, while 72 with Paritaet 0
                        // turn it Green.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) btnStart.BackColor = Color.DarkRed;
                        else btnStart.BackColor = Color.Green;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    // A count that is not on the list forces btnStart to DarkRed whatever the
                    // parity, for example 49 cells with Paritaet 0.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The parity label is judged on its own and can be Green while the count label is
                // red, for example 50 cells with Paritaet 0. The count matters here only through
                // the 72 rule.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
                
            }
            else
            {
                // This is the deselect path: it restores White and reverses the select step for
                // this cell.
                button321.BackColor = Color.White;
                AnzahlGesetzterFelder-=1;
                // This is the opposite of the +1 above. For example, Paritaet 3 with this cell set
                // drops back to 2 when the cell is cleared.
                Paritaet -=1;
                Spielfeld[320] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The same colour rules apply as in the select branch, now evaluated on the
                // lowered count. For example, clearing from 49 to 48 can turn btnStart Green
                // again.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) btnStart.BackColor = Color.DarkRed;
                        else btnStart.BackColor = Color.Green;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }

        }

        /// <summary>
        /// Cell 322, stored at Spielfeld[321], works the other way round for parity: selecting
        /// subtracts 1 and clearing adds 1. Selecting both 321 and 322 therefore leaves Paritaet
        /// unchanged.
        /// </summary>
        private void button322_Click(object sender, EventArgs e)
        {
            clear2();
            // White means unset, so the first click on a fresh White cell always takes this
            // branch.
            if (button322.BackColor == Color.White)
            {
                button322.BackColor = Color.DimGray;//gewaehlt
                AnzahlGesetzterFelder += 1;
                // For example, count 11 and Paritaet 1 become 12 and 0. That passes both checks
                // and turns btnStart Green.
                Paritaet -= 1;
                Spielfeld[321] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Twelve is the smallest accepted count, so with 11 or fewer cells set btnStart
                // stays DarkRed.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                    {
                        // For example, 72 cells with Paritaet -2 is a case that passes the parity
                        // list yet keeps btnStart DarkRed.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) btnStart.BackColor = Color.DarkRed;
                        else btnStart.BackColor = Color.Green;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // lblParitaet uses the same parity test as btnStart, so whenever the count is
                // accepted the two end up the same colour.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                button322.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Clearing this cell adds 1, undoing the -1 of selection. For example, Paritaet -3
                // with 322 set returns to -2.
                Paritaet += 1;
                Spielfeld[321] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, clearing from 61 to 60 with Paritaet 4 afterwards turns the count
                // label and btnStart Green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) btnStart.BackColor = Color.DarkRed;
                        else btnStart.BackColor = Color.Green;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;

            }

        }

        /// <summary>
        /// Cell 323, stored at Spielfeld[322], behaves like 321: +1 to Paritaet on select and -1 on
        /// clear.
        /// </summary>
        private void button323_Click(object sender, EventArgs e)
        {
            clear2();
            if (button323.BackColor == Color.White)
            {
                button323.BackColor = Color.DimGray;//gewaehlt
                AnzahlGesetzterFelder += 1;
                // For example, Paritaet 3 becomes 4 here, which is still inside the accepted
                // range, while 4 would become 5 and fail as odd.
                Paritaet += 1;
                Spielfeld[322] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, 71→72 lands on the top of the list, while 72→73 leaves it and turns
                // the count label DarkRed.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                    {
                        // Reaching 72 through this cell with Paritaet moving from 1 to 2 is
                        // rejected, but moving from 3 to 4 is accepted.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) btnStart.BackColor = Color.DarkRed;
                        else btnStart.BackColor = Color.Green;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The parity label is recoloured on every click, even when the count check has
                // already forced btnStart to red.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                button323.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Clearing undoes the +1. For example, a Paritaet of 1 drops to 0 and turns
                // lblParitaet Green.
                Paritaet -= 1;
                Spielfeld[322] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, clearing from 73 to 72 with Paritaet 0 puts the count back on the
                // list and turns btnStart Green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) btnStart.BackColor = Color.DarkRed;
                        else btnStart.BackColor = Color.Green;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Cell 324, stored at Spielfeld[323], lowers Paritaet when selected and raises it when
        /// cleared, like 322.
        /// </summary>
        private void button324_Click(object sender, EventArgs e)
        {
            clear2();
            if (button324.BackColor == Color.White)
            {
                button324.BackColor = Color.DimGray;//gewaehlt
                AnzahlGesetzterFelder += 1;
                // For example, Paritaet -4 becomes -5, which is odd and beyond ±4, so lblParitaet
                // turns DarkRed.
                Paritaet -= 1;
                Spielfeld[323] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The list stops at 72, so selecting a 73rd or later cell can never turn the count
                // label Green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                    {
                        // For example, count 36 with Paritaet -4 passes, because the ±2 exclusion
                        // applies only at 72.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) btnStart.BackColor = Color.DarkRed;
                        else btnStart.BackColor = Color.Green;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // With Paritaet -1 after this step, both the parity label and btnStart are
                // DarkRed, since odd values never pass.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                button324.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // For example, clearing with Paritaet 5 gives 6, which is outside 0, ±2 and ±4 and
                // stays red.
                Paritaet += 1;
                Spielfeld[323] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, going from 55 down to 54 re-enters the list, so only the parity
                // decides btnStart afterwards.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) btnStart.BackColor = Color.DarkRed;
                        else btnStart.BackColor = Color.Green;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Cell 325, stored at Spielfeld[324], raises Paritaet on select and lowers it on clear,
        /// like 321 and 323.
        /// </summary>
        private void button325_Click(object sender, EventArgs e)
        {
            clear2();
            if (button325.BackColor == Color.White)
            {
                button325.BackColor = Color.DimGray;//gewaehlt
                AnzahlGesetzterFelder += 1;
                // For example, Paritaet -3 becomes -2, which is accepted unless the count just
                // reached 72.
                Paritaet += 1;
                Spielfeld[324] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, from 17 to 18 the count label turns Green, while the same click
                // from 18 to 19 turns it DarkRed.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                    {
                        // For example, 72 cells with Paritaet 4 or -4 are accepted here, and
                        // btnStart turns Green.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) btnStart.BackColor = Color.DarkRed;
                        else btnStart.BackColor = Color.Green;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // Even when the count is off the list, this still paints lblParitaet Green for an
                // accepted parity such as 2.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                button325.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Clearing this cell lowers Paritaet. For example, 4 becomes 3 and the parity
                // label turns DarkRed.
                Paritaet -= 1;
                Spielfeld[324] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, clearing from 13 to 12 with Paritaet 0 leaves the smallest accepted
                // board and turns btnStart Green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) btnStart.BackColor = Color.DarkRed;
                        else btnStart.BackColor = Color.Green;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Cell 326, stored at Spielfeld[325], subtracts 1 from Paritaet on select and adds 1 on
        /// clear, like 322 and 324.
        /// </summary>
        private void button326_Click(object sender, EventArgs e)
        {
            clear2();
            if (button326.BackColor == Color.White)
            {
                button326.BackColor = Color.DimGray;//gewaehlt
                AnzahlGesetzterFelder += 1;
                // For example, Paritaet 1 becomes 0, the only value that is accepted at every
                // count on the list, including 72.
                Paritaet -= 1;
                Spielfeld[325] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, count 41→42 makes the label Green, but btnStart still depends on
                // the parity result below.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                    {
                        // For example, with 72 cells and Paritaet 2 before this click, selecting
                        // this cell gives 73 instead, and the count check turns btnStart DarkRed.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) btnStart.BackColor = Color.DarkRed;
                        else btnStart.BackColor = Color.Green;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // For example, Paritaet -2 with 30 cells gives a Green parity label and Green
                // btnStart.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                button326.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Clearing reverses the -1. For example, -5 becomes -4 and comes back into the
                // accepted range.
                Paritaet += 1;
                Spielfeld[325] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, clearing from 67 to 66 with Paritaet 2 makes both labels and
                // btnStart Green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) btnStart.BackColor = Color.DarkRed;
                        else btnStart.BackColor = Color.Green;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Cell 327, stored at Spielfeld[326], adds 1 to Paritaet when selected and subtracts 1
        /// when cleared, like the other odd-numbered buttons here.
        /// </summary>
        private void button327_Click(object sender, EventArgs e)
        {
            clear2();
            if (button327.BackColor == Color.White)
            {
                button327.BackColor = Color.DimGray;//gewaehlt
                AnzahlGesetzterFelder += 1;
                // For example, Paritaet 4 becomes 5, so lblParitaet turns DarkRed whatever the
                // count.
                Paritaet += 1;
                Spielfeld[326] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, 23→24 turns the count label Green, while 24→25 turns it DarkRed.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                    {
                        // For example, 24 cells with Paritaet 2 give Green, because the ±2
                        // exclusion is checked only at 72.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) btnStart.BackColor = Color.DarkRed;
                        else btnStart.BackColor = Color.Green;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The parity check is repeated here instead of reusing the earlier result, so any
                // change to the accepted values must be made in both places in each branch.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                button327.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // For example, clearing with Paritaet -3 gives -4, which is the lowest accepted
                // value.
                Paritaet -= 1;
                Spielfeld[326] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, clearing from 31 to 30 puts the count on the list, and btnStart
                // follows the parity.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) btnStart.BackColor = Color.DarkRed;
                        else btnStart.BackColor = Color.Green;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }

        }      
        /// <summary>
        /// Cell 328, stored at Spielfeld[327], lowers Paritaet on select and raises it on clear,
        /// like 322, 324 and 326.
        /// </summary>
        private void button328_Click(object sender, EventArgs e)
        {
            clear2();
            if (button328.BackColor == Color.White)
            {
                button328.BackColor = Color.DimGray;//gewaehlt
                AnzahlGesetzterFelder += 1;
                // For example, Paritaet -4 becomes -5 and is rejected, while -3 becomes -4 and is
                // accepted.
                Paritaet -= 1;
                Spielfeld[327] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, 53→54 gives a Green count label, while 54→55 gives DarkRed.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                    {
                        // For example, 72 cells with Paritaet -2 after this click keep btnStart
                        // DarkRed, but -4 turns it Green.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) btnStart.BackColor = Color.DarkRed;
                        else btnStart.BackColor = Color.Green;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The parity label and btnStart share one test, so at an accepted count they
                // change colour together.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                button328.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Clearing undoes the -1. For example, -1 becomes 0 and the parity label turns
                // Green.
                Paritaet += 1;
                Spielfeld[327] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, clearing from 19 to 18 with Paritaet 0 turns both the count label
                // and btnStart Green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) btnStart.BackColor = Color.DarkRed;
                        else btnStart.BackColor = Color.Green;
                    }
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // For example, Paritaet 2 at a count of 72 stays DarkRed here, matching the
                // btnStart rule above.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 | Paritaet == 4 | Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;

            }

        }
    }
}
