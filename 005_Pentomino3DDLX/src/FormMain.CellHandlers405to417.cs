/*
 * Handles clicks on thirteen grid buttons, 405 through 417, each of which toggles one cell of the
 * shared Spielfeld array between set and unset. A handler acts only while LoesenIstFertig is true.
 * It then calls clear2, flips its button between White and DimGray, moves AnzahlGesetzterFelder up
 * or down by one, writes the matching Spielfeld entry and shows the new count in
 * lbl_gesetzte_Felder. Afterwards the label text and btnloesung turn Green when the count is a
 * multiple of five from 10 to 60, and DarkRed otherwise.
 */
namespace Pentomino3D_DLX
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Toggles Spielfeld[404]. The button's own BackColor is the only thing read to decide
		/// whether the cell is set now, so the colour, the Spielfeld flag and the counter must
		/// always be changed together.
		/// </summary>
		private void button405_Click(object sender, System.EventArgs e)
		{
			// While LoesenIstFertig is false the click is ignored completely: clear2 is not
			// called, and neither the counter, the cell nor any colour changes.
			if (LoesenIstFertig)
			{
				// clear2 runs on every accepted click, before the button colour is read, whether
				// the click sets the cell or clears it.
				clear2();

				// Only the exact value Color.White counts as an empty cell. System.Drawing colour
				// equality also compares whether a colour is a named one, so a white built with
				// FromArgb, like any other colour, takes the else branch and is treated as set.
				if (button405.BackColor == System.Drawing.Color.White)
				{
					button405.BackColor = System.Drawing.Color.DimGray;
					// The counter is kept by plus and minus one steps and is never recounted from
					// Spielfeld, so it matches the board only while every toggle goes through
					// paths like this one.
					AnzahlGesetzterFelder++;
					// The Spielfeld index is the button number minus one: button405 writes 404.
					Spielfeld[404] = true;
					// The label text is written before the colour check, so the text and its
					// colour always reflect the same new count.
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// Green only for multiples of five from 10 to 60. Setting a cell at 59 gives
					// 60, which turns green. A 61st cell turns DarkRed again, as do counts such as
					// 0, 5 or 65.
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
					{
						// The label's text colour and btnloesung's background are always set to
						// the same colour, so both controls show the same verdict.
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
					// Any colour other than White lands here: the click resets it to White and
					// counts one cell fewer.
					button405.BackColor = System.Drawing.Color.White;
					// Example: clearing a cell at a count of 41 gives 40, which the check below
					// shows in green. Clearing one at 40 gives 39, which is shown in DarkRed.
					AnzahlGesetzterFelder--;
					// Clears the same index that the set branch filled, keeping Spielfeld in step
					// with the button colour.
					Spielfeld[404] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// This is the same list of counts as in the set branch, so the colour depends
					// only on the resulting count and not on the direction of the change.
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
		/// Same toggle for Spielfeld[405]. Only the button and the index differ from the handler
		/// above, so any change to the count list or the colours has to be made in each handler
		/// alike.
		/// </summary>
		private void button406_Click(object sender, System.EventArgs e)
		{
			// Clicks are ignored until LoesenIstFertig is true.
			if (LoesenIstFertig)
			{
				clear2();

				// Any colour that is not Color.White is read as a set cell.
				if (button406.BackColor == System.Drawing.Color.White)
				{
					button406.BackColor = System.Drawing.Color.DimGray;
					// Example: a count of 54 becomes 55, a multiple of five, so the branch below
					// picks Green.
					AnzahlGesetzterFelder++;
					// Button number 406 minus one gives index 405.
					Spielfeld[405] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// Counts from 10 to 60 in steps of five give Green; every other value,
					// including 5, gives DarkRed.
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
					// A set cell is returned to White, which is the value the test above looks for
					// on the next click.
					button406.BackColor = System.Drawing.Color.White;
					// Example: a count of 56 drops to 55 and shows Green; a count of 55 drops to
					// 54 and shows DarkRed.
					AnzahlGesetzterFelder--;
					Spielfeld[405] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// The colour is chosen from the count after the decrement.
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
		/// Toggles Spielfeld[406] with the same steps, in the same order, as the other handlers
		/// here.
		/// </summary>
		private void button407_Click(object sender, System.EventArgs e)
		{
			// Without this guard the click would change the board even while LoesenIstFertig is
			// false.
			if (LoesenIstFertig)
			{
				// clear2 is called before the toggle, so whatever it changes is already done when
				// the colour is read.
				clear2();

				if (button407.BackColor == System.Drawing.Color.White)
				{
					button407.BackColor = System.Drawing.Color.DimGray;
					// Example: a count of 9 becomes 10, the smallest count in the Green list.
					AnzahlGesetzterFelder++;
					// Index 406 comes from button407, minus one.
					Spielfeld[406] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// A count of 10 passes this test. A count of 9 or 11 fails it and gives
					// DarkRed.
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
					button407.BackColor = System.Drawing.Color.White;
					// Example: a count of 10 drops to 9 and both controls go DarkRed.
					AnzahlGesetzterFelder--;
					// The Spielfeld flag and the button colour change in the same branch, so they
					// cannot disagree after this handler runs.
					Spielfeld[406] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
		/// Toggles Spielfeld[407]; the structure is the same as the handlers above.
		/// </summary>
		private void button408_Click(object sender, System.EventArgs e)
		{
			// The whole body depends on LoesenIstFertig being true.
			if (LoesenIstFertig)
			{
				clear2();

				// The branch is chosen only by comparing the button colour to Color.White.
				if (button408.BackColor == System.Drawing.Color.White)
				{
					button408.BackColor = System.Drawing.Color.DimGray;
					// Example: a count of 29 becomes 30, which is Green.
					AnzahlGesetzterFelder++;
					// Button408 maps to index 407.
					Spielfeld[407] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// A count of 30 is Green; counts of 31 to 34 are DarkRed until 35 is reached.
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
					button408.BackColor = System.Drawing.Color.White;
					// Example: a count of 31 drops to 30, which is Green.
					AnzahlGesetzterFelder--;
					Spielfeld[407] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// The same test as the set branch, applied to the decremented count.
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
		/// Toggles Spielfeld[408] for button409.
		/// </summary>
		private void button409_Click(object sender, System.EventArgs e)
		{
			// No state changes while LoesenIstFertig is false.
			if (LoesenIstFertig)
			{
				clear2();

				if (button409.BackColor == System.Drawing.Color.White)
				{
					button409.BackColor = System.Drawing.Color.DimGray;
					// Example: a count of 44 becomes 45, which is Green.
					AnzahlGesetzterFelder++;
					// Index 408 is the button number minus one.
					Spielfeld[408] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// A count of 45 is Green; 46 is DarkRed.
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
					button409.BackColor = System.Drawing.Color.White;
					// Example: a count of 46 drops to 45 and shows Green.
					AnzahlGesetzterFelder--;
					Spielfeld[408] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// The colour depends only on whether the new count is in the list.
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
		/// Toggles Spielfeld[409] for button410.
		/// </summary>
		private void button410_Click(object sender, System.EventArgs e)
		{
			if (LoesenIstFertig)
			{
				// clear2 runs before the colour test, as in every handler here.
				clear2();

				if (button410.BackColor == System.Drawing.Color.White)
				{
					button410.BackColor = System.Drawing.Color.DimGray;
					// Example: a count of 19 becomes 20, which is Green.
					AnzahlGesetzterFelder++;
					// Button410 writes index 409.
					Spielfeld[409] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// A count of 20 is Green; 21 to 24 are DarkRed.
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
					button410.BackColor = System.Drawing.Color.White;
					// Example: a count of 21 drops to 20, shown Green.
					AnzahlGesetzterFelder--;
					Spielfeld[409] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
		/// Toggles Spielfeld[410] for button411.
		/// </summary>
		private void button411_Click(object sender, System.EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();

				if (button411.BackColor == System.Drawing.Color.White)
				{
					button411.BackColor = System.Drawing.Color.DimGray;
					// Example: a count of 60 becomes 61, which is past the largest value in the
					// list and so DarkRed.
					AnzahlGesetzterFelder++;
					// Index 410 is the button number minus one.
					Spielfeld[410] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// 60 is the largest count that gives Green; any count above it gives DarkRed.
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
					button411.BackColor = System.Drawing.Color.White;
					// Example: a count of 61 drops back to 60 and turns Green again.
					AnzahlGesetzterFelder--;
					Spielfeld[410] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
		/// Toggles Spielfeld[411] for button412.
		/// </summary>
		private void button412_Click(object sender, System.EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();

				if (button412.BackColor == System.Drawing.Color.White)
				{
					button412.BackColor = System.Drawing.Color.DimGray;
					// Example: a count of 39 becomes 40, which is Green.
					AnzahlGesetzterFelder++;
					// Button412 maps to index 411.
					Spielfeld[411] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
					button412.BackColor = System.Drawing.Color.White;
					// Example: a count of 40 drops to 39 and shows DarkRed.
					AnzahlGesetzterFelder--;
					Spielfeld[411] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
		/// Toggles Spielfeld[412] for button413.
		/// </summary>
		private void button413_Click(object sender, System.EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();

				if (button413.BackColor == System.Drawing.Color.White)
				{
					button413.BackColor = System.Drawing.Color.DimGray;
					// Example: a count of 14 becomes 15, which is Green.
					AnzahlGesetzterFelder++;
					// Index 412 is the button number minus one.
					Spielfeld[412] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
					button413.BackColor = System.Drawing.Color.White;
					// Example: a count of 15 drops to 14 and shows DarkRed.
					AnzahlGesetzterFelder--;
					Spielfeld[412] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
		/// Toggles Spielfeld[413] for button414.
		/// </summary>
		private void button414_Click(object sender, System.EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();

				if (button414.BackColor == System.Drawing.Color.White)
				{
					button414.BackColor = System.Drawing.Color.DimGray;
					// Example: a count of 24 becomes 25, which is Green.
					AnzahlGesetzterFelder++;
					// Button414 writes index 413.
					Spielfeld[413] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
					button414.BackColor = System.Drawing.Color.White;
					// Example: a count of 26 drops to 25, shown Green.
					AnzahlGesetzterFelder--;
					Spielfeld[413] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
		/// Toggles Spielfeld[414] for button415.
		/// </summary>
		private void button415_Click(object sender, System.EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();

				if (button415.BackColor == System.Drawing.Color.White)
				{
					button415.BackColor = System.Drawing.Color.DimGray;
					// Example: a count of 34 becomes 35, which is Green.
					AnzahlGesetzterFelder++;
					// Index 414 is the button number minus one.
					Spielfeld[414] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
					button415.BackColor = System.Drawing.Color.White;
					// Example: a count of 35 drops to 34 and shows DarkRed.
					AnzahlGesetzterFelder--;
					Spielfeld[414] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
		/// Toggles Spielfeld[415] for button416.
		/// </summary>
		private void button416_Click(object sender, System.EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();

				if (button416.BackColor == System.Drawing.Color.White)
				{
					button416.BackColor = System.Drawing.Color.DimGray;
					// Example: a count of 49 becomes 50, which is Green.
					AnzahlGesetzterFelder++;
					// Button416 maps to index 415.
					Spielfeld[415] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
					button416.BackColor = System.Drawing.Color.White;
					// Example: a count of 51 drops to 50, shown Green.
					AnzahlGesetzterFelder--;
					Spielfeld[415] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
		/// Toggles Spielfeld[416] for button417, the highest index written by the handlers here.
		/// </summary>
		private void button417_Click(object sender, System.EventArgs e)
		{
			if (LoesenIstFertig)
			{
				// clear2 runs first on an accepted click, before any change to this cell.
				clear2();

				if (button417.BackColor == System.Drawing.Color.White)
				{
					button417.BackColor = System.Drawing.Color.DimGray;
					// Example: a count of 4 becomes 5, which is not in the list, so both controls
					// go DarkRed.
					AnzahlGesetzterFelder++;
					// Button417 writes index 416.
					Spielfeld[416] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// The list starts at 10, so 5 gives DarkRed even though it is a multiple of
					// five.
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
					button417.BackColor = System.Drawing.Color.White;
					// Example: a count of 11 drops to 10 and shows Green.
					AnzahlGesetzterFelder--;
					// Clears index 416, the same entry the set branch filled.
					Spielfeld[416] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

					// The colour follows the new count, the same as for every other cell handler.
					if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
