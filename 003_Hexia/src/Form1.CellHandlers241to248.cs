/*
 * Handles clicks on eight board cells, each toggling between White (unset) and DimGray (set) and
 * keeping three pieces of shared form state in step: the AnzahlGesetzterFelder counter, the
 * Paritaet balance and the matching Spielfeld slot. Every handler calls clear2 first, then flips
 * its own cell, writes the new totals into lblGesetzteFelder and lblParitaet, and finally recolors
 * those labels and btnStart from the updated values. The count is accepted only at multiples of
 * six from 12 to 72 and the balance only at -4, -2, 0, 2 or 4, with 72 cells at a balance of ±2
 * rejected; btnStart turns green only when both checks pass. Buttons 241, 243, 245 and 247 raise
 * Paritaet when set, 242, 244, 246 and 248 lower it, and clearing a cell reverses exactly what
 * setting it did.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Toggles the cell shown by button241, kept at Spielfeld[240] because the array index is
        /// the button number minus one; setting it adds one to both AnzahlGesetzterFelder and
        /// Paritaet, clearing subtracts one from both.
        /// </summary>
        private void button241_Click(object sender, EventArgs e)
        {
            // clear2 is called before the color test and before any counter changes, on both the
            // set and the clear path.
            clear2();
            // The back color is the only record of whether this cell is set: White means unset,
            // and any other color, not only DimGray, takes the else branch and is cleared.
            if (button241.BackColor == Color.White)
            {
                button241.BackColor = Color.DimGray;
                // The counters change before the labels and colors below are worked out, so every
                // check sees the values after this click.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                Paritaet = Paritaet + 1;
                Spielfeld[240] = true;
                // Both labels get their new text before their colors are chosen, so the numbers
                // are shown even when the checks below reject them.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Accepts only multiples of six from 12 through 72; for example 41 set cells
                // become 42 with this click and pass, while 43 fails.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Only an even balance between -4 and 4 can turn btnStart green; an odd
                    // Paritaet such as 3, or any value beyond ±4, keeps it DarkRed even at an
                    // accepted count.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At the full count of 72 the allowed balances narrow to -4, 0 and 4, so
                        // Paritaet 2 or -2 keeps the start button DarkRed.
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
                    // A rejected count overrides the balance test, so btnStart is DarkRed here
                    // whatever Paritaet is.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is judged apart from the count label, so it can be green while
                // the count is rejected, for instance 35 cells with Paritaet 0.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // Repeats the 72-cell exception from the start-button test so that lblParitaet
                    // and btnStart agree on a full count.
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)){
                        lblParitaet.ForeColor = Color.DarkRed; 
                    }
                    else{ 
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
                // Clearing reverses the set path: the count drops by one and, because this cell
                // adds one to Paritaet when set, one is subtracted here, so set then clear leaves
                // both values as they were.
                button241.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Paritaet = Paritaet - 1;
                Spielfeld[240] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Same acceptance test as after setting; clearing from 73 to 72 while Paritaet
                // goes from 3 to 2 gives a green count label but a DarkRed parity label and start
                // button.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
                    else {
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
        /// Toggles button242 and Spielfeld[241]; unlike button241 it moves Paritaet the other way,
        /// subtracting one when set and adding one when cleared, so setting both 241 and 242 leaves
        /// the balance unchanged.
        /// </summary>
        private void button242_Click(object sender, EventArgs e)
        {
            clear2();
            // Two clicks in a row return the cell color, both counters and Spielfeld[241] to their
            // earlier values, since each branch undoes the other.
            if (button242.BackColor == Color.White)
            {
                button242.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Setting this cell lowers the balance: from Paritaet 0 it becomes -1, an odd
                // value that turns the parity label and btnStart DarkRed until another cell evens
                // it out.
                Paritaet = Paritaet - 1;
                Spielfeld[241] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // With 11 cells set, this click makes 12, the smallest accepted count, so the
                // count label turns green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Paritaet -4 is the lowest accepted balance; lowering it once more to -5
                    // falls outside the list and blocks btnStart.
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
                    // Counts such as 6 or 78 are multiples of six but are not in the list, so they
                    // land here as well.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // Tests the same balance values as the start-button block above, but this result
                // colors only lblParitaet.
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
                button242.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Clearing this cell adds one back to Paritaet, so a balance of -5 returns to -4
                // and is accepted again.
                Paritaet = Paritaet + 1;
                Spielfeld[241] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // After clearing, 12 set cells become 11, so the count label and btnStart both
                // turn DarkRed here.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Same toggle as button241, applied to Spielfeld[242]: Paritaet rises by one when the cell
        /// is set and falls by one when it is cleared.
        /// </summary>
        private void button243_Click(object sender, EventArgs e)
        {
            clear2();
            if (button243.BackColor == Color.White)
            {
                button243.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // From Paritaet 4 this makes 5, which fails every balance check below regardless
                // of the count.
                Paritaet = Paritaet + 1;
                Spielfeld[242] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example 47 set cells become 48, which is accepted, so btnStart then depends
                // on Paritaet alone.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // With 71 cells and Paritaet 1 before this click, the state becomes 72 and
                        // 2, which this branch rejects.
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
                        // Reached for balances -4, 0 and 4 at any count, and for -2 and 2 only
                        // when fewer or more than 72 cells are set.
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
                button243.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Undoes the one that was added to Paritaet when this cell was set.
                Paritaet = Paritaet - 1;
                // Spielfeld[242] is written false only here and true only in the set branch, so it
                // follows the cell color.
                Spielfeld[242] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Clearing from 49 to 48 cells makes the count acceptable again, so a wrong count
                // can be corrected by removing cells as well as by adding them.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Mirrors button242 for Spielfeld[243]: setting lowers Paritaet by one and clearing raises
        /// it again.
        /// </summary>
        private void button244_Click(object sender, EventArgs e)
        {
            clear2();
            if (button244.BackColor == Color.White)
            {
                button244.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // With button243 already set and Paritaet 1, setting this cell brings the balance
                // back to 0.
                Paritaet = Paritaet - 1;
                Spielfeld[243] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Above 60 only 66 and 72 pass; 67 through 71 set cells are rejected.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            // Only 72 cells with a balance of 2 or -2 reach this branch, since
                            // lower accepted counts allow any listed balance.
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
                    // The count label turns DarkRed even when lblParitaet below stays green.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    {
                        // At 72 cells and Paritaet -2, set by lowering from -1, the parity label
                        // turns DarkRed although -2 is otherwise accepted.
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
                button244.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Clearing from Paritaet -1 gives 0, which passes the balance checks again.
                Paritaet = Paritaet + 1;
                Spielfeld[243] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Clearing from 67 to 66 cells brings the count back into the accepted list.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Toggles button245 and Spielfeld[244]; like the other odd-numbered buttons here it adds
        /// one to Paritaet when set.
        /// </summary>
        private void button245_Click(object sender, EventArgs e)
        {
            clear2();
            if (button245.BackColor == Color.White)
            {
                button245.BackColor = Color.DimGray;
                // The count rises by exactly one per set cell; nothing here limits it, so only the
                // acceptance list below decides whether a count is shown green.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // From Paritaet -1 this gives 0, the only balance that passes at every accepted
                // count.
                Paritaet = Paritaet + 1;
                Spielfeld[244] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example 53 cells become 54 and pass, while 55 fails.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // With 71 cells and Paritaet -3 before this click, the state becomes 72
                        // and -2, which is rejected here.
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
                    // Any rejected count sets both the label and btnStart to DarkRed at once, so
                    // the balance test is skipped.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is recolored on every click, even when its value is unchanged
                // by a rejected count.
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
                button245.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Clearing from Paritaet 5 gives 4, the highest accepted balance.
                Paritaet = Paritaet - 1;
                Spielfeld[244] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Clearing from 19 to 18 cells makes the count acceptable again.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Toggles button246 and Spielfeld[245]; setting lowers Paritaet by one and clearing raises
        /// it by one.
        /// </summary>
        private void button246_Click(object sender, EventArgs e)
        {
            clear2();
            if (button246.BackColor == Color.White)
            {
                button246.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // From Paritaet 1 this gives 0, evening out the balance left by one odd-numbered
                // cell.
                Paritaet = Paritaet - 1;
                Spielfeld[245] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example 59 cells become 60 and pass, while 61 fails.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            // At 72 cells with Paritaet -2 or 2 this branch keeps btnStart
                            // DarkRed; 72 with 0, 4 or -4 goes to the green branch instead.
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
                    // Rejected counts such as 13 through 17 end here regardless of the balance.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    {
                        // Only a full count of 72 with a balance of ±2 reaches this branch.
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
                button246.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Clearing from Paritaet -3 gives -2, which is accepted unless 72 cells remain
                // set.
                Paritaet = Paritaet + 1;
                Spielfeld[245] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Clearing from 73 to 72 cells with Paritaet going from -5 to -4 leaves the count
                // label, parity label and btnStart all green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Toggles button247 and Spielfeld[246]; setting adds one to Paritaet and clearing
        /// subtracts one.
        /// </summary>
        private void button247_Click(object sender, EventArgs e)
        {
            clear2();
            if (button247.BackColor == Color.White)
            {
                button247.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // From Paritaet 3 this gives 4, the highest balance still accepted.
                Paritaet = Paritaet + 1;
                Spielfeld[246] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example 65 cells become 66 and pass, while 67 fails.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // With 71 cells and Paritaet -3, this click makes 72 and -2, which is
                        // rejected.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            // Reached when 72 cells are set with a balance of -4, 0 or 4, or when
                            // a lower accepted count has any listed balance.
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
                    // Odd balances and any value outside -4 to 4 turn the parity label DarkRed.
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                button247.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Clearing from Paritaet -3 gives -4, which is accepted.
                Paritaet = Paritaet - 1;
                Spielfeld[246] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Clearing from 31 to 30 cells makes the count acceptable again.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Toggles button248 and Spielfeld[247], the last cell of this group; setting lowers
        /// Paritaet by one and clearing raises it.
        /// </summary>
        private void button248_Click(object sender, EventArgs e)
        {
            clear2();
            if (button248.BackColor == Color.White)
            {
                button248.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // From Paritaet 5 this gives 4, bringing an out-of-range balance back into the
                // accepted list.
                Paritaet = Paritaet - 1;
                Spielfeld[247] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example 71 cells become 72, the largest accepted count; 73 fails.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // With 71 cells and Paritaet 3, this click makes 72 and 2, which is
                        // rejected.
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
                    // Rejected counts such as 73 force btnStart to DarkRed even at a balance of 0.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    {
                        // The parity label turns DarkRed only at 72 cells with ±2; other listed
                        // balances stay green.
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
                button248.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Clearing from Paritaet -5 gives -4, which is accepted.
                Paritaet = Paritaet + 1;
                Spielfeld[247] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Clearing from 25 to 24 cells makes the count acceptable again.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
    }
}
