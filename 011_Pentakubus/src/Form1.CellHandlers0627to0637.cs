/*
 * Handles clicks on eleven grid cells, from button627 to button637, and keeps each one tied to one
 * slot of the shared Spielfeld array: button627 owns slot 626 and button637 owns slot 636. Each
 * handler does nothing unless LoesenIstFertig is true. It then calls clear2 and toggles its button
 * between White and DarkGray. It raises or lowers AnzahlGesetzterFelder with the toggle and writes
 * the matching true or false into Spielfeld. After every toggle the new count goes into
 * lbl_gesetzte_Felder and is checked against seventeen fixed values, every multiple of 12 from 24
 * to 216. A match paints the label and btnloesung Green, and any other count paints both DarkRed.
 * The handlers read a cell's state only from its button color, so the color, the Spielfeld flag
 * and the counter stay in step only while every change to them comes through these paired
 * branches.
 */
namespace Pentakubus
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public partial class Form1 : Form
	{
	
		#region Button Code
		
	    /// <summary>
	    /// Toggles the cell drawn by button627. The Spielfeld index is always one less than the
	    /// number in the button's name, so this handler owns Spielfeld[626].
	    /// </summary>
	    private void button627_Click(object sender, EventArgs e)
	    {
	        // While LoesenIstFertig is false the click is dropped: clear2 is not called, and the
	        // color, flag and count all stay as they were.
	        if (this.LoesenIstFertig)
	        {
	            // clear2 runs on every accepted click before the toggle, in both directions, so it
	            // also runs when a cell is being cleared.
	            this.clear2();
	            // The cell's state comes from the button color alone. Only exactly Color.White
	            // counts as empty, so any other color, DarkGray or not, sends the click to the
	            // clearing branch below.
	            if (this.button627.BackColor == Color.White)        
	            {
	                // DarkGray marks the cell as set. The next click sees a color other than White
	                // and takes the clearing branch, which undoes these steps.
	                this.button627.BackColor = Color.DarkGray;
	                // Each set adds exactly one, so the counter equals the number of set cells for
	                // as long as every color change goes through these paired increment and
	                // decrement branches.
	                this.AnzahlGesetzterFelder++;
	                // The flag, the color and the count change together in one step, so Spielfeld
	                // matches what the grid shows.
	                this.Spielfeld[626] = true;
	                // The label gets the new count before its color is chosen, so the text and the
	                // color always describe the same value.
	                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
	                // The accepted counts, partly written in hex, are 216, 204, 192, 180, 168,
	                // 156, 144, 132, 120, 108, 96, 84, 72, 60, 48, 36 and 24, which is every
	                // multiple of 12 from 24 to 216. Example: 47 set cells plus this click gives
	                // 48 (0x30), which matches.
	                if (this.AnzahlGesetzterFelder == 0xd8 || this.AnzahlGesetzterFelder == 0xcc ||
	                    this.AnzahlGesetzterFelder == 0xc0 || this.AnzahlGesetzterFelder == 180 ||
	                    this.AnzahlGesetzterFelder == 0xa8 || this.AnzahlGesetzterFelder == 0x9c ||
	                    this.AnzahlGesetzterFelder == 0x90 || this.AnzahlGesetzterFelder == 0x84 ||
	                    this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 0x6c ||
	                    this.AnzahlGesetzterFelder == 0x60 || this.AnzahlGesetzterFelder == 0x54 ||
	                    this.AnzahlGesetzterFelder == 0x48 || this.AnzahlGesetzterFelder == 0x3c ||
	                    this.AnzahlGesetzterFelder == 0x30 || this.AnzahlGesetzterFelder == 0x24 ||
	                    this.AnzahlGesetzterFelder == 0x18)
	                {
	                    // On a match the count label's text and the btnloesung background turn
	                    // Green together.
	                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
	                    this.btnloesung.BackColor = Color.Green;
	                }
	                else
	                {
	                    // Any count outside the list turns both DarkRed. That includes 0, anything
	                    // below 24, anything not divisible by 12 and anything above 216.
	                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
	                    this.btnloesung.BackColor = Color.DarkRed;
	                }
	            }
	            else
	            {
	                // Returning to White marks the cell empty, so the next click takes the setting
	                // branch again.
	                this.button627.BackColor = Color.White;
	                // This branch has no lower bound. A button that is not White but was never
	                // counted would still lower the count by one.
	                this.AnzahlGesetzterFelder--;
	                // Clearing slot 626 here keeps the array in step with the White color set just
	                // above.
	                this.Spielfeld[626] = false;
	                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
	                // The same seventeen-value test runs after a removal, so clearing a cell can
	                // also turn the display Green. Example: 49 set cells minus this one leaves 48,
	                // which matches.
	                if (this.AnzahlGesetzterFelder == 0xd8 || this.AnzahlGesetzterFelder == 0xcc ||
	                    this.AnzahlGesetzterFelder == 0xc0 || this.AnzahlGesetzterFelder == 180 ||
	                    this.AnzahlGesetzterFelder == 0xa8 || this.AnzahlGesetzterFelder == 0x9c ||
	                    this.AnzahlGesetzterFelder == 0x90 || this.AnzahlGesetzterFelder == 0x84 ||
	                    this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 0x6c ||
	                    this.AnzahlGesetzterFelder == 0x60 || this.AnzahlGesetzterFelder == 0x54 ||
	                    this.AnzahlGesetzterFelder == 0x48 || this.AnzahlGesetzterFelder == 0x3c ||
	                    this.AnzahlGesetzterFelder == 0x30 || this.AnzahlGesetzterFelder == 0x24 ||
	                    this.AnzahlGesetzterFelder == 0x18)
	                {
	                    // Green after a removal means the remaining count landed exactly on a
	                    // multiple of 12 between 24 and 216.
	                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
	                    this.btnloesung.BackColor = Color.Green;
	                }
	                else
	                {
	                    // DarkRed after a removal covers every other remaining count, for example
	                    // 47 after clearing from 48.
	                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
	                    this.btnloesung.BackColor = Color.DarkRed;
	                }
	            }
	        }
	    }

	    /// <summary>
	    /// Same toggle for the next cell. button628 writes Spielfeld[627], and apart from that
	    /// button and index it repeats the steps of button627_Click.
	    /// </summary>
	    private void button628_Click(object sender, EventArgs e)
	    {
	        // Nothing is changed and clear2 is not called while LoesenIstFertig is false.
	        if (this.LoesenIstFertig)
	        {
	            this.clear2();
	            // Example: a White button628 clicked while 23 cells are set takes this branch and
	            // ends with 24 set cells.
	            if (this.button628.BackColor == Color.White)
	            {
	                this.button628.BackColor = Color.DarkGray;
	                this.AnzahlGesetzterFelder++;
	                // Slot 627 becomes true only alongside the DarkGray color and the increment.
	                this.Spielfeld[627] = true;
	                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
	                // In the example, 24 is 0x18, the smallest value in the list, so the display
	                // turns Green.
	                if (this.AnzahlGesetzterFelder == 0xd8 || this.AnzahlGesetzterFelder == 0xcc ||
	                    this.AnzahlGesetzterFelder == 0xc0 || this.AnzahlGesetzterFelder == 180 ||
	                    this.AnzahlGesetzterFelder == 0xa8 || this.AnzahlGesetzterFelder == 0x9c ||
	                    this.AnzahlGesetzterFelder == 0x90 || this.AnzahlGesetzterFelder == 0x84 ||
	                    this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 0x6c ||
	                    this.AnzahlGesetzterFelder == 0x60 || this.AnzahlGesetzterFelder == 0x54 ||
	                    this.AnzahlGesetzterFelder == 0x48 || this.AnzahlGesetzterFelder == 0x3c ||
	                    this.AnzahlGesetzterFelder == 0x30 || this.AnzahlGesetzterFelder == 0x24 ||
	                    this.AnzahlGesetzterFelder == 0x18)
	                {
	                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
	                    this.btnloesung.BackColor = Color.Green;
	                }
	                else
	                {
	                    // One more set cell, giving 25, fails the test, and both controls show
	                    // DarkRed.
	                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
	                    this.btnloesung.BackColor = Color.DarkRed;
	                }
	            }
	            else
	            {
	                this.button628.BackColor = Color.White;
	                this.AnzahlGesetzterFelder--;
	                // Slot 627 is cleared in the same step as the White color, so no flag stays
	                // true for a button that looks empty.
	                this.Spielfeld[627] = false;
	                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
	                // Example: clearing this cell while 37 are set leaves 36 (0x24), which is in
	                // the list.
	                if (this.AnzahlGesetzterFelder == 0xd8 || this.AnzahlGesetzterFelder == 0xcc ||
	                    this.AnzahlGesetzterFelder == 0xc0 || this.AnzahlGesetzterFelder == 180 ||
	                    this.AnzahlGesetzterFelder == 0xa8 || this.AnzahlGesetzterFelder == 0x9c ||
	                    this.AnzahlGesetzterFelder == 0x90 || this.AnzahlGesetzterFelder == 0x84 ||
	                    this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 0x6c ||
	                    this.AnzahlGesetzterFelder == 0x60 || this.AnzahlGesetzterFelder == 0x54 ||
	                    this.AnzahlGesetzterFelder == 0x48 || this.AnzahlGesetzterFelder == 0x3c ||
	                    this.AnzahlGesetzterFelder == 0x30 || this.AnzahlGesetzterFelder == 0x24 ||
	                    this.AnzahlGesetzterFelder == 0x18)
	                {
	                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
	                    this.btnloesung.BackColor = Color.Green;
	                }
	                else
	                {
	                    // Clearing from 36 instead leaves 35, which is not a multiple of 12, so
	                    // DarkRed is shown.
	                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
	                    this.btnloesung.BackColor = Color.DarkRed;
	                }
	            }
	        }
	    }

	    /// <summary>
	    /// Toggles the cell bound to Spielfeld[628] in the same way as the handlers above.
	    /// </summary>
	    private void button629_Click(object sender, EventArgs e)
	    {
	        if (this.LoesenIstFertig)
	        {
	            this.clear2();
	            // Any color other than White, including one set by other code, makes this click
	            // clear the cell and lower the count.
	            if (this.button629.BackColor == Color.White)
	            {
	                this.button629.BackColor = Color.DarkGray;
	                // Example: 59 set cells plus this one gives 60.
	                this.AnzahlGesetzterFelder++;
	                this.Spielfeld[628] = true;
	                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
	                // 0x3c is 60, so the count from the example matches and the display turns
	                // Green.
	                if (this.AnzahlGesetzterFelder == 0xd8 || this.AnzahlGesetzterFelder == 0xcc ||
	                    this.AnzahlGesetzterFelder == 0xc0 || this.AnzahlGesetzterFelder == 180 ||
	                    this.AnzahlGesetzterFelder == 0xa8 || this.AnzahlGesetzterFelder == 0x9c ||
	                    this.AnzahlGesetzterFelder == 0x90 || this.AnzahlGesetzterFelder == 0x84 ||
	                    this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 0x6c ||
	                    this.AnzahlGesetzterFelder == 0x60 || this.AnzahlGesetzterFelder == 0x54 ||
	                    this.AnzahlGesetzterFelder == 0x48 || this.AnzahlGesetzterFelder == 0x3c ||
	                    this.AnzahlGesetzterFelder == 0x30 || this.AnzahlGesetzterFelder == 0x24 ||
	                    this.AnzahlGesetzterFelder == 0x18)
	                {
	                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
	                    this.btnloesung.BackColor = Color.Green;
	                }
	                else
	                {
	                    // 61 set cells, for instance, fall between 60 and 72 and take this DarkRed
	                    // branch.
	                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
	                    this.btnloesung.BackColor = Color.DarkRed;
	                }
	            }
	            else
	            {
	                this.button629.BackColor = Color.White;
	                // Example: clearing this cell while 73 are set leaves 72 (0x48), a listed
	                // value.
	                this.AnzahlGesetzterFelder--;
	                // Slot 628 goes false only together with the decrement above and the White
	                // color.
	                this.Spielfeld[628] = false;
	                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
	                if (this.AnzahlGesetzterFelder == 0xd8 || this.AnzahlGesetzterFelder == 0xcc ||
	                    this.AnzahlGesetzterFelder == 0xc0 || this.AnzahlGesetzterFelder == 180 ||
	                    this.AnzahlGesetzterFelder == 0xa8 || this.AnzahlGesetzterFelder == 0x9c ||
	                    this.AnzahlGesetzterFelder == 0x90 || this.AnzahlGesetzterFelder == 0x84 ||
	                    this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 0x6c ||
	                    this.AnzahlGesetzterFelder == 0x60 || this.AnzahlGesetzterFelder == 0x54 ||
	                    this.AnzahlGesetzterFelder == 0x48 || this.AnzahlGesetzterFelder == 0x3c ||
	                    this.AnzahlGesetzterFelder == 0x30 || this.AnzahlGesetzterFelder == 0x24 ||
	                    this.AnzahlGesetzterFelder == 0x18)
	                {
	                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
	                    this.btnloesung.BackColor = Color.Green;
	                }
	                else
	                {
	                    // Counts such as 71, one short of 72, land here and turn both controls
	                    // DarkRed.
	                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
	                    this.btnloesung.BackColor = Color.DarkRed;
	                }
	            }
	        }
	    }

	    /// <summary>
	    /// Toggles the cell bound to Spielfeld[629].
	    /// </summary>
	    private void button630_Click(object sender, EventArgs e)
	    {
	        if (this.LoesenIstFertig)
	        {
	            // clear2 runs before the color is read, on both the setting and the clearing path.
	            this.clear2();
	            if (this.button630.BackColor == Color.White)
	            {
	                this.button630.BackColor = Color.DarkGray;
	                // Example: 83 set cells plus this one gives 84.
	                this.AnzahlGesetzterFelder++;
	                this.Spielfeld[629] = true;
	                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
	                // 0x54 is 84, so the example count matches and the display turns Green.
	                if (this.AnzahlGesetzterFelder == 0xd8 || this.AnzahlGesetzterFelder == 0xcc ||
	                    this.AnzahlGesetzterFelder == 0xc0 || this.AnzahlGesetzterFelder == 180 ||
	                    this.AnzahlGesetzterFelder == 0xa8 || this.AnzahlGesetzterFelder == 0x9c ||
	                    this.AnzahlGesetzterFelder == 0x90 || this.AnzahlGesetzterFelder == 0x84 ||
	                    this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 0x6c ||
	                    this.AnzahlGesetzterFelder == 0x60 || this.AnzahlGesetzterFelder == 0x54 ||
	                    this.AnzahlGesetzterFelder == 0x48 || this.AnzahlGesetzterFelder == 0x3c ||
	                    this.AnzahlGesetzterFelder == 0x30 || this.AnzahlGesetzterFelder == 0x24 ||
	                    this.AnzahlGesetzterFelder == 0x18)
	                {
	                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
	                    this.btnloesung.BackColor = Color.Green;
	                }
	                else
	                {
	                    // 85 set cells, just past 84, take this branch and show DarkRed.
	                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
	                    this.btnloesung.BackColor = Color.DarkRed;
	                }
	            }
	            else
	            {
	                this.button630.BackColor = Color.White;
	                // Example: 97 set cells minus this one leaves 96 (0x60), which matches.
	                this.AnzahlGesetzterFelder--;
	                // Slot 629 is cleared together with the White color so the two never disagree.
	                this.Spielfeld[629] = false;
	                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
	                if (this.AnzahlGesetzterFelder == 0xd8 || this.AnzahlGesetzterFelder == 0xcc ||
	                    this.AnzahlGesetzterFelder == 0xc0 || this.AnzahlGesetzterFelder == 180 ||
	                    this.AnzahlGesetzterFelder == 0xa8 || this.AnzahlGesetzterFelder == 0x9c ||
	                    this.AnzahlGesetzterFelder == 0x90 || this.AnzahlGesetzterFelder == 0x84 ||
	                    this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 0x6c ||
	                    this.AnzahlGesetzterFelder == 0x60 || this.AnzahlGesetzterFelder == 0x54 ||
	                    this.AnzahlGesetzterFelder == 0x48 || this.AnzahlGesetzterFelder == 0x3c ||
	                    this.AnzahlGesetzterFelder == 0x30 || this.AnzahlGesetzterFelder == 0x24 ||
	                    this.AnzahlGesetzterFelder == 0x18)
	                {
	                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
	                    this.btnloesung.BackColor = Color.Green;
	                }
	                else
	                {
	                    // From 96, clearing one more leaves 95 and the display goes back to
	                    // DarkRed.
	                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
	                    this.btnloesung.BackColor = Color.DarkRed;
	                }
	            }
	        }
	    }

	    /// <summary>
	    /// Toggles the cell bound to Spielfeld[630].
	    /// </summary>
	    private void button631_Click(object sender, EventArgs e)
	    {
	        if (this.LoesenIstFertig)
	        {
	            this.clear2();
	            // Exactly White means empty. Here that leads to DarkGray, a count one higher and
	            // slot 630 set to true.
	            if (this.button631.BackColor == Color.White)
	            {
	                this.button631.BackColor = Color.DarkGray;
	                // Example: 107 set cells plus this one gives 108.
	                this.AnzahlGesetzterFelder++;
	                this.Spielfeld[630] = true;
	                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
	                // 0x6c is 108, so the example reaches a listed value and the display turns
	                // Green.
	                if (this.AnzahlGesetzterFelder == 0xd8 || this.AnzahlGesetzterFelder == 0xcc ||
	                    this.AnzahlGesetzterFelder == 0xc0 || this.AnzahlGesetzterFelder == 180 ||
	                    this.AnzahlGesetzterFelder == 0xa8 || this.AnzahlGesetzterFelder == 0x9c ||
	                    this.AnzahlGesetzterFelder == 0x90 || this.AnzahlGesetzterFelder == 0x84 ||
	                    this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 0x6c ||
	                    this.AnzahlGesetzterFelder == 0x60 || this.AnzahlGesetzterFelder == 0x54 ||
	                    this.AnzahlGesetzterFelder == 0x48 || this.AnzahlGesetzterFelder == 0x3c ||
	                    this.AnzahlGesetzterFelder == 0x30 || this.AnzahlGesetzterFelder == 0x24 ||
	                    this.AnzahlGesetzterFelder == 0x18)
	                {
	                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
	                    this.btnloesung.BackColor = Color.Green;
	                }
	                else
	                {
	                    // 109, one past 108, is not listed, so both controls turn DarkRed.
	                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
	                    this.btnloesung.BackColor = Color.DarkRed;
	                }
	            }
	            else
	            {
	                this.button631.BackColor = Color.White;
	                // Example: 121 set cells minus this one leaves 120, written in decimal in the
	                // list, so Green follows.
	                this.AnzahlGesetzterFelder--;
	                this.Spielfeld[630] = false;
	                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
	                if (this.AnzahlGesetzterFelder == 0xd8 || this.AnzahlGesetzterFelder == 0xcc ||
	                    this.AnzahlGesetzterFelder == 0xc0 || this.AnzahlGesetzterFelder == 180 ||
	                    this.AnzahlGesetzterFelder == 0xa8 || this.AnzahlGesetzterFelder == 0x9c ||
	                    this.AnzahlGesetzterFelder == 0x90 || this.AnzahlGesetzterFelder == 0x84 ||
	                    this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 0x6c ||
	                    this.AnzahlGesetzterFelder == 0x60 || this.AnzahlGesetzterFelder == 0x54 ||
	                    this.AnzahlGesetzterFelder == 0x48 || this.AnzahlGesetzterFelder == 0x3c ||
	                    this.AnzahlGesetzterFelder == 0x30 || this.AnzahlGesetzterFelder == 0x24 ||
	                    this.AnzahlGesetzterFelder == 0x18)
	                {
	                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
	                    this.btnloesung.BackColor = Color.Green;
	                }
	                else
	                {
	                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
	                    // From 120, clearing another cell leaves 119, which gives DarkRed.
	                    this.btnloesung.BackColor = Color.DarkRed;
	                }
	            }
	        }
	    }

	    /// <summary>
	    /// Toggles the cell bound to Spielfeld[631].
	    /// </summary>
	    private void button632_Click(object sender, EventArgs e)
	    {
	        if (this.LoesenIstFertig)
	        {
	            // clear2 is called on every accepted click, whichever way the cell flips.
	            this.clear2();
	            if (this.button632.BackColor == Color.White)
	            {
	                this.button632.BackColor = Color.DarkGray;
	                // Example: 131 set cells plus this one gives 132.
	                this.AnzahlGesetzterFelder++;
	                this.Spielfeld[631] = true;
	                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
	                // 0x84 is 132, so the example count is listed and Green is shown.
	                if (this.AnzahlGesetzterFelder == 0xd8 || this.AnzahlGesetzterFelder == 0xcc ||
	                    this.AnzahlGesetzterFelder == 0xc0 || this.AnzahlGesetzterFelder == 180 ||
	                    this.AnzahlGesetzterFelder == 0xa8 || this.AnzahlGesetzterFelder == 0x9c ||
	                    this.AnzahlGesetzterFelder == 0x90 || this.AnzahlGesetzterFelder == 0x84 ||
	                    this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 0x6c ||
	                    this.AnzahlGesetzterFelder == 0x60 || this.AnzahlGesetzterFelder == 0x54 ||
	                    this.AnzahlGesetzterFelder == 0x48 || this.AnzahlGesetzterFelder == 0x3c ||
	                    this.AnzahlGesetzterFelder == 0x30 || this.AnzahlGesetzterFelder == 0x24 ||
	                    this.AnzahlGesetzterFelder == 0x18)
	                {
	                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
	                    this.btnloesung.BackColor = Color.Green;
	                }
	                else
	                {
	                    // A count of 133 is not a multiple of 12 and ends here in DarkRed.
	                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
	                    this.btnloesung.BackColor = Color.DarkRed;
	                }
	            }
	            else
	            {
	                this.button632.BackColor = Color.White;
	                // Example: 145 set cells minus this one leaves 144 (0x90), which matches.
	                this.AnzahlGesetzterFelder--;
	                this.Spielfeld[631] = false;
	                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
	                if (this.AnzahlGesetzterFelder == 0xd8 || this.AnzahlGesetzterFelder == 0xcc ||
	                    this.AnzahlGesetzterFelder == 0xc0 || this.AnzahlGesetzterFelder == 180 ||
	                    this.AnzahlGesetzterFelder == 0xa8 || this.AnzahlGesetzterFelder == 0x9c ||
	                    this.AnzahlGesetzterFelder == 0x90 || this.AnzahlGesetzterFelder == 0x84 ||
	                    this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 0x6c ||
	                    this.AnzahlGesetzterFelder == 0x60 || this.AnzahlGesetzterFelder == 0x54 ||
	                    this.AnzahlGesetzterFelder == 0x48 || this.AnzahlGesetzterFelder == 0x3c ||
	                    this.AnzahlGesetzterFelder == 0x30 || this.AnzahlGesetzterFelder == 0x24 ||
	                    this.AnzahlGesetzterFelder == 0x18)
	                {
	                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
	                    this.btnloesung.BackColor = Color.Green;
	                }
	                else
	                {
	                    // 143, one below 144, misses the list and turns both controls DarkRed.
	                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
	                    this.btnloesung.BackColor = Color.DarkRed;
	                }
	            }
	        }
	    }

	    /// <summary>
	    /// Toggles the cell bound to Spielfeld[632].
	    /// </summary>
	    private void button633_Click(object sender, EventArgs e)
	    {
	        if (this.LoesenIstFertig)
	        {
	            this.clear2();
	            // A button left White becomes set here, and any other color takes the clearing
	            // branch.
	            if (this.button633.BackColor == Color.White)
	            {
	                this.button633.BackColor = Color.DarkGray;
	                // Example: 155 set cells plus this one gives 156.
	                this.AnzahlGesetzterFelder++;
	                this.Spielfeld[632] = true;
	                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
	                // 0x9c is 156, so the example ends Green.
	                if (this.AnzahlGesetzterFelder == 0xd8 || this.AnzahlGesetzterFelder == 0xcc ||
	                    this.AnzahlGesetzterFelder == 0xc0 || this.AnzahlGesetzterFelder == 180 ||
	                    this.AnzahlGesetzterFelder == 0xa8 || this.AnzahlGesetzterFelder == 0x9c ||
	                    this.AnzahlGesetzterFelder == 0x90 || this.AnzahlGesetzterFelder == 0x84 ||
	                    this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 0x6c ||
	                    this.AnzahlGesetzterFelder == 0x60 || this.AnzahlGesetzterFelder == 0x54 ||
	                    this.AnzahlGesetzterFelder == 0x48 || this.AnzahlGesetzterFelder == 0x3c ||
	                    this.AnzahlGesetzterFelder == 0x30 || this.AnzahlGesetzterFelder == 0x24 ||
	                    this.AnzahlGesetzterFelder == 0x18)
	                {
	                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
	                    this.btnloesung.BackColor = Color.Green;
	                }
	                else
	                {
	                    // 157 set cells, or any count between two listed values, gives DarkRed.
	                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
	                    this.btnloesung.BackColor = Color.DarkRed;
	                }
	            }
	            else
	            {
	                this.button633.BackColor = Color.White;
	                // Example: 169 set cells minus this one leaves 168 (0xa8), a listed value.
	                this.AnzahlGesetzterFelder--;
	                this.Spielfeld[632] = false;
	                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
	                if (this.AnzahlGesetzterFelder == 0xd8 || this.AnzahlGesetzterFelder == 0xcc ||
	                    this.AnzahlGesetzterFelder == 0xc0 || this.AnzahlGesetzterFelder == 180 ||
	                    this.AnzahlGesetzterFelder == 0xa8 || this.AnzahlGesetzterFelder == 0x9c ||
	                    this.AnzahlGesetzterFelder == 0x90 || this.AnzahlGesetzterFelder == 0x84 ||
	                    this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 0x6c ||
	                    this.AnzahlGesetzterFelder == 0x60 || this.AnzahlGesetzterFelder == 0x54 ||
	                    this.AnzahlGesetzterFelder == 0x48 || this.AnzahlGesetzterFelder == 0x3c ||
	                    this.AnzahlGesetzterFelder == 0x30 || this.AnzahlGesetzterFelder == 0x24 ||
	                    this.AnzahlGesetzterFelder == 0x18)
	                {
	                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
	                    this.btnloesung.BackColor = Color.Green;
	                }
	                else
	                {
	                    // 167, just under 168, is not listed and shows DarkRed.
	                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
	                    this.btnloesung.BackColor = Color.DarkRed;
	                }
	            }
	        }
	    }

	    /// <summary>
	    /// Toggles the cell bound to Spielfeld[633].
	    /// </summary>
	    private void button634_Click(object sender, EventArgs e)
	    {
	        if (this.LoesenIstFertig)
	        {
	            this.clear2();
	            // The toggle direction is chosen only by comparing the color with White.
	            // Spielfeld[633] is written here but never read.
	            if (this.button634.BackColor == Color.White)
	            {
	                this.button634.BackColor = Color.DarkGray;
	                // Example: 179 set cells plus this one gives 180.
	                this.AnzahlGesetzterFelder++;
	                this.Spielfeld[633] = true;
	                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
	                // 180 appears in decimal in the list, so the example count matches and turns
	                // Green.
	                if (this.AnzahlGesetzterFelder == 0xd8 || this.AnzahlGesetzterFelder == 0xcc ||
	                    this.AnzahlGesetzterFelder == 0xc0 || this.AnzahlGesetzterFelder == 180 ||
	                    this.AnzahlGesetzterFelder == 0xa8 || this.AnzahlGesetzterFelder == 0x9c ||
	                    this.AnzahlGesetzterFelder == 0x90 || this.AnzahlGesetzterFelder == 0x84 ||
	                    this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 0x6c ||
	                    this.AnzahlGesetzterFelder == 0x60 || this.AnzahlGesetzterFelder == 0x54 ||
	                    this.AnzahlGesetzterFelder == 0x48 || this.AnzahlGesetzterFelder == 0x3c ||
	                    this.AnzahlGesetzterFelder == 0x30 || this.AnzahlGesetzterFelder == 0x24 ||
	                    this.AnzahlGesetzterFelder == 0x18)
	                {
	                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
	                    this.btnloesung.BackColor = Color.Green;
	                }
	                else
	                {
	                    // 181 lies between 180 and 192 and leads to DarkRed.
	                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
	                    this.btnloesung.BackColor = Color.DarkRed;
	                }
	            }
	            else
	            {
	                this.button634.BackColor = Color.White;
	                // Example: 193 set cells minus this one leaves 192 (0xc0), which matches.
	                this.AnzahlGesetzterFelder--;
	                this.Spielfeld[633] = false;
	                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
	                if (this.AnzahlGesetzterFelder == 0xd8 || this.AnzahlGesetzterFelder == 0xcc ||
	                    this.AnzahlGesetzterFelder == 0xc0 || this.AnzahlGesetzterFelder == 180 ||
	                    this.AnzahlGesetzterFelder == 0xa8 || this.AnzahlGesetzterFelder == 0x9c ||
	                    this.AnzahlGesetzterFelder == 0x90 || this.AnzahlGesetzterFelder == 0x84 ||
	                    this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 0x6c ||
	                    this.AnzahlGesetzterFelder == 0x60 || this.AnzahlGesetzterFelder == 0x54 ||
	                    this.AnzahlGesetzterFelder == 0x48 || this.AnzahlGesetzterFelder == 0x3c ||
	                    this.AnzahlGesetzterFelder == 0x30 || this.AnzahlGesetzterFelder == 0x24 ||
	                    this.AnzahlGesetzterFelder == 0x18)
	                {
	                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
	                    this.btnloesung.BackColor = Color.Green;
	                }
	                else
	                {
	                    // 191, one below 192, misses the list and shows DarkRed.
	                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
	                    this.btnloesung.BackColor = Color.DarkRed;
	                }
	            }
	        }
	    }

	    /// <summary>
	    /// Toggles the cell bound to Spielfeld[634].
	    /// </summary>
	    private void button635_Click(object sender, EventArgs e)
	    {
	        if (this.LoesenIstFertig)
	        {
	            this.clear2();
	            // White sends the click to the setting branch, and every other color sends it to
	            // the clearing branch below.
	            if (this.button635.BackColor == Color.White)
	            {
	                this.button635.BackColor = Color.DarkGray;
	                // Example: 203 set cells plus this one gives 204.
	                this.AnzahlGesetzterFelder++;
	                this.Spielfeld[634] = true;
	                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
	                // 0xcc is 204, so the example count is listed and turns Green.
	                if (this.AnzahlGesetzterFelder == 0xd8 || this.AnzahlGesetzterFelder == 0xcc ||
	                    this.AnzahlGesetzterFelder == 0xc0 || this.AnzahlGesetzterFelder == 180 ||
	                    this.AnzahlGesetzterFelder == 0xa8 || this.AnzahlGesetzterFelder == 0x9c ||
	                    this.AnzahlGesetzterFelder == 0x90 || this.AnzahlGesetzterFelder == 0x84 ||
	                    this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 0x6c ||
	                    this.AnzahlGesetzterFelder == 0x60 || this.AnzahlGesetzterFelder == 0x54 ||
	                    this.AnzahlGesetzterFelder == 0x48 || this.AnzahlGesetzterFelder == 0x3c ||
	                    this.AnzahlGesetzterFelder == 0x30 || this.AnzahlGesetzterFelder == 0x24 ||
	                    this.AnzahlGesetzterFelder == 0x18)
	                {
	                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
	                    this.btnloesung.BackColor = Color.Green;
	                }
	                else
	                {
	                    // 205 set cells fall between 204 and 216 and end in DarkRed.
	                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
	                    this.btnloesung.BackColor = Color.DarkRed;
	                }
	            }
	            else
	            {
	                this.button635.BackColor = Color.White;
	                // Example: 217 set cells minus this one leaves 216 (0xd8), the largest listed
	                // value, so Green follows.
	                this.AnzahlGesetzterFelder--;
	                this.Spielfeld[634] = false;
	                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
	                if (this.AnzahlGesetzterFelder == 0xd8 || this.AnzahlGesetzterFelder == 0xcc ||
	                    this.AnzahlGesetzterFelder == 0xc0 || this.AnzahlGesetzterFelder == 180 ||
	                    this.AnzahlGesetzterFelder == 0xa8 || this.AnzahlGesetzterFelder == 0x9c ||
	                    this.AnzahlGesetzterFelder == 0x90 || this.AnzahlGesetzterFelder == 0x84 ||
	                    this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 0x6c ||
	                    this.AnzahlGesetzterFelder == 0x60 || this.AnzahlGesetzterFelder == 0x54 ||
	                    this.AnzahlGesetzterFelder == 0x48 || this.AnzahlGesetzterFelder == 0x3c ||
	                    this.AnzahlGesetzterFelder == 0x30 || this.AnzahlGesetzterFelder == 0x24 ||
	                    this.AnzahlGesetzterFelder == 0x18)
	                {
	                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
	                    this.btnloesung.BackColor = Color.Green;
	                }
	                else
	                {
	                    // 215, just under 216, is not listed and shows DarkRed.
	                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
	                    this.btnloesung.BackColor = Color.DarkRed;
	                }
	            }
	        }
	    }

	    /// <summary>
	    /// Toggles the cell bound to Spielfeld[635].
	    /// </summary>
	    private void button636_Click(object sender, EventArgs e)
	    {
	        if (this.LoesenIstFertig)
	        {
	            this.clear2();
	            // As in every handler here, the color is the only input that decides between
	            // setting and clearing.
	            if (this.button636.BackColor == Color.White)
	            {
	                this.button636.BackColor = Color.DarkGray;
	                // Example: 215 set cells plus this one gives 216, the top of the list.
	                this.AnzahlGesetzterFelder++;
	                this.Spielfeld[635] = true;
	                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
	                // 216 is 0xd8, so the example matches. Setting one more cell, giving 217,
	                // would exceed every listed value.
	                if (this.AnzahlGesetzterFelder == 0xd8 || this.AnzahlGesetzterFelder == 0xcc ||
	                    this.AnzahlGesetzterFelder == 0xc0 || this.AnzahlGesetzterFelder == 180 ||
	                    this.AnzahlGesetzterFelder == 0xa8 || this.AnzahlGesetzterFelder == 0x9c ||
	                    this.AnzahlGesetzterFelder == 0x90 || this.AnzahlGesetzterFelder == 0x84 ||
	                    this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 0x6c ||
	                    this.AnzahlGesetzterFelder == 0x60 || this.AnzahlGesetzterFelder == 0x54 ||
	                    this.AnzahlGesetzterFelder == 0x48 || this.AnzahlGesetzterFelder == 0x3c ||
	                    this.AnzahlGesetzterFelder == 0x30 || this.AnzahlGesetzterFelder == 0x24 ||
	                    this.AnzahlGesetzterFelder == 0x18)
	                {
	                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
	                    this.btnloesung.BackColor = Color.Green;
	                }
	                else
	                {
	                    // Every count above 216 lands here, so adding cells past 216 always shows
	                    // DarkRed.
	                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
	                    this.btnloesung.BackColor = Color.DarkRed;
	                }
	            }
	            else
	            {
	                this.button636.BackColor = Color.White;
	                // Example: clearing this cell from 25 leaves 24 (0x18), the lowest listed
	                // value, so Green is shown.
	                this.AnzahlGesetzterFelder--;
	                this.Spielfeld[635] = false;
	                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
	                if (this.AnzahlGesetzterFelder == 0xd8 || this.AnzahlGesetzterFelder == 0xcc ||
	                    this.AnzahlGesetzterFelder == 0xc0 || this.AnzahlGesetzterFelder == 180 ||
	                    this.AnzahlGesetzterFelder == 0xa8 || this.AnzahlGesetzterFelder == 0x9c ||
	                    this.AnzahlGesetzterFelder == 0x90 || this.AnzahlGesetzterFelder == 0x84 ||
	                    this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 0x6c ||
	                    this.AnzahlGesetzterFelder == 0x60 || this.AnzahlGesetzterFelder == 0x54 ||
	                    this.AnzahlGesetzterFelder == 0x48 || this.AnzahlGesetzterFelder == 0x3c ||
	                    this.AnzahlGesetzterFelder == 0x30 || this.AnzahlGesetzterFelder == 0x24 ||
	                    this.AnzahlGesetzterFelder == 0x18)
	                {
	                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
	                    this.btnloesung.BackColor = Color.Green;
	                }
	                else
	                {
	                    // Clearing from 24 leaves 23, which is below every listed value and shows
	                    // DarkRed. So does any count down to 0 or below.
	                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
	                    this.btnloesung.BackColor = Color.DarkRed;
	                }
	            }
	        }
	    }

	    /// <summary>
	    /// Toggles the last cell in this group, button637, bound to Spielfeld[636].
	    /// </summary>
	    private void button637_Click(object sender, EventArgs e)
	    {
	        if (this.LoesenIstFertig)
	        {
	            // clear2 runs here as in the other handlers, before the color is read.
	            this.clear2();
	            if (this.button637.BackColor == Color.White)
	            {
	                // DarkGray marks this cell as set, and slot 636 follows two lines down.
	                this.button637.BackColor = Color.DarkGray;
	                this.AnzahlGesetzterFelder++;
	                // 636 is the highest index written by these handlers, one less than the button
	                // number.
	                this.Spielfeld[636] = true;
	                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
	                // Example: with 11 cells set, this one makes 12. Twelve is a multiple of 12
	                // but is below 24 and not listed, so the next branch is skipped.
	                if (this.AnzahlGesetzterFelder == 0xd8 || this.AnzahlGesetzterFelder == 0xcc ||
	                    this.AnzahlGesetzterFelder == 0xc0 || this.AnzahlGesetzterFelder == 180 ||
	                    this.AnzahlGesetzterFelder == 0xa8 || this.AnzahlGesetzterFelder == 0x9c ||
	                    this.AnzahlGesetzterFelder == 0x90 || this.AnzahlGesetzterFelder == 0x84 ||
	                    this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 0x6c ||
	                    this.AnzahlGesetzterFelder == 0x60 || this.AnzahlGesetzterFelder == 0x54 ||
	                    this.AnzahlGesetzterFelder == 0x48 || this.AnzahlGesetzterFelder == 0x3c ||
	                    this.AnzahlGesetzterFelder == 0x30 || this.AnzahlGesetzterFelder == 0x24 ||
	                    this.AnzahlGesetzterFelder == 0x18)
	                {
	                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
	                    this.btnloesung.BackColor = Color.Green;
	                }
	                else
	                {
	                    // In the example, 12 ends here and shows DarkRed.
	                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
	                    this.btnloesung.BackColor = Color.DarkRed;
	                }
	            }
	            else
	            {
	                this.button637.BackColor = Color.White;
	                // Example: clearing this cell from 1 leaves 0, which is not listed, so DarkRed
	                // follows.
	                this.AnzahlGesetzterFelder--;
	                // Slot 636 goes false together with the White color, matching the other
	                // handlers' clearing step.
	                this.Spielfeld[636] = false;
	                this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
	                if (this.AnzahlGesetzterFelder == 0xd8 || this.AnzahlGesetzterFelder == 0xcc ||
	                    this.AnzahlGesetzterFelder == 0xc0 || this.AnzahlGesetzterFelder == 180 ||
	                    this.AnzahlGesetzterFelder == 0xa8 || this.AnzahlGesetzterFelder == 0x9c ||
	                    this.AnzahlGesetzterFelder == 0x90 || this.AnzahlGesetzterFelder == 0x84 ||
	                    this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 0x6c ||
	                    this.AnzahlGesetzterFelder == 0x60 || this.AnzahlGesetzterFelder == 0x54 ||
	                    this.AnzahlGesetzterFelder == 0x48 || this.AnzahlGesetzterFelder == 0x3c ||
	                    this.AnzahlGesetzterFelder == 0x30 || this.AnzahlGesetzterFelder == 0x24 ||
	                    this.AnzahlGesetzterFelder == 0x18)
	                {
	                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
	                    this.btnloesung.BackColor = Color.Green;
	                }
	                else
	                {
	                    // A count of 0, or any other value outside the seventeen listed multiples
	                    // of 12, shows DarkRed here.
	                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
	                    this.btnloesung.BackColor = Color.DarkRed;
	                }
	            }
	        }
	    }

	
		#endregion
	}
}
