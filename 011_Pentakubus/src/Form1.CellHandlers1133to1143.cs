/*
 * Click handlers for eleven grid cells let the user mark or unmark a cell by toggling its button
 * between white and dark gray, but only while LoesenIstFertig is true. Every accepted click first
 * calls clear2, then flips the cell, keeps AnzahlGesetzterFelder and the matching slot of
 * Spielfeld in step with the button color, and writes the new count into lbl_gesetzte_Felder. The
 * count is then checked against the multiples of 12 from 24 to 216: a match colors the label and
 * btnloesung green, and any other count colors them dark red. The button's own BackColor decides
 * the direction of each toggle, so the color, the counter and Spielfeld have to change together.
 */
namespace Pentakubus {
	using System;
	using System.Windows.Forms;
	using System.Drawing;

	public partial class Form1 : System.Windows.Forms.Form
	{

		/// <summary>
		/// Toggles the cell shown by button1133 and stores the result at Spielfeld[1132]. Every
		/// handler here maps buttonN to Spielfeld index N - 1, so the array index is always one
		/// less than the number in the button name.
		/// </summary>
		private void button1133_Click(object sender, EventArgs e) {
			// While LoesenIstFertig is false the click has no effect: clear2 is not called, and
			// the color, the counter and the label all stay as they are.
			if (LoesenIstFertig) {
				// clear2 runs before the toggle and only on clicks that pass the guard, so
				// anything it changes is done before the count and colors below are written.
				clear2();
				// The branch is picked from the button color, not from Spielfeld. Only exact White
				// counts as unmarked, so any other BackColor, DarkGray or otherwise, sends the
				// click to the unmark branch.
				if (button1133.BackColor == Color.White) {
					button1133.BackColor = Color.DarkGray;
					// Adding one here and subtracting one in the other branch keeps
					// AnzahlGesetzterFelder equal to the number of dark gray cells, as long as a
					// cell's color is never changed without also adjusting the counter.
					AnzahlGesetzterFelder += 1;
					// Index 1132 belongs to button1133. Changing only one side of this pairing
					// would make Spielfeld disagree with what the grid shows.
					Spielfeld[1132] = true;
					// Convert.ToString on the int gives the plain decimal count, for example "37",
					// and the label is updated before its color is decided.
					lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
					// The seventeen values listed are exactly the multiples of 12 from 24 to 216,
					// written in mixed order. For example, going from 35 to 36 turns the label and
					// btnloesung green. The values 12 and 228, and any count not divisible by 12,
					// fall to the dark red branch.
					if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 36) {
						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
					}
					else {
						// Dark red covers every count outside that set, including every count from
						// 0 through 23.
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}
				else {
					// Unmark branch: setting the cell back to White means the next accepted click
					// on it takes the mark branch again.
					button1133.BackColor = Color.White;
					// Subtracting one mirrors the increment in the mark branch, so marking and
					// then unmarking the same cell leaves the count where it started.
					AnzahlGesetzterFelder -= 1;
					Spielfeld[1132] = false;
					lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
					// The same test is applied after the decrement. For example, unmarking from 49
					// to 48 turns the display green, and unmarking again from 48 to 47 turns it
					// dark red.
					if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 36) {
						lbl_gesetzte_Felder.ForeColor = Color.Green;
						btnloesung.BackColor = Color.Green;
					}
					else {
						lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}

	/// <summary>
	/// Same toggle for button1134, tied to Spielfeld[1133].
	/// </summary>
	private void button1134_Click(object sender, EventArgs e) {
		if (LoesenIstFertig) {
			clear2();
			// Only exact White counts as unmarked here; the test does not read Spielfeld[1133].
			if (button1134.BackColor == Color.White) {
				button1134.BackColor = Color.DarkGray;
				AnzahlGesetzterFelder += 1;
				// Slot 1133 is set to true at the same moment the counter goes up, so the array
				// and the count move together.
				Spielfeld[1133] = true;
				lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
				// Marking the 24th cell reaches 24, the lowest value that turns the display green.
				if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 36) {
					lbl_gesetzte_Felder.ForeColor = Color.Green;
					btnloesung.BackColor = Color.Green;
				}
				else {
					lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					btnloesung.BackColor = Color.DarkRed;
				}
			}
			else {
				// Unmark branch for button1134. After this the button is White again and
				// Spielfeld[1133] is false.
				button1134.BackColor = Color.White;
				AnzahlGesetzterFelder -= 1;
				Spielfeld[1133] = false;
				lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
				// Unmarking from 25 to 24 gives green. Unmarking from 24 to 23 gives dark red, and
				// so does dropping to 12, because 12 is not in the list.
				if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 36) {
					lbl_gesetzte_Felder.ForeColor = Color.Green;
					btnloesung.BackColor = Color.Green;
				}
				else {
					lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					btnloesung.BackColor = Color.DarkRed;
				}
			}
		}
	}
	/// <summary>
	/// Handler for button1135, which writes to Spielfeld[1134].
	/// </summary>
	private void button1135_Click(object sender, EventArgs e) {
		if (LoesenIstFertig) {
			clear2();
			// A click ignored by the guard leaves this color unchanged, so the next accepted click
			// still sees the same state and flips in the expected direction.
			if (button1135.BackColor == Color.White) {
				button1135.BackColor = Color.DarkGray;
				AnzahlGesetzterFelder += 1;
				Spielfeld[1134] = true;
				lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
				// Example: with 47 cells marked, marking this one gives 48, which turns both the
				// label and btnloesung green.
				if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 36) {
					lbl_gesetzte_Felder.ForeColor = Color.Green;
					btnloesung.BackColor = Color.Green;
				}
				else {
					lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					btnloesung.BackColor = Color.DarkRed;
				}
			}
			else {
				// Reached for any non-White color, which is then set back to White.
				button1135.BackColor = Color.White;
				AnzahlGesetzterFelder -= 1;
				Spielfeld[1134] = false;
				lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
				// Example: unmarking from 73 to 72 gives green; a second unmark to 71 gives dark
				// red.
				if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 36) {
					lbl_gesetzte_Felder.ForeColor = Color.Green;
					btnloesung.BackColor = Color.Green;
				}
				else {
					lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					btnloesung.BackColor = Color.DarkRed;
				}
			}
		}
	}
	/// <summary>
	/// Handler for button1136 and Spielfeld[1135]. Every cell updates the shared counter, label and
	/// btnloesung the same way, so the final count depends only on which cells are marked, not on
	/// the order of the clicks.
	/// </summary>
	private void button1136_Click(object sender, EventArgs e) {
		if (LoesenIstFertig) {
			clear2();
			// The same exact-White test decides whether this click marks or unmarks the cell.
			if (button1136.BackColor == Color.White) {
				button1136.BackColor = Color.DarkGray;
				AnzahlGesetzterFelder += 1;
				Spielfeld[1135] = true;
				lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
				// 216 is the highest green value. Reaching 217 or more turns the display dark red
				// again.
				if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 36) {
					lbl_gesetzte_Felder.ForeColor = Color.Green;
					btnloesung.BackColor = Color.Green;
				}
				else {
					lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					btnloesung.BackColor = Color.DarkRed;
				}
			}
			else {
				button1136.BackColor = Color.White;
				AnzahlGesetzterFelder -= 1;
				Spielfeld[1135] = false;
				lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
				// The color here depends only on the count after the decrement, not on which cell
				// was clicked.
				if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 36) {
					lbl_gesetzte_Felder.ForeColor = Color.Green;
					btnloesung.BackColor = Color.Green;
				}
				else {
					lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					btnloesung.BackColor = Color.DarkRed;
				}
			}
		}
	}
	/// <summary>
	/// Handler for button1137, paired with Spielfeld[1136].
	/// </summary>
	private void button1137_Click(object sender, EventArgs e) {
		if (LoesenIstFertig) {
			clear2();
			// As in every handler here, this color check runs only after the LoesenIstFertig guard
			// and the clear2 call.
			if (button1137.BackColor == Color.White) {
				button1137.BackColor = Color.DarkGray;
				AnzahlGesetzterFelder += 1;
				Spielfeld[1136] = true;
				lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
				// Example: with 59 cells marked, marking this one gives 60, which is 5 × 12, so
				// the display turns green.
				if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 36) {
					lbl_gesetzte_Felder.ForeColor = Color.Green;
					btnloesung.BackColor = Color.Green;
				}
				else {
					lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					btnloesung.BackColor = Color.DarkRed;
				}
			}
			else {
				button1137.BackColor = Color.White;
				AnzahlGesetzterFelder -= 1;
				Spielfeld[1136] = false;
				lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
				// Example: unmarking from 121 to 120 gives green, because 120 is 10 × 12.
				if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 36) {
					lbl_gesetzte_Felder.ForeColor = Color.Green;
					btnloesung.BackColor = Color.Green;
				}
				else {
					lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					btnloesung.BackColor = Color.DarkRed;
				}
			}
		}
	}
	/// <summary>
	/// Handler for button1138, paired with Spielfeld[1137].
	/// </summary>
	private void button1138_Click(object sender, EventArgs e) {
		if (LoesenIstFertig) {
			clear2();
			if (button1138.BackColor == Color.White) {
				button1138.BackColor = Color.DarkGray;
				AnzahlGesetzterFelder += 1;
				// Slot 1137 is set to true at the same step as the increment, so the count of true
				// entries and the counter move together.
				Spielfeld[1137] = true;
				lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
				// Example: going from 95 to 96 gives green.
				if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 36) {
					lbl_gesetzte_Felder.ForeColor = Color.Green;
					btnloesung.BackColor = Color.Green;
				}
				else {
					lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					btnloesung.BackColor = Color.DarkRed;
				}
			}
			else {
				button1138.BackColor = Color.White;
				AnzahlGesetzterFelder -= 1;
				Spielfeld[1137] = false;
				lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
				// Example: unmarking from 85 to 84 gives green, because 84 is 7 × 12.
				if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 36) {
					lbl_gesetzte_Felder.ForeColor = Color.Green;
					btnloesung.BackColor = Color.Green;
				}
				else {
					lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					btnloesung.BackColor = Color.DarkRed;
				}
			}
		}
	}
	/// <summary>
	/// Handler for button1139, paired with Spielfeld[1138].
	/// </summary>
	private void button1139_Click(object sender, EventArgs e) {
		if (LoesenIstFertig) {
			clear2();
			if (button1139.BackColor == Color.White) {
				button1139.BackColor = Color.DarkGray;
				AnzahlGesetzterFelder += 1;
				Spielfeld[1138] = true;
				lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
				// Counts such as 30 or 42 are even but not multiples of 12, so they stay dark red;
				// only counts divisible by 12 and between 24 and 216 turn green.
				if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 36) {
					lbl_gesetzte_Felder.ForeColor = Color.Green;
					btnloesung.BackColor = Color.Green;
				}
				else {
					lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					btnloesung.BackColor = Color.DarkRed;
				}
			}
			else {
				button1139.BackColor = Color.White;
				AnzahlGesetzterFelder -= 1;
				// Slot 1138 is cleared at the same moment the counter drops, so the grid, the
				// array and the count stay matched.
				Spielfeld[1138] = false;
				lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
				if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 36) {
					lbl_gesetzte_Felder.ForeColor = Color.Green;
					btnloesung.BackColor = Color.Green;
				}
				else {
					lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					btnloesung.BackColor = Color.DarkRed;
				}
			}
		}
	}
	/// <summary>
	/// Handler for button1140, paired with Spielfeld[1139].
	/// </summary>
	private void button1140_Click(object sender, EventArgs e) {
		if (LoesenIstFertig) {
			clear2();
			if (button1140.BackColor == Color.White) {
				button1140.BackColor = Color.DarkGray;
				AnzahlGesetzterFelder += 1;
				Spielfeld[1139] = true;
				lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
				// Example: marking from 131 to 132 gives green, because 132 is 11 × 12.
				if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 36) {
					lbl_gesetzte_Felder.ForeColor = Color.Green;
					btnloesung.BackColor = Color.Green;
				}
				else {
					lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					btnloesung.BackColor = Color.DarkRed;
				}
			}
			else {
				button1140.BackColor = Color.White;
				AnzahlGesetzterFelder -= 1;
				Spielfeld[1139] = false;
				lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
				// Example: unmarking from 157 to 156 gives green, and unmarking again to 155 gives
				// dark red.
				if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 36) {
					lbl_gesetzte_Felder.ForeColor = Color.Green;
					btnloesung.BackColor = Color.Green;
				}
				else {
					lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					btnloesung.BackColor = Color.DarkRed;
				}
			}
		}
	}
	/// <summary>
	/// Handler for button1141, paired with Spielfeld[1140].
	/// </summary>
	private void button1141_Click(object sender, EventArgs e) {
		if (LoesenIstFertig) {
			clear2();
			if (button1141.BackColor == Color.White) {
				button1141.BackColor = Color.DarkGray;
				AnzahlGesetzterFelder += 1;
				Spielfeld[1140] = true;
				lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
				// Example: marking from 107 to 108 gives green, because 108 is 9 × 12.
				if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 36) {
					lbl_gesetzte_Felder.ForeColor = Color.Green;
					btnloesung.BackColor = Color.Green;
				}
				else {
					lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					btnloesung.BackColor = Color.DarkRed;
				}
			}
			else {
				button1141.BackColor = Color.White;
				AnzahlGesetzterFelder -= 1;
				Spielfeld[1140] = false;
				lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
				// Example: unmarking from 169 to 168 gives green.
				if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 36) {
					lbl_gesetzte_Felder.ForeColor = Color.Green;
					btnloesung.BackColor = Color.Green;
				}
				else {
					lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					btnloesung.BackColor = Color.DarkRed;
				}
			}
		}
	}
		   /// <summary>
		   /// Handler for button1142, paired with Spielfeld[1141]; it works exactly like the
		   /// handlers above.
		   /// </summary>
		   private void button1142_Click(object sender, EventArgs e) {
			   if (LoesenIstFertig) {
				   clear2();
				   if (button1142.BackColor == Color.White) {
					   button1142.BackColor = Color.DarkGray;
					   AnzahlGesetzterFelder += 1;
					   Spielfeld[1141] = true;
					   lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
					   // Example: marking from 179 to 180 gives green, because 180 is 15 × 12.
					   if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 36) {
						   lbl_gesetzte_Felder.ForeColor = Color.Green;
						   btnloesung.BackColor = Color.Green;
					   }
					   else {
						   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						   btnloesung.BackColor = Color.DarkRed;
					   }
				   }
				   else {
					   button1142.BackColor = Color.White;
					   AnzahlGesetzterFelder -= 1;
					   Spielfeld[1141] = false;
					   lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
					   // Example: unmarking from 193 to 192 gives green, and unmarking again to
					   // 191 gives dark red.
					   if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 36) {
						   lbl_gesetzte_Felder.ForeColor = Color.Green;
						   btnloesung.BackColor = Color.Green;
					   }
					   else {
						   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						   btnloesung.BackColor = Color.DarkRed;
					   }
				   }
			   }
		   }
		   /// <summary>
		   /// Handler for button1143, paired with Spielfeld[1142], the last index touched by this
		   /// group of handlers.
		   /// </summary>
		   private void button1143_Click(object sender, EventArgs e) {
			   if (LoesenIstFertig) {
				   clear2();
				   if (button1143.BackColor == Color.White) {
					   button1143.BackColor = Color.DarkGray;
					   AnzahlGesetzterFelder += 1;
					   Spielfeld[1142] = true;
					   lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
					   // Example: marking from 203 to 204 gives green, because 204 is 17 × 12.
					   if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 36) {
						   lbl_gesetzte_Felder.ForeColor = Color.Green;
						   btnloesung.BackColor = Color.Green;
					   }
					   else {
						   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						   btnloesung.BackColor = Color.DarkRed;
					   }
				   }
				   else {
					   button1143.BackColor = Color.White;
					   AnzahlGesetzterFelder -= 1;
					   Spielfeld[1142] = false;
					   lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
					   // Example: unmarking from 217 to 216 turns the display green again after it
					   // was dark red at 217.
					   if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 36) {
						   lbl_gesetzte_Felder.ForeColor = Color.Green;
						   btnloesung.BackColor = Color.Green;
					   }
					   else {
						   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						   btnloesung.BackColor = Color.DarkRed;
					   }
				   }
			   }
		   }
	}
}
