/*
 * Handles clicks on eleven grid buttons, button902 through button912, each tied to the slot of the
 * shared Spielfeld array whose index is the button's number minus one. A click counts only while
 * LoesenIstFertig is true. It then calls clear2, flips the button between White and DarkGray,
 * writes true or false into the matching Spielfeld slot and moves the shared counter
 * AnzahlGesetzterFelder up or down by one. After each change the new count is shown in
 * lbl_gesetzte_Felder. That label and btnloesung turn Green when the count is a multiple of 12
 * from 24 to 216, and DarkRed otherwise. The button's own BackColor, not Spielfeld, decides which
 * way a click goes, so color, array slot and counter must stay in step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Toggles the cell shown by button902, stored in Spielfeld[901]; the ten handlers below
		/// repeat exactly these steps, each for its own button and slot.
		/// </summary>
		private void button902_Click(object sender, EventArgs e)
		{
			// While LoesenIstFertig is false the click does nothing at all: clear2 is not called,
			// and the color, Spielfeld and the counter stay unchanged, so the grid cannot be
			// edited in that state.
			if (LoesenIstFertig == true)
			{
				// clear2 runs before the toggle on every accepted click, whether the cell ends up
				// set or cleared.
				clear2();
				// The current BackColor is the only state read to pick the direction: White means
				// unset, so this click sets the cell. Any other color, not only DarkGray, falls to
				// the else branch and clears it.
				if (button902.BackColor == Color.White)
				{
					button902.BackColor = Color.DarkGray;
					// The counter is never recomputed from Spielfeld; it stays equal to the number
					// of DarkGray cells only because every set adds one here and every clear
					// subtracts one below.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// The slot index is the button number minus one: button902 writes index 901.
					Spielfeld[901] = true;
					// The label text is updated first; its color is chosen by the test that
					// follows.
					this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Green only for the seventeen listed values, the multiples of 12 from 24 to
					// 216. Example: with 23 cells set, this click makes 24 and both controls turn
					// Green. The values 0, 12 and 228 are also multiples of 12, but they are not
					// listed and give DarkRed.
					if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
						 AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
						 AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
						 AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
						 AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
						 AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
					}
					else
					{
						// Every other count, for example 25 after one more set, marks both the
						// label and btnloesung DarkRed.
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnloesung.BackColor = Color.DarkRed;
					}
				}
				else
				{
					// Clearing mirrors setting: the color goes back to White, the counter drops by
					// one and the same slot becomes false.
					button902.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[901] = false;
					this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// The same list is checked against the lowered count. Example: at 37 set
					// cells, clearing this one gives 36, which is listed, so the display turns
					// Green. From 36 it gives 35 and turns DarkRed.
					if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
						 AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
						 AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
						 AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
						 AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
						 AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
		/// Same toggle for button903, bound to Spielfeld[902].
		/// </summary>
		private void button903_Click(object sender, EventArgs e)
		{
			// Clicks made while LoesenIstFertig is false are dropped without any side effect.
			if (LoesenIstFertig == true)
			{
				clear2();
				// A White button is set by this click; a button in any other color is cleared and
				// counted down.
				if (button903.BackColor == Color.White)
				{
					button903.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// button903 maps to index 902, one below its number.
					Spielfeld[902] = true;
					this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: 47 set cells plus this one gives 48, a listed value, so the label
					// and btnloesung go Green.
					if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
						 AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
						 AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
						 AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
						 AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
						 AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
					// Unsetting restores White, lowers the counter and writes false to slot 902.
					button903.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[902] = false;
					this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: from 49, clearing gives 48 and Green; from 48, clearing gives 47
					// and DarkRed.
					if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
						 AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
						 AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
						 AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
						 AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
						 AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
		/// Toggle for button904, bound to Spielfeld[903].
		/// </summary>
		private void button904_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				// clear2 is called here even when the click turns out to clear the cell.
				clear2();
				if (button904.BackColor == Color.White)
				{
					button904.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// button904 writes index 903.
					Spielfeld[903] = true;
					this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// No value below 24 is listed. Example: 12 set cells, although a multiple of
					// 12, still show DarkRed.
					if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
						 AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
						 AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
						 AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
						 AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
						 AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
					button904.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					// Clearing writes false to the same slot 903 that the set branch made true.
					Spielfeld[903] = false;
					this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: from 217, clearing drops the count to 216, the highest listed
					// value, so the display turns Green.
					if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
						 AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
						 AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
						 AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
						 AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
						 AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
		/// Toggle for button905, bound to Spielfeld[904].
		/// </summary>
		private void button905_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				clear2();
				// BackColor alone decides the direction: White means set now, anything else means
				// clear now.
				if (button905.BackColor == Color.White)
				{
					button905.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// button905 updates index 904.
					Spielfeld[904] = true;
					this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: 59 plus one gives 60, which is listed, so the label and btnloesung
					// go Green.
					if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
						 AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
						 AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
						 AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
						 AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
						 AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
					button905.BackColor = Color.White;
					// This decrement pairs with the increment in the set branch, so a set followed
					// by a clear leaves the counter where it started.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[904] = false;
					this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: from 61, clearing gives 60 and Green; a second clear elsewhere
					// gives 59 and DarkRed.
					if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
						 AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
						 AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
						 AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
						 AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
						 AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
		/// Toggle for button906, bound to Spielfeld[905].
		/// </summary>
		private void button906_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				// clear2 runs first, before any color, counter or array change.
				clear2();
				if (button906.BackColor == Color.White)
				{
					button906.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// button906 writes index 905.
					Spielfeld[905] = true;
					this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: 71 plus one is 72, which is in the list, so the display turns
					// Green.
					if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
						 AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
						 AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
						 AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
						 AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
						 AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
					button906.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					// Slot 905 is set false so that Spielfeld agrees with the White color.
					Spielfeld[905] = false;
					this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: 73 minus one is 72 and Green; 72 minus one is 71 and DarkRed.
					if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
						 AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
						 AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
						 AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
						 AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
						 AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
		/// Toggle for button907, bound to Spielfeld[906].
		/// </summary>
		private void button907_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				clear2();
				// White sets the cell; any other color clears it.
				if (button907.BackColor == Color.White)
				{
					button907.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// button907 writes index 906.
					Spielfeld[906] = true;
					this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: 83 plus one gives 84, listed, so Green.
					if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
						 AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
						 AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
						 AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
						 AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
						 AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
					button907.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					// Slot 906 is cleared to match the White button.
					Spielfeld[906] = false;
					this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: 85 minus one gives 84 and Green; 84 minus one gives 83 and DarkRed.
					if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
						 AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
						 AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
						 AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
						 AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
						 AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
		/// Toggle for button908, bound to Spielfeld[907].
		/// </summary>
		private void button908_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				// Called on every accepted click before the toggle, in both directions.
				clear2();
				if (button908.BackColor == Color.White)
				{
					button908.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// button908 writes index 907.
					Spielfeld[907] = true;
					this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: 95 plus one gives 96, listed, so the label and btnloesung go Green.
					if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
						 AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
						 AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
						 AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
						 AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
						 AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
					button908.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					// Slot 907 becomes false as the button returns to White.
					Spielfeld[907] = false;
					this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: 97 minus one gives 96 and Green.
					if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
						 AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
						 AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
						 AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
						 AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
						 AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
		/// Toggle for button909, bound to Spielfeld[908].
		/// </summary>
		private void button909_Click(object sender, EventArgs e)
		{
			// As in the other handlers, nothing changes unless LoesenIstFertig is true.
			if (LoesenIstFertig == true)
			{
				clear2();
				if (button909.BackColor == Color.White)
				{
					button909.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// button909 writes index 908.
					Spielfeld[908] = true;
					this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: 107 plus one gives 108, listed, so Green; 108 plus one on another
					// cell gives 109 and DarkRed.
					if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
						 AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
						 AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
						 AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
						 AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
						 AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
					button909.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					// Slot 908 becomes false, keeping the array in step with the color.
					Spielfeld[908] = false;
					this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: 109 minus one gives 108 and Green.
					if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
						 AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
						 AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
						 AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
						 AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
						 AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
		/// Toggle for button910, bound to Spielfeld[909].
		/// </summary>
		private void button910_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				clear2();
				// The direction comes from the color: White goes to set, anything else goes to
				// clear.
				if (button910.BackColor == Color.White)
				{
					button910.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// button910 writes index 909.
					Spielfeld[909] = true;
					this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: 119 plus one gives 120, listed, so Green.
					if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
						 AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
						 AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
						 AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
						 AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
						 AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
					button910.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					// Slot 909 becomes false.
					Spielfeld[909] = false;
					this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: 121 minus one gives 120 and Green; 120 minus one gives 119 and
					// DarkRed.
					if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
						 AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
						 AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
						 AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
						 AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
						 AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
		/// Toggle for button911, bound to Spielfeld[910].
		/// </summary>
		private void button911_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				// clear2 precedes the toggle here as in every other handler.
				clear2();
				if (button911.BackColor == Color.White)
				{
					button911.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// button911 writes index 910.
					Spielfeld[910] = true;
					this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: 131 plus one gives 132, listed, so Green.
					if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
						 AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
						 AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
						 AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
						 AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
						 AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
					button911.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					// Slot 910 becomes false to match the White button.
					Spielfeld[910] = false;
					this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: 133 minus one gives 132 and Green.
					if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
						 AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
						 AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
						 AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
						 AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
						 AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
		/// Toggle for button912, bound to Spielfeld[911], the highest slot these handlers touch.
		/// </summary>
		private void button912_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				clear2();
				// A White button is set by this click; any other color is cleared.
				if (button912.BackColor == Color.White)
				{
					button912.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// button912 writes index 911.
					Spielfeld[911] = true;
					this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: 143 plus one gives 144, listed, so Green; 145 would give DarkRed.
					if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
						 AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
						 AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
						 AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
						 AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
						 AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
					button912.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					// Slot 911 becomes false as the counter drops.
					Spielfeld[911] = false;
					this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: 145 minus one gives 144 and Green; 144 minus one gives 143 and
					// DarkRed.
					if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
						 AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
						 AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
						 AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
						 AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
						 AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
