/*
 * Handles clicks on eleven board cells, button605 through button615. Each click toggles one entry
 * of the shared Spielfeld array between set and unset and keeps AnzahlGesetzterFelder in step with
 * it. Every handler acts only while LoesenIstFertig is true, and it calls clear2 before touching
 * the cell. A White cell turns DarkGray and is counted; any other colour turns White and is
 * uncounted. After each change the count is written to lbl_gesetzte_Felder, and both that label's
 * text and btnloesung turn Green when the count is a multiple of 12 from 24 to 216, otherwise
 * DarkRed.
 */
namespace Pentakubus
{
	using System;
	using System.Windows.Forms;
	using System.Drawing;
	
	
	public partial class Form1
	{
		/// <summary>
		/// Toggles cell 605, stored at Spielfeld[604]. Each button's array index is its number
		/// minus one, so this file writes indices 604 through 614. The handler picks a branch from
		/// the button's BackColor, not from Spielfeld, so the colour, the array entry and the
		/// counter must always be changed together to stay consistent.
		/// </summary>
		private void button605_Click(object sender, EventArgs e)
		{
			// When LoesenIstFertig is false the click is ignored entirely: no colour, count or
			// array change happens and clear2 is not called.
			if (this.LoesenIstFertig) {
				// clear2 runs before the toggle on every accepted click, whether the cell is being
				// set or unset.
				this.clear2();
				// Only exactly Color.White counts as unset. System.Drawing Color equality also
				// compares how a colour was created, so a white made with Color.FromArgb would
				// take the else branch.
				if (this.button605.BackColor == Color.White) {
					this.button605.BackColor = Color.DarkGray;
					// Raised by one per set; the matching decrement in the else branch keeps the
					// net change at exactly one per accepted click.
					this.AnzahlGesetzterFelder++;
					// Index 604 belongs to this button; the else branch clears the same index.
					this.Spielfeld[604] = true;
					// The label gets the new count before it is coloured, so its text and colour
					// always describe the same value.
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// True only for the 17 multiples of 12 from 24 to 216. Example: 23 set cells
					// plus this click gives 24, which matches. 12, 228 or any count not divisible
					// by 12 does not match.
					if ((((((((((((((((((this.AnzahlGesetzterFelder == 216)
						|| (this.AnzahlGesetzterFelder == 204))
						|| (this.AnzahlGesetzterFelder == 192))
						|| (this.AnzahlGesetzterFelder == 180))
						|| (this.AnzahlGesetzterFelder == 168))
						|| (this.AnzahlGesetzterFelder == 156))
						|| (this.AnzahlGesetzterFelder == 144))
						|| (this.AnzahlGesetzterFelder == 132))
						|| (this.AnzahlGesetzterFelder == 120))
						|| (this.AnzahlGesetzterFelder == 108))
						|| (this.AnzahlGesetzterFelder == 96))
						|| (this.AnzahlGesetzterFelder == 84))
						|| (this.AnzahlGesetzterFelder == 72))
						|| (this.AnzahlGesetzterFelder == 60))
						|| (this.AnzahlGesetzterFelder == 48))
						|| (this.AnzahlGesetzterFelder == 36))
						|| (this.AnzahlGesetzterFelder == 24))) {
						// The label text and btnloesung are coloured in the same step, so the two
						// indicators agree after every click.
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
					}
					else {
						// Any other count, including 0, 12 and anything above 216, turns both
						// indicators DarkRed.
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnloesung.BackColor = Color.DarkRed;
					}
				}
				else {
					// Reached for any BackColor other than White, not only DarkGray.
					this.button605.BackColor = Color.White;
					// Example: unsetting at 25 gives 24, so the check below turns the indicators
					// Green even though a cell was removed.
					this.AnzahlGesetzterFelder--;
					// Clears the same index that the set branch marked.
					this.Spielfeld[604] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Same test as the set branch. Both branches must list the same counts, or the
					// colour for a given count would depend on the direction of the click.
					if ((((((((((((((((((this.AnzahlGesetzterFelder == 216)
						|| (this.AnzahlGesetzterFelder == 204))
						|| (this.AnzahlGesetzterFelder == 192))
						|| (this.AnzahlGesetzterFelder == 180))
						|| (this.AnzahlGesetzterFelder == 168))
						|| (this.AnzahlGesetzterFelder == 156))
						|| (this.AnzahlGesetzterFelder == 144))
						|| (this.AnzahlGesetzterFelder == 132))
						|| (this.AnzahlGesetzterFelder == 120))
						|| (this.AnzahlGesetzterFelder == 108))
						|| (this.AnzahlGesetzterFelder == 96))
						|| (this.AnzahlGesetzterFelder == 84))
						|| (this.AnzahlGesetzterFelder == 72))
						|| (this.AnzahlGesetzterFelder == 60))
						|| (this.AnzahlGesetzterFelder == 48))
						|| (this.AnzahlGesetzterFelder == 36))
						|| (this.AnzahlGesetzterFelder == 24))) {
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
					}
					else {
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
		/// <summary>
		/// Same toggle for cell 606 at Spielfeld[605]. To copy this handler for another cell,
		/// change the button name in the colour test and both colour assignments, and the index in
		/// both Spielfeld writes.
		/// </summary>
		private void button606_Click(object sender, EventArgs e)
		{
			// Guard shared by every handler in this file; a click while LoesenIstFertig is false
			// leaves the board untouched.
			if (this.LoesenIstFertig) {
				this.clear2();
				if (this.button606.BackColor == Color.White) {
					this.button606.BackColor = Color.DarkGray;
					this.AnzahlGesetzterFelder++;
					// Index 605 is one less than the button number, matching the pattern of the
					// other handlers.
					this.Spielfeld[605] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: with 35 set cells, setting this one gives 36, one of the listed
					// counts, so both indicators turn Green.
					if ((((((((((((((((((this.AnzahlGesetzterFelder == 216)
						|| (this.AnzahlGesetzterFelder == 204))
						|| (this.AnzahlGesetzterFelder == 192))
						|| (this.AnzahlGesetzterFelder == 180))
						|| (this.AnzahlGesetzterFelder == 168))
						|| (this.AnzahlGesetzterFelder == 156))
						|| (this.AnzahlGesetzterFelder == 144))
						|| (this.AnzahlGesetzterFelder == 132))
						|| (this.AnzahlGesetzterFelder == 120))
						|| (this.AnzahlGesetzterFelder == 108))
						|| (this.AnzahlGesetzterFelder == 96))
						|| (this.AnzahlGesetzterFelder == 84))
						|| (this.AnzahlGesetzterFelder == 72))
						|| (this.AnzahlGesetzterFelder == 60))
						|| (this.AnzahlGesetzterFelder == 48))
						|| (this.AnzahlGesetzterFelder == 36))
						|| (this.AnzahlGesetzterFelder == 24))) {
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
					}
					else {
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnloesung.BackColor = Color.DarkRed;
					}
				}
				else {
					this.button606.BackColor = Color.White;
					// Example: unsetting at 36 gives 35, which is not listed, so the indicators
					// switch back to DarkRed.
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[605] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if ((((((((((((((((((this.AnzahlGesetzterFelder == 216)
						|| (this.AnzahlGesetzterFelder == 204))
						|| (this.AnzahlGesetzterFelder == 192))
						|| (this.AnzahlGesetzterFelder == 180))
						|| (this.AnzahlGesetzterFelder == 168))
						|| (this.AnzahlGesetzterFelder == 156))
						|| (this.AnzahlGesetzterFelder == 144))
						|| (this.AnzahlGesetzterFelder == 132))
						|| (this.AnzahlGesetzterFelder == 120))
						|| (this.AnzahlGesetzterFelder == 108))
						|| (this.AnzahlGesetzterFelder == 96))
						|| (this.AnzahlGesetzterFelder == 84))
						|| (this.AnzahlGesetzterFelder == 72))
						|| (this.AnzahlGesetzterFelder == 60))
						|| (this.AnzahlGesetzterFelder == 48))
						|| (this.AnzahlGesetzterFelder == 36))
						|| (this.AnzahlGesetzterFelder == 24))) {
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
					}
					else {
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
		/// <summary>
		/// Toggles cell 607 at Spielfeld[606] with the same guard, clear2 call, colour swap and
		/// count check as the handlers above.
		/// </summary>
		private void button607_Click(object sender, EventArgs e)
		{
			if (this.LoesenIstFertig) {
				// Called on both set and unset clicks, always before the colour test on the next
				// line.
				this.clear2();
				if (this.button607.BackColor == Color.White) {
					this.button607.BackColor = Color.DarkGray;
					this.AnzahlGesetzterFelder++;
					// Writes true only in the set branch; the else branch writes false to the same
					// index.
					this.Spielfeld[606] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: 47 + 1 = 48 matches. 49 would not, because it is not a multiple of
					// 12.
					if ((((((((((((((((((this.AnzahlGesetzterFelder == 216)
						|| (this.AnzahlGesetzterFelder == 204))
						|| (this.AnzahlGesetzterFelder == 192))
						|| (this.AnzahlGesetzterFelder == 180))
						|| (this.AnzahlGesetzterFelder == 168))
						|| (this.AnzahlGesetzterFelder == 156))
						|| (this.AnzahlGesetzterFelder == 144))
						|| (this.AnzahlGesetzterFelder == 132))
						|| (this.AnzahlGesetzterFelder == 120))
						|| (this.AnzahlGesetzterFelder == 108))
						|| (this.AnzahlGesetzterFelder == 96))
						|| (this.AnzahlGesetzterFelder == 84))
						|| (this.AnzahlGesetzterFelder == 72))
						|| (this.AnzahlGesetzterFelder == 60))
						|| (this.AnzahlGesetzterFelder == 48))
						|| (this.AnzahlGesetzterFelder == 36))
						|| (this.AnzahlGesetzterFelder == 24))) {
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
					}
					else {
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnloesung.BackColor = Color.DarkRed;
					}
				}
				else {
					// Resetting to White here is what lets the next click on this button take the
					// set branch again.
					this.button607.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[606] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: 61 − 1 = 60 matches, so removing a cell can also turn the
					// indicators Green.
					if ((((((((((((((((((this.AnzahlGesetzterFelder == 216)
						|| (this.AnzahlGesetzterFelder == 204))
						|| (this.AnzahlGesetzterFelder == 192))
						|| (this.AnzahlGesetzterFelder == 180))
						|| (this.AnzahlGesetzterFelder == 168))
						|| (this.AnzahlGesetzterFelder == 156))
						|| (this.AnzahlGesetzterFelder == 144))
						|| (this.AnzahlGesetzterFelder == 132))
						|| (this.AnzahlGesetzterFelder == 120))
						|| (this.AnzahlGesetzterFelder == 108))
						|| (this.AnzahlGesetzterFelder == 96))
						|| (this.AnzahlGesetzterFelder == 84))
						|| (this.AnzahlGesetzterFelder == 72))
						|| (this.AnzahlGesetzterFelder == 60))
						|| (this.AnzahlGesetzterFelder == 48))
						|| (this.AnzahlGesetzterFelder == 36))
						|| (this.AnzahlGesetzterFelder == 24))) {
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
					}
					else {
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
		/// <summary>
		/// Toggles cell 608 at Spielfeld[607]; the state it changes is shared with every other cell
		/// handler through Spielfeld and AnzahlGesetzterFelder.
		/// </summary>
		private void button608_Click(object sender, EventArgs e)
		{
			if (this.LoesenIstFertig) {
				this.clear2();
				if (this.button608.BackColor == Color.White) {
					// DarkGray is the set colour here; the test above only asks whether the colour
					// is exactly White.
					this.button608.BackColor = Color.DarkGray;
					this.AnzahlGesetzterFelder++;
					// Example: button608 maps to index 607, the button number minus one.
					this.Spielfeld[607] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Listed counts run 24, 36, 48 and so on up to 216 in steps of 12. 72 is in
					// the list, 70 is not.
					if ((((((((((((((((((this.AnzahlGesetzterFelder == 216)
						|| (this.AnzahlGesetzterFelder == 204))
						|| (this.AnzahlGesetzterFelder == 192))
						|| (this.AnzahlGesetzterFelder == 180))
						|| (this.AnzahlGesetzterFelder == 168))
						|| (this.AnzahlGesetzterFelder == 156))
						|| (this.AnzahlGesetzterFelder == 144))
						|| (this.AnzahlGesetzterFelder == 132))
						|| (this.AnzahlGesetzterFelder == 120))
						|| (this.AnzahlGesetzterFelder == 108))
						|| (this.AnzahlGesetzterFelder == 96))
						|| (this.AnzahlGesetzterFelder == 84))
						|| (this.AnzahlGesetzterFelder == 72))
						|| (this.AnzahlGesetzterFelder == 60))
						|| (this.AnzahlGesetzterFelder == 48))
						|| (this.AnzahlGesetzterFelder == 36))
						|| (this.AnzahlGesetzterFelder == 24))) {
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
					}
					else {
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnloesung.BackColor = Color.DarkRed;
					}
				}
				else {
					this.button608.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					// Cleared alongside the colour reset and the decrement, so all three stay in
					// step.
					this.Spielfeld[607] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: 85 − 1 = 84 matches and turns both indicators Green.
					if ((((((((((((((((((this.AnzahlGesetzterFelder == 216)
						|| (this.AnzahlGesetzterFelder == 204))
						|| (this.AnzahlGesetzterFelder == 192))
						|| (this.AnzahlGesetzterFelder == 180))
						|| (this.AnzahlGesetzterFelder == 168))
						|| (this.AnzahlGesetzterFelder == 156))
						|| (this.AnzahlGesetzterFelder == 144))
						|| (this.AnzahlGesetzterFelder == 132))
						|| (this.AnzahlGesetzterFelder == 120))
						|| (this.AnzahlGesetzterFelder == 108))
						|| (this.AnzahlGesetzterFelder == 96))
						|| (this.AnzahlGesetzterFelder == 84))
						|| (this.AnzahlGesetzterFelder == 72))
						|| (this.AnzahlGesetzterFelder == 60))
						|| (this.AnzahlGesetzterFelder == 48))
						|| (this.AnzahlGesetzterFelder == 36))
						|| (this.AnzahlGesetzterFelder == 24))) {
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
					}
					else {
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
		/// <summary>
		/// Toggles cell 609 at Spielfeld[608] with the same flow as the other handlers: guard,
		/// clear2, colour test, count update, label text, then indicator colour.
		/// </summary>
		private void button609_Click(object sender, EventArgs e)
		{
			if (this.LoesenIstFertig) {
				this.clear2();
				if (this.button609.BackColor == Color.White) {
					this.button609.BackColor = Color.DarkGray;
					// The count changes before the label text and colour are set, so both reflect
					// the value after this click.
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[608] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: 95 + 1 = 96 matches; the next set would make 97, which turns the
					// indicators DarkRed.
					if ((((((((((((((((((this.AnzahlGesetzterFelder == 216)
						|| (this.AnzahlGesetzterFelder == 204))
						|| (this.AnzahlGesetzterFelder == 192))
						|| (this.AnzahlGesetzterFelder == 180))
						|| (this.AnzahlGesetzterFelder == 168))
						|| (this.AnzahlGesetzterFelder == 156))
						|| (this.AnzahlGesetzterFelder == 144))
						|| (this.AnzahlGesetzterFelder == 132))
						|| (this.AnzahlGesetzterFelder == 120))
						|| (this.AnzahlGesetzterFelder == 108))
						|| (this.AnzahlGesetzterFelder == 96))
						|| (this.AnzahlGesetzterFelder == 84))
						|| (this.AnzahlGesetzterFelder == 72))
						|| (this.AnzahlGesetzterFelder == 60))
						|| (this.AnzahlGesetzterFelder == 48))
						|| (this.AnzahlGesetzterFelder == 36))
						|| (this.AnzahlGesetzterFelder == 24))) {
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
					}
					else {
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnloesung.BackColor = Color.DarkRed;
					}
				}
				else {
					// Any non-White colour lands here, and the decrement runs even when the cell
					// was not DarkGray.
					this.button609.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[608] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: 109 − 1 = 108 matches, giving Green.
					if ((((((((((((((((((this.AnzahlGesetzterFelder == 216)
						|| (this.AnzahlGesetzterFelder == 204))
						|| (this.AnzahlGesetzterFelder == 192))
						|| (this.AnzahlGesetzterFelder == 180))
						|| (this.AnzahlGesetzterFelder == 168))
						|| (this.AnzahlGesetzterFelder == 156))
						|| (this.AnzahlGesetzterFelder == 144))
						|| (this.AnzahlGesetzterFelder == 132))
						|| (this.AnzahlGesetzterFelder == 120))
						|| (this.AnzahlGesetzterFelder == 108))
						|| (this.AnzahlGesetzterFelder == 96))
						|| (this.AnzahlGesetzterFelder == 84))
						|| (this.AnzahlGesetzterFelder == 72))
						|| (this.AnzahlGesetzterFelder == 60))
						|| (this.AnzahlGesetzterFelder == 48))
						|| (this.AnzahlGesetzterFelder == 36))
						|| (this.AnzahlGesetzterFelder == 24))) {
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
					}
					else {
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
		/// <summary>
		/// Toggles cell 610 at Spielfeld[609]; only the button name and the index differ from the
		/// neighbouring handlers.
		/// </summary>
		private void button610_Click(object sender, EventArgs e)
		{
			if (this.LoesenIstFertig) {
				this.clear2();
				if (this.button610.BackColor == Color.White) {
					this.button610.BackColor = Color.DarkGray;
					this.AnzahlGesetzterFelder++;
					// Index 609 for button610.
					this.Spielfeld[609] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: 119 + 1 = 120 matches. 0 never matches, so an empty board shows
					// DarkRed.
					if ((((((((((((((((((this.AnzahlGesetzterFelder == 216)
						|| (this.AnzahlGesetzterFelder == 204))
						|| (this.AnzahlGesetzterFelder == 192))
						|| (this.AnzahlGesetzterFelder == 180))
						|| (this.AnzahlGesetzterFelder == 168))
						|| (this.AnzahlGesetzterFelder == 156))
						|| (this.AnzahlGesetzterFelder == 144))
						|| (this.AnzahlGesetzterFelder == 132))
						|| (this.AnzahlGesetzterFelder == 120))
						|| (this.AnzahlGesetzterFelder == 108))
						|| (this.AnzahlGesetzterFelder == 96))
						|| (this.AnzahlGesetzterFelder == 84))
						|| (this.AnzahlGesetzterFelder == 72))
						|| (this.AnzahlGesetzterFelder == 60))
						|| (this.AnzahlGesetzterFelder == 48))
						|| (this.AnzahlGesetzterFelder == 36))
						|| (this.AnzahlGesetzterFelder == 24))) {
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
					}
					else {
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnloesung.BackColor = Color.DarkRed;
					}
				}
				else {
					// Unset branch: White colour, decrement and a false entry at index 609.
					this.button610.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[609] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: 133 − 1 = 132 matches, giving Green.
					if ((((((((((((((((((this.AnzahlGesetzterFelder == 216)
						|| (this.AnzahlGesetzterFelder == 204))
						|| (this.AnzahlGesetzterFelder == 192))
						|| (this.AnzahlGesetzterFelder == 180))
						|| (this.AnzahlGesetzterFelder == 168))
						|| (this.AnzahlGesetzterFelder == 156))
						|| (this.AnzahlGesetzterFelder == 144))
						|| (this.AnzahlGesetzterFelder == 132))
						|| (this.AnzahlGesetzterFelder == 120))
						|| (this.AnzahlGesetzterFelder == 108))
						|| (this.AnzahlGesetzterFelder == 96))
						|| (this.AnzahlGesetzterFelder == 84))
						|| (this.AnzahlGesetzterFelder == 72))
						|| (this.AnzahlGesetzterFelder == 60))
						|| (this.AnzahlGesetzterFelder == 48))
						|| (this.AnzahlGesetzterFelder == 36))
						|| (this.AnzahlGesetzterFelder == 24))) {
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
					}
					else {
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
		/// <summary>
		/// Toggles cell 611 at Spielfeld[610] with the same guard and clear2 call.
		/// </summary>
		private void button611_Click(object sender, EventArgs e)
		{
			if (this.LoesenIstFertig) {
				this.clear2();
				if (this.button611.BackColor == Color.White) {
					this.button611.BackColor = Color.DarkGray;
					this.AnzahlGesetzterFelder++;
					// Index 610 for button611, again the button number minus one.
					this.Spielfeld[610] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: 143 + 1 = 144 matches. 145 does not.
					if ((((((((((((((((((this.AnzahlGesetzterFelder == 216)
						|| (this.AnzahlGesetzterFelder == 204))
						|| (this.AnzahlGesetzterFelder == 192))
						|| (this.AnzahlGesetzterFelder == 180))
						|| (this.AnzahlGesetzterFelder == 168))
						|| (this.AnzahlGesetzterFelder == 156))
						|| (this.AnzahlGesetzterFelder == 144))
						|| (this.AnzahlGesetzterFelder == 132))
						|| (this.AnzahlGesetzterFelder == 120))
						|| (this.AnzahlGesetzterFelder == 108))
						|| (this.AnzahlGesetzterFelder == 96))
						|| (this.AnzahlGesetzterFelder == 84))
						|| (this.AnzahlGesetzterFelder == 72))
						|| (this.AnzahlGesetzterFelder == 60))
						|| (this.AnzahlGesetzterFelder == 48))
						|| (this.AnzahlGesetzterFelder == 36))
						|| (this.AnzahlGesetzterFelder == 24))) {
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
					}
					else {
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnloesung.BackColor = Color.DarkRed;
					}
				}
				else {
					// Resets the colour so that the next accepted click on this button counts as a
					// set.
					this.button611.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[610] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: 157 − 1 = 156 matches, giving Green.
					if ((((((((((((((((((this.AnzahlGesetzterFelder == 216)
						|| (this.AnzahlGesetzterFelder == 204))
						|| (this.AnzahlGesetzterFelder == 192))
						|| (this.AnzahlGesetzterFelder == 180))
						|| (this.AnzahlGesetzterFelder == 168))
						|| (this.AnzahlGesetzterFelder == 156))
						|| (this.AnzahlGesetzterFelder == 144))
						|| (this.AnzahlGesetzterFelder == 132))
						|| (this.AnzahlGesetzterFelder == 120))
						|| (this.AnzahlGesetzterFelder == 108))
						|| (this.AnzahlGesetzterFelder == 96))
						|| (this.AnzahlGesetzterFelder == 84))
						|| (this.AnzahlGesetzterFelder == 72))
						|| (this.AnzahlGesetzterFelder == 60))
						|| (this.AnzahlGesetzterFelder == 48))
						|| (this.AnzahlGesetzterFelder == 36))
						|| (this.AnzahlGesetzterFelder == 24))) {
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
					}
					else {
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
		/// <summary>
		/// Toggles cell 612 at Spielfeld[611]; the count it changes is the same field that every
		/// other cell handler updates.
		/// </summary>
		private void button612_Click(object sender, EventArgs e)
		{
			if (this.LoesenIstFertig) {
				this.clear2();
				if (this.button612.BackColor == Color.White) {
					this.button612.BackColor = Color.DarkGray;
					this.AnzahlGesetzterFelder++;
					// Index 611 for button612.
					this.Spielfeld[611] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: 167 + 1 = 168 matches and turns both indicators Green.
					if ((((((((((((((((((this.AnzahlGesetzterFelder == 216)
						|| (this.AnzahlGesetzterFelder == 204))
						|| (this.AnzahlGesetzterFelder == 192))
						|| (this.AnzahlGesetzterFelder == 180))
						|| (this.AnzahlGesetzterFelder == 168))
						|| (this.AnzahlGesetzterFelder == 156))
						|| (this.AnzahlGesetzterFelder == 144))
						|| (this.AnzahlGesetzterFelder == 132))
						|| (this.AnzahlGesetzterFelder == 120))
						|| (this.AnzahlGesetzterFelder == 108))
						|| (this.AnzahlGesetzterFelder == 96))
						|| (this.AnzahlGesetzterFelder == 84))
						|| (this.AnzahlGesetzterFelder == 72))
						|| (this.AnzahlGesetzterFelder == 60))
						|| (this.AnzahlGesetzterFelder == 48))
						|| (this.AnzahlGesetzterFelder == 36))
						|| (this.AnzahlGesetzterFelder == 24))) {
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
					}
					else {
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnloesung.BackColor = Color.DarkRed;
					}
				}
				else {
					// Unset branch for button612, mirroring the set branch above.
					this.button612.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[611] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: 181 − 1 = 180 matches; 179 would not.
					if ((((((((((((((((((this.AnzahlGesetzterFelder == 216)
						|| (this.AnzahlGesetzterFelder == 204))
						|| (this.AnzahlGesetzterFelder == 192))
						|| (this.AnzahlGesetzterFelder == 180))
						|| (this.AnzahlGesetzterFelder == 168))
						|| (this.AnzahlGesetzterFelder == 156))
						|| (this.AnzahlGesetzterFelder == 144))
						|| (this.AnzahlGesetzterFelder == 132))
						|| (this.AnzahlGesetzterFelder == 120))
						|| (this.AnzahlGesetzterFelder == 108))
						|| (this.AnzahlGesetzterFelder == 96))
						|| (this.AnzahlGesetzterFelder == 84))
						|| (this.AnzahlGesetzterFelder == 72))
						|| (this.AnzahlGesetzterFelder == 60))
						|| (this.AnzahlGesetzterFelder == 48))
						|| (this.AnzahlGesetzterFelder == 36))
						|| (this.AnzahlGesetzterFelder == 24))) {
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
					}
					else {
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
		/// <summary>
		/// Toggles cell 613 at Spielfeld[612] with the same flow as its neighbours.
		/// </summary>
		private void button613_Click(object sender, EventArgs e)
		{
			if (this.LoesenIstFertig) {
				this.clear2();
				if (this.button613.BackColor == Color.White) {
					this.button613.BackColor = Color.DarkGray;
					this.AnzahlGesetzterFelder++;
					// Index 612 for button613.
					this.Spielfeld[612] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: 191 + 1 = 192 matches, giving Green.
					if ((((((((((((((((((this.AnzahlGesetzterFelder == 216)
						|| (this.AnzahlGesetzterFelder == 204))
						|| (this.AnzahlGesetzterFelder == 192))
						|| (this.AnzahlGesetzterFelder == 180))
						|| (this.AnzahlGesetzterFelder == 168))
						|| (this.AnzahlGesetzterFelder == 156))
						|| (this.AnzahlGesetzterFelder == 144))
						|| (this.AnzahlGesetzterFelder == 132))
						|| (this.AnzahlGesetzterFelder == 120))
						|| (this.AnzahlGesetzterFelder == 108))
						|| (this.AnzahlGesetzterFelder == 96))
						|| (this.AnzahlGesetzterFelder == 84))
						|| (this.AnzahlGesetzterFelder == 72))
						|| (this.AnzahlGesetzterFelder == 60))
						|| (this.AnzahlGesetzterFelder == 48))
						|| (this.AnzahlGesetzterFelder == 36))
						|| (this.AnzahlGesetzterFelder == 24))) {
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
					}
					else {
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnloesung.BackColor = Color.DarkRed;
					}
				}
				else {
					// Back to White, so the next accepted click on this button sets the cell
					// again.
					this.button613.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[612] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: 205 − 1 = 204 matches, giving Green.
					if ((((((((((((((((((this.AnzahlGesetzterFelder == 216)
						|| (this.AnzahlGesetzterFelder == 204))
						|| (this.AnzahlGesetzterFelder == 192))
						|| (this.AnzahlGesetzterFelder == 180))
						|| (this.AnzahlGesetzterFelder == 168))
						|| (this.AnzahlGesetzterFelder == 156))
						|| (this.AnzahlGesetzterFelder == 144))
						|| (this.AnzahlGesetzterFelder == 132))
						|| (this.AnzahlGesetzterFelder == 120))
						|| (this.AnzahlGesetzterFelder == 108))
						|| (this.AnzahlGesetzterFelder == 96))
						|| (this.AnzahlGesetzterFelder == 84))
						|| (this.AnzahlGesetzterFelder == 72))
						|| (this.AnzahlGesetzterFelder == 60))
						|| (this.AnzahlGesetzterFelder == 48))
						|| (this.AnzahlGesetzterFelder == 36))
						|| (this.AnzahlGesetzterFelder == 24))) {
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
					}
					else {
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
		/// <summary>
		/// Toggles cell 614 at Spielfeld[613]. The guard, clear2 and recolouring match the other
		/// handlers.
		/// </summary>
		private void button614_Click(object sender, EventArgs e)
		{
			if (this.LoesenIstFertig) {
				this.clear2();
				if (this.button614.BackColor == Color.White) {
					this.button614.BackColor = Color.DarkGray;
					this.AnzahlGesetzterFelder++;
					// Index 613 for button614.
					this.Spielfeld[613] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: 215 + 1 = 216, the largest listed count, so both indicators turn
					// Green.
					if ((((((((((((((((((this.AnzahlGesetzterFelder == 216)
						|| (this.AnzahlGesetzterFelder == 204))
						|| (this.AnzahlGesetzterFelder == 192))
						|| (this.AnzahlGesetzterFelder == 180))
						|| (this.AnzahlGesetzterFelder == 168))
						|| (this.AnzahlGesetzterFelder == 156))
						|| (this.AnzahlGesetzterFelder == 144))
						|| (this.AnzahlGesetzterFelder == 132))
						|| (this.AnzahlGesetzterFelder == 120))
						|| (this.AnzahlGesetzterFelder == 108))
						|| (this.AnzahlGesetzterFelder == 96))
						|| (this.AnzahlGesetzterFelder == 84))
						|| (this.AnzahlGesetzterFelder == 72))
						|| (this.AnzahlGesetzterFelder == 60))
						|| (this.AnzahlGesetzterFelder == 48))
						|| (this.AnzahlGesetzterFelder == 36))
						|| (this.AnzahlGesetzterFelder == 24))) {
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
					}
					else {
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnloesung.BackColor = Color.DarkRed;
					}
				}
				else {
					// Unset branch for button614.
					this.button614.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[613] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: 217 − 1 = 216 matches. At 217 itself the indicators were DarkRed,
					// because counts above 216 are not listed.
					if ((((((((((((((((((this.AnzahlGesetzterFelder == 216)
						|| (this.AnzahlGesetzterFelder == 204))
						|| (this.AnzahlGesetzterFelder == 192))
						|| (this.AnzahlGesetzterFelder == 180))
						|| (this.AnzahlGesetzterFelder == 168))
						|| (this.AnzahlGesetzterFelder == 156))
						|| (this.AnzahlGesetzterFelder == 144))
						|| (this.AnzahlGesetzterFelder == 132))
						|| (this.AnzahlGesetzterFelder == 120))
						|| (this.AnzahlGesetzterFelder == 108))
						|| (this.AnzahlGesetzterFelder == 96))
						|| (this.AnzahlGesetzterFelder == 84))
						|| (this.AnzahlGesetzterFelder == 72))
						|| (this.AnzahlGesetzterFelder == 60))
						|| (this.AnzahlGesetzterFelder == 48))
						|| (this.AnzahlGesetzterFelder == 36))
						|| (this.AnzahlGesetzterFelder == 24))) {
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
					}
					else {
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
		/// <summary>
		/// Toggles cell 615 at Spielfeld[614], the highest index written in this file, with the
		/// same flow as every handler above.
		/// </summary>
		private void button615_Click(object sender, EventArgs e)
		{
			if (this.LoesenIstFertig) {
				this.clear2();
				if (this.button615.BackColor == Color.White) {
					this.button615.BackColor = Color.DarkGray;
					this.AnzahlGesetzterFelder++;
					// Index 614 for button615, one less than the button number.
					this.Spielfeld[614] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: going from 216 to 217 fails every comparison, so the indicators
					// turn DarkRed.
					if ((((((((((((((((((this.AnzahlGesetzterFelder == 216)
						|| (this.AnzahlGesetzterFelder == 204))
						|| (this.AnzahlGesetzterFelder == 192))
						|| (this.AnzahlGesetzterFelder == 180))
						|| (this.AnzahlGesetzterFelder == 168))
						|| (this.AnzahlGesetzterFelder == 156))
						|| (this.AnzahlGesetzterFelder == 144))
						|| (this.AnzahlGesetzterFelder == 132))
						|| (this.AnzahlGesetzterFelder == 120))
						|| (this.AnzahlGesetzterFelder == 108))
						|| (this.AnzahlGesetzterFelder == 96))
						|| (this.AnzahlGesetzterFelder == 84))
						|| (this.AnzahlGesetzterFelder == 72))
						|| (this.AnzahlGesetzterFelder == 60))
						|| (this.AnzahlGesetzterFelder == 48))
						|| (this.AnzahlGesetzterFelder == 36))
						|| (this.AnzahlGesetzterFelder == 24))) {
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
					}
					else {
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnloesung.BackColor = Color.DarkRed;
					}
				}
				else {
					// Any non-White colour on button615 is treated as set and is reset here.
					this.button615.BackColor = Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[614] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					// Example: 25 − 1 = 24, the smallest listed count, gives Green; 23 would give
					// DarkRed.
					if ((((((((((((((((((this.AnzahlGesetzterFelder == 216)
						|| (this.AnzahlGesetzterFelder == 204))
						|| (this.AnzahlGesetzterFelder == 192))
						|| (this.AnzahlGesetzterFelder == 180))
						|| (this.AnzahlGesetzterFelder == 168))
						|| (this.AnzahlGesetzterFelder == 156))
						|| (this.AnzahlGesetzterFelder == 144))
						|| (this.AnzahlGesetzterFelder == 132))
						|| (this.AnzahlGesetzterFelder == 120))
						|| (this.AnzahlGesetzterFelder == 108))
						|| (this.AnzahlGesetzterFelder == 96))
						|| (this.AnzahlGesetzterFelder == 84))
						|| (this.AnzahlGesetzterFelder == 72))
						|| (this.AnzahlGesetzterFelder == 60))
						|| (this.AnzahlGesetzterFelder == 48))
						|| (this.AnzahlGesetzterFelder == 36))
						|| (this.AnzahlGesetzterFelder == 24))) {
						this.lbl_gesetzte_Felder.ForeColor = Color.Green;
						this.btnloesung.BackColor = Color.Green;
					}
					else {
						this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						this.btnloesung.BackColor = Color.DarkRed;
					}
				}
			}
		}
	}
}
