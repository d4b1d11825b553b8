/*
 * Toggles board cells 25 through 32 on the form: each click switches one cell between unset
 * (White) and set (DimGray), and the button's own BackColor is the only record of which state it
 * is in. A click changes three pieces of shared form state together: the cell's slot in Spielfeld,
 * where button N writes index N-1, the running count AnzahlGesetzterFelder, and the signed balance
 * Paritaet. Odd-numbered cells add one to the balance when set and even-numbered cells subtract
 * one, and clearing undoes that. After the counters change, both labels show the new numbers and
 * are colored by the same two checks, and btnStart turns green only when the count and the balance
 * both pass. Each handler calls clear2 before it reads or changes any of this state.
 */
using System;
using System.Drawing;

namespace Hexia
{
    public partial class Form1 : System.Windows.Forms.Form
    {
		 /// <summary>
		 /// Toggles cell 25 and re-evaluates the board. The branch is chosen by comparing BackColor
		 /// with Color.White, so only a BackColor equal to Color.White is treated as unset, and any
		 /// other color takes the clearing branch. Setting and clearing move both counters by
		 /// opposite amounts, so two clicks in a row leave AnzahlGesetzterFelder and Paritaet where
		 /// they started.
		 /// </summary>
		 void button25_Click(object sender, EventArgs e)
		{
			// Runs before the color is read or any counter moves, so its effect comes ahead of
			// this click's update.
			clear2();
			if (button25.BackColor == Color.White)
				{
					button25.BackColor = Color.DimGray;
					// The counters are changed before the checks below, because those checks read
					// the new values rather than the old ones.
					AnzahlGesetzterFelder++;
					// Odd-numbered cell: setting it raises the balance by one. The even-numbered
					// handlers in this group lower it instead.
					Paritaet++;
					// Slot index is the button number minus one, so cell 25 is stored in slot 24.
					Spielfeld[24] = true;
					lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
					lblParitaet.Text = Paritaet.ToString();
					// Count check: it passes only for the eleven multiples of six from 12 to 72.
					// Counts such as 0, 6, 13 or 78 fail. For example, a set that takes the count
					// from 35 to 36 turns the label green, while 36 to 37 turns it dark red.
					if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
					{
						lblGesetzteFelder.ForeColor = Color.Green;
						// Balance check: it passes only for even values from -4 to 4. Odd values
						// such as 1 or -3 fail, and so do values beyond the range, such as 6.
						if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
						{
							// At the full count of 72 the balance must be 0, 4 or -4. A count of
							// 72 with balance 2 or -2 keeps btnStart dark red even though both
							// checks above pass.
							if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
							{
								btnStart.BackColor = Color.DarkRed;
							}
							else
							{
								// Green only when both checks pass, for example a count of 36 with
								// a balance of 0.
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
						// A failed count forces btnStart dark red without looking at the balance.
						lblGesetzteFelder.ForeColor = Color.DarkRed;
						btnStart.BackColor = Color.DarkRed;
					}
					// The balance label is colored separately from the count, so it can be green
					// while the count label is dark red, for example at a count of 35 with a
					// balance of 2.
					if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
					{
						if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
						{
							// Same exception as for btnStart: at a count of 72, a balance of 2 or
							// -2 is shown dark red.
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
					// Clearing branch: it reverses each change made by the setting branch,
					// lowering both the count and, for this odd-numbered cell, the balance by one.
					button25.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Paritaet--;
					Spielfeld[24] = false;
					lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
					lblParitaet.Text = Paritaet.ToString();
					// The checks run again after clearing, so removing a cell can also turn things
					// green, for example going from 37 set cells down to 36.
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
			/// Toggles cell 26 with the same flow as cell 25, but with the balance sign reversed:
			/// setting this even-numbered cell subtracts one from Paritaet, and clearing it adds
			/// one back.
			/// </summary>
			void button26_Click(object sender, EventArgs e)
			{
				clear2();
				if (button26.BackColor == Color.White)
				{
					button26.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					// With cells 25 and 26 both set from a balance of 0, their effects cancel and
					// the balance is 0 again.
					Paritaet--;
					// Slot 25 belongs to button 26.
					Spielfeld[25] = true;
					lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
					lblParitaet.Text = Paritaet.ToString();
					// Example: with 29 cells set, setting this one gives 30, which is in the list,
					// so the count label turns green.
					if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
					{
						lblGesetzteFelder.ForeColor = Color.Green;
						if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
						{
							// Example: if 71 cells are set with a balance of 3, setting this cell
							// gives a count of 72 and a balance of 2, so btnStart stays dark red.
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
					button26.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					// Adds one back, undoing the subtraction made when this cell was set.
					Paritaet++;
					Spielfeld[25] = false;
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
					// Example: clearing this cell at a balance of -5 gives -4, which passes, so
					// the balance label turns green.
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
			/// Toggles cell 27. It is odd-numbered, so it follows the sign pattern of cell 25 and
			/// writes slot 26.
			/// </summary>
			void button27_Click(object sender, EventArgs e)
			{
				clear2();
				if (button27.BackColor == Color.White)
				{
					button27.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					// Example: a balance of 3 before setting becomes 4, which passes, while 4
					// becomes 5, which fails.
					Paritaet++;
					// Button 27 owns slot 26. The slot is set to true together with the color
					// change, so the two stay in step.
					Spielfeld[26] = true;
					lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
					lblParitaet.Text = Paritaet.ToString();
					if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
					{
						lblGesetzteFelder.ForeColor = Color.Green;
						// Only the five values -4, -2, 0, 2 and 4 reach the green path here.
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
					button27.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					// The balance drops by one on clearing, mirroring the increase when this
					// odd-numbered cell was set.
					Paritaet--;
					Spielfeld[26] = false;
					lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
					lblParitaet.Text = Paritaet.ToString();
					// Example: clearing with 43 cells set leaves 42, which is in the list.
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
			/// Toggles cell 28, an even-numbered cell, so setting it lowers the balance. It writes
			/// slot 27.
			/// </summary>
			void button28_Click(object sender, EventArgs e)
			{
				clear2();
				if (button28.BackColor == Color.White)
				{
					button28.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					// Example: at a balance of -4, setting this cell gives -5, and both the
					// balance label and btnStart turn dark red.
					Paritaet--;
					Spielfeld[27] = true;
					lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
					lblParitaet.Text = Paritaet.ToString();
					if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
					{
						lblGesetzteFelder.ForeColor = Color.Green;
						if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
						{
							// Example: 71 cells set with a balance of -3 becomes 72 and -4, which
							// is one of the allowed full-count balances, so btnStart turns green.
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
					button28.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					// Example: clearing at a balance of -3 raises it to -2, an even value that
					// passes.
					Paritaet++;
					Spielfeld[27] = false;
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
					// Even with a passing balance, the label stays dark red at a count of 72 if
					// that balance is 2 or -2.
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
			/// Toggles cell 29, odd-numbered like cell 25, and stores the result in slot 28.
			/// </summary>
			void button29_Click(object sender, EventArgs e)
			{
				clear2();
				if (button29.BackColor == Color.White)
				{
					button29.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					Paritaet++;
					Spielfeld[28] = true;
					lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
					lblParitaet.Text = Paritaet.ToString();
					// Example: going from 11 to 12 set cells reaches the smallest count that
					// passes, so 12 is the lowest count at which btnStart can turn green.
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
							// The count is in the list here, but the balance is odd or outside -4
							// to 4.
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
					button29.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Paritaet--;
					Spielfeld[28] = false;
					lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
					lblParitaet.Text = Paritaet.ToString();
					// Example: clearing at exactly 12 set cells gives 11, which is below the list,
					// so the count label and btnStart turn dark red.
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
			/// Toggles cell 30, even-numbered, so the balance moves opposite to the odd cells. It
			/// writes slot 29.
			/// </summary>
			void button30_Click(object sender, EventArgs e)
			{
				clear2();
				if (button30.BackColor == Color.White)
				{
					button30.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					// Example: a balance of 1 before setting becomes 0.
					Paritaet--;
					Spielfeld[29] = true;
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
							// btnStart turns dark red when the balance fails, even if the count
							// label was just colored green.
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
					button30.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					// Clearing this cell raises the balance by one, the reverse of the setting
					// branch above.
					Paritaet++;
					Spielfeld[29] = false;
					lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
					lblParitaet.Text = Paritaet.ToString();
					// Example: 55 set cells cleared to 54 passes the count check.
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
			/// Toggles cell 31, an odd-numbered cell that follows the sign pattern of cell 25, and
			/// writes slot 30.
			/// </summary>
			void button31_Click(object sender, EventArgs e)
			{
				clear2();
				if (button31.BackColor == Color.White)
				{
					button31.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					Paritaet++;
					// Slot 30 is marked set together with the DimGray color, so the Spielfeld
					// array and the button colors stay in agreement.
					Spielfeld[30] = true;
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
					// Example: with a count of 40 and a balance of 2, the count label is dark red
					// but the balance label is green.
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
					button31.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					// The balance decreases on clearing because setting this odd-numbered cell
					// increased it.
					Paritaet--;
					Spielfeld[30] = false;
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
			/// Toggles cell 32, the last cell in this group. It is even-numbered, so setting it
			/// lowers the balance, and it writes slot 31.
			/// </summary>
			void button32_Click(object sender, EventArgs e)
			{
				clear2();
				if (button32.BackColor == Color.White)
				{
					button32.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					// Example: a balance of -1 before setting becomes -2.
					Paritaet--;
					Spielfeld[31] = true;
					lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
					lblParitaet.Text = Paritaet.ToString();
					if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
					{
						lblGesetzteFelder.ForeColor = Color.Green;
						if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
						{
							// Example: 71 cells set with a balance of 1 becomes 72 and 0, which is
							// allowed, so btnStart turns green.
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
					button32.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					// Raises the balance back by one. Together with the decrease on setting, this
					// leaves the net effect of this cell at zero once it is cleared.
					Paritaet++;
					Spielfeld[31] = false;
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
					// Example: after clearing to a count of 71 with a balance of 2, the balance
					// label is green, because the exception for 2 or -2 applies only at exactly
					// 72.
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
