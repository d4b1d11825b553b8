/*
 * Click handlers for eight board cells numbered 313 to 320, each toggling its cell between White
 * (unset) and DimGray (set). Each toggle keeps the shared count AnzahlGesetzterFelder, the signed
 * balance Paritaet and the Spielfeld array in step. The button's back color is the only cell state
 * a handler reads, and Spielfeld at index button number minus one is written to match it.
 * Odd-numbered buttons add 1 to Paritaet when set and even-numbered ones subtract 1, with clearing
 * reversing the sign. After each toggle the same check runs: the count must be a multiple of 6
 * from 12 to 72 and Paritaet one of -4, -2, 0, 2 or 4, with ±2 rejected at 72; the result colors
 * the count label, the parity label and btnStart green or DarkRed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
	public partial class Form1 : Form
	{
		#region Eventhandler
		/// <summary>
		/// Toggles cell 313, stored at Spielfeld[312]; as an odd-numbered cell it adds 1 to
		/// Paritaet when set and removes 1 when cleared. The coloring reads the counters only after
		/// they are updated, so moving it above the increments would judge the previous board.
		/// </summary>
		private void button313_Click(object sender, EventArgs e)
		{
			// Runs first on every click, whether the cell is being set or cleared.
			clear2();
			// Only exact White counts as empty; any other back color takes the else branch, is
			// reset to White and decrements the counters.
			if (button313.BackColor == Color.White)
			{
				button313.BackColor = Color.DimGray;
				// Count and Paritaet change together so that a later click on the same cell can
				// undo both exactly; the else branch mirrors these steps.
				AnzahlGesetzterFelder++;
				Paritaet++;
				// The index is the button number minus one, so Spielfeld is zero-based while the
				// buttons are numbered from 1.
				Spielfeld[312] = true;
				// Both labels are refreshed before any coloring, so their text shows the new
				// values even when the check fails.
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				// Accepts only multiples of 6 from 12 to 72. For example, 71 set cells plus this
				// one gives 72 and passes, while 70 or 73 falls to the DarkRed branch.
				if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					// Paritaet must be even and within -4..4; a value such as 6 or -1 turns
					// btnStart DarkRed even though the count is valid.
					if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
					{
						// At the full count of 72 only 0, 4 or -4 are accepted. Example: count 71
						// and Paritaet 1, clicking this white cell gives 72 and 2, so btnStart
						// stays DarkRed.
						if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
						{
							btnStart.BackColor = Color.DarkRed;
						}
						else
						{
							// Both tests passed, e.g. count 11 and Paritaet -1 become 12 and 0
							// after setting this cell.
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
					// An invalid count blocks btnStart whatever Paritaet is.
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
				// The parity label follows the same Paritaet rule but ignores whether the count is
				// in the allowed set, apart from the 72 case. With count 13 and Paritaet 0 the
				// parity label is green while btnStart is DarkRed.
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
				// Clearing path: it reverses each change of the set path, so setting and then
				// clearing leaves count and Paritaet where they started.
				button313.BackColor = Color.White;
				AnzahlGesetzterFelder--;
				// Takes back the 1 added when this odd-numbered cell was set.
				Paritaet--;
				Spielfeld[312] = false;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				// Same validation as the set path, now on the decremented values. Clearing one
				// cell from 73 brings the count back to 72, which passes.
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
		/// Same toggle for cell 314 at Spielfeld[313]. As an even-numbered cell it subtracts 1 from
		/// Paritaet when set and adds 1 when cleared, so setting 313 and 314 together leaves
		/// Paritaet unchanged.
		/// </summary>
		private void button314_Click(object sender, EventArgs e)
		{
			clear2();
			if (button314.BackColor == Color.White)
			{
				button314.BackColor = Color.DimGray;
				AnzahlGesetzterFelder++;
				// Sign opposite to button313; e.g. Paritaet 0 becomes -1.
				Paritaet--;
				Spielfeld[313] = true;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				// Same multiple-of-6 test from 12 to 72; count 23 plus this cell gives 24 and
				// passes.
				if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
					{
						// Example: count 71 and Paritaet -1 become 72 and -2, which is rejected
						// here, so btnStart turns DarkRed.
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
				// Colors the parity label separately from btnStart, so a good Paritaet can show
				// green next to a red count.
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
				// Any non-White color is treated as set and cleared here.
				button314.BackColor = Color.White;
				AnzahlGesetzterFelder--;
				// Returns the 1 taken from Paritaet when the cell was set.
				Paritaet++;
				Spielfeld[313] = false;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				// Re-checked after the decrement; e.g. clearing from count 19 gives 18, which is
				// accepted.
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
		/// Toggles cell 315 at Spielfeld[314]; being odd-numbered, it raises Paritaet when set,
		/// like button313.
		/// </summary>
		private void button315_Click(object sender, EventArgs e)
		{
			clear2();
			if (button315.BackColor == Color.White)
			{
				button315.BackColor = Color.DimGray;
				AnzahlGesetzterFelder++;
				// Example: count 35 and Paritaet 3 become 36 and 4, both accepted, so all three
				// controls turn green.
				Paritaet++;
				Spielfeld[314] = true;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				// Counts between the allowed steps, such as 37 to 41, color the count label and
				// btnStart DarkRed.
				if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
					{
						// Only the exact pair of count 72 with Paritaet 2 or -2 reaches this
						// DarkRed; 4 or -4 at 72 still passes.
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
				// Reverses the set path for this odd cell: count and Paritaet each drop by 1.
				button315.BackColor = Color.White;
				AnzahlGesetzterFelder--;
				Paritaet--;
				Spielfeld[314] = false;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				// The validation always uses the values after the change, so a cleared cell can
				// turn btnStart from red to green.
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
				// Paritaet outside -4..4 or odd turns this label DarkRed whatever the count is.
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
		/// Toggles cell 316 at Spielfeld[315]; even-numbered, so setting lowers Paritaet and
		/// clearing raises it.
		/// </summary>
		private void button316_Click(object sender, EventArgs e)
		{
			clear2();
			if (button316.BackColor == Color.White)
			{
				button316.BackColor = Color.DimGray;
				AnzahlGesetzterFelder++;
				// Example: count 47 and Paritaet -3 become 48 and -4, which passes both tests and
				// turns btnStart green.
				Paritaet--;
				Spielfeld[315] = true;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				// A count of 6 or 0 is never accepted; the smallest passing value is 12.
				if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
					{
						// The stricter 72 rule sits inside the parity test, so it applies only
						// when Paritaet is already one of the five accepted values.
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
				// Clearing path for the even cell: count drops by 1 while Paritaet rises by 1.
				button316.BackColor = Color.White;
				AnzahlGesetzterFelder--;
				// Gives back the 1 subtracted when the cell was set.
				Paritaet++;
				Spielfeld[315] = false;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				// Same check on the new values; clearing from count 55 gives 54, which passes.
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
				// Mirrors the btnStart parity result, but is reached even when the count check
				// failed.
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
		/// Toggles cell 317 at Spielfeld[316]; odd-numbered, so setting adds 1 to Paritaet.
		/// </summary>
		private void button317_Click(object sender, EventArgs e)
		{
			clear2();
			if (button317.BackColor == Color.White)
			{
				button317.BackColor = Color.DimGray;
				AnzahlGesetzterFelder++;
				// Example: count 59 and Paritaet -1 become 60 and 0, both accepted.
				Paritaet++;
				Spielfeld[316] = true;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				// Counts above 72 fail this test just like counts between the steps.
				if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
					{
						// Example of the 72 rule on this cell: count 71 and Paritaet 1 become 72
						// and 2, so btnStart is DarkRed.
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
				// Clearing path for this odd cell; Paritaet moves down with the count.
				button317.BackColor = Color.White;
				AnzahlGesetzterFelder--;
				// Example: count 31 and Paritaet 1 become 30 and 0, so the count label, parity
				// label and btnStart all turn green.
				Paritaet--;
				Spielfeld[316] = false;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				// Same validation run after the decrement.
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
				// The parity label result is independent of the count label color set just above.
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
		/// Toggles cell 318 at Spielfeld[317]; even-numbered, so setting subtracts 1 from Paritaet.
		/// </summary>
		private void button318_Click(object sender, EventArgs e)
		{
			clear2();
			if (button318.BackColor == Color.White)
			{
				button318.BackColor = Color.DimGray;
				AnzahlGesetzterFelder++;
				// Example: count 65 and Paritaet -5 become 66 and -6, so the count label turns
				// green but btnStart and the parity label turn DarkRed.
				Paritaet--;
				Spielfeld[317] = true;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				// Same six-step count test; 66 is one of the accepted values.
				if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
					{
						// At 72 only Paritaet 0, 4 or -4 let btnStart turn green.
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
				// Clearing path for the even cell: the count drops while Paritaet rises by 1.
				button318.BackColor = Color.White;
				AnzahlGesetzterFelder--;
				Paritaet++;
				Spielfeld[317] = false;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				// Example: clearing from count 43 and Paritaet -3 gives 42 and -2, which passes.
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
				// The parity label turns DarkRed for any odd Paritaet or any value beyond ±4.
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
		/// Toggles cell 319 at Spielfeld[318]; odd-numbered, so setting adds 1 to Paritaet.
		/// </summary>
		private void button319_Click(object sender, EventArgs e)
		{
			clear2();
			if (button319.BackColor == Color.White)
			{
				button319.BackColor = Color.DimGray;
				AnzahlGesetzterFelder++;
				// Example: count 53 and Paritaet 1 become 54 and 2, which passes because the ±2
				// rejection applies only at 72.
				Paritaet++;
				Spielfeld[318] = true;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				// Same count test after the increment.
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
				// Clearing path for the odd cell: count and Paritaet both drop by 1.
				button319.BackColor = Color.White;
				AnzahlGesetzterFelder--;
				// Example: count 73 and Paritaet 3 become 72 and 2; the count label turns green,
				// but btnStart and the parity label turn DarkRed through the 72 rule.
				Paritaet--;
				Spielfeld[318] = false;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				// Re-validates on the decremented values.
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
				// Same label rule as in the set branch, including the 72 exception.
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
		/// Toggles cell 320 at Spielfeld[319], the last cell here; even-numbered, so setting
		/// subtracts 1 from Paritaet.
		/// </summary>
		private void button320_Click(object sender, EventArgs e)
		{
			clear2();
			if (button320.BackColor == Color.White)
			{
				button320.BackColor = Color.DimGray;
				AnzahlGesetzterFelder++;
				// Example: count 17 and Paritaet 3 become 18 and 2, which passes because the ±2
				// rejection applies only at 72.
				Paritaet--;
				Spielfeld[319] = true;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				lblParitaet.Text = Paritaet.ToString();
				// Same count test; 18 is accepted.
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
				// Clearing path: undoes the set path for this even cell, lowering the count and
				// raising Paritaet.
				button320.BackColor = Color.White;
				AnzahlGesetzterFelder--;
				// Example: count 25 and Paritaet -1 become 24 and 0, both accepted.
				Paritaet++;
				Spielfeld[319] = false;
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
				// Last coloring step for the click; no other state changes after it.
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
		#endregion Ende Eventhandler
	}
}
