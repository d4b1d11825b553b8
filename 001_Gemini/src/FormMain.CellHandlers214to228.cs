/*
 * Handles clicks on fifteen grid buttons, 214 through 228, each of which toggles one cell of the
 * shared Spielfeld array between set and unset. Every handler follows the same path. It does
 * nothing unless LoesenIstFertig is true, then calls clear2. It flips the button colour between
 * White and DimGray, moves AnzahlGesetzterFelder by one and writes the matching Spielfeld entry at
 * the button number minus one. The new count is then shown in lbl_gesetzte_Felder. Both that label
 * and btnloesung turn Green when the count is 16, 24, 32, 40, 48, 56, 64, 72 or 80, and DarkRed
 * otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gemini
{
	public partial class FormMain : Form
	{
        //Gesetzte Felder 214
        private void button214_Click(object sender, EventArgs e)
        {
            // The whole handler is gated on LoesenIstFertig. While it is false, a click changes
            // nothing: not the colour, not the counter, not Spielfeld, and clear2 is not called
            // either.
            if (this.LoesenIstFertig == true)
            {
                // clear2 runs on every accepted click before the toggle, so it happens whether the
                // cell is being set or cleared.
                this.clear2();
                // The button's own BackColor is the record of the cell's state. White is treated
                // as unset and goes to set, while any other colour, not only DimGray, is treated
                // as set and is reset to White by the else branch.
                if (this.button214.BackColor == Color.White)
                {
                    // DimGray marks the cell as set, so the next click sees a non-White colour and
                    // takes the clearing branch.
                    this.button214.BackColor = Color.DimGray;
                    // The counter moves by exactly one per toggle. It therefore matches the number
                    // of set cells only as long as it started in step with the buttons' colours.
                    this.AnzahlGesetzterFelder++;
                    // Button 214 writes index 213. Each handler stores its cell at the button
                    // number minus one, so Spielfeld is indexed from zero while the buttons are
                    // numbered from one.
                    this.Spielfeld[213] = true;
                    // The label is refreshed before the colour test, so it shows the new count
                    // whichever colour follows; for example, 23 becomes 24 and the label reads 24.
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The test is true only for multiples of 8 from 16 up to 80. With 24 from the
                    // example above it is true, while 25, 8 or 88 all fall to the DarkRed branch.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        // Green is applied to both the count label and btnloesung together, so the
                        // two controls always show the same colour after a click.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any other count, including 0 and values above 80, paints both controls
                        // DarkRed.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Returning the button to White is what lets the next click take the setting
                    // branch again.
                    this.button214.BackColor = Color.White;
                    // Decrement. Starting from 17, clearing this cell gives 16, which the
                    // following test colours Green.
                    this.AnzahlGesetzterFelder--;
                    // Clearing writes false at the same index 213 that the setting branch wrote
                    // true, keeping Spielfeld matched to the button colour.
                    this.Spielfeld[213] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The clearing branch repeats the same check on the new, lower count, so a
                    // removal can also turn the display Green, for example going from 33 down to
                    // 32.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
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
        //215
        private void button215_Click(object sender, EventArgs e)
        {
            // Same gate as the other handlers: no effect of any kind while LoesenIstFertig is
            // false.
            if (this.LoesenIstFertig == true)
            {
                this.clear2();
                if (this.button215.BackColor == Color.White)
                {
                    this.button215.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Button 215 maps to Spielfeld[214].
                    this.Spielfeld[214] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: with 47 set cells, setting this one gives 48, a listed value, so
                    // both controls turn Green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // With 48 before the click, setting this cell gives 49, which is not
                        // listed, so the display goes DarkRed.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button215.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // False is written at 214, the same slot the setting branch marks true.
                    this.Spielfeld[214] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 49 gives 48, and the display turns Green again.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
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
        //216
        private void button216_Click(object sender, EventArgs e)
        {
            // Gate on LoesenIstFertig; clear2 and the toggle only run when it is true.
            if (this.LoesenIstFertig == true)
            {
                this.clear2();
                // A button in any colour other than White is cleared by this click and lowers the
                // counter, so only White counts as unset.
                if (this.button216.BackColor == Color.White)
                {
                    this.button216.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Button 216 maps to Spielfeld[215].
                    this.Spielfeld[215] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: from 63, setting this cell gives 64, which is listed, so both
                    // controls turn Green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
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
                    this.button216.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Same index 215 as the setting branch, now false.
                    this.Spielfeld[215] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 41 gives 40 and turns the display Green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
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
        //217
        private void button217_Click(object sender, EventArgs e)
        {
            // Gate on LoesenIstFertig, as in every handler here.
            if (this.LoesenIstFertig == true)
            {
                this.clear2();
                if (this.button217.BackColor == Color.White)
                {
                    this.button217.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Button 217 maps to Spielfeld[216].
                    this.Spielfeld[216] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: from 79, setting this cell reaches 80, the highest listed value, so
                    // the display turns Green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Setting one more cell when the count is already 80 gives 81, which is
                        // above every listed value and turns both controls DarkRed.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button217.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clears Spielfeld[216], matching the slot set above.
                    this.Spielfeld[216] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 73 gives 72, which is listed, so the display goes
                    // Green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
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
        //218
        private void button218_Click(object sender, EventArgs e)
        {
            // Gate on LoesenIstFertig; a false value makes the click a no-op.
            if (this.LoesenIstFertig == true)
            {
                this.clear2();
                if (this.button218.BackColor == Color.White)
                {
                    this.button218.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Button 218 maps to Spielfeld[217].
                    this.Spielfeld[217] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: from 15, setting this cell reaches 16, the lowest listed value, so
                    // the display turns Green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // From 16, setting this cell gives 17, which is not listed, so the display
                        // goes DarkRed.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button218.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clears Spielfeld[217].
                    this.Spielfeld[217] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 16 gives 15, which is below the lowest listed value,
                    // so both controls turn DarkRed.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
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
        //219
        private void button219_Click(object sender, EventArgs e)
        {
            // Gate on LoesenIstFertig.
            if (this.LoesenIstFertig == true)
            {
                this.clear2();
                if (this.button219.BackColor == Color.White)
                {
                    this.button219.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Button 219 maps to Spielfeld[218].
                    this.Spielfeld[218] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: from 31, setting this cell gives 32 and a Green display.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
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
                    this.button219.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clears Spielfeld[218].
                    this.Spielfeld[218] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 41 gives 40, which is listed, so the display goes
                    // Green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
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
        //220
        private void button220_Click(object sender, EventArgs e)
        {
            // Gate on LoesenIstFertig.
            if (this.LoesenIstFertig == true)
            {
                this.clear2();
                if (this.button220.BackColor == Color.White)
                {
                    this.button220.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Button 220 maps to Spielfeld[219].
                    this.Spielfeld[219] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: from 55, setting this cell gives 56 and a Green display.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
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
                    this.button220.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clears Spielfeld[219].
                    this.Spielfeld[219] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 57 gives 56 and turns the display Green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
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
        //221
        private void button221_Click(object sender, EventArgs e)
        {
            // Gate on LoesenIstFertig.
            if (this.LoesenIstFertig == true)
            {
                this.clear2();
                if (this.button221.BackColor == Color.White)
                {
                    this.button221.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Button 221 maps to Spielfeld[220].
                    this.Spielfeld[220] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: from 71, setting this cell gives 72 and a Green display.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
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
                    this.button221.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clears Spielfeld[220].
                    this.Spielfeld[220] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 65 gives 64, which is listed, so the display turns
                    // Green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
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
        //222
        private void button222_Click(object sender, EventArgs e)
        {
            // Gate on LoesenIstFertig.
            if (this.LoesenIstFertig == true)
            {
                this.clear2();
                if (this.button222.BackColor == Color.White)
                {
                    this.button222.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Button 222 maps to Spielfeld[221].
                    this.Spielfeld[221] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: from 39, setting this cell gives 40 and a Green display.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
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
                    this.button222.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clears Spielfeld[221].
                    this.Spielfeld[221] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 25 gives 24 and turns the display Green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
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
        //223
        private void button223_Click(object sender, EventArgs e)
        {
            // Gate on LoesenIstFertig.
            if (this.LoesenIstFertig == true)
            {
                this.clear2();
                if (this.button223.BackColor == Color.White)
                {
                    this.button223.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Button 223 maps to Spielfeld[222].
                    this.Spielfeld[222] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: on an empty board, setting this cell takes the count from 0 to 1,
                    // which is not listed, so the display is DarkRed.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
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
                    this.button223.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clears Spielfeld[222].
                    this.Spielfeld[222] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: clearing the only set cell takes the count from 1 to 0. Zero is not
                    // in the list, so both controls turn DarkRed.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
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
        //224
        private void button224_Click(object sender, EventArgs e)
        {
            // Gate on LoesenIstFertig.
            if (this.LoesenIstFertig == true)
            {
                this.clear2();
                if (this.button224.BackColor == Color.White)
                {
                    this.button224.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Button 224 maps to Spielfeld[223].
                    this.Spielfeld[223] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: from 23, setting this cell gives 24 and a Green display.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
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
                    this.button224.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clears Spielfeld[223].
                    this.Spielfeld[223] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 81 gives 80, so a removal brings the display back to
                    // Green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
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
        //225
        private void button225_Click(object sender, EventArgs e)
        {
            // Gate on LoesenIstFertig.
            if (this.LoesenIstFertig == true)
            {
                this.clear2();
                if (this.button225.BackColor == Color.White)
                {
                    this.button225.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Button 225 maps to Spielfeld[224].
                    this.Spielfeld[224] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: from 7, setting this cell gives 8. That is a multiple of 8 but
                    // below 16, so it is not listed and the display stays DarkRed.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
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
                    this.button225.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clears Spielfeld[224].
                    this.Spielfeld[224] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 9 gives 8, which is likewise unlisted and DarkRed.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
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
        //226
        private void button226_Click(object sender, EventArgs e)
        {
            // Gate on LoesenIstFertig.
            if (this.LoesenIstFertig == true)
            {
                this.clear2();
                if (this.button226.BackColor == Color.White)
                {
                    this.button226.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Button 226 maps to Spielfeld[225].
                    this.Spielfeld[225] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: from 87, setting this cell gives 88. That is a multiple of 8 above
                    // 80, so it is unlisted and DarkRed.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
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
                    this.button226.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clears Spielfeld[225].
                    this.Spielfeld[225] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 17 gives 16 and turns the display Green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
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
        //227
        private void button227_Click(object sender, EventArgs e)
        {
            // Gate on LoesenIstFertig.
            if (this.LoesenIstFertig == true)
            {
                this.clear2();
                if (this.button227.BackColor == Color.White)
                {
                    this.button227.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Button 227 maps to Spielfeld[226].
                    this.Spielfeld[226] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: from 47, setting this cell gives 48 and a Green display.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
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
                    this.button227.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clears Spielfeld[226].
                    this.Spielfeld[226] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 73 gives 72 and turns the display Green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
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
        //228
        private void button228_Click(object sender, EventArgs e)
        {
            // Gate on LoesenIstFertig, the same as for every button from 214 to 228.
            if (this.LoesenIstFertig == true)
            {
                this.clear2();
                if (this.button228.BackColor == Color.White)
                {
                    this.button228.BackColor = Color.DimGray;
                    this.AnzahlGesetzterFelder++;
                    // Button 228 maps to Spielfeld[227], the highest index written among these
                    // fifteen handlers.
                    this.Spielfeld[227] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: from 35, setting this cell gives 36, which is not listed, so both
                    // controls turn DarkRed.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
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
                    this.button228.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clears Spielfeld[227].
                    this.Spielfeld[227] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 33 gives 32 and turns the display Green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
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
