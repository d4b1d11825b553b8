/*
 * Handles clicks on grid cells 847 through 857. Each click toggles one button between White
 * (unset) and DarkGray (set), and mirrors that change into the shared bool array Spielfeld at
 * index button number minus one and into the shared counter AnzahlGesetzterFelder. Every handler
 * does nothing unless LoesenIstFertig is true, and it calls clear2 before it reads or changes its
 * cell. After each toggle the count is written to lbl_gesetzte_Felder. That label's text colour
 * and the btnloesung background then turn Green when the count is a multiple of 12 from 24 to 216,
 * and DarkRed otherwise. Each handler changes the button colour, the Spielfeld entry and the
 * counter together in one step, which keeps the three in step for these cells.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
	partial class Form1
	{
		/// <summary>
		/// Toggles cell 847, whose state is stored at Spielfeld[846]; the array index is always the
		/// button number minus one, so a new handler copied from this one must change both the
		/// button name and the index.
		/// </summary>
		void button847_Click(object sender, EventArgs e)
		{
			// When LoesenIstFertig is false the whole click is ignored: clear2 is not called, and
			// no colour, counter or Spielfeld entry changes, so the grid cannot be edited in that
			// state.
			if (LoesenIstFertig == true)
			{
				// clear2 runs on every accepted click, before the colour test, whether the cell is
				// about to be set or cleared; anything it does to this button's colour therefore
				// decides which branch below runs.
				clear2();
				// Only an exact White counts as unset; DarkGray or any other colour falls to the
				// else branch and is treated as a set cell to be cleared.
				if (button847.BackColor == System.Drawing.Color.White)
				{
					button847.BackColor = System.Drawing.Color.DarkGray;
					// The counter goes up by exactly one for each cell that is set; for example, a
					// count of 23 becomes 24 here.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// Keeps the board array in step with the button colour so that other code
					// reading Spielfeld sees the same state as the grid.
					Spielfeld[846] = true;
					// The label text is updated before its colour is chosen, so text and colour
					// always describe the same count.
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
				
					// The list holds the 17 multiples of 12 from 24 (12 x 2) to 216 (12 x 18); it
					// is the same as count % 12 == 0 with 24 <= count <= 216. Worked: 24, 36 and
					// 216 pass, while 12, 25 and 228 fail.
					if ((AnzahlGesetzterFelder==24) || (AnzahlGesetzterFelder==36) || (AnzahlGesetzterFelder==48) || (AnzahlGesetzterFelder==60) || (AnzahlGesetzterFelder==72) || (AnzahlGesetzterFelder==84)  || (AnzahlGesetzterFelder==96)  || (AnzahlGesetzterFelder==108)  || (AnzahlGesetzterFelder==120) || (AnzahlGesetzterFelder==132) || (AnzahlGesetzterFelder==144) || (AnzahlGesetzterFelder==156) || (AnzahlGesetzterFelder==168) || (AnzahlGesetzterFelder==180) || (AnzahlGesetzterFelder==192) || (AnzahlGesetzterFelder==204)|| (AnzahlGesetzterFelder==216))
					{
						// The label foreground and the btnloesung background always receive the
						// same colour, so both show one signal for the current count.
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						// Any count outside the list lands here, including 0 to 23, every count
						// that is not a multiple of 12, and anything above 216.
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					// Clearing mirrors setting: White again, counter down by one and Spielfeld
					// false. Worked: going from 25 down to 24 turns the display Green again.
					button847.BackColor = System.Drawing.Color.White;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[846] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// The same 17-value test runs after a decrement, so the colours follow the
					// count in both directions; for example, 37 down to 36 gives Green, and 36
					// down to 35 gives DarkRed.
					if ((AnzahlGesetzterFelder==24) || (AnzahlGesetzterFelder==36) || (AnzahlGesetzterFelder==48) || (AnzahlGesetzterFelder==60) || (AnzahlGesetzterFelder==72) || (AnzahlGesetzterFelder==84)  || (AnzahlGesetzterFelder==96)  || (AnzahlGesetzterFelder==108)  || (AnzahlGesetzterFelder==120) || (AnzahlGesetzterFelder==132) || (AnzahlGesetzterFelder==144) || (AnzahlGesetzterFelder==156) || (AnzahlGesetzterFelder==168) || (AnzahlGesetzterFelder==180) || (AnzahlGesetzterFelder==192) || (AnzahlGesetzterFelder==204)|| (AnzahlGesetzterFelder==216))
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}

				}
			}
		}
		/// <summary>
		/// Toggles cell 848 and stores its state at Spielfeld[847]; the gate, the clear2 call, the
		/// counter update and the colouring follow the same order as in button847_Click.
		/// </summary>
		void button848_Click(object sender, EventArgs e)
		{
			// Returns without any change while LoesenIstFertig is false.
			if (LoesenIstFertig == true)
			{
				clear2();
				// The branch is chosen from the button's current colour, read after clear2 has
				// run; White means the cell is about to be set.
				if (button848.BackColor == System.Drawing.Color.White)
				{
					button848.BackColor = System.Drawing.Color.DarkGray;
					// Adds one to the shared counter, which is also changed by the other cell
					// handlers, so one running total covers every cell.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					Spielfeld[847] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
				
					// Green only for 24, 36, ..., 216; for example, a count that rises from 47 to
					// 48 turns both controls Green.
					if ((AnzahlGesetzterFelder==24) || (AnzahlGesetzterFelder==36) || (AnzahlGesetzterFelder==48) || (AnzahlGesetzterFelder==60) || (AnzahlGesetzterFelder==72) || (AnzahlGesetzterFelder==84)  || (AnzahlGesetzterFelder==96)  || (AnzahlGesetzterFelder==108)  || (AnzahlGesetzterFelder==120) || (AnzahlGesetzterFelder==132) || (AnzahlGesetzterFelder==144) || (AnzahlGesetzterFelder==156) || (AnzahlGesetzterFelder==168) || (AnzahlGesetzterFelder==180) || (AnzahlGesetzterFelder==192) || (AnzahlGesetzterFelder==204)|| (AnzahlGesetzterFelder==216))
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					button848.BackColor = System.Drawing.Color.White;
					// Removing a set cell takes one off the shared total; for example, 48 down to
					// 47 turns the display DarkRed.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[847] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// The colour test is repeated after clearing because a decrement can move the
					// count onto or off a multiple of 12.
					if ((AnzahlGesetzterFelder==24) || (AnzahlGesetzterFelder==36) || (AnzahlGesetzterFelder==48) || (AnzahlGesetzterFelder==60) || (AnzahlGesetzterFelder==72) || (AnzahlGesetzterFelder==84)  || (AnzahlGesetzterFelder==96)  || (AnzahlGesetzterFelder==108)  || (AnzahlGesetzterFelder==120) || (AnzahlGesetzterFelder==132) || (AnzahlGesetzterFelder==144) || (AnzahlGesetzterFelder==156) || (AnzahlGesetzterFelder==168) || (AnzahlGesetzterFelder==180) || (AnzahlGesetzterFelder==192) || (AnzahlGesetzterFelder==204)|| (AnzahlGesetzterFelder==216))
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
			}

		}
		/// <summary>
		/// Toggles cell 849 and stores its state at Spielfeld[848]; it runs only while
		/// LoesenIstFertig is true.
		/// </summary>
		void button849_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				// clear2 is called before the colour check, as in the other handlers.
				clear2();
				if (button849.BackColor == System.Drawing.Color.White)
				{
					button849.BackColor = System.Drawing.Color.DarkGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// Index 848 belongs to button849; this fixed offset of one is what ties each
					// button to its board entry.
					Spielfeld[848] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
				
					// Worked: a count of 59 rising to 60 gives Green, because 60 = 12 x 5; a count
					// of 61 gives DarkRed.
					if ((AnzahlGesetzterFelder==24) || (AnzahlGesetzterFelder==36) || (AnzahlGesetzterFelder==48) || (AnzahlGesetzterFelder==60) || (AnzahlGesetzterFelder==72) || (AnzahlGesetzterFelder==84)  || (AnzahlGesetzterFelder==96)  || (AnzahlGesetzterFelder==108)  || (AnzahlGesetzterFelder==120) || (AnzahlGesetzterFelder==132) || (AnzahlGesetzterFelder==144) || (AnzahlGesetzterFelder==156) || (AnzahlGesetzterFelder==168) || (AnzahlGesetzterFelder==180) || (AnzahlGesetzterFelder==192) || (AnzahlGesetzterFelder==204)|| (AnzahlGesetzterFelder==216))
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					button849.BackColor = System.Drawing.Color.White;
					// A second click on the same cell undoes the first, so clicking it twice
					// leaves the count and Spielfeld[848] where they started.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[848] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					if ((AnzahlGesetzterFelder==24) || (AnzahlGesetzterFelder==36) || (AnzahlGesetzterFelder==48) || (AnzahlGesetzterFelder==60) || (AnzahlGesetzterFelder==72) || (AnzahlGesetzterFelder==84)  || (AnzahlGesetzterFelder==96)  || (AnzahlGesetzterFelder==108)  || (AnzahlGesetzterFelder==120) || (AnzahlGesetzterFelder==132) || (AnzahlGesetzterFelder==144) || (AnzahlGesetzterFelder==156) || (AnzahlGesetzterFelder==168) || (AnzahlGesetzterFelder==180) || (AnzahlGesetzterFelder==192) || (AnzahlGesetzterFelder==204)|| (AnzahlGesetzterFelder==216))
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
			}
		}
		/// <summary>
		/// Toggles cell 850 and stores its state at Spielfeld[849]; the colour change, array write
		/// and counter step always happen together.
		/// </summary>
		void button850_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				// clear2 runs first on each accepted click, before either branch.
				clear2();
				if (button850.BackColor == System.Drawing.Color.White)
				{
					button850.BackColor = System.Drawing.Color.DarkGray;
					// Each set adds one; for example, 71 becomes 72, a listed value, so the next
					// test gives Green.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					Spielfeld[849] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
				
					if ((AnzahlGesetzterFelder==24) || (AnzahlGesetzterFelder==36) || (AnzahlGesetzterFelder==48) || (AnzahlGesetzterFelder==60) || (AnzahlGesetzterFelder==72) || (AnzahlGesetzterFelder==84)  || (AnzahlGesetzterFelder==96)  || (AnzahlGesetzterFelder==108)  || (AnzahlGesetzterFelder==120) || (AnzahlGesetzterFelder==132) || (AnzahlGesetzterFelder==144) || (AnzahlGesetzterFelder==156) || (AnzahlGesetzterFelder==168) || (AnzahlGesetzterFelder==180) || (AnzahlGesetzterFelder==192) || (AnzahlGesetzterFelder==204)|| (AnzahlGesetzterFelder==216))
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					button850.BackColor = System.Drawing.Color.White;
					// Each clear subtracts one; for example, 72 becomes 71, which is not listed,
					// so the next test gives DarkRed.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[849] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// The same Green/DarkRed rule applies after clearing, so the display always
					// reflects the latest count.
					if ((AnzahlGesetzterFelder==24) || (AnzahlGesetzterFelder==36) || (AnzahlGesetzterFelder==48) || (AnzahlGesetzterFelder==60) || (AnzahlGesetzterFelder==72) || (AnzahlGesetzterFelder==84)  || (AnzahlGesetzterFelder==96)  || (AnzahlGesetzterFelder==108)  || (AnzahlGesetzterFelder==120) || (AnzahlGesetzterFelder==132) || (AnzahlGesetzterFelder==144) || (AnzahlGesetzterFelder==156) || (AnzahlGesetzterFelder==168) || (AnzahlGesetzterFelder==180) || (AnzahlGesetzterFelder==192) || (AnzahlGesetzterFelder==204)|| (AnzahlGesetzterFelder==216))
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
			}
		}
		/// <summary>
		/// Toggles cell 851 and stores its state at Spielfeld[850]; nothing happens unless
		/// LoesenIstFertig is true.
		/// </summary>
		void button851_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				clear2();
				// A White button is set here; any other colour means clear.
				if (button851.BackColor == System.Drawing.Color.White)
				{
					button851.BackColor = System.Drawing.Color.DarkGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					Spielfeld[850] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
				
					// Green for counts 24 through 216 in steps of 12; for example, 84 = 12 x 7
					// passes, while 85 falls to DarkRed.
					if ((AnzahlGesetzterFelder==24) || (AnzahlGesetzterFelder==36) || (AnzahlGesetzterFelder==48) || (AnzahlGesetzterFelder==60) || (AnzahlGesetzterFelder==72) || (AnzahlGesetzterFelder==84)  || (AnzahlGesetzterFelder==96)  || (AnzahlGesetzterFelder==108)  || (AnzahlGesetzterFelder==120) || (AnzahlGesetzterFelder==132) || (AnzahlGesetzterFelder==144) || (AnzahlGesetzterFelder==156) || (AnzahlGesetzterFelder==168) || (AnzahlGesetzterFelder==180) || (AnzahlGesetzterFelder==192) || (AnzahlGesetzterFelder==204)|| (AnzahlGesetzterFelder==216))
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					button851.BackColor = System.Drawing.Color.White;
					// The decrement is the inverse of the increment in the other branch, keeping
					// the total equal to the number of set toggles minus clears.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[850] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					if ((AnzahlGesetzterFelder==24) || (AnzahlGesetzterFelder==36) || (AnzahlGesetzterFelder==48) || (AnzahlGesetzterFelder==60) || (AnzahlGesetzterFelder==72) || (AnzahlGesetzterFelder==84)  || (AnzahlGesetzterFelder==96)  || (AnzahlGesetzterFelder==108)  || (AnzahlGesetzterFelder==120) || (AnzahlGesetzterFelder==132) || (AnzahlGesetzterFelder==144) || (AnzahlGesetzterFelder==156) || (AnzahlGesetzterFelder==168) || (AnzahlGesetzterFelder==180) || (AnzahlGesetzterFelder==192) || (AnzahlGesetzterFelder==204)|| (AnzahlGesetzterFelder==216))
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
			}
		}
		/// <summary>
		/// Toggles cell 852 and stores its state at Spielfeld[851]; the sequence is gate, clear2,
		/// colour test, then the paired updates and recolouring.
		/// </summary>
		void button852_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				clear2();
				if (button852.BackColor == System.Drawing.Color.White)
				{
					button852.BackColor = System.Drawing.Color.DarkGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// Writing true at index 851 marks this cell as set for any code that reads the
					// board array.
					Spielfeld[851] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
				
					// Worked: 95 rising to 96 (12 x 8) gives Green, and 97 gives DarkRed.
					if ((AnzahlGesetzterFelder==24) || (AnzahlGesetzterFelder==36) || (AnzahlGesetzterFelder==48) || (AnzahlGesetzterFelder==60) || (AnzahlGesetzterFelder==72) || (AnzahlGesetzterFelder==84)  || (AnzahlGesetzterFelder==96)  || (AnzahlGesetzterFelder==108)  || (AnzahlGesetzterFelder==120) || (AnzahlGesetzterFelder==132) || (AnzahlGesetzterFelder==144) || (AnzahlGesetzterFelder==156) || (AnzahlGesetzterFelder==168) || (AnzahlGesetzterFelder==180) || (AnzahlGesetzterFelder==192) || (AnzahlGesetzterFelder==204)|| (AnzahlGesetzterFelder==216))
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					button852.BackColor = System.Drawing.Color.White;
					// Takes one off the shared count when this cell returns to White.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[851] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
				
					// After clearing, the count is tested again; for example, 109 down to 108 (12
					// x 9) gives Green.
					if ((AnzahlGesetzterFelder==24) || (AnzahlGesetzterFelder==36) || (AnzahlGesetzterFelder==48) || (AnzahlGesetzterFelder==60) || (AnzahlGesetzterFelder==72) || (AnzahlGesetzterFelder==84)  || (AnzahlGesetzterFelder==96)  || (AnzahlGesetzterFelder==108)  || (AnzahlGesetzterFelder==120) || (AnzahlGesetzterFelder==132) || (AnzahlGesetzterFelder==144) || (AnzahlGesetzterFelder==156) || (AnzahlGesetzterFelder==168) || (AnzahlGesetzterFelder==180) || (AnzahlGesetzterFelder==192) || (AnzahlGesetzterFelder==204)|| (AnzahlGesetzterFelder==216))
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
			}
		}
		/// <summary>
		/// Toggles cell 853 and stores its state at Spielfeld[852]; it has the same gate and
		/// ordering as the handlers above.
		/// </summary>
		void button853_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				clear2();
				// The set-or-clear decision comes only from the button colour, not from
				// Spielfeld[852].
				if (button853.BackColor == System.Drawing.Color.White)
				{
					button853.BackColor = System.Drawing.Color.DarkGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					Spielfeld[852] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
				
					// Worked: 119 rising to 120 (12 x 10) gives Green; 121 gives DarkRed.
					if ((AnzahlGesetzterFelder==24) || (AnzahlGesetzterFelder==36) || (AnzahlGesetzterFelder==48) || (AnzahlGesetzterFelder==60) || (AnzahlGesetzterFelder==72) || (AnzahlGesetzterFelder==84)  || (AnzahlGesetzterFelder==96)  || (AnzahlGesetzterFelder==108)  || (AnzahlGesetzterFelder==120) || (AnzahlGesetzterFelder==132) || (AnzahlGesetzterFelder==144) || (AnzahlGesetzterFelder==156) || (AnzahlGesetzterFelder==168) || (AnzahlGesetzterFelder==180) || (AnzahlGesetzterFelder==192) || (AnzahlGesetzterFelder==204)|| (AnzahlGesetzterFelder==216))
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					button853.BackColor = System.Drawing.Color.White;
					// Clearing this cell lowers the count by one; for example, 132 down to 131
					// leaves the list, so the display turns DarkRed.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[852] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
				
					if ((AnzahlGesetzterFelder==24) || (AnzahlGesetzterFelder==36) || (AnzahlGesetzterFelder==48) || (AnzahlGesetzterFelder==60) || (AnzahlGesetzterFelder==72) || (AnzahlGesetzterFelder==84)  || (AnzahlGesetzterFelder==96)  || (AnzahlGesetzterFelder==108)  || (AnzahlGesetzterFelder==120) || (AnzahlGesetzterFelder==132) || (AnzahlGesetzterFelder==144) || (AnzahlGesetzterFelder==156) || (AnzahlGesetzterFelder==168) || (AnzahlGesetzterFelder==180) || (AnzahlGesetzterFelder==192) || (AnzahlGesetzterFelder==204)|| (AnzahlGesetzterFelder==216))
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
			}
		}
		/// <summary>
		/// Toggles cell 854 and stores its state at Spielfeld[853]; it does nothing while
		/// LoesenIstFertig is false.
		/// </summary>
		void button854_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				clear2();
				if (button854.BackColor == System.Drawing.Color.White)
				{
					button854.BackColor = System.Drawing.Color.DarkGray;
					// Each set raises the shared count; for example, 131 becomes 132 (12 x 11).
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					Spielfeld[853] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
				
					// Green for the listed multiples of 12, DarkRed for everything else, including
					// any count below 24.
					if ((AnzahlGesetzterFelder==24) || (AnzahlGesetzterFelder==36) || (AnzahlGesetzterFelder==48) || (AnzahlGesetzterFelder==60) || (AnzahlGesetzterFelder==72) || (AnzahlGesetzterFelder==84)  || (AnzahlGesetzterFelder==96)  || (AnzahlGesetzterFelder==108)  || (AnzahlGesetzterFelder==120) || (AnzahlGesetzterFelder==132) || (AnzahlGesetzterFelder==144) || (AnzahlGesetzterFelder==156) || (AnzahlGesetzterFelder==168) || (AnzahlGesetzterFelder==180) || (AnzahlGesetzterFelder==192) || (AnzahlGesetzterFelder==204)|| (AnzahlGesetzterFelder==216))
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					button854.BackColor = System.Drawing.Color.White;
					// Clearing reverses the set; the count drops by one and the array entry
					// becomes false.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[853] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					if ((AnzahlGesetzterFelder==24) || (AnzahlGesetzterFelder==36) || (AnzahlGesetzterFelder==48) || (AnzahlGesetzterFelder==60) || (AnzahlGesetzterFelder==72) || (AnzahlGesetzterFelder==84)  || (AnzahlGesetzterFelder==96)  || (AnzahlGesetzterFelder==108)  || (AnzahlGesetzterFelder==120) || (AnzahlGesetzterFelder==132) || (AnzahlGesetzterFelder==144) || (AnzahlGesetzterFelder==156) || (AnzahlGesetzterFelder==168) || (AnzahlGesetzterFelder==180) || (AnzahlGesetzterFelder==192) || (AnzahlGesetzterFelder==204)|| (AnzahlGesetzterFelder==216))
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
			}
		}
		/// <summary>
		/// Toggles cell 855 and stores its state at Spielfeld[854]; the gate, clear2 and
		/// recolouring match the other handlers.
		/// </summary>
		void button855_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				clear2();
				if (button855.BackColor == System.Drawing.Color.White)
				{
					button855.BackColor = System.Drawing.Color.DarkGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// Index 854 pairs with button855, following the button-number-minus-one rule.
					Spielfeld[854] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
				
					// Worked: 143 rising to 144 (12 x 12) gives Green; 145 gives DarkRed.
					if ((AnzahlGesetzterFelder==24) || (AnzahlGesetzterFelder==36) || (AnzahlGesetzterFelder==48) || (AnzahlGesetzterFelder==60) || (AnzahlGesetzterFelder==72) || (AnzahlGesetzterFelder==84)  || (AnzahlGesetzterFelder==96)  || (AnzahlGesetzterFelder==108)  || (AnzahlGesetzterFelder==120) || (AnzahlGesetzterFelder==132) || (AnzahlGesetzterFelder==144) || (AnzahlGesetzterFelder==156) || (AnzahlGesetzterFelder==168) || (AnzahlGesetzterFelder==180) || (AnzahlGesetzterFelder==192) || (AnzahlGesetzterFelder==204)|| (AnzahlGesetzterFelder==216))
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					button855.BackColor = System.Drawing.Color.White;
					// One less set cell; for example, 156 down to 155 leaves the list, so the
					// display turns DarkRed.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[854] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					if ((AnzahlGesetzterFelder==24) || (AnzahlGesetzterFelder==36) || (AnzahlGesetzterFelder==48) || (AnzahlGesetzterFelder==60) || (AnzahlGesetzterFelder==72) || (AnzahlGesetzterFelder==84)  || (AnzahlGesetzterFelder==96)  || (AnzahlGesetzterFelder==108)  || (AnzahlGesetzterFelder==120) || (AnzahlGesetzterFelder==132) || (AnzahlGesetzterFelder==144) || (AnzahlGesetzterFelder==156) || (AnzahlGesetzterFelder==168) || (AnzahlGesetzterFelder==180) || (AnzahlGesetzterFelder==192) || (AnzahlGesetzterFelder==204)|| (AnzahlGesetzterFelder==216))
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
			}
		}
		/// <summary>
		/// Toggles cell 856 and stores its state at Spielfeld[855]; it runs only while
		/// LoesenIstFertig is true.
		/// </summary>
		void button856_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				clear2();
				if (button856.BackColor == System.Drawing.Color.White)
				{
					button856.BackColor = System.Drawing.Color.DarkGray;
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					// Marks the cell as set in the board array together with the DarkGray colour.
					Spielfeld[855] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
				
					// Worked: 167 rising to 168 (12 x 14) gives Green; 169 gives DarkRed.
					if ((AnzahlGesetzterFelder==24) || (AnzahlGesetzterFelder==36) || (AnzahlGesetzterFelder==48) || (AnzahlGesetzterFelder==60) || (AnzahlGesetzterFelder==72) || (AnzahlGesetzterFelder==84)  || (AnzahlGesetzterFelder==96)  || (AnzahlGesetzterFelder==108)  || (AnzahlGesetzterFelder==120) || (AnzahlGesetzterFelder==132) || (AnzahlGesetzterFelder==144) || (AnzahlGesetzterFelder==156) || (AnzahlGesetzterFelder==168) || (AnzahlGesetzterFelder==180) || (AnzahlGesetzterFelder==192) || (AnzahlGesetzterFelder==204)|| (AnzahlGesetzterFelder==216))
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					button856.BackColor = System.Drawing.Color.White;
					// The counter goes down by one so the total drops together with the cleared
					// cell.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[855] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// Example: 181 down to 180 (12 x 15) gives Green, because 180 is in the list.
					if ((AnzahlGesetzterFelder==24) || (AnzahlGesetzterFelder==36) || (AnzahlGesetzterFelder==48) || (AnzahlGesetzterFelder==60) || (AnzahlGesetzterFelder==72) || (AnzahlGesetzterFelder==84)  || (AnzahlGesetzterFelder==96)  || (AnzahlGesetzterFelder==108)  || (AnzahlGesetzterFelder==120) || (AnzahlGesetzterFelder==132) || (AnzahlGesetzterFelder==144) || (AnzahlGesetzterFelder==156) || (AnzahlGesetzterFelder==168) || (AnzahlGesetzterFelder==180) || (AnzahlGesetzterFelder==192) || (AnzahlGesetzterFelder==204)|| (AnzahlGesetzterFelder==216))
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
			}
		}
		/// <summary>
		/// Toggles cell 857 and stores its state at Spielfeld[856]; it follows the same gate,
		/// clear2 call and colour rules as the preceding handlers.
		/// </summary>
		void button857_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig == true)
			{
				clear2();
				if (button857.BackColor == System.Drawing.Color.White)
				{
					button857.BackColor = System.Drawing.Color.DarkGray;
					// Worked: 215 rising to 216, the highest listed value, gives Green; rising
					// further to 217 would give DarkRed.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
					Spielfeld[856] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
				
					// The top of the list is 216 (12 x 18); any count above it, such as 228, gives
					// DarkRed even though it is a multiple of 12.
					if ((AnzahlGesetzterFelder==24) || (AnzahlGesetzterFelder==36) || (AnzahlGesetzterFelder==48) || (AnzahlGesetzterFelder==60) || (AnzahlGesetzterFelder==72) || (AnzahlGesetzterFelder==84)  || (AnzahlGesetzterFelder==96)  || (AnzahlGesetzterFelder==108)  || (AnzahlGesetzterFelder==120) || (AnzahlGesetzterFelder==132) || (AnzahlGesetzterFelder==144) || (AnzahlGesetzterFelder==156) || (AnzahlGesetzterFelder==168) || (AnzahlGesetzterFelder==180) || (AnzahlGesetzterFelder==192) || (AnzahlGesetzterFelder==204)|| (AnzahlGesetzterFelder==216))
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					button857.BackColor = System.Drawing.Color.White;
					// Clearing the last cell in this group lowers the shared count by one, like
					// every other clear branch.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[856] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// Example: 204 down to 203 leaves the list, so both controls turn DarkRed.
					if ((AnzahlGesetzterFelder==24) || (AnzahlGesetzterFelder==36) || (AnzahlGesetzterFelder==48) || (AnzahlGesetzterFelder==60) || (AnzahlGesetzterFelder==72) || (AnzahlGesetzterFelder==84)  || (AnzahlGesetzterFelder==96)  || (AnzahlGesetzterFelder==108)  || (AnzahlGesetzterFelder==120) || (AnzahlGesetzterFelder==132) || (AnzahlGesetzterFelder==144) || (AnzahlGesetzterFelder==156) || (AnzahlGesetzterFelder==168) || (AnzahlGesetzterFelder==180) || (AnzahlGesetzterFelder==192) || (AnzahlGesetzterFelder==204)|| (AnzahlGesetzterFelder==216))
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
			}
		}
	}
}
