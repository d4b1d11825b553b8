/*
 * Eleven click handlers let the player mark or unmark grid cells by hand, one per button from
 * button748 to button758, each writing Spielfeld entries 747 to 757 in turn. Each accepted click
 * flips its button between white and dark grey, moves the shared AnzahlGesetzterFelder counter up
 * or down by one, sets the matching Spielfeld entry and shows the new count in
 * lbl_gesetzte_Felder. Work only happens while LoesenIstFertig is true, and clear2 runs first on
 * every accepted click. After each change the count is compared with the multiples of 12 from 24
 * to 216: a match paints the label text and the btnloesung background green, and any other count
 * paints both dark red.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Pentakubus
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Toggles the cell stored at Spielfeld[747]; the button's number runs one ahead of the
		/// array index, so each buttonN handler in this group writes Spielfeld[N - 1].
		/// </summary>
		private void button748_Click(object sender, EventArgs e)
		{
			// While LoesenIstFertig is false the click is dropped whole: no colour, count, array
			// entry or label changes, and clear2 is not called either.
			if (this.LoesenIstFertig)
			{
				// clear2 runs before the colour test, so the test reads the button colour as it
				// stands after clear2 has returned.
				this.clear2();
				// White means unset; every other colour, not only DarkGray, falls to the else
				// branch and is treated as a set cell to be cleared.
				if (this.button748.BackColor == Color.White)
				{
					this.button748.BackColor = Color.DarkGray;
					// The counter rises only on this path and falls only in the else branch, so it
					// equals the number of grey cells only if it matched them when play began.
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[747] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// The listed values are exactly the multiples of 12 from 24 to 216, seventeen
					// in all; 0, 12 and anything above 216 are not on it. Example: with 23 cells
					// set, this click gives 24, which matches, so the label and btnloesung turn
					// green; one more set cell elsewhere gives 25 and both turn dark red.
					if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
						// Returning here skips the dark red assignments below, which would
						// otherwise overwrite the green.
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					this.btnloesung.BackColor = Color.DarkRed;
					return;
				}
				else
				{
					// Unsetting mirrors the set path step by step, so the colour, the counter and
					// the array entry move back together.
					this.button748.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[747] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// The same seventeen-value test follows the decrement, so removing a cell can
					// turn the display green too: 25 set cells minus this one leaves 24, a match.
					if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					this.btnloesung.BackColor = Color.DarkRed;
				}
			}
		}

		/// <summary>
		/// Same toggle for button749, bound to Spielfeld[748]; copying this handler for another
		/// cell means changing the button name in three places and the array index in two, all
		/// together.
		/// </summary>
		private void button749_Click(object sender, EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				// The branch is chosen from the colour alone; Spielfeld[748] is written but not
				// read here, so the colour and the array entry have to be kept in step wherever
				// else either one is changed.
				if (this.button749.BackColor == Color.White)
				{
					this.button749.BackColor = Color.DarkGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[748] = true;
					// The label is refreshed before the colour test so the new number shows in
					// whichever colour it ends up.
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// A count of 0 or 1 is not on the list, so with nothing or a single cell set
					// the display is dark red.
					if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					this.btnloesung.BackColor = Color.DarkRed;
					return;
				}
				else
				{
					this.button749.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					// The entry goes back to false so anything reading Spielfeld sees this cell as
					// free once the button is white again.
					this.Spielfeld[748] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
						return;
					}
					// Dark red is set for every count not on the list, including any value below
					// 24, any value above 216 and every value between two listed multiples.
					this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					this.btnloesung.BackColor = Color.DarkRed;
				}
			}
		}

		/// <summary>
		/// Toggle handler for button750 and Spielfeld[749]; like its neighbours it reads and writes
		/// only shared form state.
		/// </summary>
		private void button750_Click(object sender, EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				// Two accepted clicks in a row bring the button colour, the counter and
				// Spielfeld[749] back to where they started, with clear2 having run once per
				// click.
				if (this.button750.BackColor == Color.White)
				{
					this.button750.BackColor = Color.DarkGray;
					// Example: with 35 cells set, this click makes 36, which is on the list, so
					// the display turns green.
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[749] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// The check tests equality with listed values, not a remainder of 12, so a
					// count of 228 stays dark red even though it is a multiple of 12.
					if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					this.btnloesung.BackColor = Color.DarkRed;
					return;
				}
				else
				{
					this.button750.BackColor = Color.White;
					// Example: with 37 cells set, clearing this one leaves 36 and the display
					// turns green; clearing another then leaves 35 and it turns dark red.
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[749] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					this.btnloesung.BackColor = Color.DarkRed;
				}
			}
		}

		/// <summary>
		/// Handles button751, which keeps its state in Spielfeld[750].
		/// </summary>
		private void button751_Click(object sender, EventArgs e)
		{
			// The guard wraps the whole body, so no part of the toggle, not even clear2, happens
			// before LoesenIstFertig is checked.
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button751.BackColor == Color.White)
				{
					// DarkGray marks a set cell; the next accepted click on this button finds a
					// non-white colour and takes the clearing branch.
					this.button751.BackColor = Color.DarkGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[750] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: with 215 cells set, this click gives 216, the largest value on the
					// list, so green; a 217th set cell would give dark red.
					if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					this.btnloesung.BackColor = Color.DarkRed;
					return;
				}
				else
				{
					this.button751.BackColor = Color.White;
					// The decrement has no lower bound of its own; it runs whenever the button is
					// not white, so the counter stays right only while non-white buttons and
					// counted cells agree.
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[750] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: with 48 cells set, clearing this one leaves 47, not on the list, so
					// the display turns dark red.
					if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					this.btnloesung.BackColor = Color.DarkRed;
				}
			}
		}

		/// <summary>
		/// Toggle for button752, bound to Spielfeld[751].
		/// </summary>
		private void button752_Click(object sender, EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				// Because clear2 comes before the branch, it is called on both the set path and
				// the unset path.
				this.clear2();
				if (this.button752.BackColor == Color.White)
				{
					this.button752.BackColor = Color.DarkGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[751] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Both controls always receive the same colour, so the label text and
					// btnloesung agree with each other after every accepted click.
					if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					this.btnloesung.BackColor = Color.DarkRed;
					return;
				}
				else
				{
					this.button752.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					// Writing false here frees Spielfeld[751] in the same click that turns the
					// button white.
					this.Spielfeld[751] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: with 73 cells set, clearing this one leaves 72, on the list, so
					// green.
					if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					this.btnloesung.BackColor = Color.DarkRed;
				}
			}
		}

		/// <summary>
		/// Handles button753 and Spielfeld[752] through the same set and unset paths.
		/// </summary>
		private void button753_Click(object sender, EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button753.BackColor == Color.White)
				{
					this.button753.BackColor = Color.DarkGray;
					this.AnzahlGesetzterFelder++;
					// Index 752 is this button's slot; the button colour and the array entry must
					// name the same cell, or Spielfeld would record a different cell than the one
					// shown grey.
					this.Spielfeld[752] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: with 59 cells set, this click makes 60, a match, so green.
					if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					this.btnloesung.BackColor = Color.DarkRed;
					return;
				}
				else
				{
					this.button753.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[752] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: with 61 cells set, clearing this one leaves 60 and the display is
					// green again.
					if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					this.btnloesung.BackColor = Color.DarkRed;
				}
			}
		}

		/// <summary>
		/// Toggle handler for button754, with its state in Spielfeld[753].
		/// </summary>
		private void button754_Click(object sender, EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				// A button whose colour is anything but White, whatever set that colour, is unset
				// by this click.
				if (this.button754.BackColor == Color.White)
				{
					this.button754.BackColor = Color.DarkGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[753] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: 71 plus this cell is 72, green; 72 plus another set cell is 73,
					// dark red.
					if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					this.btnloesung.BackColor = Color.DarkRed;
					return;
				}
				else
				{
					this.button754.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[753] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: with 85 cells set, clearing this one leaves 84, on the list, so
					// green.
					if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					this.btnloesung.BackColor = Color.DarkRed;
				}
			}
		}

		/// <summary>
		/// Handles button755 and Spielfeld[754].
		/// </summary>
		private void button755_Click(object sender, EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button755.BackColor == Color.White)
				{
					this.button755.BackColor = Color.DarkGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[754] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: from 95 the increment gives 96, on the list, so green.
					if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					this.btnloesung.BackColor = Color.DarkRed;
					return;
				}
				else
				{
					this.button755.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[754] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: from 97 the decrement gives 96, green; from 96 it would give 95,
					// dark red.
					if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					this.btnloesung.BackColor = Color.DarkRed;
				}
			}
		}

		/// <summary>
		/// Handles button756 and Spielfeld[755].
		/// </summary>
		private void button756_Click(object sender, EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button756.BackColor == Color.White)
				{
					this.button756.BackColor = Color.DarkGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[755] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: with 107 cells set, this click gives 108, green.
					if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					this.btnloesung.BackColor = Color.DarkRed;
					return;
				}
				else
				{
					this.button756.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[755] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: with 121 cells set, clearing this one gives 120, green.
					if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					this.btnloesung.BackColor = Color.DarkRed;
				}
			}
		}

		/// <summary>
		/// Handles button757 and Spielfeld[756].
		/// </summary>
		private void button757_Click(object sender, EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button757.BackColor == Color.White)
				{
					this.button757.BackColor = Color.DarkGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[756] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: 131 plus this cell gives 132, green; the next count the list
					// accepts after that is 144.
					if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					this.btnloesung.BackColor = Color.DarkRed;
					return;
				}
				else
				{
					this.button757.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[756] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: with 157 cells set, clearing this one gives 156, green.
					if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					this.btnloesung.BackColor = Color.DarkRed;
				}
			}
		}

		/// <summary>
		/// Handles button758, which writes Spielfeld[757], the highest index touched by this group
		/// of handlers.
		/// </summary>
		private void button758_Click(object sender, EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button758.BackColor == Color.White)
				{
					this.button758.BackColor = Color.DarkGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[757] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: 167 plus this cell gives 168, green; from 179 it would give 180,
					// also green.
					if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					this.btnloesung.BackColor = Color.DarkRed;
					return;
				}
				else
				{
					this.button758.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[757] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: with 193 cells set, clearing this one gives 192, green; from 205 it
					// would give 204, also green.
					if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
					{
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
						return;
					}
					// Any other count after clearing paints both controls dark red, and the grid
					// stays as it now is until the next accepted click.
					this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
					this.btnloesung.BackColor = Color.DarkRed;
				}
			}
		}
	}
}
