/*
 * Click handlers for eleven board cells, buttons 539 through 549, each toggling one entry of the
 * shared Spielfeld array between set and unset. A handler does nothing unless LoesenIstFertig is
 * true. Otherwise it calls clear2, flips its button between White and DarkGray, moves
 * AnzahlGesetzterFelder up or down by one and writes the matching Spielfeld entry. It then shows
 * the new count in lbl_gesetzte_Felder and colors that label and btnloesung green when the count
 * is a multiple of 12 from 24 to 216, and dark red otherwise. Button color, array entry and
 * counter hold the same state, and each click changes all three together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
		public partial class Form1 : Form
		{
				/// <summary>
				/// Toggles Spielfeld[538]. Each buttonN in this file writes index N minus one, so
				/// 539 gives 538. The button's BackColor, not the array, decides whether the click
				/// sets or clears the cell.
				/// </summary>
				private void button539_Click(object sender, EventArgs e)
				{
						// When LoesenIstFertig is false the click is ignored entirely: clear2 is
						// not called, and neither colors, counter nor array change.
						if (LoesenIstFertig == true)
						{
								// clear2 runs before the color test, so the test sees this
								// button's color as it stands after that call.
								clear2();
								// Only a BackColor equal to Color.White counts as empty. Any other
								// color, not just DarkGray, sends the click down the clearing
								// branch.
								if (button539.BackColor == Color.White)
								{
										this.button539.BackColor = Color.DarkGray;
										// Counter, array entry and button color are changed in the
										// same step so they keep agreeing. Leaving one out would
										// make the shown count differ from the cells marked in
										// Spielfeld.
										AnzahlGesetzterFelder++;
										this.Spielfeld[538] = true;
										this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
										// The list holds the seventeen multiples of 12 from 24 up
										// to 216. Example: with 23 cells set, this click makes 24,
										// so label and btnloesung turn green; with 24 set, it
										// makes 25 and both turn dark red. Counts of 0 and 12 are
										// not in the list and show dark red.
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
								else
								{
										// The clearing branch mirrors the setting branch step for
										// step: White instead of DarkGray, minus one instead of
										// plus one, false instead of true.
										button539.BackColor = Color.White;
										AnzahlGesetzterFelder--;
										this.Spielfeld[538] = false;
										this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
										// The same test runs after a decrement, so removing a cell
										// can also turn the display green. For example, going from
										// 37 down to 36 gives green.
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
				/// Same toggle as the handler above, bound to button540 and Spielfeld[539].
				/// </summary>
				private void button540_Click(object sender, EventArgs e)
				{
						// Comparing with true explicitly behaves the same as testing the bool
						// directly. The gate stops every change below, including the call to
						// clear2.
						if (LoesenIstFertig == true)
						{
								clear2();
								if (button540.BackColor == Color.White)
								{
										this.button540.BackColor = Color.DarkGray;
										AnzahlGesetzterFelder++;
										this.Spielfeld[539] = true;
										this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
										// The comparisons are joined with the non-short-circuit |
										// operator, so all seventeen are evaluated on every click.
										// On bool operands the result is the same as with ||.
										if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
										{
												// Both controls get the same color in each branch,
												// so the label's text color and btnloesung's
												// background always show the same verdict after a
												// click here.
												lbl_gesetzte_Felder.ForeColor = Color.Green;
												btnloesung.BackColor = Color.Green;
										}
										else
										{
												lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
												btnloesung.BackColor = Color.DarkRed;
										}
								}
								else
								{
										button540.BackColor = Color.White;
										AnzahlGesetzterFelder--;
										// Writing false undoes the true written by the previous
										// setting click, keeping index 539 in step with the
										// button's White color.
										this.Spielfeld[539] = false;
										this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
										// Example: with 49 cells set, clearing this one gives 48,
										// which is in the list, so the display turns green.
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
				/// Handler for button541, bound to Spielfeld[540].
				/// </summary>
				private void button541_Click(object sender, EventArgs e)
				{
						if (LoesenIstFertig == true)
						{
								clear2();
								// Two clicks in a row leave button, counter and array as they
								// started, because each branch exactly undoes the other.
								if (button541.BackColor == Color.White)
								{
										this.button541.BackColor = Color.DarkGray;
										AnzahlGesetzterFelder++;
										this.Spielfeld[540] = true;
										// The count text is rewritten on every accepted click,
										// whichever branch ran, before its color is chosen.
										this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
										// A count between list entries, such as 100, falls to the
										// dark red branch. The nearest green counts are 96 and
										// 108.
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
								else
								{
										button541.BackColor = Color.White;
										AnzahlGesetzterFelder--;
										// Index 540 is cleared only here and set only in the
										// branch above, as far as this handler goes.
										this.Spielfeld[540] = false;
										this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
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
				/// Handler for button542, bound to Spielfeld[541].
				/// </summary>
				private void button542_Click(object sender, EventArgs e)
				{
						if (LoesenIstFertig == true)
						{
								clear2();
								// BackColor serves as the stored state of the cell. If other code
								// recolors this button, the next click follows that color, not the
								// value in Spielfeld[541].
								if (button542.BackColor == Color.White)
								{
										this.button542.BackColor = Color.DarkGray;
										AnzahlGesetzterFelder++;
										this.Spielfeld[541] = true;
										this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
										// 216 is the largest count that turns green, so counts of
										// 217 and above always show dark red.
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
								else
								{
										button542.BackColor = Color.White;
										AnzahlGesetzterFelder--;
										this.Spielfeld[541] = false;
										this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
										// Example: with 25 cells set, clearing this one gives 24,
										// the smallest green count.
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
				/// Handler for button543, bound to Spielfeld[542].
				/// </summary>
				private void button543_Click(object sender, EventArgs e)
				{
						if (LoesenIstFertig == true)
						{
								clear2();
								if (button543.BackColor == Color.White)
								{
										// DarkGray is the color every handler in this file uses
										// for a set cell. The test above only checks for White, so
										// the exact shade here does not affect the next click.
										this.button543.BackColor = Color.DarkGray;
										AnzahlGesetzterFelder++;
										this.Spielfeld[542] = true;
										this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
										// Example: going from 131 to 132 gives green; going from
										// 132 to 133 gives dark red.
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
								else
								{
										button543.BackColor = Color.White;
										AnzahlGesetzterFelder--;
										this.Spielfeld[542] = false;
										this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
										// Each green value is 12 more than the one before it, so
										// between any two green counts lie eleven dark red ones.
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
				/// Handler for button544, bound to Spielfeld[543].
				/// </summary>
				private void button544_Click(object sender, EventArgs e)
				{
						if (LoesenIstFertig == true)
						{
								// Because clear2 sits inside the gate, a click while
								// LoesenIstFertig is false does not trigger it either.
								clear2();
								if (button544.BackColor == Color.White)
								{
										this.button544.BackColor = Color.DarkGray;
										AnzahlGesetzterFelder++;
										// The array index is written directly with no bounds check
										// here, so Spielfeld must have at least 544 entries.
										this.Spielfeld[543] = true;
										this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
										// Green means the count matches one of the listed
										// multiples of 12. The test looks only at the count, not
										// at which cells are set.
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
								else
								{
										button544.BackColor = Color.White;
										AnzahlGesetzterFelder--;
										// The entry is written false even though this branch is
										// chosen by color alone; the array follows the button, not
										// the other way round.
										this.Spielfeld[543] = false;
										this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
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
				/// Handler for button545, bound to Spielfeld[544].
				/// </summary>
				private void button545_Click(object sender, EventArgs e)
				{
						if (LoesenIstFertig == true)
						{
								clear2();
								if (button545.BackColor == Color.White)
								{
										// Setting branch: the button turns DarkGray first, then
										// the counter and the array entry follow.
										this.button545.BackColor = Color.DarkGray;
										AnzahlGesetzterFelder++;
										this.Spielfeld[544] = true;
										this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
										// Example: with 59 cells set, this click gives 60, which
										// is in the list, so the display turns green.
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
								else
								{
										button545.BackColor = Color.White;
										AnzahlGesetzterFelder--;
										this.Spielfeld[544] = false;
										this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
										// Example: with 61 cells set, clearing this one gives 60
										// and the display turns green; clearing another gives 59
										// and it returns to dark red.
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
				/// Handler for button546, bound to Spielfeld[545].
				/// </summary>
				private void button546_Click(object sender, EventArgs e)
				{
						if (LoesenIstFertig == true)
						{
								clear2();
								// The same button goes from White to DarkGray and back on
								// alternate accepted clicks. Clicks made while the gate is closed
								// do not count toward that alternation.
								if (button546.BackColor == Color.White)
								{
										this.button546.BackColor = Color.DarkGray;
										AnzahlGesetzterFelder++;
										this.Spielfeld[545] = true;
										this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
										// Example: 71 becomes 72 on this click, which is green; 84
										// is the next green count upward.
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
								else
								{
										button546.BackColor = Color.White;
										AnzahlGesetzterFelder--;
										this.Spielfeld[545] = false;
										this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
										// Decrementing past a listed value changes the color just
										// as incrementing does. For example, 120 is green, but 119
										// is dark red.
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
				/// Handler for button547, bound to Spielfeld[546].
				/// </summary>
				private void button547_Click(object sender, EventArgs e)
				{
						if (LoesenIstFertig == true)
						{
								clear2();
								if (button547.BackColor == Color.White)
								{
										// Only this handler recolors button547 among the code in
										// this file. Its color still changes here whatever the
										// other ten buttons show.
										this.button547.BackColor = Color.DarkGray;
										AnzahlGesetzterFelder++;
										this.Spielfeld[546] = true;
										this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
										// Example: with 155 cells set, this click makes 156 and
										// the display turns green.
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
								else
								{
										button547.BackColor = Color.White;
										AnzahlGesetzterFelder--;
										this.Spielfeld[546] = false;
										this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
										// After clearing, the label still shows the new count even
										// when the color stays dark red, so the number is never
										// stale.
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
				/// Handler for button548, bound to Spielfeld[547].
				/// </summary>
				private void button548_Click(object sender, EventArgs e)
				{
						if (LoesenIstFertig == true)
						{
								// clear2 is called on both setting and clearing clicks, since it
								// runs before the branch is chosen.
								clear2();
								if (button548.BackColor == Color.White)
								{
										this.button548.BackColor = Color.DarkGray;
										AnzahlGesetzterFelder++;
										this.Spielfeld[547] = true;
										this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
										// Example: from 203 this click gives 204, which is green;
										// from 204 it gives 205, which is dark red.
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
								else
								{
										button548.BackColor = Color.White;
										AnzahlGesetzterFelder--;
										// Index 547 here matches the button number minus one, the
										// same offset every handler in this file uses.
										this.Spielfeld[547] = false;
										this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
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
				/// Handler for button549, bound to Spielfeld[548], the highest index written in
				/// this file.
				/// </summary>
				private void button549_Click(object sender, EventArgs e)
				{
						if (LoesenIstFertig == true)
						{
								clear2();
								if (button549.BackColor == Color.White)
								{
										// As in every handler here, the button's color changes
										// first and the shared counter second, all within one
										// click.
										this.button549.BackColor = Color.DarkGray;
										AnzahlGesetzterFelder++;
										this.Spielfeld[548] = true;
										this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
										// Example: 179 set cells plus this one gives 180, which is
										// in the list, so both controls turn green.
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
								else
								{
										button549.BackColor = Color.White;
										AnzahlGesetzterFelder--;
										// Clearing index 548 mirrors the true written in the
										// setting branch, so Spielfeld and button549 keep matching
										// after each accepted click.
										this.Spielfeld[548] = false;
										this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
										// Example: with 193 cells set, clearing this one gives
										// 192, a listed value, so the display turns green.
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
