/*
 * Toggles single board cells on click, one handler per button, and keeps three pieces of form
 * state in step: the button's colour, a boolean slot in the Spielfeld array and the running count
 * AnzahlGesetzterFelder. Each handler does nothing while LoesenIstFertig is false; otherwise it
 * calls clear2 before changing any state. A White button turns DarkGray, the count goes up and the
 * slot is set true; any other colour turns White, the count goes down and the slot is set false.
 * Then the count is shown in lbl_gesetzte_Felder, and that label and btnloesung turn Green for
 * listed counts and DarkRed for all others.
 */
namespace Pentakubus
{
    using System;
    using System.CodeDom.Compiler;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Click handler for button143, bound to Spielfeld slot 0x8e (142). Every handler here
        /// writes the slot one below its button's number; for example, button153 writes 0x98 (152).
        /// The button's BackColor, not the array, decides whether the click sets or clears the
        /// cell.
        /// </summary>
        private void button143_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is ignored completely: no colour, count or
            // slot changes, and clear2 is not called.
            if (this.LoesenIstFertig)
            {
                // clear2 runs on every accepted click and before the toggle, so its effect happens
                // whether the cell is being set or cleared.
                this.clear2();
                // System.Drawing Color equality also compares whether a colour is a named colour,
                // so this branch runs only when BackColor holds Color.White itself. Any other
                // value, DarkGray or not, takes the clearing branch.
                if (this.button143.BackColor == Color.White)
                {
                    this.button143.BackColor = Color.DarkGray;
                    // The increment and the slot write happen together, so the count and the set
                    // slots each change by one. The label text is refreshed only after the count
                    // has its new value.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[0x8e] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // True only for the 17 multiples of 12 from 24 (0x18) to 216 (0xd8). Counts of
                    // 0 and 12 are not listed, so they show DarkRed. Example: setting a cell when
                    // the count is 35 gives 36 (0x24), a listed value, so the label and btnloesung
                    // turn Green; the next set click gives 37 and turns both DarkRed.
                    if (((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || ((this.AnzahlGesetzterFelder == 0xc0) || (this.AnzahlGesetzterFelder == 180))) || ((((this.AnzahlGesetzterFelder == 0xa8) || (this.AnzahlGesetzterFelder == 0x9c)) || ((this.AnzahlGesetzterFelder == 0x90) || (this.AnzahlGesetzterFelder == 0x84)))) || ((((this.AnzahlGesetzterFelder == 120) || (this.AnzahlGesetzterFelder == 0x6c)) || ((this.AnzahlGesetzterFelder == 0x60) || (this.AnzahlGesetzterFelder == 0x54)))) || (((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 60)) || ((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x24))) || (this.AnzahlGesetzterFelder == 0x18)))
                    {
                        // The label's text colour and the btnloesung background always change
                        // together, so both show the same state after each click.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count that is not listed, including values between two listed ones,
                        // turns both controls DarkRed, so an earlier Green is always replaced.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Clearing path: the cell returns to White, so the next click takes the
                    // setting branch again.
                    this.button143.BackColor = Color.White;
                    // The count drops by one before the check, so a clearing click can also reach
                    // a listed value.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[0x8e] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // This is the same list as in the setting branch, checked against the lowered
                    // count. Clearing at 49 leaves 48 (0x30) and gives Green; clearing at 48
                    // leaves 47 and gives DarkRed.
                    if (((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || ((this.AnzahlGesetzterFelder == 0xc0) || (this.AnzahlGesetzterFelder == 180))) || ((((this.AnzahlGesetzterFelder == 0xa8) || (this.AnzahlGesetzterFelder == 0x9c)) || ((this.AnzahlGesetzterFelder == 0x90) || (this.AnzahlGesetzterFelder == 0x84)))) || ((((this.AnzahlGesetzterFelder == 120) || (this.AnzahlGesetzterFelder == 0x6c)) || ((this.AnzahlGesetzterFelder == 0x60) || (this.AnzahlGesetzterFelder == 0x54)))) || (((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 60)) || ((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x24))) || (this.AnzahlGesetzterFelder == 0x18)))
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
        /// Same toggle for button144, bound to Spielfeld slot 0x8f (143).
        /// </summary>
        private void button144_Click(object sender, EventArgs e)
        {
            // If the LoesenIstFertig check fails, this handler leaves the board, the count and the
            // display untouched.
            if (this.LoesenIstFertig)
            {
                // clear2 is called before the colour is read, so it runs on both the setting and
                // the clearing path.
                this.clear2();
                // The set or unset state is read from the button colour at click time, so changing
                // that colour elsewhere changes which branch runs here.
                if (this.button144.BackColor == Color.White)
                {
                    this.button144.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Slot 0x8f is written only here and in the clearing branch below, each time
                    // to match the colour just assigned.
                    this.Spielfeld[0x8f] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: from 71 this click gives 72 (0x48), a listed value, so Green; had
                    // the count been 72, the result 73 would give DarkRed.
                    if (((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || ((this.AnzahlGesetzterFelder == 0xc0) || (this.AnzahlGesetzterFelder == 180))) || ((((this.AnzahlGesetzterFelder == 0xa8) || (this.AnzahlGesetzterFelder == 0x9c)) || ((this.AnzahlGesetzterFelder == 0x90) || (this.AnzahlGesetzterFelder == 0x84)))) || ((((this.AnzahlGesetzterFelder == 120) || (this.AnzahlGesetzterFelder == 0x6c)) || ((this.AnzahlGesetzterFelder == 0x60) || (this.AnzahlGesetzterFelder == 0x54)))) || (((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 60)) || ((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x24))) || (this.AnzahlGesetzterFelder == 0x18)))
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
                    this.button144.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clearing writes false to the same slot 0x8f that the setting branch sets
                    // true.
                    this.Spielfeld[0x8f] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // After a clear, 85 becomes 84 (0x54), which is listed, so both controls turn
                    // Green.
                    if (((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || ((this.AnzahlGesetzterFelder == 0xc0) || (this.AnzahlGesetzterFelder == 180))) || ((((this.AnzahlGesetzterFelder == 0xa8) || (this.AnzahlGesetzterFelder == 0x9c)) || ((this.AnzahlGesetzterFelder == 0x90) || (this.AnzahlGesetzterFelder == 0x84)))) || ((((this.AnzahlGesetzterFelder == 120) || (this.AnzahlGesetzterFelder == 0x6c)) || ((this.AnzahlGesetzterFelder == 0x60) || (this.AnzahlGesetzterFelder == 0x54)))) || (((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 60)) || ((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x24))) || (this.AnzahlGesetzterFelder == 0x18)))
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
        /// Toggle for button145, bound to Spielfeld slot 0x90 (144). The value 0x90 also appears in
        /// the count check below, but there it is compared with AnzahlGesetzterFelder and is not an
        /// index.
        /// </summary>
        private void button145_Click(object sender, EventArgs e)
        {
            // Same gate as the other handlers: no effect at all unless LoesenIstFertig is true.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // White means not yet set. The DarkGray assigned next is what makes a second click
                // clear the cell.
                if (this.button145.BackColor == Color.White)
                {
                    this.button145.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // The array slot follows the colour change directly, so Spielfeld[0x90] is
                    // true exactly when this button has just been turned DarkGray by this path.
                    this.Spielfeld[0x90] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // From 143, setting this cell gives 144 (0x90), which is listed, so Green.
                    if (((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || ((this.AnzahlGesetzterFelder == 0xc0) || (this.AnzahlGesetzterFelder == 180))) || ((((this.AnzahlGesetzterFelder == 0xa8) || (this.AnzahlGesetzterFelder == 0x9c)) || ((this.AnzahlGesetzterFelder == 0x90) || (this.AnzahlGesetzterFelder == 0x84)))) || ((((this.AnzahlGesetzterFelder == 120) || (this.AnzahlGesetzterFelder == 0x6c)) || ((this.AnzahlGesetzterFelder == 0x60) || (this.AnzahlGesetzterFelder == 0x54)))) || (((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 60)) || ((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x24))) || (this.AnzahlGesetzterFelder == 0x18)))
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
                    this.button145.BackColor = Color.White;
                    // Clearing lowers the count by one and resets slot 0x90 in the same step,
                    // mirroring the setting branch.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[0x90] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // From 109, clearing gives 108 (0x6c), which is listed, so Green; from 108 it
                    // would give 107 and DarkRed.
                    if (((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || ((this.AnzahlGesetzterFelder == 0xc0) || (this.AnzahlGesetzterFelder == 180))) || ((((this.AnzahlGesetzterFelder == 0xa8) || (this.AnzahlGesetzterFelder == 0x9c)) || ((this.AnzahlGesetzterFelder == 0x90) || (this.AnzahlGesetzterFelder == 0x84)))) || ((((this.AnzahlGesetzterFelder == 120) || (this.AnzahlGesetzterFelder == 0x6c)) || ((this.AnzahlGesetzterFelder == 0x60) || (this.AnzahlGesetzterFelder == 0x54)))) || (((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 60)) || ((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x24))) || (this.AnzahlGesetzterFelder == 0x18)))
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
        /// Toggle for button146, bound to Spielfeld slot 0x91 (145).
        /// </summary>
        private void button146_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                // clear2 runs first on each accepted click, whichever branch follows.
                this.clear2();
                // Only the exact named White counts as unset; every other BackColor is treated as
                // set and gets cleared.
                if (this.button146.BackColor == Color.White)
                {
                    this.button146.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[0x91] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // From 155, setting gives 156 (0x9c), which is listed, so Green.
                    if (((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || ((this.AnzahlGesetzterFelder == 0xc0) || (this.AnzahlGesetzterFelder == 180))) || ((((this.AnzahlGesetzterFelder == 0xa8) || (this.AnzahlGesetzterFelder == 0x9c)) || ((this.AnzahlGesetzterFelder == 0x90) || (this.AnzahlGesetzterFelder == 0x84)))) || ((((this.AnzahlGesetzterFelder == 120) || (this.AnzahlGesetzterFelder == 0x6c)) || ((this.AnzahlGesetzterFelder == 0x60) || (this.AnzahlGesetzterFelder == 0x54)))) || (((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 60)) || ((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x24))) || (this.AnzahlGesetzterFelder == 0x18)))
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
                    this.button146.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // The slot is reset to false before the label is updated, so the array already
                    // matches the White colour when the display changes.
                    this.Spielfeld[0x91] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // From 97, clearing gives 96 (0x60), which is listed, so Green.
                    if (((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || ((this.AnzahlGesetzterFelder == 0xc0) || (this.AnzahlGesetzterFelder == 180))) || ((((this.AnzahlGesetzterFelder == 0xa8) || (this.AnzahlGesetzterFelder == 0x9c)) || ((this.AnzahlGesetzterFelder == 0x90) || (this.AnzahlGesetzterFelder == 0x84)))) || ((((this.AnzahlGesetzterFelder == 120) || (this.AnzahlGesetzterFelder == 0x6c)) || ((this.AnzahlGesetzterFelder == 0x60) || (this.AnzahlGesetzterFelder == 0x54)))) || (((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 60)) || ((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x24))) || (this.AnzahlGesetzterFelder == 0x18)))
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
        /// Toggle for button147, bound to Spielfeld slot 0x92 (146).
        /// </summary>
        private void button147_Click(object sender, EventArgs e)
        {
            // When LoesenIstFertig is false, even the colour of button147 stays as it is.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button147.BackColor == Color.White)
                {
                    this.button147.BackColor = Color.DarkGray;
                    // The count rises before the label is written, so the label shows the value
                    // after this click, not before.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[0x92] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // From 167, setting gives 168 (0xa8), which is listed, so Green.
                    if (((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || ((this.AnzahlGesetzterFelder == 0xc0) || (this.AnzahlGesetzterFelder == 180))) || ((((this.AnzahlGesetzterFelder == 0xa8) || (this.AnzahlGesetzterFelder == 0x9c)) || ((this.AnzahlGesetzterFelder == 0x90) || (this.AnzahlGesetzterFelder == 0x84)))) || ((((this.AnzahlGesetzterFelder == 120) || (this.AnzahlGesetzterFelder == 0x6c)) || ((this.AnzahlGesetzterFelder == 0x60) || (this.AnzahlGesetzterFelder == 0x54)))) || (((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 60)) || ((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x24))) || (this.AnzahlGesetzterFelder == 0x18)))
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
                    this.button147.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[0x92] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // From 13, clearing gives 12. Although 12 is a multiple of 12, it is not in
                    // the list, so the controls turn DarkRed.
                    if (((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || ((this.AnzahlGesetzterFelder == 0xc0) || (this.AnzahlGesetzterFelder == 180))) || ((((this.AnzahlGesetzterFelder == 0xa8) || (this.AnzahlGesetzterFelder == 0x9c)) || ((this.AnzahlGesetzterFelder == 0x90) || (this.AnzahlGesetzterFelder == 0x84)))) || ((((this.AnzahlGesetzterFelder == 120) || (this.AnzahlGesetzterFelder == 0x6c)) || ((this.AnzahlGesetzterFelder == 0x60) || (this.AnzahlGesetzterFelder == 0x54)))) || (((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 60)) || ((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x24))) || (this.AnzahlGesetzterFelder == 0x18)))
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
        /// Toggle for button148, bound to Spielfeld slot 0x93 (147).
        /// </summary>
        private void button148_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // The branch taken depends only on the current colour, so two quick clicks set and
                // then clear the cell, leaving the count where it started.
                if (this.button148.BackColor == Color.White)
                {
                    this.button148.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Slot 0x93 turns true together with the DarkGray colour and the higher count.
                    this.Spielfeld[0x93] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // From 179, setting gives 180, which is listed in decimal, so Green.
                    if (((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || ((this.AnzahlGesetzterFelder == 0xc0) || (this.AnzahlGesetzterFelder == 180))) || ((((this.AnzahlGesetzterFelder == 0xa8) || (this.AnzahlGesetzterFelder == 0x9c)) || ((this.AnzahlGesetzterFelder == 0x90) || (this.AnzahlGesetzterFelder == 0x84)))) || ((((this.AnzahlGesetzterFelder == 120) || (this.AnzahlGesetzterFelder == 0x6c)) || ((this.AnzahlGesetzterFelder == 0x60) || (this.AnzahlGesetzterFelder == 0x54)))) || (((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 60)) || ((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x24))) || (this.AnzahlGesetzterFelder == 0x18)))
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
                    this.button148.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[0x93] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // From 121, clearing gives 120, which is listed, so Green.
                    if (((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || ((this.AnzahlGesetzterFelder == 0xc0) || (this.AnzahlGesetzterFelder == 180))) || ((((this.AnzahlGesetzterFelder == 0xa8) || (this.AnzahlGesetzterFelder == 0x9c)) || ((this.AnzahlGesetzterFelder == 0x90) || (this.AnzahlGesetzterFelder == 0x84)))) || ((((this.AnzahlGesetzterFelder == 120) || (this.AnzahlGesetzterFelder == 0x6c)) || ((this.AnzahlGesetzterFelder == 0x60) || (this.AnzahlGesetzterFelder == 0x54)))) || (((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 60)) || ((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x24))) || (this.AnzahlGesetzterFelder == 0x18)))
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
        /// Toggle for button149, bound to Spielfeld slot 0x94 (148).
        /// </summary>
        private void button149_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                // clear2 is called on both paths, before the colour test.
                this.clear2();
                if (this.button149.BackColor == Color.White)
                {
                    this.button149.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[0x94] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // From 191, setting gives 192 (0xc0), which is listed, so Green.
                    if (((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || ((this.AnzahlGesetzterFelder == 0xc0) || (this.AnzahlGesetzterFelder == 180))) || ((((this.AnzahlGesetzterFelder == 0xa8) || (this.AnzahlGesetzterFelder == 0x9c)) || ((this.AnzahlGesetzterFelder == 0x90) || (this.AnzahlGesetzterFelder == 0x84)))) || ((((this.AnzahlGesetzterFelder == 120) || (this.AnzahlGesetzterFelder == 0x6c)) || ((this.AnzahlGesetzterFelder == 0x60) || (this.AnzahlGesetzterFelder == 0x54)))) || (((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 60)) || ((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x24))) || (this.AnzahlGesetzterFelder == 0x18)))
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
                    this.button149.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Slot 0x94 goes back to false to match the White colour assigned just above.
                    this.Spielfeld[0x94] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // From 133, clearing gives 132 (0x84), which is listed, so Green.
                    if (((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || ((this.AnzahlGesetzterFelder == 0xc0) || (this.AnzahlGesetzterFelder == 180))) || ((((this.AnzahlGesetzterFelder == 0xa8) || (this.AnzahlGesetzterFelder == 0x9c)) || ((this.AnzahlGesetzterFelder == 0x90) || (this.AnzahlGesetzterFelder == 0x84)))) || ((((this.AnzahlGesetzterFelder == 120) || (this.AnzahlGesetzterFelder == 0x6c)) || ((this.AnzahlGesetzterFelder == 0x60) || (this.AnzahlGesetzterFelder == 0x54)))) || (((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 60)) || ((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x24))) || (this.AnzahlGesetzterFelder == 0x18)))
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
        /// Toggle for button150, bound to Spielfeld slot 0x95 (149).
        /// </summary>
        private void button150_Click(object sender, EventArgs e)
        {
            // The whole handler is inside this condition, so clicks before LoesenIstFertig becomes
            // true leave no trace.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button150.BackColor == Color.White)
                {
                    this.button150.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[0x95] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // From 203, setting gives 204 (0xcc), which is listed, so Green.
                    if (((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || ((this.AnzahlGesetzterFelder == 0xc0) || (this.AnzahlGesetzterFelder == 180))) || ((((this.AnzahlGesetzterFelder == 0xa8) || (this.AnzahlGesetzterFelder == 0x9c)) || ((this.AnzahlGesetzterFelder == 0x90) || (this.AnzahlGesetzterFelder == 0x84)))) || ((((this.AnzahlGesetzterFelder == 120) || (this.AnzahlGesetzterFelder == 0x6c)) || ((this.AnzahlGesetzterFelder == 0x60) || (this.AnzahlGesetzterFelder == 0x54)))) || (((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 60)) || ((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x24))) || (this.AnzahlGesetzterFelder == 0x18)))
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
                    this.button150.BackColor = Color.White;
                    // The lowered count is what the check below tests, not the count before the
                    // click.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[0x95] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // From 61, clearing gives 60, which is listed, so Green.
                    if (((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || ((this.AnzahlGesetzterFelder == 0xc0) || (this.AnzahlGesetzterFelder == 180))) || ((((this.AnzahlGesetzterFelder == 0xa8) || (this.AnzahlGesetzterFelder == 0x9c)) || ((this.AnzahlGesetzterFelder == 0x90) || (this.AnzahlGesetzterFelder == 0x84)))) || ((((this.AnzahlGesetzterFelder == 120) || (this.AnzahlGesetzterFelder == 0x6c)) || ((this.AnzahlGesetzterFelder == 0x60) || (this.AnzahlGesetzterFelder == 0x54)))) || (((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 60)) || ((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x24))) || (this.AnzahlGesetzterFelder == 0x18)))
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
        /// Toggle for button151. Its slot is written in decimal as 150, which matches the pattern
        /// of one below the button number used by the other handlers.
        /// </summary>
        private void button151_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // Set or unset is read from BackColor here as well; the Spielfeld slot is only
                // written, never read, in this handler.
                if (this.button151.BackColor == Color.White)
                {
                    this.button151.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Slot 150 is set true at the same moment the button turns DarkGray.
                    this.Spielfeld[150] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // From 215, setting gives 216 (0xd8), the highest listed value, so Green; any
                    // higher count gives DarkRed.
                    if (((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || ((this.AnzahlGesetzterFelder == 0xc0) || (this.AnzahlGesetzterFelder == 180))) || ((((this.AnzahlGesetzterFelder == 0xa8) || (this.AnzahlGesetzterFelder == 0x9c)) || ((this.AnzahlGesetzterFelder == 0x90) || (this.AnzahlGesetzterFelder == 0x84)))) || ((((this.AnzahlGesetzterFelder == 120) || (this.AnzahlGesetzterFelder == 0x6c)) || ((this.AnzahlGesetzterFelder == 0x60) || (this.AnzahlGesetzterFelder == 0x54)))) || (((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 60)) || ((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x24))) || (this.AnzahlGesetzterFelder == 0x18)))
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
                    this.button151.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[150] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // From 37, clearing gives 36 (0x24), which is listed, so Green.
                    if (((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || ((this.AnzahlGesetzterFelder == 0xc0) || (this.AnzahlGesetzterFelder == 180))) || ((((this.AnzahlGesetzterFelder == 0xa8) || (this.AnzahlGesetzterFelder == 0x9c)) || ((this.AnzahlGesetzterFelder == 0x90) || (this.AnzahlGesetzterFelder == 0x84)))) || ((((this.AnzahlGesetzterFelder == 120) || (this.AnzahlGesetzterFelder == 0x6c)) || ((this.AnzahlGesetzterFelder == 0x60) || (this.AnzahlGesetzterFelder == 0x54)))) || (((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 60)) || ((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x24))) || (this.AnzahlGesetzterFelder == 0x18)))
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
        /// Toggle for button152, bound to Spielfeld slot 0x97 (151).
        /// </summary>
        private void button152_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                // clear2 runs before the toggle on every accepted click, as in every handler here.
                this.clear2();
                if (this.button152.BackColor == Color.White)
                {
                    this.button152.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[0x97] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // From 23, setting gives 24 (0x18), the lowest listed value, so Green.
                    if (((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || ((this.AnzahlGesetzterFelder == 0xc0) || (this.AnzahlGesetzterFelder == 180))) || ((((this.AnzahlGesetzterFelder == 0xa8) || (this.AnzahlGesetzterFelder == 0x9c)) || ((this.AnzahlGesetzterFelder == 0x90) || (this.AnzahlGesetzterFelder == 0x84)))) || ((((this.AnzahlGesetzterFelder == 120) || (this.AnzahlGesetzterFelder == 0x6c)) || ((this.AnzahlGesetzterFelder == 0x60) || (this.AnzahlGesetzterFelder == 0x54)))) || (((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 60)) || ((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x24))) || (this.AnzahlGesetzterFelder == 0x18)))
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
                    this.button152.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Slot 0x97 is cleared in the same step as the lower count, so the two stay
                    // consistent.
                    this.Spielfeld[0x97] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // From 1, clearing gives 0. Zero is not listed, so DarkRed.
                    if (((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || ((this.AnzahlGesetzterFelder == 0xc0) || (this.AnzahlGesetzterFelder == 180))) || ((((this.AnzahlGesetzterFelder == 0xa8) || (this.AnzahlGesetzterFelder == 0x9c)) || ((this.AnzahlGesetzterFelder == 0x90) || (this.AnzahlGesetzterFelder == 0x84)))) || ((((this.AnzahlGesetzterFelder == 120) || (this.AnzahlGesetzterFelder == 0x6c)) || ((this.AnzahlGesetzterFelder == 0x60) || (this.AnzahlGesetzterFelder == 0x54)))) || (((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 60)) || ((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x24))) || (this.AnzahlGesetzterFelder == 0x18)))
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
        /// Toggle for button153, the last one in this group, bound to Spielfeld slot 0x98 (152).
        /// </summary>
        private void button153_Click(object sender, EventArgs e)
        {
            // No state changes unless LoesenIstFertig is true.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button153.BackColor == Color.White)
                {
                    this.button153.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Slot 0x98 is set true together with the DarkGray colour and the higher
                    // count.
                    this.Spielfeld[0x98] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // From 227, setting gives 228. That is a multiple of 12 but lies above 216, so
                    // it is not listed and the controls turn DarkRed.
                    if (((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || ((this.AnzahlGesetzterFelder == 0xc0) || (this.AnzahlGesetzterFelder == 180))) || ((((this.AnzahlGesetzterFelder == 0xa8) || (this.AnzahlGesetzterFelder == 0x9c)) || ((this.AnzahlGesetzterFelder == 0x90) || (this.AnzahlGesetzterFelder == 0x84)))) || ((((this.AnzahlGesetzterFelder == 120) || (this.AnzahlGesetzterFelder == 0x6c)) || ((this.AnzahlGesetzterFelder == 0x60) || (this.AnzahlGesetzterFelder == 0x54)))) || (((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 60)) || ((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x24))) || (this.AnzahlGesetzterFelder == 0x18)))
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
                    this.button153.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // The clearing path resets slot 0x98 before the label and colours are updated.
                    this.Spielfeld[0x98] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // From 217, clearing gives 216 (0xd8), which is listed, so Green.
                    if (((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || ((this.AnzahlGesetzterFelder == 0xc0) || (this.AnzahlGesetzterFelder == 180))) || ((((this.AnzahlGesetzterFelder == 0xa8) || (this.AnzahlGesetzterFelder == 0x9c)) || ((this.AnzahlGesetzterFelder == 0x90) || (this.AnzahlGesetzterFelder == 0x84)))) || ((((this.AnzahlGesetzterFelder == 120) || (this.AnzahlGesetzterFelder == 0x6c)) || ((this.AnzahlGesetzterFelder == 0x60) || (this.AnzahlGesetzterFelder == 0x54)))) || (((this.AnzahlGesetzterFelder == 0x48) || (this.AnzahlGesetzterFelder == 60)) || ((this.AnzahlGesetzterFelder == 0x30) || (this.AnzahlGesetzterFelder == 0x24))) || (this.AnzahlGesetzterFelder == 0x18)))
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
