/*
 * Handles clicks on eight board cells, buttons 329 to 336, and each click toggles one cell between
 * unset (White) and set (DimGray). A click first calls clear2, then flips the cell's colour. It
 * moves the shared counters AnzahlGesetzterFelder and Paritaet by one each and stores the new
 * state in the matching Spielfeld slot. It then rewrites both labels and colours them and btnStart
 * green or dark red by one rule: the count must be a multiple of six from 12 to 72, and Paritaet
 * must be even and between -4 and 4, except that a count of 72 rejects Paritaet 2 and -2.
 * Odd-numbered buttons add one to Paritaet when set, and even-numbered ones subtract one.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
#endregion
namespace Hexia
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Toggles cell 329. Its parity weight is +1, so setting it raises Paritaet and clearing it
		/// lowers it by the same amount, which keeps the two branches exact inverses.
		/// </summary>
		void button329_Click(object sender, EventArgs e)
		{
			// clear2 runs on every click before the cell's own state is read or changed, in both
			// the set and the clear branch.
			clear2();
			
			// Only a BackColor equal to Color.White counts as unset. Any other colour, not just
			// DimGray, takes the clear branch below.
			if (button329.BackColor == Color.White)
			{
				button329.BackColor = Color.DimGray;
				// The count and the parity each move by one per click, so setting and then
				// clearing the same cell restores both to their earlier values.
				AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
				Paritaet = Paritaet + 1;
				
				// Spielfeld is zero-based, so button329 maps to slot 328. The array and the button
				// colour must stay in step, because the colour alone decides the next toggle.
				Spielfeld[328] = true;
				
				// The labels get the new values before they are recoloured, so each label's text
				// and colour describe the same state.
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				
				// The accepted counts are the multiples of six from 12 to 72, so 0, 6 and anything
				// above 72 fail here. Example: 35 set cells plus this one gives 36, which turns
				// the count label green.
				if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					
					// btnStart can turn green only when Paritaet is one of the five listed even
					// values. Odd values such as 1 or -3, and larger ones such as 6, give dark
					// red.
					if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
					{
						// A full count of 72 is stricter, and only Paritaet 0, 4 or -4 passes.
						// Example: 71 cells at Paritaet 1, then setting this +1 cell gives 72 and
						// 2, so btnStart turns dark red.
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
					// Any count outside the accepted set forces btnStart dark red whatever
					// Paritaet is, so both counters must pass for green.
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
				
				// The parity label is judged without the multiple-of-six test. It can show green
				// while the count label is dark red, for example at 13 cells with Paritaet 0.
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
				// Clearing reverses the set branch: the button goes back to White, the count drops
				// by one, and Paritaet loses this cell's +1 weight.
				button329.BackColor = Color.White;
				AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
				Paritaet = Paritaet - 1;
				
				// Slot 328 must be reset here as well, or Spielfeld would still report the cell as
				// set after its button turns white.
				Spielfeld[328] = false;
				
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				
				// The same checks run after a clear, because removing a cell can also land on an
				// accepted count. Example: 13 cells at Paritaet 1, clearing this cell gives 12 and
				// 0, so both labels and btnStart turn green.
				if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					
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
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
				
				// This is the same parity-label rule as in the set branch, applied to the lowered
				// Paritaet.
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
		/// Toggles cell 330, which has weight -1. Setting it lowers Paritaet and clearing it raises
		/// it, the opposite of button329.
		/// </summary>
		void button330_Click(object sender, EventArgs e)
		{
			clear2();
			
			// A white cell is unset, so the first click on it takes this set branch.
			if (button330.BackColor == Color.White)
			{
				button330.BackColor = Color.DimGray;
				AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
				// Example: at 11 cells and Paritaet -1, setting this cell gives 12 and -2. Both
				// values are accepted, so the count label, the parity label and btnStart all turn
				// green.
				Paritaet = Paritaet - 1;
				
				// The slot is 329, one below the button number.
				Spielfeld[329] = true;
				
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				
				if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					
					if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
					{
						// When setting this cell brings the count to 72, it can move Paritaet from
						// -1 to -2, which this branch rejects, or from 5 to 4, which passes.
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
					lblGesetzteFelder.ForeColor = Color.DarkRed;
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
				// Clearing a -1 cell adds one back to Paritaet.
				button330.BackColor = Color.White;
				AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
				// Example: 73 cells at Paritaet 1, clearing this cell gives 72 and 2. The count
				// label turns green, but btnStart and the parity label turn dark red.
				Paritaet = Paritaet + 1;
				
				Spielfeld[329] = false;
				
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				
				if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					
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
					lblGesetzteFelder.ForeColor = Color.DarkRed;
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
		/// Toggles cell 331, which has weight +1 and is stored in Spielfeld[330].
		/// </summary>
		void button331_Click(object sender, EventArgs e)
		{
			clear2();
			
			if (button331.BackColor == Color.White)
			{
				button331.BackColor = Color.DimGray;
				AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
				// Example: 47 cells at Paritaet -5, setting this cell gives 48 and -4. Since -4 is
				// the lowest accepted value, btnStart turns green.
				Paritaet = Paritaet + 1;
				
				Spielfeld[330] = true;
				
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				
				// Each of these handlers carries its own copy of this test, so a change to the
				// accepted counts has to be made in every one of them.
				if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					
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
					lblGesetzteFelder.ForeColor = Color.DarkRed;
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
				button331.BackColor = Color.White;
				AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
				// Example: 30 cells at Paritaet 3, clearing gives 29 and 2. 29 is not a multiple
				// of six, so btnStart turns dark red while the parity label turns green.
				Paritaet = Paritaet - 1;
				
				Spielfeld[330] = false;
				
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				
				if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					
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
					lblGesetzteFelder.ForeColor = Color.DarkRed;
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
		/// Toggles cell 332, which has weight -1 and is stored in Spielfeld[331].
		/// </summary>
		void button332_Click(object sender, EventArgs e)
		{
			clear2();
			
			if (button332.BackColor == Color.White)
			{
				button332.BackColor = Color.DimGray;
				AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
				// Example: 59 cells at Paritaet 5, setting gives 60 and 4. 4 is the highest
				// accepted parity, so all three indicators turn green.
				Paritaet = Paritaet - 1;
				
				Spielfeld[331] = true;
				
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				
				if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					
					// Only the five listed values pass, so Paritaet 6 or -6 fails even though it
					// is even.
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
					lblGesetzteFelder.ForeColor = Color.DarkRed;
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
				button332.BackColor = Color.White;
				AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
				// Example: 55 cells at Paritaet -1, clearing gives 54 and 0, which is an accepted
				// pair, so everything turns green.
				Paritaet = Paritaet + 1;
				
				Spielfeld[331] = false;
				
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				
				if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					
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
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
				
				// A Paritaet of 0 turns this label green at any count, including 72.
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
		/// Toggles cell 333, which has weight +1 and is stored in Spielfeld[332].
		/// </summary>
		void button333_Click(object sender, EventArgs e)
		{
			clear2();
			
			if (button333.BackColor == Color.White)
			{
				button333.BackColor = Color.DimGray;
				AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
				// Example: 65 cells at Paritaet 1, setting gives 66 and 2. The plus-or-minus-2
				// exclusion applies only at 72, so this pair gives green everywhere.
				Paritaet = Paritaet + 1;
				
				Spielfeld[332] = true;
				
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				
				if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					
					if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
					{
						// The exclusion of Paritaet 2 and -2 applies only when the count is
						// exactly 72. At 66 or below those values pass.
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
					lblGesetzteFelder.ForeColor = Color.DarkRed;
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
				button333.BackColor = Color.White;
				AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
				// Example: 1 cell at Paritaet 1, clearing gives 0 and 0. A count of 0 is not
				// accepted, so btnStart turns dark red while the parity label turns green.
				Paritaet = Paritaet - 1;
				
				Spielfeld[332] = false;
				
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				
				if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					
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
					lblGesetzteFelder.ForeColor = Color.DarkRed;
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
		/// Toggles cell 334, which has weight -1 and is stored in Spielfeld[333].
		/// </summary>
		void button334_Click(object sender, EventArgs e)
		{
			clear2();
			
			if (button334.BackColor == Color.White)
			{
				button334.BackColor = Color.DimGray;
				AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
				// Example: 17 cells at Paritaet 0, setting gives 18 and -1. The odd parity turns
				// btnStart and the parity label dark red, while the count label is green.
				Paritaet = Paritaet - 1;
				
				Spielfeld[333] = true;
				
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				
				if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					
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
					lblGesetzteFelder.ForeColor = Color.DarkRed;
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
				button334.BackColor = Color.White;
				AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
				// Example: 25 cells at Paritaet -3, clearing gives 24 and -2, so all three
				// indicators turn green.
				Paritaet = Paritaet + 1;
				
				Spielfeld[333] = false;
				
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				
				if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					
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
					lblGesetzteFelder.ForeColor = Color.DarkRed;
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
		/// Toggles cell 335, which has weight +1 and is stored in Spielfeld[334].
		/// </summary>
		void button335_Click(object sender, EventArgs e)
		{
			clear2();
			
			if (button335.BackColor == Color.White)
			{
				button335.BackColor = Color.DimGray;
				AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
				// Example: 41 cells at Paritaet 4, setting gives 42 and 5. 5 is out of range, so
				// btnStart and the parity label turn dark red while the count label stays green.
				Paritaet = Paritaet + 1;
				
				Spielfeld[334] = true;
				
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				
				if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					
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
					lblGesetzteFelder.ForeColor = Color.DarkRed;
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
				button335.BackColor = Color.White;
				AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
				// Example: 37 cells at Paritaet 1, clearing gives 36 and 0, so all three
				// indicators turn green.
				Paritaet = Paritaet - 1;
				
				Spielfeld[334] = false;
				
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				
				if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					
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
					lblGesetzteFelder.ForeColor = Color.DarkRed;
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
		/// Toggles cell 336, which has weight -1 and is stored in Spielfeld[335].
		/// </summary>
		void button336_Click(object sender, EventArgs e)
		{
			clear2();
			
			if (button336.BackColor == Color.White)
			{
				button336.BackColor = Color.DimGray;
				AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
				// Example: 71 cells at Paritaet 4, setting gives 72 and 3. The odd parity fails
				// the range test before the 72 rule is reached, so btnStart is dark red.
				Paritaet = Paritaet - 1;
				
				Spielfeld[335] = true;
				
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				
				if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					
					if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
					{
						// At 72 cells this branch turns btnStart green only for Paritaet 0, 4 or
						// -4.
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
					lblGesetzteFelder.ForeColor = Color.DarkRed;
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
				button336.BackColor = Color.White;
				AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
				// Example: 72 cells at Paritaet -1, clearing gives 71 and 0. The count label and
				// btnStart turn dark red, and the parity label turns green.
				Paritaet = Paritaet + 1;
				
				Spielfeld[335] = false;
				
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				
				if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					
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
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
				
				// This parity-label block is the last step of the handler, so after any click
				// every indicator matches the current counters.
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
	}
}
