/*
 * Handles clicks on board cells 169 to 183, each button toggling one cell between white (unset)
 * and dim gray (set). Every handler acts only while LoesenIstFertig is true and calls clear2
 * before changing anything. It then flips the button colour, moves the shared counter
 * AnzahlGesetzterFelder by one, and writes the matching boolean into Spielfeld at the button
 * number minus one. After each change the count is shown in lbl_gesetzte_Felder, and both that
 * label and btnloesung turn green when the count is a multiple of eight from 16 to 80, dark red
 * otherwise. The button colour is the only state a handler reads to choose the toggle direction,
 * so the colour, Spielfeld and the counter must stay in step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gemini
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Toggles cell 169, stored at Spielfeld[168]; in every handler here the array index is the
		/// button number minus one, so button169 maps to 168 and button183 to 182.
		/// </summary>
		private void button169_Click(object sender, EventArgs e)
		{
			// While LoesenIstFertig is false the click does nothing at all: no colour, counter or
			// array entry changes.
			if (LoesenIstFertig)
			{
				// clear2 runs before the colour test on every accepted click, whether the cell is
				// about to be set or cleared.
				clear2();
				// Only an exact Color.White counts as unset; any other back colour falls to the
				// else branch, which resets the cell to White and decrements the counter.
				if (button169.BackColor == Color.White)
				{
					button169.BackColor = Color.DimGray;
					// The counter is raised before the label text and the colour test, so both see
					// the value that includes this cell.
					AnzahlGesetzterFelder++;
					Spielfeld[168] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// The nine accepted values 16, 24, 32, 40, 48, 56, 64, 72 and 80 are the
					// multiples of eight in that range; going from 15 to 16 set cells turns the
					// label and btnloesung green, and one more click to 17 switches both back to
					// dark red.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
				}
				else
				{
					// Clearing mirrors setting: the colour goes back to White, the counter drops
					// by one and the array entry becomes false.
					button169.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[168] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// The same colour rule is applied after the decrement: 25 set cells minus this
					// one gives 24, which shows green.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
			}
		}
		/// <summary>
		/// Same toggle for cell 170, backed by Spielfeld[169]; it shares AnzahlGesetzterFelder with
		/// every other cell handler, so a click here changes the total that all of them display.
		/// </summary>
		private void button170_Click(object sender, EventArgs e)
		{
			// Clicks made while LoesenIstFertig is false are not stored anywhere, so they have no
			// later effect.
			if (LoesenIstFertig)
			{
				clear2();
				// The branch is chosen from button170's current BackColor, not from
				// Spielfeld[169], so the colour decides which way the cell toggles.
				if (button170.BackColor == Color.White)
				{
					button170.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					// This write must agree with the colour set just above, otherwise Spielfeld
					// and the screen show different states for this cell.
					Spielfeld[169] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// A total of 48 shows green here; 47 or 49 shows dark red.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
				else
				{
					button170.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[169] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Clearing from 41 down to 40 turns the display green; clearing from 40 down
					// to 39 turns it dark red.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
			}
		}
		/// <summary>
		/// Toggles cell 171, mapped to Spielfeld[170].
		/// </summary>
		private void button171_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				// The cell must be exactly Color.White for a click to set it; with any other
				// colour the click clears it instead.
				if (button171.BackColor == Color.White)
				{
					button171.BackColor = Color.DimGray;
					// One set cell adds exactly one to the shared total.
					AnzahlGesetzterFelder++;
					Spielfeld[170] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Setting when the total is 63 gives 64, green; setting when it is 64 gives
					// 65, dark red.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
				else
				{
					button171.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[170] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Clearing from 57 to 56 turns green; clearing from 56 to 55 turns dark red.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
			}
		}
		/// <summary>
		/// Toggles cell 172, mapped to Spielfeld[171].
		/// </summary>
		private void button172_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				// clear2 is called even when the click only undoes an earlier set on this cell.
				clear2();
				if (button172.BackColor == Color.White)
				{
					button172.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					Spielfeld[171] = true;
					// The label text is rewritten on every accepted click, so it always shows the
					// total after this change.
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
				else
				{
					button172.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[171] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// After a decrement to 16, the lowest green value, the display stays green;
					// one more clear to 15 turns it dark red.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
			}
		}
		/// <summary>
		/// Toggles cell 173, mapped to Spielfeld[172].
		/// </summary>
		private void button173_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				// Two clicks in a row on this cell return the colour, Spielfeld[172] and the
				// counter to where they started.
				if (button173.BackColor == Color.White)
				{
					button173.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					Spielfeld[172] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Both the label foreground and btnloesung's background are always set
					// together, so they never show different colours after a click.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
				else
				{
					button173.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[172] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// A clear that brings the total to 72 shows green.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
			}
		}
		/// <summary>
		/// Toggles cell 174, mapped to Spielfeld[173].
		/// </summary>
		private void button174_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				// Set state is recorded as Color.DimGray; only White and non-White are
				// distinguished by this test.
				if (button174.BackColor == Color.White)
				{
					button174.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					Spielfeld[173] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Every total not in the list, including 0 and anything above 80, shows dark
					// red.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
				else
				{
					button174.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[173] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Clearing from 33 to 32 turns green.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
			}
		}
		/// <summary>
		/// Toggles cell 175, mapped to Spielfeld[174].
		/// </summary>
		private void button175_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				// The reset via clear2 happens before any of this handler's own updates, so those
				// updates are what remain visible afterwards.
				clear2();
				if (button175.BackColor == Color.White)
				{
					button175.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					Spielfeld[174] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Setting from 79 to 80, the highest value in the list, turns green; a further
					// set to 81 shows dark red.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
				else
				{
					button175.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[174] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Because the check runs after both increments and decrements, the colour
					// always matches the total now shown in the label.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
			}
		}
		/// <summary>
		/// Toggles cell 176, mapped to Spielfeld[175].
		/// </summary>
		private void button176_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				// A dim gray cell clicked here becomes White and is removed from the total.
				if (button176.BackColor == Color.White)
				{
					button176.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					Spielfeld[175] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Setting from 55 to 56 gives green.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
				else
				{
					button176.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[175] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Clearing from 49 to 48 gives green.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
			}
		}
		/// <summary>
		/// Toggles cell 177, mapped to Spielfeld[176].
		/// </summary>
		private void button177_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				// Colour, counter and array are each changed once per click, in that order, before
				// the display is refreshed.
				if (button177.BackColor == Color.White)
				{
					button177.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					Spielfeld[176] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Setting from 39 to 40 gives green; from 40 to 41, dark red.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
				else
				{
					button177.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[176] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Clearing from 65 to 64 gives green.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
			}
		}
		/// <summary>
		/// Toggles cell 178, mapped to Spielfeld[177].
		/// </summary>
		private void button178_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				// Only White leads to a set; every other colour leads to a clear.
				if (button178.BackColor == Color.White)
				{
					button178.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					Spielfeld[177] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Setting from 23 to 24 gives green.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
				else
				{
					button178.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[177] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Clearing from 73 to 72 gives green.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
			}
		}
		/// <summary>
		/// Toggles cell 179, mapped to Spielfeld[178].
		/// </summary>
		private void button179_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				// The colour read here reflects whatever state the button is in after the clear2
				// call above.
				if (button179.BackColor == Color.White)
				{
					button179.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					Spielfeld[178] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Setting from 31 to 32 gives green.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
				else
				{
					button179.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[178] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Clearing from 81 to 80 gives green.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
			}
		}
		/// <summary>
		/// Toggles cell 180, mapped to Spielfeld[179].
		/// </summary>
		private void button180_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				// A set turns the button DimGray, adds one to the total and marks Spielfeld[179]
				// true.
				if (button180.BackColor == Color.White)
				{
					button180.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					Spielfeld[179] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Setting from 47 to 48 gives green.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
				else
				{
					button180.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[179] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Clearing from 17 to 16 gives green.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
			}
		}
		/// <summary>
		/// Toggles cell 181, mapped to Spielfeld[180].
		/// </summary>
		private void button181_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				// The branch decision reads only button181's colour, never the array entry.
				if (button181.BackColor == Color.White)
				{
					button181.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					Spielfeld[180] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Setting from 71 to 72 gives green.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
				else
				{
					button181.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[180] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Clearing from 25 to 24 gives green.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
			}
		}
		/// <summary>
		/// Toggles cell 182, mapped to Spielfeld[181].
		/// </summary>
		private void button182_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				// A White cell is set by this click; any other colour clears it.
				if (button182.BackColor == Color.White)
				{
					button182.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					Spielfeld[181] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Setting from 15 to 16 gives green.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
				else
				{
					button182.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[181] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Clearing from 41 to 40 gives green.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
			}
		}
		/// <summary>
		/// Toggles cell 183, the last in this group, mapped to Spielfeld[182].
		/// </summary>
		private void button183_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				// The same White test decides the direction here as in every other handler.
				if (button183.BackColor == Color.White)
				{
					button183.BackColor = Color.DimGray;
					AnzahlGesetzterFelder++;
					Spielfeld[182] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Setting from 63 to 64 gives green.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
				else
				{
					button183.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[182] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Clearing from 49 to 48 gives green; clearing from 48 to 47 turns both
					// controls dark red.
					if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

				}
			}
		}
	}
}
