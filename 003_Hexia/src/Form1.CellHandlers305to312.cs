/*
 * Handles clicks on eight board cells, buttons 305 to 312, each of which toggles one cell between
 * unset (White) and set (DimGray). A click updates several pieces of shared form state together:
 * the button's own color, the bool in Spielfeld at the button number minus one, and the two
 * counters AnzahlGesetzterFelder and Paritaet. The cells differ in how they move Paritaet: 305,
 * 307, 309 and 311 add one when set, while 306, 308, 310 and 312 subtract one, and unsetting
 * reverses the change. After each toggle the handler rewrites both counter labels. It then
 * recolors them and btnStart green or DarkRed using the same count and parity rules, so the start
 * button reflects the whole board after every click. clear2 is called first in each handler,
 * before any state changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles one cell, then re-evaluates validity for the whole board; the result depends on
        /// every earlier click because it works only from the accumulated form fields.
        /// </summary>
        private void button305_Click(object sender, EventArgs e)
        {
            // Runs before the toggle, so whatever clear2 does happens against the board as it
            // stood before this click.
            this.clear2();
            // The button color is the only thing read to choose the direction; any color other
            // than White, not only DimGray, takes the unset branch and decrements the count.
            if (this.button305.BackColor == Color.White)
            {
                this.button305.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                // This cell counts +1 toward Paritaet when set. Example: from an empty board,
                // setting 305 gives count 1, parity 1; then setting 306 gives count 2, parity 0.
                this.Paritaet++;
                // Spielfeld is zero-based, so button305 maps to index 304; it must stay in step
                // with the button color, since only the color is checked on the next click.
                this.Spielfeld[304] = true;
            }
            else
            {
                this.button305.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Exactly reverses the set branch, so set followed by unset leaves both counters
                // where they started.
                this.Paritaet--;
                this.Spielfeld[304] = false;
            }
            // Text is refreshed from the counters after the toggle, before the color checks below
            // run on the same values.
            this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
            this.lblParitaet.Text = this.Paritaet.ToString();
            // The hex literals are 72, 66, 54, 48, 42, 36, 24 and 18, so the accepted counts are
            // the multiples of six from 12 to 72; any other count, including 0, fails.
            if ((((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 0x42)) || (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 0x36)) || (((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x2a)) || (((this.AnzahlGesetzterFelder == 0x24) || (this.AnzahlGesetzterFelder == 30)) || ((this.AnzahlGesetzterFelder == 0x18) || (this.AnzahlGesetzterFelder == 0x12) || (this.AnzahlGesetzterFelder == 12)))))))
            {
                this.lblGesetzteFelder.ForeColor = Color.Green;
                // With a valid count, the parity must also be even and lie between -4 and 4.
                if (((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4)) || (this.Paritaet == -4))
                {
                    // At the top count of 72, the parities 2 and -2 are also rejected, leaving
                    // only 0, 4 and -4. Example: count 72 with parity 2 goes DarkRed, while count
                    // 66 with parity 2 turns btnStart green.
                    if ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2)))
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
                    // The count is valid but the parity is odd or outside -4..4, for example count
                    // 12 with parity 1.
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                // An invalid count forces btnStart to DarkRed whatever the parity is.
                this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                this.btnStart.BackColor = Color.DarkRed;
            }
            // The parity label uses the same parity set regardless of whether the count is valid.
            // So count 13 with parity 0 shows a green parity label while btnStart stays DarkRed.
            if (((this.Paritaet != 0) && (this.Paritaet != -2)) && ((this.Paritaet != 2) && (this.Paritaet != 4)) && (this.Paritaet != -4))
            {
                this.lblParitaet.ForeColor = Color.DarkRed;
            }
            else if ((this.AnzahlGesetzterFelder == 0x48) && ((this.Paritaet == 2) || (this.Paritaet == -2)))
            {
                // This is the same count-72 exception as the start-button check, so this label and
                // btnStart agree in that case.
                this.lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                this.lblParitaet.ForeColor = Color.Green;
            }
        }

        /// <summary>
        /// Matches button305_Click except for the sign: this cell lowers Paritaet when set and
        /// raises it when unset.
        /// </summary>
        private void button306_Click(object sender, EventArgs e)
        {
            this.clear2();
            if (this.button306.BackColor == Color.White)
            {
                this.button306.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                // Setting only this cell on an empty board gives count 1 and parity -1, so both
                // labels and btnStart show DarkRed.
                this.Paritaet--;
                // The index is the button number minus one, here 305.
                this.Spielfeld[305] = true;
            }
            else
            {
                this.button306.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Undoing adds the one back, restoring the parity from before the set.
                this.Paritaet++;
                this.Spielfeld[305] = false;
            }
            this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
            this.lblParitaet.Text = this.Paritaet.ToString();
            // The same accepted counts apply: 12 to 72 in steps of six.
            if ((((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 0x42)) || (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 0x36)) || (((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x2a)) || (((this.AnzahlGesetzterFelder == 0x24) || (this.AnzahlGesetzterFelder == 30)) || ((this.AnzahlGesetzterFelder == 0x18) || (this.AnzahlGesetzterFelder == 0x12) || (this.AnzahlGesetzterFelder == 12)))))))
            {
                this.lblGesetzteFelder.ForeColor = Color.Green;
                if (((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4)) || (this.Paritaet == -4))
                {
                    // Example: count 72 with parity -2 lands in the else branch and turns btnStart
                    // DarkRed; count 72 with parity -4 passes.
                    if ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2)))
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
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                this.btnStart.BackColor = Color.DarkRed;
            }
            // Apart from the 72 case below, the parity label's color ignores the count.
            if (((this.Paritaet != 0) && (this.Paritaet != -2)) && ((this.Paritaet != 2) && (this.Paritaet != 4)) && (this.Paritaet != -4))
            {
                this.lblParitaet.ForeColor = Color.DarkRed;
            }
            else if ((this.AnzahlGesetzterFelder == 0x48) && ((this.Paritaet == 2) || (this.Paritaet == -2)))
            {
                this.lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                this.lblParitaet.ForeColor = Color.Green;
            }
        }

        /// <summary>
        /// Like button305, setting this cell adds one to Paritaet. Among these eight cells, setting
        /// equal numbers of odd- and even-numbered buttons nets zero parity.
        /// </summary>
        private void button307_Click(object sender, EventArgs e)
        {
            // As in every handler here, clear2 runs first, before the toggle.
            this.clear2();
            if (this.button307.BackColor == Color.White)
            {
                this.button307.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                this.Paritaet++;
                // Index 306 is the button number minus one.
                this.Spielfeld[306] = true;
            }
            else
            {
                this.button307.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                this.Paritaet--;
                this.Spielfeld[306] = false;
            }
            this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
            this.lblParitaet.Text = this.Paritaet.ToString();
            // Example: if this click raises the count from 11 to 12 while parity ends at 0, the
            // count label and btnStart both turn green.
            if ((((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 0x42)) || (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 0x36)) || (((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x2a)) || (((this.AnzahlGesetzterFelder == 0x24) || (this.AnzahlGesetzterFelder == 30)) || ((this.AnzahlGesetzterFelder == 0x18) || (this.AnzahlGesetzterFelder == 0x12) || (this.AnzahlGesetzterFelder == 12)))))))
            {
                this.lblGesetzteFelder.ForeColor = Color.Green;
                if (((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4)) || (this.Paritaet == -4))
                {
                    // The else branch is reachable only when the count is 72 and the parity is
                    // exactly 2 or -2.
                    if ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2)))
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
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                this.btnStart.BackColor = Color.DarkRed;
            }
            // Parity 3 or 6 fails here even when the count is valid, turning this label DarkRed.
            if (((this.Paritaet != 0) && (this.Paritaet != -2)) && ((this.Paritaet != 2) && (this.Paritaet != 4)) && (this.Paritaet != -4))
            {
                this.lblParitaet.ForeColor = Color.DarkRed;
            }
            else if ((this.AnzahlGesetzterFelder == 0x48) && ((this.Paritaet == 2) || (this.Paritaet == -2)))
            {
                this.lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                this.lblParitaet.ForeColor = Color.Green;
            }
        }

        /// <summary>
        /// Lowers Paritaet when set, like the other even-numbered buttons in this range.
        /// </summary>
        private void button308_Click(object sender, EventArgs e)
        {
            this.clear2();
            if (this.button308.BackColor == Color.White)
            {
                this.button308.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                this.Paritaet--;
                // Spielfeld index 307 belongs to button308.
                this.Spielfeld[307] = true;
            }
            else
            {
                this.button308.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Unsetting raises Paritaet back by one, mirroring the set branch.
                this.Paritaet++;
                this.Spielfeld[307] = false;
            }
            this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
            this.lblParitaet.Text = this.Paritaet.ToString();
            // Example: unsetting this cell from count 13 brings it to 12, turning the count label
            // green again.
            if ((((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 0x42)) || (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 0x36)) || (((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x2a)) || (((this.AnzahlGesetzterFelder == 0x24) || (this.AnzahlGesetzterFelder == 30)) || ((this.AnzahlGesetzterFelder == 0x18) || (this.AnzahlGesetzterFelder == 0x12) || (this.AnzahlGesetzterFelder == 12)))))))
            {
                this.lblGesetzteFelder.ForeColor = Color.Green;
                if (((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4)) || (this.Paritaet == -4))
                {
                    // The count must not be 72, or the parity must not be ±2; either condition
                    // alone lets btnStart go green.
                    if ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2)))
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
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                this.btnStart.BackColor = Color.DarkRed;
            }
            // This is evaluated after and separately from the btnStart block, so the parity label
            // can be green while btnStart is DarkRed because of the count.
            if (((this.Paritaet != 0) && (this.Paritaet != -2)) && ((this.Paritaet != 2) && (this.Paritaet != 4)) && (this.Paritaet != -4))
            {
                this.lblParitaet.ForeColor = Color.DarkRed;
            }
            else if ((this.AnzahlGesetzterFelder == 0x48) && ((this.Paritaet == 2) || (this.Paritaet == -2)))
            {
                this.lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                this.lblParitaet.ForeColor = Color.Green;
            }
        }

        /// <summary>
        /// This cell adds one to Paritaet when set.
        /// </summary>
        private void button309_Click(object sender, EventArgs e)
        {
            this.clear2();
            if (this.button309.BackColor == Color.White)
            {
                this.button309.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                this.Paritaet++;
                // Index 308 is the button number minus one.
                this.Spielfeld[308] = true;
            }
            else
            {
                this.button309.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                this.Paritaet--;
                // Unset clears the same index that the set branch wrote.
                this.Spielfeld[308] = false;
            }
            this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
            this.lblParitaet.Text = this.Paritaet.ToString();
            // Example: count 71 plus this set gives 72, and the count label turns green.
            if ((((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 0x42)) || (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 0x36)) || (((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x2a)) || (((this.AnzahlGesetzterFelder == 0x24) || (this.AnzahlGesetzterFelder == 30)) || ((this.AnzahlGesetzterFelder == 0x18) || (this.AnzahlGesetzterFelder == 0x12) || (this.AnzahlGesetzterFelder == 12)))))))
            {
                this.lblGesetzteFelder.ForeColor = Color.Green;
                if (((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4)) || (this.Paritaet == -4))
                {
                    // With count 72, this cell's +1 turning parity from 1 to 2 still leaves
                    // btnStart DarkRed.
                    if ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2)))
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
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                this.btnStart.BackColor = Color.DarkRed;
            }
            // Parity -5, 1 or 5 fails this set of accepted values.
            if (((this.Paritaet != 0) && (this.Paritaet != -2)) && ((this.Paritaet != 2) && (this.Paritaet != 4)) && (this.Paritaet != -4))
            {
                this.lblParitaet.ForeColor = Color.DarkRed;
            }
            else if ((this.AnzahlGesetzterFelder == 0x48) && ((this.Paritaet == 2) || (this.Paritaet == -2)))
            {
                this.lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                this.lblParitaet.ForeColor = Color.Green;
            }
        }

        /// <summary>
        /// Set subtracts one from Paritaet, and unset adds it back.
        /// </summary>
        private void button310_Click(object sender, EventArgs e)
        {
            this.clear2();
            if (this.button310.BackColor == Color.White)
            {
                this.button310.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                this.Paritaet--;
                // Index 309 belongs to button310.
                this.Spielfeld[309] = true;
            }
            else
            {
                this.button310.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                this.Paritaet++;
                this.Spielfeld[309] = false;
            }
            this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
            this.lblParitaet.Text = this.Paritaet.ToString();
            // Example: count 30 is accepted, and count 31 is not.
            if ((((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 0x42)) || (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 0x36)) || (((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x2a)) || (((this.AnzahlGesetzterFelder == 0x24) || (this.AnzahlGesetzterFelder == 30)) || ((this.AnzahlGesetzterFelder == 0x18) || (this.AnzahlGesetzterFelder == 0x12) || (this.AnzahlGesetzterFelder == 12)))))))
            {
                this.lblGesetzteFelder.ForeColor = Color.Green;
                if (((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4)) || (this.Paritaet == -4))
                {
                    // Example: with count 72 and parity 0 before this click, setting this cell
                    // gives count 73, which fails the count check before this line is reached.
                    if ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2)))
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
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                this.btnStart.BackColor = Color.DarkRed;
            }
            // The parity label is recolored from the final Paritaet after this click's decrement
            // or increment.
            if (((this.Paritaet != 0) && (this.Paritaet != -2)) && ((this.Paritaet != 2) && (this.Paritaet != 4)) && (this.Paritaet != -4))
            {
                this.lblParitaet.ForeColor = Color.DarkRed;
            }
            else if ((this.AnzahlGesetzterFelder == 0x48) && ((this.Paritaet == 2) || (this.Paritaet == -2)))
            {
                this.lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                this.lblParitaet.ForeColor = Color.Green;
            }
        }

        /// <summary>
        /// Adds one to Paritaet when set, matching the other odd-numbered buttons.
        /// </summary>
        private void button311_Click(object sender, EventArgs e)
        {
            this.clear2();
            if (this.button311.BackColor == Color.White)
            {
                this.button311.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                this.Paritaet++;
                // Index 310 is the button number minus one.
                this.Spielfeld[310] = true;
            }
            else
            {
                this.button311.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                this.Paritaet--;
                this.Spielfeld[310] = false;
            }
            this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
            this.lblParitaet.Text = this.Paritaet.ToString();
            // A count of 0 on an empty board fails this check, so an empty board never shows green
            // here.
            if ((((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 0x42)) || (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 0x36)) || (((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x2a)) || (((this.AnzahlGesetzterFelder == 0x24) || (this.AnzahlGesetzterFelder == 30)) || ((this.AnzahlGesetzterFelder == 0x18) || (this.AnzahlGesetzterFelder == 0x12) || (this.AnzahlGesetzterFelder == 12)))))))
            {
                this.lblGesetzteFelder.ForeColor = Color.Green;
                if (((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4)) || (this.Paritaet == -4))
                {
                    // Example: count 48 with parity -4 turns btnStart green.
                    if ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2)))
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
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                this.btnStart.BackColor = Color.DarkRed;
            }
            // Parity 4 or -4 is accepted at any count, including 72.
            if (((this.Paritaet != 0) && (this.Paritaet != -2)) && ((this.Paritaet != 2) && (this.Paritaet != 4)) && (this.Paritaet != -4))
            {
                this.lblParitaet.ForeColor = Color.DarkRed;
            }
            else if ((this.AnzahlGesetzterFelder == 0x48) && ((this.Paritaet == 2) || (this.Paritaet == -2)))
            {
                this.lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                this.lblParitaet.ForeColor = Color.Green;
            }
        }

        /// <summary>
        /// Lowers Paritaet when set, like buttons 306, 308 and 310.
        /// </summary>
        private void button312_Click(object sender, EventArgs e)
        {
            this.clear2();
            if (this.button312.BackColor == Color.White)
            {
                this.button312.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder++;
                this.Paritaet--;
                // Spielfeld index 311 is the last one these handlers write.
                this.Spielfeld[311] = true;
            }
            else
            {
                this.button312.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                this.Paritaet++;
                this.Spielfeld[311] = false;
            }
            this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
            this.lblParitaet.Text = this.Paritaet.ToString();
            // Example: count 72 with parity 0 passes here and in the checks below, turning
            // everything green.
            if ((((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 0x42)) || (((this.AnzahlGesetzterFelder == 60) || (this.AnzahlGesetzterFelder == 0x36)) || (((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x2a)) || (((this.AnzahlGesetzterFelder == 0x24) || (this.AnzahlGesetzterFelder == 30)) || ((this.AnzahlGesetzterFelder == 0x18) || (this.AnzahlGesetzterFelder == 0x12) || (this.AnzahlGesetzterFelder == 12)))))))
            {
                this.lblGesetzteFelder.ForeColor = Color.Green;
                if (((this.Paritaet == 0) || (this.Paritaet == -2)) || ((this.Paritaet == 2) || (this.Paritaet == 4)) || (this.Paritaet == -4))
                {
                    // Example: count 72 with parity 2 still fails at this line.
                    if ((this.AnzahlGesetzterFelder != 0x48) || ((this.Paritaet != 2) && (this.Paritaet != -2)))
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
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                this.btnStart.BackColor = Color.DarkRed;
            }
            // The final color depends only on Paritaet and, for the 72 exception, on
            // AnzahlGesetzterFelder.
            if (((this.Paritaet != 0) && (this.Paritaet != -2)) && ((this.Paritaet != 2) && (this.Paritaet != 4)) && (this.Paritaet != -4))
            {
                this.lblParitaet.ForeColor = Color.DarkRed;
            }
            else if ((this.AnzahlGesetzterFelder == 0x48) && ((this.Paritaet == 2) || (this.Paritaet == -2)))
            {
                this.lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                this.lblParitaet.ForeColor = Color.Green;
            }
        }
    }
}
