/*
 * Toggles thirteen cells of a board, each shown as a button, between an unset state (White) and a
 * set state (DimGray). Each click handler calls clear2 first, then flips its button's color and
 * the matching Spielfeld entry, and adds or subtracts one from the shared counter
 * AnzahlGesetzterFelder. The handler then writes the new count into lblGesetzteFelder. It colors
 * that label and btnStart green when the count is one of fourteen listed values, and dark red
 * otherwise. Every handler here follows this same sequence and differs only in its button and
 * Spielfeld index.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Tetra
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Running number of cells currently marked as set, starting at 0. Each handler here adds
		/// or removes exactly one per click and never checks bounds. It is therefore only correct
		/// while every button's color and this counter stay in step. The green/red decision in
		/// every handler reads this value and nothing else.
		/// </summary>
		public int AnzahlGesetzterFelder = 0;
		/// <summary>
		/// Board state, one flag per cell. It has no initializer, so it stays null until other code
		/// assigns an array. That array needs at least 481 entries before any handler here runs, or
		/// the index writes throw. Button number N writes index N-1, so button469 writes 468 and
		/// button481 writes 480.
		/// </summary>
		public bool[] Spielfeld;

		/// <summary>
		/// Click handler for the cell at Spielfeld[468]. The button's current BackColor is the only
		/// record of whether this cell is set. The handler reads it to choose between the set
		/// branch and the unset branch, then updates color, counter, flag and display together.
		/// </summary>
		void button469_Click(object sender, EventArgs e)
		{
			// Runs before the color test on every click, whichever branch follows.
			clear2();
			// Only an exact White counts as unset. Any other BackColor, including DimGray or a
			// color set elsewhere, goes to the else branch and is treated as set.
			if (button469.BackColor == Color.White)
			{
				button469.BackColor = Color.DimGray;
				// The counter moves by exactly one per toggle. Because of that, its value stays
				// equal to the number of DimGray buttons only if each set and unset passes through
				// these handlers.
				AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
				Spielfeld[468] = true;
                // The label gets the new number before its color is chosen, so text and color
                // always describe the same count.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The fourteen accepted values are the multiples of six from 12 through 90.
                // Example: with 11 cells set, clicking a white cell makes the count 12 and turns
                // both controls green. The values 6, 0 and 96 are not in the list, so they give
                // dark red even though they are multiples of six.
                if (
					AnzahlGesetzterFelder == 90 ||
					AnzahlGesetzterFelder == 84 ||
					AnzahlGesetzterFelder == 78 ||
					AnzahlGesetzterFelder == 72 ||
					AnzahlGesetzterFelder == 66 ||
					AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 54 ||
					AnzahlGesetzterFelder == 48 ||
					AnzahlGesetzterFelder == 42 ||
					AnzahlGesetzterFelder == 36 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 24 ||
					AnzahlGesetzterFelder == 18 ||
					AnzahlGesetzterFelder == 12
				)
				{
                    // Label and start button always get the same color, so btnStart's color
                    // mirrors the count check.
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
				else
				{
                    // Every count outside the list lands here, including 0 and negative values.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
			{
				// Unset path: the cell returns to White, so the next click on it takes the set
				// branch again.
				button469.BackColor = Color.White;
				// There is no lower bound. If a button was non-White without having been counted,
				// repeated toggles can push the counter below zero.
				AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[468] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The same fourteen values are checked after a decrement. Example: 13 set cells,
                // one removed, gives 12 and green. Removing another gives 11 and dark red.
                if (
					AnzahlGesetzterFelder == 90 ||
					AnzahlGesetzterFelder == 84 ||
					AnzahlGesetzterFelder == 78 ||
					AnzahlGesetzterFelder == 72 ||
					AnzahlGesetzterFelder == 66 ||
					AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 54 ||
					AnzahlGesetzterFelder == 48 ||
					AnzahlGesetzterFelder == 42 ||
					AnzahlGesetzterFelder == 36 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 24 ||
					AnzahlGesetzterFelder == 18 ||
					AnzahlGesetzterFelder == 12
					)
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
		/// Same toggle sequence as button469_Click, applied to button470 and Spielfeld[469].
		/// </summary>
		void button470_Click(object sender, EventArgs e)
		{
			clear2();
			// White is the unset state for this cell. The first click on a fresh white button
			// takes this branch.
			if (button470.BackColor == Color.White)
			{
				button470.BackColor = Color.DimGray;
				// Example: count 17 becomes 18 here, which is in the list, so the controls turn
				// green.
				AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
				Spielfeld[469] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Fourteen literal values are compared. A count above 90, such as 96, always shows
                // dark red.
                if (
					AnzahlGesetzterFelder == 90 ||
					AnzahlGesetzterFelder == 84 ||
					AnzahlGesetzterFelder == 78 ||
					AnzahlGesetzterFelder == 72 ||
					AnzahlGesetzterFelder == 66 ||
					AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 54 ||
					AnzahlGesetzterFelder == 48 ||
					AnzahlGesetzterFelder == 42 ||
					AnzahlGesetzterFelder == 36 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 24 ||
					AnzahlGesetzterFelder == 18 ||
					AnzahlGesetzterFelder == 12
					)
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
				// Back to White. From this point the cell counts as unset for both the counter and
				// Spielfeld[469].
				button470.BackColor = Color.White;
				// Example: count 18 drops to 17, which is not in the list, so the else branch
				// turns the controls dark red.
				AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[469] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (
					AnzahlGesetzterFelder == 90 ||
					AnzahlGesetzterFelder == 84 ||
					AnzahlGesetzterFelder == 78 ||
					AnzahlGesetzterFelder == 72 ||
					AnzahlGesetzterFelder == 66 ||
					AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 54 ||
					AnzahlGesetzterFelder == 48 ||
					AnzahlGesetzterFelder == 42 ||
					AnzahlGesetzterFelder == 36 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 24 ||
					AnzahlGesetzterFelder == 18 ||
					AnzahlGesetzterFelder == 12
					)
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
		/// Toggles button471 and its flag Spielfeld[470], keeping the counter and display in step
		/// as the handlers above do.
		/// </summary>
		void button471_Click(object sender, EventArgs e)
		{
			clear2();
			if (button471.BackColor == Color.White)
			{
				button471.BackColor = Color.DimGray;
				// Counter increment comes before the label update and color check below, which
				// both read the new value.
				AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
				// The flag is written after the counter. Both are plain assignments, so the order
				// only matters if an exception interrupts the handler between them.
				Spielfeld[470] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (
					AnzahlGesetzterFelder == 90 ||
					AnzahlGesetzterFelder == 84 ||
					AnzahlGesetzterFelder == 78 ||
					AnzahlGesetzterFelder == 72 ||
					AnzahlGesetzterFelder == 66 ||
					AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 54 ||
					AnzahlGesetzterFelder == 48 ||
					AnzahlGesetzterFelder == 42 ||
					AnzahlGesetzterFelder == 36 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 24 ||
					AnzahlGesetzterFelder == 18 ||
					AnzahlGesetzterFelder == 12
					)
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
				// Reaching here means the button's color was anything other than White.
				button471.BackColor = Color.White;
				AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Clearing the flag keeps Spielfeld consistent with the White color just assigned.
                Spielfeld[470] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (
					AnzahlGesetzterFelder == 90 ||
					AnzahlGesetzterFelder == 84 ||
					AnzahlGesetzterFelder == 78 ||
					AnzahlGesetzterFelder == 72 ||
					AnzahlGesetzterFelder == 66 ||
					AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 54 ||
					AnzahlGesetzterFelder == 48 ||
					AnzahlGesetzterFelder == 42 ||
					AnzahlGesetzterFelder == 36 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 24 ||
					AnzahlGesetzterFelder == 18 ||
					AnzahlGesetzterFelder == 12
					)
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
		/// Toggles button472 and Spielfeld[471]. Only the control name and index differ from the
		/// handlers above.
		/// </summary>
		void button472_Click(object sender, EventArgs e)
		{
			clear2();
			if (button472.BackColor == Color.White)
			{
				button472.BackColor = Color.DimGray;
				// Example: with 89 cells set, this makes 90, the highest listed value, so the
				// result is green. One more set cell gives 91 and dark red.
				AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
				Spielfeld[471] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (
					AnzahlGesetzterFelder == 90 ||
					AnzahlGesetzterFelder == 84 ||
					AnzahlGesetzterFelder == 78 ||
					AnzahlGesetzterFelder == 72 ||
					AnzahlGesetzterFelder == 66 ||
					AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 54 ||
					AnzahlGesetzterFelder == 48 ||
					AnzahlGesetzterFelder == 42 ||
					AnzahlGesetzterFelder == 36 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 24 ||
					AnzahlGesetzterFelder == 18 ||
					AnzahlGesetzterFelder == 12
					)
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
				button472.BackColor = Color.White;
				// Example: from 90 down to 89, which is outside the list, so the result is dark
				// red.
				AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[471] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (
					AnzahlGesetzterFelder == 90 ||
					AnzahlGesetzterFelder == 84 ||
					AnzahlGesetzterFelder == 78 ||
					AnzahlGesetzterFelder == 72 ||
					AnzahlGesetzterFelder == 66 ||
					AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 54 ||
					AnzahlGesetzterFelder == 48 ||
					AnzahlGesetzterFelder == 42 ||
					AnzahlGesetzterFelder == 36 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 24 ||
					AnzahlGesetzterFelder == 18 ||
					AnzahlGesetzterFelder == 12
					)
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
		/// Toggles button473 and Spielfeld[472]. The flag index is always one less than the number
		/// in the button's name.
		/// </summary>
		void button473_Click(object sender, EventArgs e)
		{
			clear2();
			if (button473.BackColor == Color.White)
			{
				button473.BackColor = Color.DimGray;
				AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
				// Index 472 corresponds to button473, following the N-1 mapping.
				Spielfeld[472] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Membership test: the count must equal one listed value exactly. Being between
                // two listed values gives dark red.
                if (
					AnzahlGesetzterFelder == 90 ||
					AnzahlGesetzterFelder == 84 ||
					AnzahlGesetzterFelder == 78 ||
					AnzahlGesetzterFelder == 72 ||
					AnzahlGesetzterFelder == 66 ||
					AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 54 ||
					AnzahlGesetzterFelder == 48 ||
					AnzahlGesetzterFelder == 42 ||
					AnzahlGesetzterFelder == 36 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 24 ||
					AnzahlGesetzterFelder == 18 ||
					AnzahlGesetzterFelder == 12
					)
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
				button473.BackColor = Color.White;
				// Decrement without a floor. Starting from 0 this yields -1, which shows as "-1"
				// with dark red.
				AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[472] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (
					AnzahlGesetzterFelder == 90 ||
					AnzahlGesetzterFelder == 84 ||
					AnzahlGesetzterFelder == 78 ||
					AnzahlGesetzterFelder == 72 ||
					AnzahlGesetzterFelder == 66 ||
					AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 54 ||
					AnzahlGesetzterFelder == 48 ||
					AnzahlGesetzterFelder == 42 ||
					AnzahlGesetzterFelder == 36 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 24 ||
					AnzahlGesetzterFelder == 18 ||
					AnzahlGesetzterFelder == 12
					)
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
		/// Toggles button474 and Spielfeld[473], with the same set/unset logic and display update
		/// as the other cell handlers.
		/// </summary>
		void button474_Click(object sender, EventArgs e)
		{
			clear2();
			if (button474.BackColor == Color.White)
			{
				button474.BackColor = Color.DimGray;
				// Example: count 35 becomes 36, which is in the list, so the result is green.
				AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
				Spielfeld[473] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (
					AnzahlGesetzterFelder == 90 ||
					AnzahlGesetzterFelder == 84 ||
					AnzahlGesetzterFelder == 78 ||
					AnzahlGesetzterFelder == 72 ||
					AnzahlGesetzterFelder == 66 ||
					AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 54 ||
					AnzahlGesetzterFelder == 48 ||
					AnzahlGesetzterFelder == 42 ||
					AnzahlGesetzterFelder == 36 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 24 ||
					AnzahlGesetzterFelder == 18 ||
					AnzahlGesetzterFelder == 12
					)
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
				button474.BackColor = Color.White;
				// Example: count 36 becomes 35 after unsetting this cell, so the result is dark
				// red.
				AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[473] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (
					AnzahlGesetzterFelder == 90 ||
					AnzahlGesetzterFelder == 84 ||
					AnzahlGesetzterFelder == 78 ||
					AnzahlGesetzterFelder == 72 ||
					AnzahlGesetzterFelder == 66 ||
					AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 54 ||
					AnzahlGesetzterFelder == 48 ||
					AnzahlGesetzterFelder == 42 ||
					AnzahlGesetzterFelder == 36 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 24 ||
					AnzahlGesetzterFelder == 18 ||
					AnzahlGesetzterFelder == 12
					)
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
		/// Toggles button475 and Spielfeld[474].
		/// </summary>
		void button475_Click(object sender, EventArgs e)
		{
			clear2();
			if (button475.BackColor == Color.White)
			{
				button475.BackColor = Color.DimGray;
				AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
				// This flag write is what other code reading Spielfeld would see for this cell.
				// The button color only drives the branch choice here.
				Spielfeld[474] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (
					AnzahlGesetzterFelder == 90 ||
					AnzahlGesetzterFelder == 84 ||
					AnzahlGesetzterFelder == 78 ||
					AnzahlGesetzterFelder == 72 ||
					AnzahlGesetzterFelder == 66 ||
					AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 54 ||
					AnzahlGesetzterFelder == 48 ||
					AnzahlGesetzterFelder == 42 ||
					AnzahlGesetzterFelder == 36 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 24 ||
					AnzahlGesetzterFelder == 18 ||
					AnzahlGesetzterFelder == 12
					)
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
				button475.BackColor = Color.White;
				// Example: count 25 becomes 24, a listed value, so removing a cell can also turn
				// the controls green.
				AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[474] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (
					AnzahlGesetzterFelder == 90 ||
					AnzahlGesetzterFelder == 84 ||
					AnzahlGesetzterFelder == 78 ||
					AnzahlGesetzterFelder == 72 ||
					AnzahlGesetzterFelder == 66 ||
					AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 54 ||
					AnzahlGesetzterFelder == 48 ||
					AnzahlGesetzterFelder == 42 ||
					AnzahlGesetzterFelder == 36 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 24 ||
					AnzahlGesetzterFelder == 18 ||
					AnzahlGesetzterFelder == 12
					)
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
		/// Toggles button476 and Spielfeld[475].
		/// </summary>
		void button476_Click(object sender, EventArgs e)
		{
			clear2();
			if (button476.BackColor == Color.White)
			{
				button476.BackColor = Color.DimGray;
				// Example: count 47 becomes 48, which is listed, so the result is green.
				AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
				Spielfeld[475] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (
					AnzahlGesetzterFelder == 90 ||
					AnzahlGesetzterFelder == 84 ||
					AnzahlGesetzterFelder == 78 ||
					AnzahlGesetzterFelder == 72 ||
					AnzahlGesetzterFelder == 66 ||
					AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 54 ||
					AnzahlGesetzterFelder == 48 ||
					AnzahlGesetzterFelder == 42 ||
					AnzahlGesetzterFelder == 36 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 24 ||
					AnzahlGesetzterFelder == 18 ||
					AnzahlGesetzterFelder == 12
					)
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
				button476.BackColor = Color.White;
				// Example: count 48 becomes 47, which is unlisted, so the result is dark red.
				AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[475] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (
					AnzahlGesetzterFelder == 90 ||
					AnzahlGesetzterFelder == 84 ||
					AnzahlGesetzterFelder == 78 ||
					AnzahlGesetzterFelder == 72 ||
					AnzahlGesetzterFelder == 66 ||
					AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 54 ||
					AnzahlGesetzterFelder == 48 ||
					AnzahlGesetzterFelder == 42 ||
					AnzahlGesetzterFelder == 36 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 24 ||
					AnzahlGesetzterFelder == 18 ||
					AnzahlGesetzterFelder == 12
					)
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
		/// Toggles button477 and Spielfeld[476].
		/// </summary>
		void button477_Click(object sender, EventArgs e)
		{
			clear2();
			if (button477.BackColor == Color.White)
			{
				button477.BackColor = Color.DimGray;
				// Example: count 59 becomes 60, which is listed, so the result is green.
				AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
				Spielfeld[476] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (
					AnzahlGesetzterFelder == 90 ||
					AnzahlGesetzterFelder == 84 ||
					AnzahlGesetzterFelder == 78 ||
					AnzahlGesetzterFelder == 72 ||
					AnzahlGesetzterFelder == 66 ||
					AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 54 ||
					AnzahlGesetzterFelder == 48 ||
					AnzahlGesetzterFelder == 42 ||
					AnzahlGesetzterFelder == 36 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 24 ||
					AnzahlGesetzterFelder == 18 ||
					AnzahlGesetzterFelder == 12
					)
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
				button477.BackColor = Color.White;
				// Example: count 61 becomes 60 here, which is also green. The check depends only
				// on the resulting value, not on whether it was reached by adding or removing a
				// cell.
				AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[476] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (
					AnzahlGesetzterFelder == 90 ||
					AnzahlGesetzterFelder == 84 ||
					AnzahlGesetzterFelder == 78 ||
					AnzahlGesetzterFelder == 72 ||
					AnzahlGesetzterFelder == 66 ||
					AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 54 ||
					AnzahlGesetzterFelder == 48 ||
					AnzahlGesetzterFelder == 42 ||
					AnzahlGesetzterFelder == 36 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 24 ||
					AnzahlGesetzterFelder == 18 ||
					AnzahlGesetzterFelder == 12
					)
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
		/// Toggles button478 and Spielfeld[477].
		/// </summary>
		void button478_Click(object sender, EventArgs e)
		{
			clear2();
			if (button478.BackColor == Color.White)
			{
				button478.BackColor = Color.DimGray;
				// Example: count 65 becomes 66, which is listed, so the result is green.
				AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
				Spielfeld[477] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (
					AnzahlGesetzterFelder == 90 ||
					AnzahlGesetzterFelder == 84 ||
					AnzahlGesetzterFelder == 78 ||
					AnzahlGesetzterFelder == 72 ||
					AnzahlGesetzterFelder == 66 ||
					AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 54 ||
					AnzahlGesetzterFelder == 48 ||
					AnzahlGesetzterFelder == 42 ||
					AnzahlGesetzterFelder == 36 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 24 ||
					AnzahlGesetzterFelder == 18 ||
					AnzahlGesetzterFelder == 12
					)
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
				button478.BackColor = Color.White;
				// Example: count 66 becomes 65, so the result is dark red.
				AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[477] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (
					AnzahlGesetzterFelder == 90 ||
					AnzahlGesetzterFelder == 84 ||
					AnzahlGesetzterFelder == 78 ||
					AnzahlGesetzterFelder == 72 ||
					AnzahlGesetzterFelder == 66 ||
					AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 54 ||
					AnzahlGesetzterFelder == 48 ||
					AnzahlGesetzterFelder == 42 ||
					AnzahlGesetzterFelder == 36 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 24 ||
					AnzahlGesetzterFelder == 18 ||
					AnzahlGesetzterFelder == 12
					)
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
		/// Toggles button479 and Spielfeld[478].
		/// </summary>
		void button479_Click(object sender, EventArgs e)
		{
			clear2();
			if (button479.BackColor == Color.White)
			{
				button479.BackColor = Color.DimGray;
				// Example: count 71 becomes 72, which is listed, so the result is green.
				AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
				Spielfeld[478] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (
					AnzahlGesetzterFelder == 90 ||
					AnzahlGesetzterFelder == 84 ||
					AnzahlGesetzterFelder == 78 ||
					AnzahlGesetzterFelder == 72 ||
					AnzahlGesetzterFelder == 66 ||
					AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 54 ||
					AnzahlGesetzterFelder == 48 ||
					AnzahlGesetzterFelder == 42 ||
					AnzahlGesetzterFelder == 36 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 24 ||
					AnzahlGesetzterFelder == 18 ||
					AnzahlGesetzterFelder == 12
					)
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
				button479.BackColor = Color.White;
				// Example: count 73 becomes 72, which is listed, so the result is green.
				AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[478] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (
					AnzahlGesetzterFelder == 90 ||
					AnzahlGesetzterFelder == 84 ||
					AnzahlGesetzterFelder == 78 ||
					AnzahlGesetzterFelder == 72 ||
					AnzahlGesetzterFelder == 66 ||
					AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 54 ||
					AnzahlGesetzterFelder == 48 ||
					AnzahlGesetzterFelder == 42 ||
					AnzahlGesetzterFelder == 36 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 24 ||
					AnzahlGesetzterFelder == 18 ||
					AnzahlGesetzterFelder == 12
					)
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
		/// Toggles button480 and Spielfeld[479].
		/// </summary>
		void button480_Click(object sender, EventArgs e)
		{
			clear2();
			if (button480.BackColor == Color.White)
			{
				button480.BackColor = Color.DimGray;
				// Example: count 77 becomes 78, which is listed, so the result is green.
				AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
				Spielfeld[479] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (
					AnzahlGesetzterFelder == 90 ||
					AnzahlGesetzterFelder == 84 ||
					AnzahlGesetzterFelder == 78 ||
					AnzahlGesetzterFelder == 72 ||
					AnzahlGesetzterFelder == 66 ||
					AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 54 ||
					AnzahlGesetzterFelder == 48 ||
					AnzahlGesetzterFelder == 42 ||
					AnzahlGesetzterFelder == 36 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 24 ||
					AnzahlGesetzterFelder == 18 ||
					AnzahlGesetzterFelder == 12
					)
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
				button480.BackColor = Color.White;
				// Example: count 78 becomes 77, so the result is dark red.
				AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[479] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (
					AnzahlGesetzterFelder == 90 ||
					AnzahlGesetzterFelder == 84 ||
					AnzahlGesetzterFelder == 78 ||
					AnzahlGesetzterFelder == 72 ||
					AnzahlGesetzterFelder == 66 ||
					AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 54 ||
					AnzahlGesetzterFelder == 48 ||
					AnzahlGesetzterFelder == 42 ||
					AnzahlGesetzterFelder == 36 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 24 ||
					AnzahlGesetzterFelder == 18 ||
					AnzahlGesetzterFelder == 12
					)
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
		/// Toggles button481 and Spielfeld[480], the highest index written in this group. This
		/// requires Spielfeld to hold at least 481 entries.
		/// </summary>
		void button481_Click(object sender, EventArgs e)
		{
			clear2();
			if (button481.BackColor == Color.White)
			{
				button481.BackColor = Color.DimGray;
				AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
				// The highest index touched here. A shorter array throws IndexOutOfRangeException
				// at this line.
				Spielfeld[480] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (
					AnzahlGesetzterFelder == 90 ||
					AnzahlGesetzterFelder == 84 ||
					AnzahlGesetzterFelder == 78 ||
					AnzahlGesetzterFelder == 72 ||
					AnzahlGesetzterFelder == 66 ||
					AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 54 ||
					AnzahlGesetzterFelder == 48 ||
					AnzahlGesetzterFelder == 42 ||
					AnzahlGesetzterFelder == 36 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 24 ||
					AnzahlGesetzterFelder == 18 ||
					AnzahlGesetzterFelder == 12
					)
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
				button481.BackColor = Color.White;
				// Example: count 85 becomes 84, which is listed, so the result is green.
				AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[480] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (
					AnzahlGesetzterFelder == 90 ||
					AnzahlGesetzterFelder == 84 ||
					AnzahlGesetzterFelder == 78 ||
					AnzahlGesetzterFelder == 72 ||
					AnzahlGesetzterFelder == 66 ||
					AnzahlGesetzterFelder == 60 ||
					AnzahlGesetzterFelder == 54 ||
					AnzahlGesetzterFelder == 48 ||
					AnzahlGesetzterFelder == 42 ||
					AnzahlGesetzterFelder == 36 ||
					AnzahlGesetzterFelder == 30 ||
					AnzahlGesetzterFelder == 24 ||
					AnzahlGesetzterFelder == 18 ||
					AnzahlGesetzterFelder == 12
					)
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
		/// Shows the current count. Every handler above rewrites its text and foreground color on
		/// each click.
		/// </summary>
		private System.Windows.Forms.Label lblGesetzteFelder;
		/// <summary>
		/// Only its BackColor is set here, green or dark red according to the count check.
		/// </summary>
		private System.Windows.Forms.Button btnStart;
		/// <summary>
		/// This button's own BackColor stores whether its cell is set. The same holds for each of
		/// the cell buttons declared below.
		/// </summary>
		private System.Windows.Forms.Button button469;
		private System.Windows.Forms.Button button470;
		private System.Windows.Forms.Button button471;
		private System.Windows.Forms.Button button472;
		private System.Windows.Forms.Button button473;
		private System.Windows.Forms.Button button474;
		private System.Windows.Forms.Button button475;
		private System.Windows.Forms.Button button476;
		private System.Windows.Forms.Button button477;
		private System.Windows.Forms.Button button478;
		private System.Windows.Forms.Button button479;
		private System.Windows.Forms.Button button480;
		private System.Windows.Forms.Button button481;
	}
}
