/*
 * Handles clicks on the board buttons 161 through 168, and each click toggles one cell between set
 * (DimGray) and unset (White). Every toggle moves three shared fields together.
 * AnzahlGesetzterFelder counts the set cells. Paritaet is a signed balance that odd-numbered cells
 * raise and even-numbered cells lower when set. The Spielfeld flag sits at index n-1. After the
 * change, both labels show the new numbers, and one rule recolours them and btnStart: the count is
 * green only at multiples of six from 12 to 72, and the balance is green only at -4, -2, 0, 2 or
 * 4, except that ±2 fails at count 72. btnStart turns green only when both pass, and clear2 runs
 * first on every click.
 */
using System;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
        #region "Button Press Event And"


        #region "Button Colouring And Trigger Game"
        /// <summary>
        /// Toggles cell 161, an odd-numbered cell, so setting it adds 1 to Paritaet and clearing it
        /// subtracts 1. The counter and the Spielfeld flag move in step, so a set followed by a
        /// clear leaves all three fields where they started.
        /// </summary>
        private void button161_Click(object sender, EventArgs e)
        {
            // Called before the colour test, so it runs on both the set path and the clear path.
            clear2();
            // The button's BackColor is the only record of this cell's state read here. White
            // means unset, and any other colour, not only DimGray, sends the click into the
            // clearing branch.
            if (button161.BackColor == System.Drawing.Color.White)
            {
                // The next click tests this colour, and DimGray is not White, so this assignment
                // makes the following click clear the cell.
                button161.BackColor = Color.DimGray;
                // Counter and balance change before any check below, so every test sees values
                // that already include this cell.
                AnzahlGesetzterFelder++;
                Paritaet++;
                // Cell n is stored at index n-1, so 161 lands at index 160. Spielfeld must hold at
                // least 168 entries or this line throws IndexOutOfRangeException.
                Spielfeld[161 - 1] = true;
                // The labels show the raw values before any colouring, so an unaccepted count such
                // as 13 is still displayed, only in dark red.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Accepts exactly the multiples of six from 12 to 72. For example, 11 set cells
                // plus this one gives 12 and passes, while 13 or 6 fail and fall to the dark-red
                // branch.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    // The count label turns green as soon as the count is accepted, whatever the
                    // balance is; btnStart still needs the balance test below.
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // The allowed balances are the even values from -4 to 4, so an odd balance
                    // such as 1, or a balance of 6, fails here whatever the count.
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        // This is the single extra exclusion: at the top count of 72 a balance of
                        // 2 or -2 is rejected, while 0, 4 and -4 still pass. For example, 71 cells
                        // with balance 1 plus cell 161 gives 72 and 2, so btnStart goes dark red.
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            // Reached only when the count is an accepted multiple of six and the
                            // balance passes both tests, e.g. count 12 with balance 0.
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            // Count 72 with balance ±2 ends here, even though the count label was
                            // just turned green.
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        // The count is accepted but the balance is odd or beyond ±4, so only the
                        // start button is held back.
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // A count outside the accepted set turns both the label and btnStart dark red
                    // without looking at the balance. The balance label is still coloured below on
                    // its own.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The balance label repeats the balance rule, including the 72 exception, so it
                // can be green while the count label is red, e.g. count 13 with balance 0.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                    {
                        // Whenever the count passes, this label ends up the same colour as
                        // btnStart; the two differ only when the count fails.
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        // At count 72 with balance ±2, this label and btnStart are both dark red.
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Odd balances, or those beyond ±4, are dark red at every count.
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Clearing path: restoring White is what the next click tests, so that click will
                // set the cell again.
                button161.BackColor = Color.White;
                // Reverses exactly what the set path did for this odd-numbered cell: the count
                // goes down one and the balance goes down one.
                AnzahlGesetzterFelder--;
                Paritaet--;
                // Clearing the flag at the same index 160 keeps Spielfeld in step with the button
                // colour.
                Spielfeld[161 - 1] = false;
                // The labels are rewritten before recolouring, exactly as on the set path.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Same checks as the set path, run on the lowered values. For example, 13 cells
                // with balance 1 drop to 12 and 0 after this clear, and btnStart turns green.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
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
                // A clear can also turn the balance label green, e.g. from balance 3 down to 2 at
                // any count other than 72.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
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
        /// Toggles cell 162, an even-numbered cell, so its balance step is the opposite of 161's:
        /// setting lowers Paritaet by one and clearing raises it.
        /// </summary>
        private void button162_Click(object sender, EventArgs e)
        {
            // As in every handler of this group, clear2 is called before this button's colour is
            // read.
            clear2();
            // Any colour other than White counts as set and leads to the clearing branch below.
            if (button162.BackColor == System.Drawing.Color.White)
            {
                button162.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Setting 162 right after 161 brings the balance back to its earlier value, since
                // 161 added one and this subtracts one.
                Paritaet--;
                // Cell 162 maps to index 161 of Spielfeld.
                Spielfeld[162 - 1] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, 11 cells with balance 1 become 12 with balance 0 after this set,
                // which passes both tests.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // A set that pushes the balance from -4 to -5 fails here and leaves btnStart
                    // dark red.
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        // For example, 71 cells with balance -1 become 72 with balance -2, which
                        // this exclusion rejects.
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Any count that is not a multiple of six between 12 and 72, such as 7, ends
                    // here.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The balance is judged again for its own label, independent of whether the count
                // passed above.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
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
                // Restoring White here means the next click on 162 takes the set branch again.
                button162.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing an even-numbered cell raises the balance, e.g. from -3 to -2.
                Paritaet++;
                // Resets index 161 so that Spielfeld agrees with the White button.
                Spielfeld[162 - 1] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, 19 cells with balance -1 become 18 and 0 after this clear, so the
                // count label and btnStart both turn green.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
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
                // For example, at count 72 a clear that lifts the balance from -5 to -4 turns this
                // label green.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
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
        /// Toggles cell 163, which steps Paritaet the same way as 161: up one when set, down one
        /// when cleared, along with the counter and the flag at index 162.
        /// </summary>
        private void button163_Click(object sender, EventArgs e)
        {
            // The call comes before any field changes, the same as in 161 and 162.
            clear2();
            // The test reads only this button's colour, not Spielfeld, so the two must agree for
            // the toggle to match the stored flag.
            if (button163.BackColor == System.Drawing.Color.White)
            {
                button163.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Balance example: from -3, setting 163 gives -2, which is allowed unless the
                // count becomes 72.
                Paritaet++;
                // Cell 163 maps to index 162.
                Spielfeld[163 - 1] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, 17 cells become 18, which passes; 19 would not.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        // Count 72 with balance 0 passes this exclusion, so btnStart turns green.
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // A rejected count marks btnStart dark red here, so the balance branch below
                    // never touches btnStart.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // For example, at count 20 with balance 4 the count label is red but this label is
                // green.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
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
                button163.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing 163 lowers the balance; from 3 it becomes 2, which passes at any count
                // except 72.
                Paritaet--;
                // Index 162 is reset to match the White colour set just above.
                Spielfeld[163 - 1] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Nothing in these handlers caps the counter, so a clear from 73 brings it to 72,
                // and the ±2 exclusion then applies.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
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
                // For example, a clear from balance -3 gives -4, which passes, so this label turns
                // green.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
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
        /// Toggles cell 164, an even-numbered cell: setting it lowers Paritaet by one and clearing
        /// raises it, mirroring 162.
        /// </summary>
        private void button164_Click(object sender, EventArgs e)
        {
            // clear2 runs here before the colour test, so it runs even when the click clears the
            // cell.
            clear2();
            // The set branch is taken only when the colour is exactly White.
            if (button164.BackColor == System.Drawing.Color.White)
            {
                button164.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Setting 164 with a balance of 5 brings it to 4, which is the edge of the allowed
                // range.
                Paritaet--;
                // Cell 164 maps to index 163.
                Spielfeld[164 - 1] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, 23 cells plus this one gives 24, which passes; 25 would turn the
                // count label dark red.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // A balance of -5 or lower after this step fails, as does any odd value.
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        // For example, 71 cells with balance 5 become 72 with balance 4, which is
                        // allowed, so btnStart turns green.
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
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
                // The balance label is decided by the balance and, only at count 72, by the count.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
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
                button164.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing 164 raises the balance, e.g. from 1 to 2, which passes at every
                // accepted count except 72.
                Paritaet++;
                // Index 163 is cleared to match the White button.
                Spielfeld[164 - 1] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, 31 cells become 30 after this clear, and the result depends on the
                // balance test that follows.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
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
                // The balance label is recoloured on every clear as well, so it never keeps a
                // colour from an earlier state.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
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
        /// Toggles cell 165, an odd-numbered cell, so Paritaet rises by one when it is set and
        /// falls by one when it is cleared.
        /// </summary>
        private void button165_Click(object sender, EventArgs e)
        {
            // The call comes first so that whatever it does happens before the counter and balance
            // change.
            clear2();
            // Checks the current colour to choose between setting and clearing.
            if (button165.BackColor == System.Drawing.Color.White)
            {
                button165.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // For example, from balance 3 setting 165 gives 4, still allowed; from 4 it gives
                // 5, which fails.
                Paritaet++;
                // Cell 165 maps to index 164.
                Spielfeld[165 - 1] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, 35 cells become 36, which is in the accepted set.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        // For example, 71 cells with balance 3 become 72 with balance 4; 4 is not
                        // excluded at 72, so this passes.
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // A rejected count overrides any balance, so btnStart stays dark red even at
                    // balance 0.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The balance label uses the same range test, so at count 72 it agrees with
                // btnStart.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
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
                button165.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing 165 lowers the balance; from -1 it becomes -2, which passes unless the
                // count is 72.
                Paritaet--;
                // Index 164 is reset together with the colour.
                Spielfeld[165 - 1] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, 37 cells with balance 1 become 36 and 0, so all three controls turn
                // green.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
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
                // For example, if this clear leaves count 72 with balance -2, this label turns
                // dark red along with btnStart.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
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
        /// Toggles cell 166, an even-numbered cell, with the set path lowering Paritaet and the
        /// clear path raising it.
        /// </summary>
        private void button166_Click(object sender, EventArgs e)
        {
            // Called on every click of this button, before the colour test.
            clear2();
            // Any colour except White routes to the clear branch.
            if (button166.BackColor == System.Drawing.Color.White)
            {
                button166.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // For example, from balance 1 setting 166 gives 0, the centre of the allowed
                // range.
                Paritaet--;
                // Cell 166 maps to index 165.
                Spielfeld[166 - 1] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, 41 cells plus this one gives 42, which passes.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        // For example, 71 cells with balance 3 become 72 with balance 2, so the 72
                        // exclusion turns btnStart dark red.
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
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
                // The balance label is coloured after btnStart, but neither depends on the other's
                // colour.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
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
                button166.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing 166 raises the balance, e.g. from -4 to -3, which makes it odd and
                // turns both the balance label and btnStart dark red.
                Paritaet++;
                // Index 165 is cleared so that Spielfeld reflects the White colour.
                Spielfeld[166 - 1] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, 49 cells become 48 after this clear, which passes the count test.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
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
                // For example, a clear that moves the balance from -1 to 0 turns this label green.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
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
        /// Toggles cell 167, an odd-numbered cell, so it adds one to Paritaet when set and removes
        /// one when cleared, like 161, 163 and 165.
        /// </summary>
        private void button167_Click(object sender, EventArgs e)
        {
            // The call comes before the toggle, so it runs on both paths.
            clear2();
            // The White test decides the direction of the toggle.
            if (button167.BackColor == System.Drawing.Color.White)
            {
                button167.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // For example, from balance -1 setting 167 gives 0, which passes at every accepted
                // count, including 72.
                Paritaet++;
                // Cell 167 maps to index 166.
                Spielfeld[167 - 1] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, 53 cells become 54, which is accepted.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        // For example, 71 cells with balance -5 become 72 with balance -4, which
                        // passes, so btnStart turns green.
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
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
                // Only the balance and the count-72 case decide this label.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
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
                button167.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing 167 lowers the balance, e.g. from 5 to 4, which brings it back into
                // range.
                Paritaet--;
                // Index 166 is cleared together with the colour.
                Spielfeld[167 - 1] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, 61 cells become 60, which is accepted, so the balance test decides
                // btnStart.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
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
                // For example, after a clear to count 60 and balance 4, this label turns green
                // along with btnStart.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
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
        /// Toggles cell 168, an even-numbered cell and the last of this group, whose set lowers
        /// Paritaet and whose clear raises it.
        /// </summary>
        private void button168_Click(object sender, EventArgs e)
        {
            // clear2 runs first here, as in the seven handlers above.
            clear2();
            // Direction of the toggle is chosen from the colour alone.
            if (button168.BackColor == System.Drawing.Color.White)
            {
                button168.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // For example, from balance -4 setting 168 gives -5, which fails the balance test.
                Paritaet--;
                // Cell 168 maps to index 167, the highest index written here, so Spielfeld needs
                // at least 168 entries.
                Spielfeld[168 - 1] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, 65 cells become 66, which is accepted; 67 would not be.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        // For example, 71 cells with balance 1 become 72 with balance 0, which
                        // passes, so btnStart turns green.
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // A count such as 69 turns the count label and btnStart dark red.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The balance label is checked last, after btnStart has been decided.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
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
                button168.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing 168 raises the balance, e.g. from -3 to -2.
                Paritaet++;
                // Index 167 is cleared so that Spielfeld matches the White button.
                Spielfeld[168 - 1] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, 73 cells with balance -3 become 72 and -2, which the 72 exclusion
                // rejects, so btnStart goes dark red.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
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
                // Whenever the count passes, btnStart and this label get the same colour; when it
                // fails, btnStart is red while this label follows the balance alone.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if (!((AnzahlGesetzterFelder == 72) && ((Paritaet == 2) || (Paritaet == -2))))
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
        #endregion

        #endregion
    }
}
