/*
 * Toggles thirteen grid cells, buttons 209 through 221, between empty and set on each click. Each
 * click keeps three things in step: the cell button's color, the shared Spielfeld flag at the
 * button number minus one, and the shared counter AnzahlGesetzterFelder. Every handler first calls
 * clear2, then flips the cell and shows the new count in lblGesetzteFelder. It then colors that
 * label and btnStart green when the count is a multiple of 8 from 16 to 112, and dark red
 * otherwise. The cell's current color, not its Spielfeld flag, decides which way it flips, so
 * color and flag are always changed together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Tangram
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Click handler for cell 209, which writes Spielfeld[208]. The button number is one-based
		/// and the array index zero-based, so each handler here uses its number minus one.
		/// </summary>
		private void button209_Click(object sender, EventArgs e)
		{
			// Runs on every click, before the cell's color is read and before either branch
			// changes anything.
			clear2();
			// White counts as empty. Any other color, DimGray included, sends the click into the
			// clearing branch below.
			if (button209.BackColor == Color.White)
			{
				// DimGray marks the cell as set and is what the next click on this button will
				// find as not White.
				button209.BackColor = Color.DimGray;
				// The counter rises before the label is written and before the check, so both
				// reflect the count after this click; for example, 15 becomes 16.
				this.AnzahlGesetzterFelder++;
				// Index 208 for button 209. This handler reads only the color, so the flag stays
				// right only because it is written in the same branch as the color change.
				Spielfeld[208] = true;
				// Shows the count that already includes this click.
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				// True only for 16, 24, 32 and so on up to 112, the multiples of 8 from 16 to 112;
				// 0, 8 and 120 are not listed. The single | on bools evaluates every comparison
				// but gives the same result as ||. Example: 15 set cells plus this one makes 16,
				// which matches, so green; 17 would not.
				if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
				{
					// Green on both the count label and btnStart shows that the current count is
					// one of the listed values.
					lblGesetzteFelder.ForeColor = Color.Green;
					btnStart.BackColor = Color.Green;
				}
				else
				{
					// Any other count, including 0, 8, odd counts and anything above 112, turns
					// both dark red.
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
			}
			else
			{
				// Back to White, so the next click on this button takes the setting branch again.
				button209.BackColor = Color.White;
				// The counter drops by one, for example 24 to 23, and the check below then gives
				// dark red.
				this.AnzahlGesetzterFelder--;
				// Clears the same index the setting branch set, so the flag again matches the
				// White color.
				Spielfeld[208] = false;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				// Same list as in the setting branch, tested on the lowered count. Clearing one
				// cell from 17 leaves 16 and turns green.
				if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					btnStart.BackColor = Color.Green;
				}
				else
				{
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
			}
		}
		/// <summary>
		/// Cell 210, writing Spielfeld[209]. The steps match the handler above with only the button
		/// and index changed, so any change to the rule must be repeated in both branches of every
		/// handler.
		/// </summary>
		private void button210_Click(object sender, EventArgs e)
		{
			clear2();
			if (button210.BackColor == Color.White)
			{
				button210.BackColor = Color.DimGray;
				this.AnzahlGesetzterFelder++;
				// Index 209 belongs to button 210; swapping indices between handlers would leave
				// one flag never set and another set twice.
				Spielfeld[209] = true;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				// Example for this cell: with 31 cells already set, this click makes 32, which is
				// listed, so green.
				if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					btnStart.BackColor = Color.Green;
				}
				else
				{
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
			}
			else
			{
				button210.BackColor = Color.White;
				this.AnzahlGesetzterFelder--;
				Spielfeld[209] = false;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				// Clearing this cell when the count was 40 leaves 39, not a multiple of 8, so dark
				// red.
				if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					btnStart.BackColor = Color.Green;
				}
				else
				{
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
			}
		}
		/// <summary>
		/// Cell 211, writing Spielfeld[210].
		/// </summary>
		private void button211_Click(object sender, EventArgs e)
		{
			clear2();
			// The branch depends only on this button's color; Spielfeld[210] is written below but
			// not read anywhere in this handler.
			if (button211.BackColor == Color.White)
			{
				button211.BackColor = Color.DimGray;
				this.AnzahlGesetzterFelder++;
				Spielfeld[210] = true;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				// 112 is the largest value that turns green, so a 113th set cell turns both
				// controls dark red again.
				if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					btnStart.BackColor = Color.Green;
				}
				else
				{
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
			}
			else
			{
				button211.BackColor = Color.White;
				// Reached when the button is not White. After a setting click that is DimGray, so
				// this decrement undoes the increment that click made.
				this.AnzahlGesetzterFelder--;
				Spielfeld[210] = false;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					btnStart.BackColor = Color.Green;
				}
				else
				{
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
			}
		}
		/// <summary>
		/// Cell 212, writing Spielfeld[211].
		/// </summary>
		private void button212_Click(object sender, EventArgs e)
		{
			clear2();
			if (button212.BackColor == Color.White)
			{
				button212.BackColor = Color.DimGray;
				this.AnzahlGesetzterFelder++;
				Spielfeld[211] = true;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				// Example: 63 set cells plus this one gives 64, which is in the list, so the label
				// and btnStart turn green.
				if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					btnStart.BackColor = Color.Green;
				}
				else
				{
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
			}
			else
			{
				button212.BackColor = Color.White;
				// Going from 64 to 63 here drops the count out of the list, so the next check
				// turns both controls dark red.
				this.AnzahlGesetzterFelder--;
				Spielfeld[211] = false;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					btnStart.BackColor = Color.Green;
				}
				else
				{
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
			}
		}
		/// <summary>
		/// Cell 213, writing Spielfeld[212].
		/// </summary>
		private void button213_Click(object sender, EventArgs e)
		{
			// Called before the color test here too, so it runs whether this click sets or clears
			// the cell.
			clear2();
			if (button213.BackColor == Color.White)
			{
				button213.BackColor = Color.DimGray;
				this.AnzahlGesetzterFelder++;
				Spielfeld[212] = true;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				// Example: 47 set cells plus this one gives 48, listed, so green; 46 plus one
				// gives 47, dark red.
				if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					btnStart.BackColor = Color.Green;
				}
				else
				{
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
			}
			else
			{
				button213.BackColor = Color.White;
				this.AnzahlGesetzterFelder--;
				Spielfeld[212] = false;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				// Clearing from 57 leaves 56, which is listed, so removing a cell can also turn
				// the controls green.
				if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					btnStart.BackColor = Color.Green;
				}
				else
				{
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
			}
		}
		/// <summary>
		/// Cell 214, writing Spielfeld[213].
		/// </summary>
		private void button214_Click(object sender, EventArgs e)
		{
			clear2();
			if (button214.BackColor == Color.White)
			{
				button214.BackColor = Color.DimGray;
				// The shared counter counts set cells across all handlers of this form, not just
				// the ones here, so its value depends on clicks elsewhere too.
				this.AnzahlGesetzterFelder++;
				Spielfeld[213] = true;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				// Because the counter is shared, the same click on this cell can give green or
				// dark red depending on how many other cells are set.
				if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					btnStart.BackColor = Color.Green;
				}
				else
				{
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
			}
			else
			{
				button214.BackColor = Color.White;
				this.AnzahlGesetzterFelder--;
				Spielfeld[213] = false;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					btnStart.BackColor = Color.Green;
				}
				else
				{
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
			}
		}
		/// <summary>
		/// Cell 215, writing Spielfeld[214].
		/// </summary>
		private void button215_Click(object sender, EventArgs e)
		{
			clear2();
			if (button215.BackColor == Color.White)
			{
				button215.BackColor = Color.DimGray;
				this.AnzahlGesetzterFelder++;
				// The flag is written after the counter but before the label update; no step in
				// between reads it, so that order has no effect on the result.
				Spielfeld[214] = true;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				// Example: 79 set cells plus this one gives 80, listed, so green.
				if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					btnStart.BackColor = Color.Green;
				}
				else
				{
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
			}
			else
			{
				button215.BackColor = Color.White;
				this.AnzahlGesetzterFelder--;
				Spielfeld[214] = false;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				// Clearing from 89 leaves 88, listed, so green; clearing from 88 leaves 87, dark
				// red.
				if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					btnStart.BackColor = Color.Green;
				}
				else
				{
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
			}
		}
		/// <summary>
		/// Cell 216, writing Spielfeld[215].
		/// </summary>
		private void button216_Click(object sender, EventArgs e)
		{
			clear2();
			if (button216.BackColor == Color.White)
			{
				button216.BackColor = Color.DimGray;
				this.AnzahlGesetzterFelder++;
				Spielfeld[215] = true;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				// With 95 cells already set, this click makes 96, which matches, so green.
				if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					btnStart.BackColor = Color.Green;
				}
				else
				{
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
			}
			else
			{
				button216.BackColor = Color.White;
				this.AnzahlGesetzterFelder--;
				// Resets index 215 together with the White color above, so the two stay paired for
				// the next click.
				Spielfeld[215] = false;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					btnStart.BackColor = Color.Green;
				}
				else
				{
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
			}
		}
		/// <summary>
		/// Cell 217, writing Spielfeld[216].
		/// </summary>
		private void button217_Click(object sender, EventArgs e)
		{
			clear2();
			if (button217.BackColor == Color.White)
			{
				button217.BackColor = Color.DimGray;
				this.AnzahlGesetzterFelder++;
				Spielfeld[216] = true;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				// Example: 103 set cells plus this one gives 104, in the list, so green.
				if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					btnStart.BackColor = Color.Green;
				}
				else
				{
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
			}
			else
			{
				button217.BackColor = Color.White;
				this.AnzahlGesetzterFelder--;
				Spielfeld[216] = false;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				// Clearing from 105 leaves 104, listed, so green; clearing from 104 leaves 103,
				// dark red.
				if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					btnStart.BackColor = Color.Green;
				}
				else
				{
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
			}
		}
		/// <summary>
		/// Cell 218, writing Spielfeld[217].
		/// </summary>
		private void button218_Click(object sender, EventArgs e)
		{
			clear2();
			if (button218.BackColor == Color.White)
			{
				button218.BackColor = Color.DimGray;
				this.AnzahlGesetzterFelder++;
				Spielfeld[217] = true;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				// Example: 7 set cells plus this one gives 8, which is not listed because the list
				// starts at 16, so dark red.
				if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					btnStart.BackColor = Color.Green;
				}
				else
				{
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
			}
			else
			{
				button218.BackColor = Color.White;
				this.AnzahlGesetzterFelder--;
				// Clears index 217, the flag the setting branch of this handler sets.
				Spielfeld[217] = false;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					btnStart.BackColor = Color.Green;
				}
				else
				{
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
			}
		}
		/// <summary>
		/// Cell 219, writing Spielfeld[218].
		/// </summary>
		private void button219_Click(object sender, EventArgs e)
		{
			clear2();
			if (button219.BackColor == Color.White)
			{
				button219.BackColor = Color.DimGray;
				this.AnzahlGesetzterFelder++;
				Spielfeld[218] = true;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				// With 111 cells already set, this click makes 112, the highest listed value, so
				// green.
				if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					btnStart.BackColor = Color.Green;
				}
				else
				{
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
			}
			else
			{
				button219.BackColor = Color.White;
				this.AnzahlGesetzterFelder--;
				Spielfeld[218] = false;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				// Clearing from 113 leaves 112, back in the list, so green.
				if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					btnStart.BackColor = Color.Green;
				}
				else
				{
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
			}
		}
		/// <summary>
		/// Cell 220, writing Spielfeld[219].
		/// </summary>
		private void button220_Click(object sender, EventArgs e)
		{
			clear2();
			if (button220.BackColor == Color.White)
			{
				button220.BackColor = Color.DimGray;
				this.AnzahlGesetzterFelder++;
				Spielfeld[219] = true;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				// Example: 23 set cells plus this one gives 24, listed, so green; 24 plus one
				// would give 25, dark red.
				if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					btnStart.BackColor = Color.Green;
				}
				else
				{
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
			}
			else
			{
				button220.BackColor = Color.White;
				this.AnzahlGesetzterFelder--;
				Spielfeld[219] = false;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				// Clearing from 17 leaves 16, the smallest listed value, so green; clearing from
				// 16 leaves 15, dark red.
				if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					btnStart.BackColor = Color.Green;
				}
				else
				{
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
			}
		}
		/// <summary>
		/// Cell 221, writing Spielfeld[220], the highest index written by these thirteen handlers.
		/// </summary>
		private void button221_Click(object sender, EventArgs e)
		{
			clear2();
			if (button221.BackColor == Color.White)
			{
				button221.BackColor = Color.DimGray;
				this.AnzahlGesetzterFelder++;
				Spielfeld[220] = true;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				// Example: 55 set cells plus this one gives 56, listed, so green.
				if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					btnStart.BackColor = Color.Green;
				}
				else
				{
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
			}
			else
			{
				button221.BackColor = Color.White;
				this.AnzahlGesetzterFelder--;
				Spielfeld[220] = false;
				lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
				// Clearing from 73 leaves 72, listed, so green; clearing from 72 leaves 71, dark
				// red.
				if (AnzahlGesetzterFelder == 112 | AnzahlGesetzterFelder == 104 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 88 | AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
				{
					lblGesetzteFelder.ForeColor = Color.Green;
					btnStart.BackColor = Color.Green;
				}
				else
				{
					lblGesetzteFelder.ForeColor = Color.DarkRed;
					btnStart.BackColor = Color.DarkRed;
				}
			}
		}
	}
}
