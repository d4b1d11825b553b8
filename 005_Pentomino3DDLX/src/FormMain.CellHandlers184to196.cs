/*
 * Handles clicks on thirteen grid buttons, button184 through button196, each tied to the Spielfeld
 * entry one below its own number. A click is ignored unless LoesenIstFertig is true. Otherwise
 * clear2 runs, the button flips between White and DimGray, Spielfeld and AnzahlGesetzterFelder
 * change together, and the count label is rewritten. The new count then colors both
 * lbl_gesetzte_Felder and btnloesung: Green when it is a multiple of five from 10 to 60, DarkRed
 * otherwise. All thirteen handlers read and write the same form fields, so the count reflects
 * toggles made through any of them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Toggles board cell 183 through button184. The button's own BackColor records whether the
        /// cell is set, and each accepted click changes Spielfeld[183] and AnzahlGesetzterFelder in
        /// step with it.
        /// </summary>
        private void button184_Click(object sender, EventArgs e)
        {
            // When LoesenIstFertig is false, the click is dropped entirely. clear2 is not called,
            // no color, array entry or counter changes, and the label keeps its old text and
            // color.
            if (this.LoesenIstFertig)
            {
                // clear2 runs on both branches and before BackColor is read, so anything it
                // changes is already in effect when the toggle picks its direction.
                this.clear2();
                // Only exactly Color.White counts as an unset cell, and any other BackColor sends
                // the click to the unsetting branch. System.Drawing Color equality also compares
                // how a color was named, so a color built from white ARGB values would not match
                // here.
                if (this.button184.BackColor == Color.White)
                {
                    // DimGray marks the cell as set. The next accepted click sees a non-White
                    // color, takes the else branch and reverses the three changes made here.
                    this.button184.BackColor = Color.DimGray;
                    // Each set cell adds exactly one, and there is no upper bound check here. The
                    // count matches the number of DimGray cells only while every button changes
                    // color once per counted click.
                    this.AnzahlGesetzterFelder++;
                    // The index is the button number minus one, so button184 writes
                    // Spielfeld[183]. Every handler below uses the same zero-based mapping.
                    this.Spielfeld[183] = true;
                    // The text is rewritten before the color test, so after the click the label's
                    // text and color describe the same count.
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // True only for 10, 15, 20 and so on up to 60, that is 5 × k with k from 2 to
                    // 12. Example: 34 set cells plus this click gives 35, so Green. Counts of 5 or
                    // 65 are multiples of five outside the list, so they give DarkRed.
                    if ((((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 55)) || ((this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45))) || ((((this.AnzahlGesetzterFelder == 40) || (this.AnzahlGesetzterFelder == 35)) || ((this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25))) || (((this.AnzahlGesetzterFelder == 20) || (this.AnzahlGesetzterFelder == 15)) || (this.AnzahlGesetzterFelder == 10))))
                    {
                        // The label and btnloesung always get the same color, so the button shows
                        // the same verdict as the count.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count off the list lands here, for example 36, 9 or 0. The label and
                        // btnloesung both turn DarkRed together.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Returning to White marks the cell as unset, which the next accepted click
                    // reads as the signal to set it again.
                    this.button184.BackColor = Color.White;
                    // There is no lower bound check. The counter drops below zero only if it was
                    // already zero when a non-White cell was clicked.
                    this.AnzahlGesetzterFelder--;
                    // Clearing the entry mirrors the true written in the set branch, keeping the
                    // array in step with the button color this handler just chose.
                    this.Spielfeld[183] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The same list check runs on the decremented count. Removing a cell from 41
                    // gives 40, so Green. Removing one from 40 gives 39, so DarkRed.
                    if ((((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 55)) || ((this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45))) || ((((this.AnzahlGesetzterFelder == 40) || (this.AnzahlGesetzterFelder == 35)) || ((this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25))) || (((this.AnzahlGesetzterFelder == 20) || (this.AnzahlGesetzterFelder == 15)) || (this.AnzahlGesetzterFelder == 10))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Reached whenever the lowered count is not 10, 15, … 60, including every
                        // count below 10.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Performs the same toggle for button185 and Spielfeld[184]. Because the counter is
        /// shared, a click here can turn a Green state left by another cell's click into DarkRed,
        /// and the reverse.
        /// </summary>
        private void button185_Click(object sender, EventArgs e)
        {
            // With LoesenIstFertig false, button185 keeps its color and Spielfeld[184] is left as
            // it was.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // The test reads the control's current color, not Spielfeld[184]. If the two ever
                // differ, the color decides which branch runs.
                if (this.button185.BackColor == Color.White)
                {
                    this.button185.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Zero-based index: 185 − 1 = 184.
                    this.Spielfeld[184] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: with 14 cells set, setting this one makes 15, which is on the list,
                    // so Green. With 15 set, it makes 16, so DarkRed.
                    if ((((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 55)) || ((this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45))) || ((((this.AnzahlGesetzterFelder == 40) || (this.AnzahlGesetzterFelder == 35)) || ((this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25))) || (((this.AnzahlGesetzterFelder == 20) || (this.AnzahlGesetzterFelder == 15)) || (this.AnzahlGesetzterFelder == 10))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button185.BackColor = Color.White;
                    // Unsetting lowers the shared count by one, no matter which handler set the
                    // other cells.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[184] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 11 set cells minus this one gives 10, the lowest Green value. 10
                    // minus one gives 9, so DarkRed.
                    if ((((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 55)) || ((this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45))) || ((((this.AnzahlGesetzterFelder == 40) || (this.AnzahlGesetzterFelder == 35)) || ((this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25))) || (((this.AnzahlGesetzterFelder == 20) || (this.AnzahlGesetzterFelder == 15)) || (this.AnzahlGesetzterFelder == 10))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[185] through button186, with the same guard, clear2 call and coloring
        /// rule as the handlers above.
        /// </summary>
        private void button186_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                // clear2 is called on both the set and the unset path, and before the color test.
                this.clear2();
                if (this.button186.BackColor == Color.White)
                {
                    this.button186.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Index 185, one below the button number 186.
                    this.Spielfeld[185] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 59 set cells plus this one gives 60, the highest Green value. A
                    // further cell gives 61, so DarkRed.
                    if ((((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 55)) || ((this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45))) || ((((this.AnzahlGesetzterFelder == 40) || (this.AnzahlGesetzterFelder == 35)) || ((this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25))) || (((this.AnzahlGesetzterFelder == 20) || (this.AnzahlGesetzterFelder == 15)) || (this.AnzahlGesetzterFelder == 10))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button186.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Only index 185 changes; no neighboring entry of Spielfeld is touched.
                    this.Spielfeld[185] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 26 minus one gives 25, so Green. 25 minus one gives 24, so DarkRed.
                    if ((((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 55)) || ((this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45))) || ((((this.AnzahlGesetzterFelder == 40) || (this.AnzahlGesetzterFelder == 35)) || ((this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25))) || (((this.AnzahlGesetzterFelder == 20) || (this.AnzahlGesetzterFelder == 15)) || (this.AnzahlGesetzterFelder == 10))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[186] through button187, using the same White/DimGray state and the
        /// same shared counter.
        /// </summary>
        private void button187_Click(object sender, EventArgs e)
        {
            // The LoesenIstFertig gate comes first, so a blocked click leaves lbl_gesetzte_Felder
            // showing the count from before the click.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button187.BackColor == Color.White)
                {
                    this.button187.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Index 186 for button187.
                    this.Spielfeld[186] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 19 plus one gives 20, so Green. 20 plus one gives 21, so DarkRed.
                    if ((((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 55)) || ((this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45))) || ((((this.AnzahlGesetzterFelder == 40) || (this.AnzahlGesetzterFelder == 35)) || ((this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25))) || (((this.AnzahlGesetzterFelder == 20) || (this.AnzahlGesetzterFelder == 15)) || (this.AnzahlGesetzterFelder == 10))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button187.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Resetting the entry means a later set click on this button writes true
                    // again, instead of meeting a stale value.
                    this.Spielfeld[186] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 46 minus one gives 45, so Green. 45 minus one gives 44, so DarkRed.
                    if ((((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 55)) || ((this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45))) || ((((this.AnzahlGesetzterFelder == 40) || (this.AnzahlGesetzterFelder == 35)) || ((this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25))) || (((this.AnzahlGesetzterFelder == 20) || (this.AnzahlGesetzterFelder == 15)) || (this.AnzahlGesetzterFelder == 10))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[187] through button188. The change to the array and the change to the
        /// count happen in the same branch, so they cannot come apart within one click.
        /// </summary>
        private void button188_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // Any non-White color, including one set elsewhere on the form, is treated as a
                // set cell and leads to the unsetting branch.
                if (this.button188.BackColor == Color.White)
                {
                    this.button188.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Index 187 for button188.
                    this.Spielfeld[187] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 29 plus one gives 30, so Green. 30 plus one gives 31, so DarkRed.
                    if ((((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 55)) || ((this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45))) || ((((this.AnzahlGesetzterFelder == 40) || (this.AnzahlGesetzterFelder == 35)) || ((this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25))) || (((this.AnzahlGesetzterFelder == 20) || (this.AnzahlGesetzterFelder == 15)) || (this.AnzahlGesetzterFelder == 10))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button188.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Index 187 cleared, matching the true written on the set path.
                    this.Spielfeld[187] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 51 minus one gives 50, so Green. 50 minus one gives 49, so DarkRed.
                    if ((((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 55)) || ((this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45))) || ((((this.AnzahlGesetzterFelder == 40) || (this.AnzahlGesetzterFelder == 35)) || ((this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25))) || (((this.AnzahlGesetzterFelder == 20) || (this.AnzahlGesetzterFelder == 15)) || (this.AnzahlGesetzterFelder == 10))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[188] through button189, using the same steps in the same order: guard,
        /// clear2, color test, array, count, label, coloring.
        /// </summary>
        private void button189_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button189.BackColor == Color.White)
                {
                    this.button189.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Index 188 for button189.
                    this.Spielfeld[188] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 39 plus one gives 40, so Green. 40 plus one gives 41, so DarkRed.
                    if ((((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 55)) || ((this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45))) || ((((this.AnzahlGesetzterFelder == 40) || (this.AnzahlGesetzterFelder == 35)) || ((this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25))) || (((this.AnzahlGesetzterFelder == 20) || (this.AnzahlGesetzterFelder == 15)) || (this.AnzahlGesetzterFelder == 10))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button189.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Only this handler and its matching set branch write index 188 in this file.
                    this.Spielfeld[188] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 31 minus one gives 30, so Green. 30 minus one gives 29, so DarkRed.
                    if ((((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 55)) || ((this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45))) || ((((this.AnzahlGesetzterFelder == 40) || (this.AnzahlGesetzterFelder == 35)) || ((this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25))) || (((this.AnzahlGesetzterFelder == 20) || (this.AnzahlGesetzterFelder == 15)) || (this.AnzahlGesetzterFelder == 10))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[189] through button190. The handler's only output is the changed
        /// fields and the label and btnloesung colors; it returns nothing.
        /// </summary>
        private void button190_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button190.BackColor == Color.White)
                {
                    this.button190.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Index 189 for button190.
                    this.Spielfeld[189] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 54 plus one gives 55, so Green. 55 plus one gives 56, so DarkRed.
                    if ((((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 55)) || ((this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45))) || ((((this.AnzahlGesetzterFelder == 40) || (this.AnzahlGesetzterFelder == 35)) || ((this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25))) || (((this.AnzahlGesetzterFelder == 20) || (this.AnzahlGesetzterFelder == 15)) || (this.AnzahlGesetzterFelder == 10))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button190.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Index 189 cleared on the unset path.
                    this.Spielfeld[189] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 36 minus one gives 35, so Green. 35 minus one gives 34, so DarkRed.
                    if ((((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 55)) || ((this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45))) || ((((this.AnzahlGesetzterFelder == 40) || (this.AnzahlGesetzterFelder == 35)) || ((this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25))) || (((this.AnzahlGesetzterFelder == 20) || (this.AnzahlGesetzterFelder == 15)) || (this.AnzahlGesetzterFelder == 10))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[190] through button191, sharing the counter and both colored controls
        /// with the other handlers.
        /// </summary>
        private void button191_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button191.BackColor == Color.White)
                {
                    this.button191.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Index 190 for button191.
                    this.Spielfeld[190] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 44 plus one gives 45, so Green. 45 plus one gives 46, so DarkRed.
                    if ((((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 55)) || ((this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45))) || ((((this.AnzahlGesetzterFelder == 40) || (this.AnzahlGesetzterFelder == 35)) || ((this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25))) || (((this.AnzahlGesetzterFelder == 20) || (this.AnzahlGesetzterFelder == 15)) || (this.AnzahlGesetzterFelder == 10))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button191.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Index 190 cleared, keeping it in step with the White color just set.
                    this.Spielfeld[190] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 21 minus one gives 20, so Green. 20 minus one gives 19, so DarkRed.
                    if ((((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 55)) || ((this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45))) || ((((this.AnzahlGesetzterFelder == 40) || (this.AnzahlGesetzterFelder == 35)) || ((this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25))) || (((this.AnzahlGesetzterFelder == 20) || (this.AnzahlGesetzterFelder == 15)) || (this.AnzahlGesetzterFelder == 10))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[191] through button192, following the same sequence as button184.
        /// </summary>
        private void button192_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button192.BackColor == Color.White)
                {
                    this.button192.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Index 191 for button192.
                    this.Spielfeld[191] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 49 plus one gives 50, so Green. 50 plus one gives 51, so DarkRed.
                    if ((((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 55)) || ((this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45))) || ((((this.AnzahlGesetzterFelder == 40) || (this.AnzahlGesetzterFelder == 35)) || ((this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25))) || (((this.AnzahlGesetzterFelder == 20) || (this.AnzahlGesetzterFelder == 15)) || (this.AnzahlGesetzterFelder == 10))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button192.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Index 191 cleared on the unset path.
                    this.Spielfeld[191] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 16 minus one gives 15, so Green. 15 minus one gives 14, so DarkRed.
                    if ((((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 55)) || ((this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45))) || ((((this.AnzahlGesetzterFelder == 40) || (this.AnzahlGesetzterFelder == 35)) || ((this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25))) || (((this.AnzahlGesetzterFelder == 20) || (this.AnzahlGesetzterFelder == 15)) || (this.AnzahlGesetzterFelder == 10))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[192] through button193. As in every handler here, two clicks in a row
        /// with LoesenIstFertig true leave the cell, the count and the array as they started,
        /// though clear2 has run twice.
        /// </summary>
        private void button193_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button193.BackColor == Color.White)
                {
                    this.button193.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Index 192 for button193.
                    this.Spielfeld[192] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 24 plus one gives 25, so Green. 25 plus one gives 26, so DarkRed.
                    if ((((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 55)) || ((this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45))) || ((((this.AnzahlGesetzterFelder == 40) || (this.AnzahlGesetzterFelder == 35)) || ((this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25))) || (((this.AnzahlGesetzterFelder == 20) || (this.AnzahlGesetzterFelder == 15)) || (this.AnzahlGesetzterFelder == 10))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button193.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Index 192 cleared.
                    this.Spielfeld[192] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 56 minus one gives 55, so Green. 55 minus one gives 54, so DarkRed.
                    if ((((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 55)) || ((this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45))) || ((((this.AnzahlGesetzterFelder == 40) || (this.AnzahlGesetzterFelder == 35)) || ((this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25))) || (((this.AnzahlGesetzterFelder == 20) || (this.AnzahlGesetzterFelder == 15)) || (this.AnzahlGesetzterFelder == 10))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[193] through button194 under the same LoesenIstFertig gate.
        /// </summary>
        private void button194_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button194.BackColor == Color.White)
                {
                    this.button194.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Index 193 for button194.
                    this.Spielfeld[193] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 9 plus one gives 10, so Green. With 4 cells set, adding this one
                    // gives 5, which is off the list, so DarkRed.
                    if ((((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 55)) || ((this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45))) || ((((this.AnzahlGesetzterFelder == 40) || (this.AnzahlGesetzterFelder == 35)) || ((this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25))) || (((this.AnzahlGesetzterFelder == 20) || (this.AnzahlGesetzterFelder == 15)) || (this.AnzahlGesetzterFelder == 10))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button194.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Index 193 cleared.
                    this.Spielfeld[193] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 61 minus one gives 60, so Green. 60 minus one gives 59, so DarkRed.
                    if ((((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 55)) || ((this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45))) || ((((this.AnzahlGesetzterFelder == 40) || (this.AnzahlGesetzterFelder == 35)) || ((this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25))) || (((this.AnzahlGesetzterFelder == 20) || (this.AnzahlGesetzterFelder == 15)) || (this.AnzahlGesetzterFelder == 10))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[194] through button195 with the same steps as the other handlers.
        /// </summary>
        private void button195_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button195.BackColor == Color.White)
                {
                    this.button195.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Index 194 for button195.
                    this.Spielfeld[194] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 0 plus one gives 1, so DarkRed. Green first appears when the count
                    // reaches 10.
                    if ((((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 55)) || ((this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45))) || ((((this.AnzahlGesetzterFelder == 40) || (this.AnzahlGesetzterFelder == 35)) || ((this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25))) || (((this.AnzahlGesetzterFelder == 20) || (this.AnzahlGesetzterFelder == 15)) || (this.AnzahlGesetzterFelder == 10))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button195.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Index 194 cleared.
                    this.Spielfeld[194] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 1 minus one gives 0, so DarkRed. Zero is not on the list even
                    // though it is a multiple of five.
                    if ((((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 55)) || ((this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45))) || ((((this.AnzahlGesetzterFelder == 40) || (this.AnzahlGesetzterFelder == 35)) || ((this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25))) || (((this.AnzahlGesetzterFelder == 20) || (this.AnzahlGesetzterFelder == 15)) || (this.AnzahlGesetzterFelder == 10))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[195] through button196, the highest index written in this file.
        /// </summary>
        private void button196_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button196.BackColor == Color.White)
                {
                    this.button196.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Index 195 for button196.
                    this.Spielfeld[195] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 64 plus one gives 65, so DarkRed, since 60 is the highest listed
                    // count.
                    if ((((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 55)) || ((this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45))) || ((((this.AnzahlGesetzterFelder == 40) || (this.AnzahlGesetzterFelder == 35)) || ((this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25))) || (((this.AnzahlGesetzterFelder == 20) || (this.AnzahlGesetzterFelder == 15)) || (this.AnzahlGesetzterFelder == 10))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button196.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Index 195 cleared.
                    this.Spielfeld[195] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 66 minus one gives 65, so DarkRed. Going from 61 to 60 is the first
                    // step back into Green from above.
                    if ((((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 55)) || ((this.AnzahlGesetzterFelder == 50) || (this.AnzahlGesetzterFelder == 45))) || ((((this.AnzahlGesetzterFelder == 40) || (this.AnzahlGesetzterFelder == 35)) || ((this.AnzahlGesetzterFelder == 30) || (this.AnzahlGesetzterFelder == 25))) || (((this.AnzahlGesetzterFelder == 20) || (this.AnzahlGesetzterFelder == 15)) || (this.AnzahlGesetzterFelder == 10))))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }
    }
}
