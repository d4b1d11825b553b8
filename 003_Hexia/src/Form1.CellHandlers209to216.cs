/*
 * Toggles eight board cells between unset (white) and set (dim gray) and keeps the shared counters
 * AnzahlGesetzterFelder and Paritaet in step. Each handler first calls clear2, then flips its
 * button and moves the count by one. It moves the balance by one in a direction fixed for that
 * cell and writes the new state into Spielfeld at the button number minus one. It then recolours
 * the count label, the balance label and btnStart from the same rules. Odd-numbered cells add one
 * to the balance when set, even-numbered cells subtract one, and clearing reverses the step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handler for cell 209. It decides set or unset from the button's BackColor, not from
        /// Spielfeld, so the colour is what drives the toggle. Setting this cell adds one to
        /// Paritaet and clearing subtracts one, so a set followed by a clear leaves both counters
        /// where they were.
        /// </summary>
        private void button209_Click(object sender, EventArgs e)
        {
            // clear2 is called before anything changes, on both the setting and the clearing path,
            // so its effect always comes before the counters move.
            this.clear2();
            // Only exact Color.White counts as unset; any other colour, not just DimGray, sends
            // the click down the clearing branch and decrements both counters.
            if (this.button209.BackColor == Color.White)
            {
                this.button209.BackColor = Color.DimGray;
                // Count and balance each move by exactly one per click, so within these handlers
                // the evenness of their sum never changes. For example, 11 cells with balance 1
                // become 12 cells with balance 2.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                Paritaet = Paritaet + 1;
                // The index is the button number minus one, so button209 writes slot 208. The
                // array needs at least 216 entries because button216 writes slot 215.
                Spielfeld[208] = true;
                // Both label texts are updated before the colour checks, so they show the new
                // values even when the checks then mark them red.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Accepts only multiples of six from 12 to 72. For example, 12, 18 and 72 take the
                // green branch, while 6, 13 and 78 fall to the dark red branch.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // Allowed balances are the even values from -4 to 4. An odd balance such as 1
                    // or 3, or a larger one such as 6, turns the start button red even when the
                    // count is valid.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At exactly 72 cells only balances 0, 4 and -4 stay allowed. With 72
                        // cells and balance 2 the start button turns red, while 72 with balance 4
                        // keeps it green.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            // Green here needs three things: a count in the list, a balance in the
                            // allowed set, and not the 72-with-±2 case. For example, 24 cells with
                            // balance -2 qualifies.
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
                    // An invalid count turns the start button red whatever the balance is, so the
                    // balance label can be green while btnStart is red.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The balance label uses the same allowed set and the same 72 exception, but it
                // ignores whether the count is in the list. For example, 13 cells with balance 0
                // gives a green balance label beside a red count label.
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
                // Because the button turns White here, the next click on it takes the setting
                // branch, so its own handler cannot clear it twice in a row.
                this.button209.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Undoes the one added when this cell was set. For example, balance 3 with the
                // cell set returns to 2.
                Paritaet = Paritaet - 1;
                Spielfeld[208] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // After clearing, the same rules are checked again against the lowered values. For
                // example, dropping from 13 to 12 cells turns the count label green again.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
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
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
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
        /// Handler for cell 210. It works like cell 209 but with the balance sign reversed: setting
        /// subtracts one from Paritaet and clearing adds it back. Setting cells 209 and 210
        /// together therefore leaves the balance unchanged.
        /// </summary>
        private void button210_Click(object sender, EventArgs e)
        {
            this.clear2();
            if (this.button210.BackColor == Color.White)
            {
                this.button210.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // For example, balance 1 left after setting cell 209 drops back to 0 when this
                // cell is set.
                Paritaet = Paritaet - 1;
                // Writes slot 209, one below the button number, using the same mapping as every
                // handler here.
                Spielfeld[209] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            // When setting this cell reaches 72 cells, it lands in this red case
                            // if the balance falls from 3 to 2 or from -1 to -2.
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
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    {
                        // In this exception the balance label turns red together with the start
                        // button, so at 72 cells with ±2 both show red.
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
                this.button210.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Adds back the one subtracted when this cell was set. For example, balance -3
                // returns to -2.
                Paritaet = Paritaet + 1;
                Spielfeld[209] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, clearing from 73 to 72 cells turns the count label green. If the
                // balance lands on 2, the start button still stays red because of the 72
                // exception.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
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
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    // Every count outside the list, even one above 72 such as 73, turns the start
                    // button red.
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
        /// Handler for cell 211. Like cell 209, setting it adds one to the balance, and it writes
        /// Spielfeld slot 210.
        /// </summary>
        private void button211_Click(object sender, EventArgs e)
        {
            this.clear2();
            if (this.button211.BackColor == Color.White)
            {
                this.button211.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // For example, balance 3 becomes 4, which is still allowed. One more set of an
                // odd-numbered cell would give 5 and turn the balance label red.
                Paritaet = Paritaet + 1;
                Spielfeld[210] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The list holds eleven values, each multiple of six from 12 to 72. A count
                // between them, such as 17, leaves the start button red.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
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
                        // Reached when the count is valid but the balance is odd or outside -4 to
                        // 4, for example 30 cells with balance 5.
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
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
            else
            {
                this.button211.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Clearing an odd-numbered cell lowers the balance. For example, 2 becomes 1,
                // which turns the balance label red until another cell changes it.
                Paritaet = Paritaet - 1;
                Spielfeld[210] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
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
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The balance check runs on the value after the decrement, so a clear can move the
                // label from red to green. For example, 5 becomes 4.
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
        /// Handler for cell 212, an even-numbered cell. Setting it subtracts one from the balance
        /// and writes slot 211; clearing reverses both.
        /// </summary>
        private void button212_Click(object sender, EventArgs e)
        {
            this.clear2();
            if (this.button212.BackColor == Color.White)
            {
                this.button212.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // For example, balance -4 becomes -5, which turns the balance label and the start
                // button red whatever the count is.
                Paritaet = Paritaet - 1;
                Spielfeld[211] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            // For example, 48 cells with balance 0 after this step turns the start
                            // button green.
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
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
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
            else
            {
                this.button212.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Paritaet = Paritaet + 1;
                // Clearing writes false into the slot that setting marked true. Spielfeld and the
                // button colour stay in step as long as only this handler changes them.
                Spielfeld[211] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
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
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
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
                        // For example, clearing this cell from balance -1 gives 0, which is green
                        // at any count.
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
        /// Handler for cell 213. Setting adds one to the balance and writes true into slot 212;
        /// clearing subtracts one and writes false there.
        /// </summary>
        private void button213_Click(object sender, EventArgs e)
        {
            this.clear2();
            if (this.button213.BackColor == Color.White)
            {
                // DimGray marks the set state. The next click compares against White, so a DimGray
                // button takes the clearing branch.
                this.button213.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                Paritaet = Paritaet + 1;
                Spielfeld[212] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // For example, going from 65 to 66 cells turns the count label green after it was
                // dark red at 65.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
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
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // The 72 exception is tested only when the balance is already allowed. At 72
                    // cells it removes 2 and -2, while 0, 4 and -4 still pass.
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
                this.button213.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // The balance moves opposite to the setting branch, so a set and clear of this
                // cell together change neither counter.
                Paritaet = Paritaet - 1;
                Spielfeld[212] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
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
                        // For example, 60 cells with balance -3 after clearing leaves the start
                        // button red even though the count label is green.
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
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
        /// Handler for cell 214, an even-numbered cell. Setting subtracts one from the balance and
        /// writes true into slot 213.
        /// </summary>
        private void button214_Click(object sender, EventArgs e)
        {
            this.clear2();
            if (this.button214.BackColor == Color.White)
            {
                this.button214.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // For example, balance 1 becomes 0. With 72 cells this turns the start button
                // green, where balance 2 would not.
                Paritaet = Paritaet - 1;
                Spielfeld[213] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            // The count label stays green in this case while the start button
                            // turns red, because only the start button and balance label apply the
                            // exception.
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
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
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
            else
            {
                this.button214.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Adds back the one taken when the cell was set. For example, -2 becomes -1, which
                // is odd and therefore red.
                Paritaet = Paritaet + 1;
                Spielfeld[213] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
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
                    // For example, clearing from 12 to 11 cells turns the count label and the
                    // start button red whatever the balance is.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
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
                    // Any balance outside the allowed set ends here, including values beyond the
                    // range such as 7 or -6.
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }
        /// <summary>
        /// Handler for cell 215, an odd-numbered cell. Setting adds one to the balance and writes
        /// true into slot 214.
        /// </summary>
        private void button215_Click(object sender, EventArgs e)
        {
            this.clear2();
            if (this.button215.BackColor == Color.White)
            {
                this.button215.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                Paritaet = Paritaet + 1;
                Spielfeld[214] = true;
                // The count label is updated from the incremented value, so it shows 1 more than
                // before this click.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            // For example, 36 cells with balance 4 after setting this cell
                            // qualifies, because the 72 exception does not apply below 72.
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
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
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
            else
            {
                this.button215.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // For example, clearing with balance -4 gives -5, which turns the balance label
                // red.
                Paritaet = Paritaet - 1;
                Spielfeld[214] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            // For example, dropping from 55 to 54 cells with balance 2 turns the
                            // start button green, because 54 is in the list and not 72.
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
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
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
        /// Handler for cell 216. Setting subtracts one from the balance and writes true into slot
        /// 215, the highest index any handler here writes.
        /// </summary>
        private void button216_Click(object sender, EventArgs e)
        {
            this.clear2();
            if (this.button216.BackColor == Color.White)
            {
                this.button216.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // For example, balance -3 becomes -4, the lowest value still allowed; one more
                // even-numbered set would give -5.
                Paritaet = Paritaet - 1;
                Spielfeld[215] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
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
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    // This branch also catches counts above 72. For example, setting a 73rd cell
                    // turns both the count label and the start button red.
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
            else
            {
                this.button216.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Adds back the one subtracted when this cell was set, so the counters return to
                // their values from before that click.
                Paritaet = Paritaet + 1;
                Spielfeld[215] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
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
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    {
                        // For example, clearing from 73 to 72 cells with the balance rising from
                        // -3 to -2 turns the balance label red.
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    // Reached whenever the new balance is odd or beyond ±4, whatever the count is,
                    // so it can disagree with a green count label.
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }
    }
}
