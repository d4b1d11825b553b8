/*
 * Eight click handlers toggle board cells 145 to 152 between unset (White) and set (DimGray). Each
 * handler keeps three shared pieces of state in step: the button colour, the count
 * AnzahlGesetzterFelder, the signed counter Paritaet, and the Spielfeld slot at the button number
 * minus one. After each toggle, the handler rechecks the same two rules and colours the two labels
 * and btnStart green or dark red. The handlers in this range alternate the sign they add to
 * Paritaet: odd-numbered buttons add +1 when set and even-numbered buttons add -1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
	public partial class Form1 : Form
	{
		private void button145_Click(object sender, EventArgs e)
		{
			clear2();
			// The button colour is the only record of this cell's state, so only exact White
			// counts as unset; any other BackColor goes to the else branch and is treated as set.
			if (button145.BackColor == Color.White)
			{
				button145.BackColor = Color.DimGray;
				// Set and unset change both counters by one in opposite directions, so clicking
				// the same cell twice restores the count and Paritaet exactly.
				AnzahlGesetzterFelder++;
				Paritaet++;
				// The Spielfeld index is the button number minus one, so button145 maps to slot
				// 144.
				Spielfeld[144] = true;
			}
			else
			{
				button145.BackColor = Color.White;
				AnzahlGesetzterFelder--;
				Paritaet--;
				Spielfeld[144] = false;
			}
			lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
			lblParitaet.Text = Paritaet.ToString();
			// The count is valid only for multiples of six from 12 to 72: 12, 18, 30 and 72 pass,
			// while 6, 13 and 78 fail.
			bool anzahlOk = AnzahlGesetzterFelder >= 12 && AnzahlGesetzterFelder <= 72 && AnzahlGesetzterFelder % 6 == 0;
			// Paritaet must be even and lie between -4 and 4, except that at exactly 72 set cells
			// only 0, 4 and -4 pass. For example, a count of 72 with Paritaet 2 fails, while a
			// count of 36 with Paritaet 2 passes.
			bool paritaetOk = (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
				&& !(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2));
			lblGesetzteFelder.ForeColor = anzahlOk ? Color.Green : Color.DarkRed;
			// btnStart turns green only when both checks pass, whereas each label reflects just
			// its own check.
			btnStart.BackColor = anzahlOk && paritaetOk ? Color.Green : Color.DarkRed;
			lblParitaet.ForeColor = paritaetOk ? Color.Green : Color.DarkRed;
		}

		private void button146_Click(object sender, EventArgs e)
		{
			clear2();
			if (button146.BackColor == Color.White)
			{
				button146.BackColor = Color.DimGray;
				AnzahlGesetzterFelder++;
				// Button146 moves Paritaet the opposite way to button145, so setting both leaves
				// Paritaet unchanged.
				Paritaet--;
				// Slot 145 belongs to button146; a wrong index would leave Spielfeld disagreeing
				// with the colours on screen.
				Spielfeld[145] = true;
			}
			else
			{
				button146.BackColor = Color.White;
				AnzahlGesetzterFelder--;
				Paritaet++;
				Spielfeld[145] = false;
			}
			lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
			lblParitaet.Text = Paritaet.ToString();
			bool anzahlOk = AnzahlGesetzterFelder >= 12 && AnzahlGesetzterFelder <= 72 && AnzahlGesetzterFelder % 6 == 0;
			bool paritaetOk = (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
				&& !(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2));
			lblGesetzteFelder.ForeColor = anzahlOk ? Color.Green : Color.DarkRed;
			btnStart.BackColor = anzahlOk && paritaetOk ? Color.Green : Color.DarkRed;
			lblParitaet.ForeColor = paritaetOk ? Color.Green : Color.DarkRed;
		}

		private void button147_Click(object sender, EventArgs e)
		{
			clear2();
			if (button147.BackColor == Color.White)
			{
				button147.BackColor = Color.DimGray;
				AnzahlGesetzterFelder++;
				// Button147 follows the same +1 pattern as button145.
				Paritaet++;
				Spielfeld[146] = true;
			}
			else
			{
				button147.BackColor = Color.White;
				AnzahlGesetzterFelder--;
				Paritaet--;
				// Unsetting clears slot 146, keeping Spielfeld in line with the White colour set
				// just above.
				Spielfeld[146] = false;
			}
			lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
			lblParitaet.Text = Paritaet.ToString();
			bool anzahlOk = AnzahlGesetzterFelder >= 12 && AnzahlGesetzterFelder <= 72 && AnzahlGesetzterFelder % 6 == 0;
			bool paritaetOk = (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
				&& !(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2));
			lblGesetzteFelder.ForeColor = anzahlOk ? Color.Green : Color.DarkRed;
			btnStart.BackColor = anzahlOk && paritaetOk ? Color.Green : Color.DarkRed;
			lblParitaet.ForeColor = paritaetOk ? Color.Green : Color.DarkRed;
		}

		private void button148_Click(object sender, EventArgs e)
		{
			clear2();
			if (button148.BackColor == Color.White)
			{
				button148.BackColor = Color.DimGray;
				AnzahlGesetzterFelder++;
				// Button148 subtracts from Paritaet when set, matching the other even-numbered
				// buttons.
				Paritaet--;
				Spielfeld[147] = true;
			}
			else
			{
				button148.BackColor = Color.White;
				AnzahlGesetzterFelder--;
				Paritaet++;
				Spielfeld[147] = false;
			}
			lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
			lblParitaet.Text = Paritaet.ToString();
			// The check is repeated in each handler rather than shared, so any change to the rules
			// must be made in all eight handlers to keep them consistent.
			bool anzahlOk = AnzahlGesetzterFelder >= 12 && AnzahlGesetzterFelder <= 72 && AnzahlGesetzterFelder % 6 == 0;
			bool paritaetOk = (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
				&& !(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2));
			lblGesetzteFelder.ForeColor = anzahlOk ? Color.Green : Color.DarkRed;
			btnStart.BackColor = anzahlOk && paritaetOk ? Color.Green : Color.DarkRed;
			lblParitaet.ForeColor = paritaetOk ? Color.Green : Color.DarkRed;
		}

		private void button149_Click(object sender, EventArgs e)
		{
			clear2();
			if (button149.BackColor == Color.White)
			{
				button149.BackColor = Color.DimGray;
				AnzahlGesetzterFelder++;
				// Button149 is odd-numbered, so setting it raises Paritaet.
				Paritaet++;
				Spielfeld[148] = true;
			}
			else
			{
				button149.BackColor = Color.White;
				AnzahlGesetzterFelder--;
				Paritaet--;
				Spielfeld[148] = false;
			}
			lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
			lblParitaet.Text = Paritaet.ToString();
			bool anzahlOk = AnzahlGesetzterFelder >= 12 && AnzahlGesetzterFelder <= 72 && AnzahlGesetzterFelder % 6 == 0;
			bool paritaetOk = (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
				&& !(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2));
			lblGesetzteFelder.ForeColor = anzahlOk ? Color.Green : Color.DarkRed;
			btnStart.BackColor = anzahlOk && paritaetOk ? Color.Green : Color.DarkRed;
			lblParitaet.ForeColor = paritaetOk ? Color.Green : Color.DarkRed;
		}

		private void button150_Click(object sender, EventArgs e)
		{
			clear2();
			if (button150.BackColor == Color.White)
			{
				button150.BackColor = Color.DimGray;
				AnzahlGesetzterFelder++;
				// Button150 lowers Paritaet when set. For example, starting from 0 and setting
				// buttons 149 and 150 gives +1 then 0.
				Paritaet--;
				Spielfeld[149] = true;
			}
			else
			{
				button150.BackColor = Color.White;
				AnzahlGesetzterFelder--;
				Paritaet++;
				Spielfeld[149] = false;
			}
			lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
			lblParitaet.Text = Paritaet.ToString();
			bool anzahlOk = AnzahlGesetzterFelder >= 12 && AnzahlGesetzterFelder <= 72 && AnzahlGesetzterFelder % 6 == 0;
			bool paritaetOk = (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
				&& !(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2));
			lblGesetzteFelder.ForeColor = anzahlOk ? Color.Green : Color.DarkRed;
			btnStart.BackColor = anzahlOk && paritaetOk ? Color.Green : Color.DarkRed;
			lblParitaet.ForeColor = paritaetOk ? Color.Green : Color.DarkRed;
		}

		private void button151_Click(object sender, EventArgs e)
		{
			clear2();
			if (button151.BackColor == Color.White)
			{
				button151.BackColor = Color.DimGray;
				AnzahlGesetzterFelder++;
				Paritaet++;
				// Slot 150 is button151's cell; setting it raises both counters by one.
				Spielfeld[150] = true;
			}
			else
			{
				button151.BackColor = Color.White;
				AnzahlGesetzterFelder--;
				Paritaet--;
				Spielfeld[150] = false;
			}
			lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
			lblParitaet.Text = Paritaet.ToString();
			bool anzahlOk = AnzahlGesetzterFelder >= 12 && AnzahlGesetzterFelder <= 72 && AnzahlGesetzterFelder % 6 == 0;
			bool paritaetOk = (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
				&& !(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2));
			lblGesetzteFelder.ForeColor = anzahlOk ? Color.Green : Color.DarkRed;
			btnStart.BackColor = anzahlOk && paritaetOk ? Color.Green : Color.DarkRed;
			lblParitaet.ForeColor = paritaetOk ? Color.Green : Color.DarkRed;
		}

		private void button152_Click(object sender, EventArgs e)
		{
			clear2();
			if (button152.BackColor == Color.White)
			{
				button152.BackColor = Color.DimGray;
				AnzahlGesetzterFelder++;
				// Button152 ends the range with -1. Setting all four odd and all four even buttons
				// here adds eight to the count and nothing to Paritaet.
				Paritaet--;
				Spielfeld[151] = true;
			}
			else
			{
				button152.BackColor = Color.White;
				AnzahlGesetzterFelder--;
				Paritaet++;
				Spielfeld[151] = false;
			}
			lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
			lblParitaet.Text = Paritaet.ToString();
			bool anzahlOk = AnzahlGesetzterFelder >= 12 && AnzahlGesetzterFelder <= 72 && AnzahlGesetzterFelder % 6 == 0;
			// At a count of 72, values 2 and -2 are rejected even though they pass the first list,
			// so the second clause is needed.
			bool paritaetOk = (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
				&& !(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2));
			lblGesetzteFelder.ForeColor = anzahlOk ? Color.Green : Color.DarkRed;
			btnStart.BackColor = anzahlOk && paritaetOk ? Color.Green : Color.DarkRed;
			// The labels and btnStart are refreshed on every click, both after setting and after
			// unsetting a cell.
			lblParitaet.ForeColor = paritaetOk ? Color.Green : Color.DarkRed;
		}
	}
}
