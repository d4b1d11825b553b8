/*
 * Click handlers for grid buttons 770 to 780 of the form, each toggling one cell of the shared
 * Spielfeld array between set and unset. Each handler acts only while LoesenIstFertig is true and
 * calls clear2 first. It then picks the direction from the button's current BackColor. White
 * becomes DarkGray, with the cell set to true and AnzahlGesetzterFelder raised by one. Any other
 * colour becomes White, with the cell cleared and the count lowered by one. After each toggle the
 * count is written to lbl_gesetzte_Felder, and both that label and btnloesung turn green when the
 * count is a multiple of 12 from 24 to 216, otherwise dark red.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Toggles the cell behind button770, stored at Spielfeld[769]; in this file the array
		/// index is the button number minus one, so 770 maps to 769 and 780 maps to 779.
		/// </summary>
		void button770_Click(object sender, EventArgs e)
		{
			// While LoesenIstFertig is false the click does nothing: no colour, cell or counter
			// changes, and clear2 is not called.
			if (LoesenIstFertig == true)
			{
				// clear2 runs before the toggle on every accepted click, in both directions, so
				// its effect also happens when the click unsets a cell.
				clear2();
				// The direction is chosen from the button colour alone, not from Spielfeld[769].
				// Any BackColor other than White, not only DarkGray, counts as a set cell and
				// sends the click into the unset branch.
				if (button770.BackColor == Color.White) {
					button770.BackColor = Color.DarkGray;
					// The counter moves by exactly one per click, so it matches the number of set
					// cells only while each button's colour and its Spielfeld entry agree.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					Spielfeld[769] = true;
					// The label text is refreshed before the colour check, so the shown number and
					// its colour describe the same count.
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// The 17 listed values are the multiples of 12 from 24 to 216. A count of 36
					// gives green, while 35 or 37 gives dark red, and counts below 24, such as 12
					// or 0, are never green. The non-short-circuit | evaluates every comparison
					// but gives the same result as ||.
					if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
					{
						// Green on both the counter label and btnloesung marks a count that passes
						// the multiple-of-12 test.
						lbl_gesetzte_Felder.ForeColor = Color.Green;
						// Only the BackColor of btnloesung is changed here; its Enabled state is
						// not touched by this code.
						btnloesung.BackColor = Color.Green;
					}
					else
					{
						// Any other count turns both controls dark red, including zero, a negative
						// value or anything above 216.
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}
                else
                {
                    // Unset branch: restoring White makes the next click on this button take the
                    // set branch again.
                    button770.BackColor = Color.White;
                    // With 25 set cells, clearing this one gives 24, which is in the list and
                    // turns the display green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[769] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same 17-value test is repeated for the lowered count, because the colour
                    // depends only on the new count and not on the direction of the click.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
			}
		}
		
		/// <summary>
		/// Handler for button771, backed by Spielfeld[770]; it uses the same guard, clear2 call,
		/// toggle and colour check as button770_Click.
		/// </summary>
		void button771_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				clear2();
				// A first click on a White button771 sets the cell, and a second click finds
				// DarkGray and clears it. Two clicks therefore leave Spielfeld[770] and the
				// counter as they were, apart from whatever clear2 did.
				if (button771.BackColor == Color.White) {
					button771.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					Spielfeld[770] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: with 47 cells already set, this click makes 48, which is 4 times 12
					// and shows green.
					if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
					{
						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				} else
				{
					button771.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[770] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: clearing from 48 gives 47, which is not in the list, so the display
					// turns dark red.
					if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
					{
						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
		
		/// <summary>
		/// Handler for button772, backed by Spielfeld[771].
		/// </summary>
		void button772_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				clear2();
				if (button772.BackColor == Color.White) {
					button772.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// Only index 771 is written here; no other entry of Spielfeld changes on this
					// click.
					Spielfeld[771] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Upper end of the list: a count of 216 shows green, while 217 or more is dark
					// red because no value above 216 is listed.
					if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
					{
						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				} else
				{
					button772.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[771] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: clearing from 216 gives 215, dark red; clearing from 205 gives 204,
					// green.
					if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
					{
						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Handler for button773, backed by Spielfeld[772]. Like the other handlers it returns
		/// nothing and reports only through the label text and control colours.
		/// </summary>
		void button773_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				clear2();
				if (button773.BackColor == Color.White) {
					button773.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					Spielfeld[772] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Lower end of the list: reaching 24 shows green, whereas 23 stays dark red.
					if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
					{
						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				} else
				{
					button773.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					// Setting the entry to false keeps Spielfeld[772] in step with the White
					// button.
					Spielfeld[772] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: from 24 set cells, clearing this one gives 23 and the display turns
					// dark red.
					if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
					{
						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Handler for button774, backed by Spielfeld[773].
		/// </summary>
		void button774_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				clear2();
				if (button774.BackColor == Color.White) {
					button774.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					Spielfeld[773] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: 119 set cells plus this one gives 120, which is listed, so green;
					// 121 would be dark red.
					if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
					{
						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				} else
				{
					button774.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[773] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: dropping from 121 to 120 turns the display green, so removing a
					// cell can also reach a listed count.
					if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
					{
						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Handler for button775, backed by Spielfeld[774].
		/// </summary>
		void button775_Click(object sender, EventArgs e)
		{
			// While LoesenIstFertig is false, repeated clicks on button775 leave the counter,
			// Spielfeld[774] and the button colour unchanged.
			if (LoesenIstFertig == true)
			{
				clear2();
				 if (button775.BackColor == Color.White) {
					button775.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					Spielfeld[774] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: 143 plus this cell gives 144, twelve times twelve, so green.
					if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
					{
						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				} else
				{
					button775.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[774] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: dropping from 157 to 156 gives green, because 156 is 13 times 12.
					if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
					{
						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Handler for button776, backed by Spielfeld[775].
		/// </summary>
		void button776_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				clear2();
				 if (button776.BackColor == Color.White) {
					button776.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// The index is one less than the button number, so button776 writes to 775 and
					// never to 776.
					Spielfeld[775] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: 167 plus this cell gives 168, which is listed, so green.
					if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
					{
						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				} else
				{
					button776.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[775] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: clearing from 169 gives 168, green; clearing from 168 gives 167,
					// dark red.
					if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
					{
						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Handler for button777, backed by Spielfeld[776].
		/// </summary>
		void button777_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				clear2();
				 if (button777.BackColor == Color.White) {
					button777.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					Spielfeld[776] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: 179 plus this cell gives 180, which is 15 times 12, so green.
					if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
					{
						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				} else
				{
					button777.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[776] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: clearing from 181 gives 180, green; clearing from 180 gives 179,
					// dark red.
					if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
					{
						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
				}
			}
		}
		}
		
		
		/// <summary>
		/// Handler for button778, backed by Spielfeld[777].
		/// </summary>
		void button778_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				clear2();
				 if (button778.BackColor == Color.White) {
					button778.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					Spielfeld[777] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: 191 plus this cell gives 192, green; setting one more cell anywhere
					// makes 193, dark red.
					if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
					{
						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				} else
				{
					button778.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[777] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: clearing from 193 gives 192, which is listed, so green.
					if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
					{
						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
				}
			}
		}
		}
		
		
		/// <summary>
		/// Handler for button779, backed by Spielfeld[778].
		/// </summary>
		void button779_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				clear2();
				 if (button779.BackColor == Color.White) {
					button779.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					Spielfeld[778] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: 203 plus this cell gives 204, which is 17 times 12, so green.
					if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
					{
						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				} else
				{
					button779.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[778] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: clearing from 205 gives 204, green, and clearing from 204 gives
					// 203, dark red.
					if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
					{
						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
				}
			}
		}
		}
		
		
		/// <summary>
		/// Handler for button780, the last in this file, backed by Spielfeld[779].
		/// </summary>
		void button780_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				clear2();
				 if (button780.BackColor == Color.White) {
					button780.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					Spielfeld[779] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: 215 plus this cell gives 216, the highest listed count, so green.
					if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
					{
						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				} else
				{
					button780.BackColor = Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[779] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Example: clearing from 216 gives 215, which is not listed, so dark red.
					if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
					{
						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
				}
			}
		}
		}
	}
}
