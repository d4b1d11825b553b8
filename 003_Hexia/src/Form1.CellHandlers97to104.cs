/*
 * Toggles eight board cells, Spielfeld indices 96 to 103, between unset (White) and set (DimGray)
 * when their buttons are clicked. Each click also updates a running count of set cells and a
 * signed balance in which buttons 97, 99, 101 and 103 weigh +1 and buttons 98, 100, 102 and 104
 * weigh −1. Every handler follows the same path: call clear2, flip the button color, adjust count,
 * balance and flag together, write both numbers into their labels, then recolor the two labels and
 * btnStart. The button's BackColor decides which way a click goes, and Spielfeld only mirrors it.
 * The count and balance are adjusted in place and never recomputed from Spielfeld, so they stay
 * correct only while every change goes through these matched increments and decrements.
 */
namespace Hexia
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Number of set cells. Each handler adds one when its button turns DimGray and subtracts
        /// one when it turns back to White. The validity checks below accept only the multiples of
        /// six from 12 to 72, so a board with, for example, 11 or 73 set cells can never turn
        /// btnStart green.
        /// </summary>
        public int AnzahlGesetzterFelder;
        /// <summary>
        /// One flag per cell, indexed by button number minus one, so button97 writes index 96 and
        /// button104 writes index 103. The array must already hold at least 104 entries when any
        /// handler here runs; a shorter or null array makes the write throw. These handlers only
        /// write it and never read it back.
        /// </summary>
        public bool[] Spielfeld;
        /// <summary>
        /// Signed balance of set cells. Setting an odd-numbered button here adds 1 and setting an
        /// even-numbered one subtracts 1; clearing reverses that, so two clicks on the same cell
        /// restore the previous value. Setting button97 and button98 together leaves it unchanged.
        /// The checks accept only 0, ±2 and ±4, and at 72 set cells only 0 and ±4.
        /// </summary>
        public int Paritaet;

        /// <summary>
        /// Its BackColor is the cell state that button97_Click reads: White means unset, and any
        /// other color counts as set.
        /// </summary>
        private Button button97;
        private Button button98;
        /// <summary>
        /// Flips cell 96. If the cell is set, the handler raises the count and balance by one; if
        /// it is cleared, it lowers both by one. It then recomputes every indicator from the new
        /// totals, so the displayed colors always reflect the board after this click.
        /// </summary>
        private void button97_Click(object sender, EventArgs e)
        {
            // Runs on every click before any field or color changes, whichever way the toggle
            // goes.
            clear2();
            // Only an exact White takes the set path. DimGray, or any other color, falls to the
            // else branch and is treated as a set cell being cleared.
            if (this.button97.BackColor == Color.White)
            {
                this.button97.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                // Button97 weighs +1 when set; its even-numbered neighbour button98 weighs −1.
                this.Paritaet += 1;
                this.Spielfeld[96] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                // Accepts counts that are multiples of six from 12 to 72. For example, 11 set
                // cells plus this click gives 12, which turns the count label green; 13, or
                // anything below 12, stays red.
                if ((this.AnzahlGesetzterFelder == 72) || (this.AnzahlGesetzterFelder == 66) || (this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 54) || (this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 42) || (this.AnzahlGesetzterFelder == 36) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 24) || (this.AnzahlGesetzterFelder == 18) || (this.AnzahlGesetzterFelder == 12))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // Balance must be even and within −4..4. At exactly 72 set cells, ±2 is also
                    // rejected. Example: count 72 with balance 2 passes the first clause but fails
                    // the second, so btnStart turns DarkRed even though the count label just
                    // turned green.
                    if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                    
                }
                else
                {
                    // A count outside the list forces btnStart red whatever the balance, so
                    // btnStart is green only when both the count test and the balance test pass.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                
                // Same balance test as for btnStart, but it is evaluated even when the count is
                // invalid. The balance label can therefore show green while btnStart stays red,
                // for example with count 13 and balance 0.
                if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
                
            }
            else
            {
                // Clearing mirrors setting: the count falls by one, the balance falls by one for
                // this +1 button, and the flag is cleared.
                this.button97.BackColor = Color.White;
                // There is no lower-bound check here. The count stays non-negative only while each
                // decrement follows a matching increment from the set path.
                this.AnzahlGesetzterFelder -= 1;
                this.Paritaet -= 1;
                this.Spielfeld[96] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                // The full evaluation reruns after a removal as well. Going from 13 to 12 set
                // cells with balance 0 turns btnStart green even though a cell was taken away.
                if ((this.AnzahlGesetzterFelder == 72) || (this.AnzahlGesetzterFelder == 66) || (this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 54) || (this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 42) || (this.AnzahlGesetzterFelder == 36) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 24) || (this.AnzahlGesetzterFelder == 18) || (this.AnzahlGesetzterFelder == 12))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                    
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                
                if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
                
            }
            
        }

        /// <summary>
        /// Same toggle as button97_Click for cell 97, but with the opposite balance sign. Setting
        /// this cell lowers the balance and clearing it raises the balance. The count moves exactly
        /// as it does for button97.
        /// </summary>
        private void button98_Click(object sender, EventArgs e)
        {
            // Called before the color test, as in every handler here.
            clear2();
            if (this.button98.BackColor == Color.White)
            {
                this.button98.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                // Button98 weighs −1 when set. Setting button97 and then button98 moves the
                // balance +1 and then −1, back to where it started.
                this.Paritaet -= 1;
                // Index 97 is button number 98 minus one.
                this.Spielfeld[97] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                if ((this.AnzahlGesetzterFelder == 72) || (this.AnzahlGesetzterFelder == 66) || (this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 54) || (this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 42) || (this.AnzahlGesetzterFelder == 36) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 24) || (this.AnzahlGesetzterFelder == 18) || (this.AnzahlGesetzterFelder == 12))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // Example: count 18 with balance −4 passes, because −4 is allowed and the
                    // 72-cell exception covers only ±2, so btnStart turns green.
                    if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                    
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                
                // Recolors the balance label independently of the count. Balance −1 after this
                // click leaves it DarkRed whatever the count shows.
                if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
                
            }
            else
            {
                this.button98.BackColor = Color.White;
                this.AnzahlGesetzterFelder -= 1;
                // Clearing an even-numbered button raises the balance by one, undoing the −1 it
                // contributed when set.
                this.Paritaet += 1;
                this.Spielfeld[97] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                if ((this.AnzahlGesetzterFelder == 72) || (this.AnzahlGesetzterFelder == 66) || (this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 54) || (this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 42) || (this.AnzahlGesetzterFelder == 36) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 24) || (this.AnzahlGesetzterFelder == 18) || (this.AnzahlGesetzterFelder == 12))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // Example: clearing this cell from 73 to 72 set cells with the balance moving
                    // from −3 to −2 lands on the rejected ±2 case at 72, so btnStart stays
                    // DarkRed.
                    if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                    
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                
                if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
                
            }
            
        }

        private Button button99;
        /// <summary>
        /// Toggles cell 98 with weight +1, exactly as button97_Click does for cell 96.
        /// </summary>
        private void button99_Click(object sender, EventArgs e)
        {
            clear2();
            if (this.button99.BackColor == Color.White)
            {
                this.button99.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                // +1 when set, matching the other odd-numbered buttons.
                this.Paritaet += 1;
                this.Spielfeld[98] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                // An unchanged list of counts; every handler repeats it literally, so changing the
                // accepted counts means editing each copy.
                if ((this.AnzahlGesetzterFelder == 72) || (this.AnzahlGesetzterFelder == 66) || (this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 54) || (this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 42) || (this.AnzahlGesetzterFelder == 36) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 24) || (this.AnzahlGesetzterFelder == 18) || (this.AnzahlGesetzterFelder == 12))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // Example: count 24 with balance 3 fails because odd balances are never
                    // accepted, so btnStart turns DarkRed while the count label is green.
                    if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                    
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                
                if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
                
            }
            else
            {
                this.button99.BackColor = Color.White;
                this.AnzahlGesetzterFelder -= 1;
                // Reverses the +1 from the set path, so a set-then-clear pair leaves the balance
                // where it was.
                this.Paritaet -= 1;
                this.Spielfeld[98] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                // With the count now one lower, for example 25 to 24, the count label can turn
                // green on a removal.
                if ((this.AnzahlGesetzterFelder == 72) || (this.AnzahlGesetzterFelder == 66) || (this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 54) || (this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 42) || (this.AnzahlGesetzterFelder == 36) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 24) || (this.AnzahlGesetzterFelder == 18) || (this.AnzahlGesetzterFelder == 12))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                    
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                
                if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
                
            }
            
        }

        private Button button100;
        /// <summary>
        /// Toggles cell 99 with weight −1, matching button98_Click.
        /// </summary>
        private void button100_Click(object sender, EventArgs e)
        {
            clear2();
            if (this.button100.BackColor == Color.White)
            {
                this.button100.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                // −1 when set, the same sign as the other even-numbered buttons.
                this.Paritaet -= 1;
                // Button100 writes index 99.
                this.Spielfeld[99] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                if ((this.AnzahlGesetzterFelder == 72) || (this.AnzahlGesetzterFelder == 66) || (this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 54) || (this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 42) || (this.AnzahlGesetzterFelder == 36) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 24) || (this.AnzahlGesetzterFelder == 18) || (this.AnzahlGesetzterFelder == 12))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // The balance has no clamp, so values beyond ±4 can occur. For example,
                    // balance −5 or 6 fails this test and turns btnStart DarkRed.
                    if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                    
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                
                if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
                
            }
            else
            {
                this.button100.BackColor = Color.White;
                this.AnzahlGesetzterFelder -= 1;
                // +1 on clearing undoes the −1 added when this cell was set.
                this.Paritaet += 1;
                this.Spielfeld[99] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                if ((this.AnzahlGesetzterFelder == 72) || (this.AnzahlGesetzterFelder == 66) || (this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 54) || (this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 42) || (this.AnzahlGesetzterFelder == 36) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 24) || (this.AnzahlGesetzterFelder == 18) || (this.AnzahlGesetzterFelder == 12))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // Same combined test. At count 72 with balance 0, btnStart turns green; with
                    // balance ±2 it turns DarkRed.
                    if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                    
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                
                if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
                
            }
            
        }

        private Button button101;
        /// <summary>
        /// Toggles cell 100 with weight +1.
        /// </summary>
        private void button101_Click(object sender, EventArgs e)
        {
            clear2();
            if (this.button101.BackColor == Color.White)
            {
                this.button101.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                // Odd-numbered button, so setting it raises the balance.
                this.Paritaet += 1;
                this.Spielfeld[100] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                if ((this.AnzahlGesetzterFelder == 72) || (this.AnzahlGesetzterFelder == 66) || (this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 54) || (this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 42) || (this.AnzahlGesetzterFelder == 36) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 24) || (this.AnzahlGesetzterFelder == 18) || (this.AnzahlGesetzterFelder == 12))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // Example: count 72 with balance 4 passes, because the 72-cell exception
                    // rejects only ±2, so btnStart turns green.
                    if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                    
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                
                if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
                
            }
            else
            {
                this.button101.BackColor = Color.White;
                this.AnzahlGesetzterFelder -= 1;
                // Clearing lowers both the count and the balance by one.
                this.Paritaet -= 1;
                this.Spielfeld[100] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                // Count and balance are re-evaluated from their new values only; no earlier
                // indicator state carries over.
                if ((this.AnzahlGesetzterFelder == 72) || (this.AnzahlGesetzterFelder == 66) || (this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 54) || (this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 42) || (this.AnzahlGesetzterFelder == 36) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 24) || (this.AnzahlGesetzterFelder == 18) || (this.AnzahlGesetzterFelder == 12))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                    
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                
                if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
                
            }
            
        }

        private Button button102;
        /// <summary>
        /// Toggles cell 101 with weight −1.
        /// </summary>
        private void button102_Click(object sender, EventArgs e)
        {
            clear2();
            if (this.button102.BackColor == Color.White)
            {
                this.button102.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                // Setting an even-numbered cell lowers the balance. Setting this cell and
                // button101 together leaves it unchanged.
                this.Paritaet -= 1;
                this.Spielfeld[101] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                if ((this.AnzahlGesetzterFelder == 72) || (this.AnzahlGesetzterFelder == 66) || (this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 54) || (this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 42) || (this.AnzahlGesetzterFelder == 36) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 24) || (this.AnzahlGesetzterFelder == 18) || (this.AnzahlGesetzterFelder == 12))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // Example: count 30 with balance −2 passes, because the ±2 exclusion applies
                    // only at 72, so btnStart turns green.
                    if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                    
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                
                // Green here needs only the balance test. The count may still be invalid, in which
                // case btnStart was already forced red above.
                if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
                
            }
            else
            {
                this.button102.BackColor = Color.White;
                this.AnzahlGesetzterFelder -= 1;
                // +1 on clearing, the inverse of the set path.
                this.Paritaet += 1;
                this.Spielfeld[101] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                // A removal that brings the count back into the list, for example 31 to 30, can
                // re-enable the green start color.
                if ((this.AnzahlGesetzterFelder == 72) || (this.AnzahlGesetzterFelder == 66) || (this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 54) || (this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 42) || (this.AnzahlGesetzterFelder == 36) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 24) || (this.AnzahlGesetzterFelder == 18) || (this.AnzahlGesetzterFelder == 12))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                    
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                
                if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
                
            }
            
        }

        private Button button103;
        /// <summary>
        /// Toggles cell 102 with weight +1.
        /// </summary>
        private void button103_Click(object sender, EventArgs e)
        {
            clear2();
            if (this.button103.BackColor == Color.White)
            {
                this.button103.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                // Balance rises by one when this cell is set.
                this.Paritaet += 1;
                // Button103 writes index 102.
                this.Spielfeld[102] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                if ((this.AnzahlGesetzterFelder == 72) || (this.AnzahlGesetzterFelder == 66) || (this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 54) || (this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 42) || (this.AnzahlGesetzterFelder == 36) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 24) || (this.AnzahlGesetzterFelder == 18) || (this.AnzahlGesetzterFelder == 12))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // Example: count 66 with balance 2 passes, because the ±2 rule applies only at
                    // 72, so btnStart turns green. One more set cell giving count 67 would turn it
                    // red.
                    if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                    
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                
                if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
                
            }
            else
            {
                this.button103.BackColor = Color.White;
                this.AnzahlGesetzterFelder -= 1;
                // Clearing takes one off both the count and the balance.
                this.Paritaet -= 1;
                this.Spielfeld[102] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                if ((this.AnzahlGesetzterFelder == 72) || (this.AnzahlGesetzterFelder == 66) || (this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 54) || (this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 42) || (this.AnzahlGesetzterFelder == 36) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 24) || (this.AnzahlGesetzterFelder == 18) || (this.AnzahlGesetzterFelder == 12))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // The same test applies after a removal. Balance 1 at any count fails it,
                    // since odd balances are never accepted.
                    if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                    
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                
                if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
                
            }
            
        }

        private Button button104;
        /// <summary>
        /// Toggles cell 103 with weight −1.
        /// </summary>
        private void button104_Click(object sender, EventArgs e)
        {
            clear2();
            if (this.button104.BackColor == Color.White)
            {
                this.button104.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                // −1 when set. Across cells 96 to 103, four cells weigh +1 and four weigh −1, so
                // setting all eight nets a balance change of zero.
                this.Paritaet -= 1;
                // Button104 writes index 103, the highest index these handlers touch.
                this.Spielfeld[103] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                if ((this.AnzahlGesetzterFelder == 72) || (this.AnzahlGesetzterFelder == 66) || (this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 54) || (this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 42) || (this.AnzahlGesetzterFelder == 36) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 24) || (this.AnzahlGesetzterFelder == 18) || (this.AnzahlGesetzterFelder == 12))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // Example: count 12 with balance −4 passes and turns btnStart green. Balance
                    // −6 would turn it DarkRed.
                    if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                    
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                
                if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
                
            }
            else
            {
                this.button104.BackColor = Color.White;
                this.AnzahlGesetzterFelder -= 1;
                // Clearing raises the balance by one, undoing the −1 from the set path.
                this.Paritaet += 1;
                this.Spielfeld[103] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                this.lblParitaet.Text = this.Paritaet.ToString();
                if ((this.AnzahlGesetzterFelder == 72) || (this.AnzahlGesetzterFelder == 66) || (this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 54) || (this.AnzahlGesetzterFelder == 48) || (this.AnzahlGesetzterFelder == 42) || (this.AnzahlGesetzterFelder == 36) || (this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 24) || (this.AnzahlGesetzterFelder == 18) || (this.AnzahlGesetzterFelder == 12))
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                    {
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                    
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
                
                // Balance label check after a removal. Balance moving from −3 to −2 turns it green
                // unless the count is exactly 72.
                if (((this.Paritaet == 0) || (this.Paritaet == -2) || (this.Paritaet == 2) || (this.Paritaet == 4) || (this.Paritaet == -4)) && ((this.AnzahlGesetzterFelder != 72) || ((this.Paritaet != 2) && (this.Paritaet != -2))))
                {
                    this.lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    this.lblParitaet.ForeColor = Color.DarkRed;
                }
                
            }
            
        }

        /// <summary>
        /// Used only as a colored indicator in these handlers: Green when the count and balance
        /// tests both pass, DarkRed otherwise.
        /// </summary>
        private Button btnStart;
        /// <summary>
        /// Shows the set-cell count as text, green when the count is a multiple of six from 12 to
        /// 72.
        /// </summary>
        private Label lblGesetzteFelder;
        /// <summary>
        /// Shows the signed balance as text, green when it passes the even-within-±4 test and its
        /// 72-cell exception.
        /// </summary>
        private Label lblParitaet;
    }
}
