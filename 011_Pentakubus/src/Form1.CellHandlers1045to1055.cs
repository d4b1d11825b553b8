/*
 * Toggles board cells 1045 through 1055 when their buttons are clicked. Each handler works on its
 * own button and its own slot of the shared Spielfeld array. Every handler does nothing unless
 * LoesenIstFertig is true, and otherwise calls clear2 before changing anything. A click flips the
 * cell between White (unset) and DarkGray (set), moves AnzahlGesetzterFelder up or down by one to
 * match, and writes the new count into lbl_gesetzte_Felder. The label text and btnloesung are then
 * colored Green when the count is a multiple of 12 from 24 to 216, and DarkRed otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handles a click on cell 1045, which is stored at Spielfeld[1044], one below the button's
        /// number. Every handler here uses the same offset, so Spielfeld needs at least 1055
        /// elements or the assignment throws an IndexOutOfRangeException.
        /// </summary>
        void button1045_Click(object sender, EventArgs e)
        {
		    // While LoesenIstFertig is false the click is ignored entirely: no color, count or
		    // array change, and no call to clear2.
		    if(LoesenIstFertig == true)
		    {
		    	// clear2 runs on every accepted click, before the cell is read or toggled, whether
		    	// the cell is about to be set or cleared.
		    	clear2();
				// White is the only color treated as unset. A button with any other BackColor, not
				// only DarkGray, takes the else branch and is cleared.
				if(button1045.BackColor == Color.White)
					{
						button1045.BackColor = Color.DarkGray;
						// The counter, the button color and the Spielfeld entry each move one step
						// together, so a set click followed by a clear click returns all three to
						// where they started.
						AnzahlGesetzterFelder++;
						Spielfeld[1044] = true;
						// The label is written after the increment, so it shows the count
						// including this cell.
						lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Checks whether the new count is one of the seventeen multiples of 12
						// from 24 up to 216. The single | evaluates every comparison, but on bools
						// it gives the same result as ||. Example: a count of 35 before the click
						// becomes 36, which is in the list, so the Green branch runs. 0, 12 and
						// 228 are multiples of 12 outside the list and fall to DarkRed.
						if(AnzahlGesetzterFelder == 216 |AnzahlGesetzterFelder == 204 |AnzahlGesetzterFelder == 192 |AnzahlGesetzterFelder == 180 |AnzahlGesetzterFelder == 168 |AnzahlGesetzterFelder == 156 |AnzahlGesetzterFelder == 144 |AnzahlGesetzterFelder == 132 |AnzahlGesetzterFelder == 120 |AnzahlGesetzterFelder == 108 |AnzahlGesetzterFelder == 96 |AnzahlGesetzterFelder == 84 |AnzahlGesetzterFelder == 72 |AnzahlGesetzterFelder == 60 |AnzahlGesetzterFelder == 48 |AnzahlGesetzterFelder == 36 |AnzahlGesetzterFelder == 24)
						{
							// Green on both the counter label and btnloesung marks a count in the
							// accepted set.
							lbl_gesetzte_Felder.ForeColor = Color.Green;
							btnloesung.BackColor = Color.Green;
						}
						else
						{
							// Any count not in the list, including zero and every count that is
							// not a multiple of 12, paints both controls DarkRed.
							lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
							btnloesung.BackColor = Color.DarkRed;
						}
					}
					else
					{
						// Clearing path: the button goes back to White, so the next click on it
						// takes the setting branch again.
						button1045.BackColor = Color.White;
						// Example: with 37 cells set, clearing this one gives 36, so the check
						// below turns both controls Green. Clearing another gives 35, and they
						// turn DarkRed again.
						AnzahlGesetzterFelder--;
						Spielfeld[1044] = false;
						lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// The same membership test as in the setting branch is repeated here, so
						// the colors also reflect the count after a removal.
						if(AnzahlGesetzterFelder == 216 |AnzahlGesetzterFelder == 204 |AnzahlGesetzterFelder == 192 |AnzahlGesetzterFelder == 180 |AnzahlGesetzterFelder == 168 |AnzahlGesetzterFelder == 156 |AnzahlGesetzterFelder == 144 |AnzahlGesetzterFelder == 132 |AnzahlGesetzterFelder == 120 |AnzahlGesetzterFelder == 108 |AnzahlGesetzterFelder == 96 |AnzahlGesetzterFelder == 84 |AnzahlGesetzterFelder == 72 |AnzahlGesetzterFelder == 60 |AnzahlGesetzterFelder == 48 |AnzahlGesetzterFelder == 36 |AnzahlGesetzterFelder == 24)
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
        /// Handles cell 1046, stored in Spielfeld[1045]. The body matches the 1045 handler apart
        /// from the button and the index, so any change to the toggle rules has to be made in each
        /// handler separately.
        /// </summary>
        void button1046_Click(object sender, EventArgs e)
        {
		    // The click is ignored until LoesenIstFertig is true.
		    if(LoesenIstFertig == true)
		    {
		    	// clear2 is called before the color test, so it runs against the state from before
		    	// this click.
		    	clear2();
				if(button1046.BackColor == Color.White)
					{
						button1046.BackColor = Color.DarkGray;
						AnzahlGesetzterFelder++;
						// The slot is marked true after the count has been raised, and both happen
						// before the label is updated.
						Spielfeld[1045] = true;
						lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: setting this cell when 47 cells are set gives 48, a listed
						// value, so Green. Starting from 48 it would give 49 and DarkRed.
						if(AnzahlGesetzterFelder == 216 |AnzahlGesetzterFelder == 204 |AnzahlGesetzterFelder == 192 |AnzahlGesetzterFelder == 180 |AnzahlGesetzterFelder == 168 |AnzahlGesetzterFelder == 156 |AnzahlGesetzterFelder == 144 |AnzahlGesetzterFelder == 132 |AnzahlGesetzterFelder == 120 |AnzahlGesetzterFelder == 108 |AnzahlGesetzterFelder == 96 |AnzahlGesetzterFelder == 84 |AnzahlGesetzterFelder == 72 |AnzahlGesetzterFelder == 60 |AnzahlGesetzterFelder == 48 |AnzahlGesetzterFelder == 36 |AnzahlGesetzterFelder == 24)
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
						button1046.BackColor = Color.White;
						AnzahlGesetzterFelder--;
						// Clearing writes false back to the same slot that the setting branch
						// writes true to.
						Spielfeld[1045] = false;
						lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// After a removal the colors are recomputed from the lowered count alone.
						if(AnzahlGesetzterFelder == 216 |AnzahlGesetzterFelder == 204 |AnzahlGesetzterFelder == 192 |AnzahlGesetzterFelder == 180 |AnzahlGesetzterFelder == 168 |AnzahlGesetzterFelder == 156 |AnzahlGesetzterFelder == 144 |AnzahlGesetzterFelder == 132 |AnzahlGesetzterFelder == 120 |AnzahlGesetzterFelder == 108 |AnzahlGesetzterFelder == 96 |AnzahlGesetzterFelder == 84 |AnzahlGesetzterFelder == 72 |AnzahlGesetzterFelder == 60 |AnzahlGesetzterFelder == 48 |AnzahlGesetzterFelder == 36 |AnzahlGesetzterFelder == 24)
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
        /// Handles cell 1047, which toggles Spielfeld[1046]. As with its neighbors, the index is
        /// the button number minus one.
        /// </summary>
        void button1047_Click(object sender, EventArgs e)
        {
		    if(LoesenIstFertig == true)
		    {
		    	clear2();
				// The button's own BackColor is the state read here, not Spielfeld[1046]. The two
				// agree as long as this cell is changed only through this handler.
				if(button1047.BackColor == Color.White)
					{
						button1047.BackColor = Color.DarkGray;
						AnzahlGesetzterFelder++;
						Spielfeld[1046] = true;
						lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// The green set tops out at 216. Counts above it, such as 228, are shown
						// DarkRed even though they are multiples of 12.
						if(AnzahlGesetzterFelder == 216 |AnzahlGesetzterFelder == 204 |AnzahlGesetzterFelder == 192 |AnzahlGesetzterFelder == 180 |AnzahlGesetzterFelder == 168 |AnzahlGesetzterFelder == 156 |AnzahlGesetzterFelder == 144 |AnzahlGesetzterFelder == 132 |AnzahlGesetzterFelder == 120 |AnzahlGesetzterFelder == 108 |AnzahlGesetzterFelder == 96 |AnzahlGesetzterFelder == 84 |AnzahlGesetzterFelder == 72 |AnzahlGesetzterFelder == 60 |AnzahlGesetzterFelder == 48 |AnzahlGesetzterFelder == 36 |AnzahlGesetzterFelder == 24)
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
						button1047.BackColor = Color.White;
						AnzahlGesetzterFelder--;
						// The decrement and the false entry undo exactly what the setting branch
						// did for this cell.
						Spielfeld[1046] = false;
						lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						if(AnzahlGesetzterFelder == 216 |AnzahlGesetzterFelder == 204 |AnzahlGesetzterFelder == 192 |AnzahlGesetzterFelder == 180 |AnzahlGesetzterFelder == 168 |AnzahlGesetzterFelder == 156 |AnzahlGesetzterFelder == 144 |AnzahlGesetzterFelder == 132 |AnzahlGesetzterFelder == 120 |AnzahlGesetzterFelder == 108 |AnzahlGesetzterFelder == 96 |AnzahlGesetzterFelder == 84 |AnzahlGesetzterFelder == 72 |AnzahlGesetzterFelder == 60 |AnzahlGesetzterFelder == 48 |AnzahlGesetzterFelder == 36 |AnzahlGesetzterFelder == 24)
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
        /// Handles cell 1048, mapped to Spielfeld[1047], with the same guard, clear2 call and
        /// toggle as the cells above.
        /// </summary>
        void button1048_Click(object sender, EventArgs e)
        {
		     if(LoesenIstFertig == true)
		    {
		    	clear2();
				// The branch is chosen by comparing the color with White, so a cell painted any
				// other color by other code counts as set here.
				if(button1048.BackColor == Color.White)
					{
						button1048.BackColor = Color.DarkGray;
						AnzahlGesetzterFelder++;
						Spielfeld[1047] = true;
						lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// The green set starts at 24. A count of 12 is a multiple of 12 but still
						// lands in the DarkRed branch.
						if(AnzahlGesetzterFelder == 216 |AnzahlGesetzterFelder == 204 |AnzahlGesetzterFelder == 192 |AnzahlGesetzterFelder == 180 |AnzahlGesetzterFelder == 168 |AnzahlGesetzterFelder == 156 |AnzahlGesetzterFelder == 144 |AnzahlGesetzterFelder == 132 |AnzahlGesetzterFelder == 120 |AnzahlGesetzterFelder == 108 |AnzahlGesetzterFelder == 96 |AnzahlGesetzterFelder == 84 |AnzahlGesetzterFelder == 72 |AnzahlGesetzterFelder == 60 |AnzahlGesetzterFelder == 48 |AnzahlGesetzterFelder == 36 |AnzahlGesetzterFelder == 24)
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
						button1048.BackColor = Color.White;
						AnzahlGesetzterFelder--;
						Spielfeld[1047] = false;
						lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: clearing this cell at 13 set cells gives 12, which is not
						// listed, so both controls stay DarkRed.
						if(AnzahlGesetzterFelder == 216 |AnzahlGesetzterFelder == 204 |AnzahlGesetzterFelder == 192 |AnzahlGesetzterFelder == 180 |AnzahlGesetzterFelder == 168 |AnzahlGesetzterFelder == 156 |AnzahlGesetzterFelder == 144 |AnzahlGesetzterFelder == 132 |AnzahlGesetzterFelder == 120 |AnzahlGesetzterFelder == 108 |AnzahlGesetzterFelder == 96 |AnzahlGesetzterFelder == 84 |AnzahlGesetzterFelder == 72 |AnzahlGesetzterFelder == 60 |AnzahlGesetzterFelder == 48 |AnzahlGesetzterFelder == 36 |AnzahlGesetzterFelder == 24)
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
        /// Handles cell 1049, backed by Spielfeld[1048].
        /// </summary>
        void button1049_Click(object sender, EventArgs e)
		{
		    if(LoesenIstFertig == true)
		    {
		    	clear2();
				// A DarkGray cell is cleared here, and a White one is set.
				if(button1049.BackColor == Color.White)
					{
						button1049.BackColor = Color.DarkGray;
						AnzahlGesetzterFelder++;
						Spielfeld[1048] = true;
						lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// The colors depend only on the total count, never on which cells are set.
						if(AnzahlGesetzterFelder == 216 |AnzahlGesetzterFelder == 204 |AnzahlGesetzterFelder == 192 |AnzahlGesetzterFelder == 180 |AnzahlGesetzterFelder == 168 |AnzahlGesetzterFelder == 156 |AnzahlGesetzterFelder == 144 |AnzahlGesetzterFelder == 132 |AnzahlGesetzterFelder == 120 |AnzahlGesetzterFelder == 108 |AnzahlGesetzterFelder == 96 |AnzahlGesetzterFelder == 84 |AnzahlGesetzterFelder == 72 |AnzahlGesetzterFelder == 60 |AnzahlGesetzterFelder == 48 |AnzahlGesetzterFelder == 36 |AnzahlGesetzterFelder == 24)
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
						button1049.BackColor = Color.White;
						AnzahlGesetzterFelder--;
						Spielfeld[1048] = false;
						lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: clearing with 25 cells set gives 24, the smallest listed value,
						// so both controls turn Green.
						if(AnzahlGesetzterFelder == 216 |AnzahlGesetzterFelder == 204 |AnzahlGesetzterFelder == 192 |AnzahlGesetzterFelder == 180 |AnzahlGesetzterFelder == 168 |AnzahlGesetzterFelder == 156 |AnzahlGesetzterFelder == 144 |AnzahlGesetzterFelder == 132 |AnzahlGesetzterFelder == 120 |AnzahlGesetzterFelder == 108 |AnzahlGesetzterFelder == 96 |AnzahlGesetzterFelder == 84 |AnzahlGesetzterFelder == 72 |AnzahlGesetzterFelder == 60 |AnzahlGesetzterFelder == 48 |AnzahlGesetzterFelder == 36 |AnzahlGesetzterFelder == 24)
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
        /// Handles cell 1050, backed by Spielfeld[1049].
        /// </summary>
        void button1050_Click(object sender, EventArgs e)
        {
		   // Guard again: the cell only responds once LoesenIstFertig is true.
		   if(LoesenIstFertig == true)
		    {
		    	clear2();
				if(button1050.BackColor == Color.White)
					{
						button1050.BackColor = Color.DarkGray;
						AnzahlGesetzterFelder++;
						Spielfeld[1049] = true;
						lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: moving from 59 to 60 set cells gives a listed value, so Green.
						// Moving from 60 to 61 does not.
						if(AnzahlGesetzterFelder == 216 |AnzahlGesetzterFelder == 204 |AnzahlGesetzterFelder == 192 |AnzahlGesetzterFelder == 180 |AnzahlGesetzterFelder == 168 |AnzahlGesetzterFelder == 156 |AnzahlGesetzterFelder == 144 |AnzahlGesetzterFelder == 132 |AnzahlGesetzterFelder == 120 |AnzahlGesetzterFelder == 108 |AnzahlGesetzterFelder == 96 |AnzahlGesetzterFelder == 84 |AnzahlGesetzterFelder == 72 |AnzahlGesetzterFelder == 60 |AnzahlGesetzterFelder == 48 |AnzahlGesetzterFelder == 36 |AnzahlGesetzterFelder == 24)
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
						button1050.BackColor = Color.White;
						AnzahlGesetzterFelder--;
						// The board slot goes back to false when the cell is cleared.
						Spielfeld[1049] = false;
						lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						if(AnzahlGesetzterFelder == 216 |AnzahlGesetzterFelder == 204 |AnzahlGesetzterFelder == 192 |AnzahlGesetzterFelder == 180 |AnzahlGesetzterFelder == 168 |AnzahlGesetzterFelder == 156 |AnzahlGesetzterFelder == 144 |AnzahlGesetzterFelder == 132 |AnzahlGesetzterFelder == 120 |AnzahlGesetzterFelder == 108 |AnzahlGesetzterFelder == 96 |AnzahlGesetzterFelder == 84 |AnzahlGesetzterFelder == 72 |AnzahlGesetzterFelder == 60 |AnzahlGesetzterFelder == 48 |AnzahlGesetzterFelder == 36 |AnzahlGesetzterFelder == 24)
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
        /// Handles cell 1051, backed by Spielfeld[1050].
        /// </summary>
        void button1051_Click(object sender, EventArgs e)
        {
		    if(LoesenIstFertig == true)
		    {
		    	clear2();
				// A second click on the same cell takes the opposite branch, so repeated clicks
				// alternate between setting and clearing.
				if(button1051.BackColor == Color.White)
					{
						button1051.BackColor = Color.DarkGray;
						AnzahlGesetzterFelder++;
						Spielfeld[1050] = true;
						lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: 119 set cells plus this one gives 120, a listed multiple of 12,
						// so both controls turn Green.
						if(AnzahlGesetzterFelder == 216 |AnzahlGesetzterFelder == 204 |AnzahlGesetzterFelder == 192 |AnzahlGesetzterFelder == 180 |AnzahlGesetzterFelder == 168 |AnzahlGesetzterFelder == 156 |AnzahlGesetzterFelder == 144 |AnzahlGesetzterFelder == 132 |AnzahlGesetzterFelder == 120 |AnzahlGesetzterFelder == 108 |AnzahlGesetzterFelder == 96 |AnzahlGesetzterFelder == 84 |AnzahlGesetzterFelder == 72 |AnzahlGesetzterFelder == 60 |AnzahlGesetzterFelder == 48 |AnzahlGesetzterFelder == 36 |AnzahlGesetzterFelder == 24)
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
						button1051.BackColor = Color.White;
						AnzahlGesetzterFelder--;
						Spielfeld[1050] = false;
						lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: clearing at 121 set cells gives 120, which is Green as well, so
						// a listed count turns Green whether it is reached from above or below.
						if(AnzahlGesetzterFelder == 216 |AnzahlGesetzterFelder == 204 |AnzahlGesetzterFelder == 192 |AnzahlGesetzterFelder == 180 |AnzahlGesetzterFelder == 168 |AnzahlGesetzterFelder == 156 |AnzahlGesetzterFelder == 144 |AnzahlGesetzterFelder == 132 |AnzahlGesetzterFelder == 120 |AnzahlGesetzterFelder == 108 |AnzahlGesetzterFelder == 96 |AnzahlGesetzterFelder == 84 |AnzahlGesetzterFelder == 72 |AnzahlGesetzterFelder == 60 |AnzahlGesetzterFelder == 48 |AnzahlGesetzterFelder == 36 |AnzahlGesetzterFelder == 24)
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
        /// Handles cell 1052, backed by Spielfeld[1051].
        /// </summary>
        void button1052_Click(object sender, EventArgs e)
        {
		    if(LoesenIstFertig == true)
		    {
		    	// clear2 runs before either branch, on setting and clearing alike.
		    	clear2();
				if(button1052.BackColor == Color.White)
					{
						button1052.BackColor = Color.DarkGray;
						AnzahlGesetzterFelder++;
						Spielfeld[1051] = true;
						lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// The seventeen listed counts are the only ones that turn btnloesung
						// Green.
						if(AnzahlGesetzterFelder == 216 |AnzahlGesetzterFelder == 204 |AnzahlGesetzterFelder == 192 |AnzahlGesetzterFelder == 180 |AnzahlGesetzterFelder == 168 |AnzahlGesetzterFelder == 156 |AnzahlGesetzterFelder == 144 |AnzahlGesetzterFelder == 132 |AnzahlGesetzterFelder == 120 |AnzahlGesetzterFelder == 108 |AnzahlGesetzterFelder == 96 |AnzahlGesetzterFelder == 84 |AnzahlGesetzterFelder == 72 |AnzahlGesetzterFelder == 60 |AnzahlGesetzterFelder == 48 |AnzahlGesetzterFelder == 36 |AnzahlGesetzterFelder == 24)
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
						button1052.BackColor = Color.White;
						AnzahlGesetzterFelder--;
						Spielfeld[1051] = false;
						lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// The recheck after a decrement can turn a Green display back to DarkRed,
						// for example when going from 144 to 143.
						if(AnzahlGesetzterFelder == 216 |AnzahlGesetzterFelder == 204 |AnzahlGesetzterFelder == 192 |AnzahlGesetzterFelder == 180 |AnzahlGesetzterFelder == 168 |AnzahlGesetzterFelder == 156 |AnzahlGesetzterFelder == 144 |AnzahlGesetzterFelder == 132 |AnzahlGesetzterFelder == 120 |AnzahlGesetzterFelder == 108 |AnzahlGesetzterFelder == 96 |AnzahlGesetzterFelder == 84 |AnzahlGesetzterFelder == 72 |AnzahlGesetzterFelder == 60 |AnzahlGesetzterFelder == 48 |AnzahlGesetzterFelder == 36 |AnzahlGesetzterFelder == 24)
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
        /// Handles cell 1053, backed by Spielfeld[1052].
        /// </summary>
        void button1053_Click(object sender, EventArgs e)
        {
		      if(LoesenIstFertig == true)
		    {
		    	clear2();
				// Reads the button color to decide whether this click sets or clears the cell.
				if(button1053.BackColor == Color.White)
					{
						button1053.BackColor = Color.DarkGray;
						AnzahlGesetzterFelder++;
						Spielfeld[1052] = true;
						lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: going from 215 to 216 set cells reaches the largest listed
						// value, so Green. One more set cell gives 217, which is DarkRed.
						if(AnzahlGesetzterFelder == 216 |AnzahlGesetzterFelder == 204 |AnzahlGesetzterFelder == 192 |AnzahlGesetzterFelder == 180 |AnzahlGesetzterFelder == 168 |AnzahlGesetzterFelder == 156 |AnzahlGesetzterFelder == 144 |AnzahlGesetzterFelder == 132 |AnzahlGesetzterFelder == 120 |AnzahlGesetzterFelder == 108 |AnzahlGesetzterFelder == 96 |AnzahlGesetzterFelder == 84 |AnzahlGesetzterFelder == 72 |AnzahlGesetzterFelder == 60 |AnzahlGesetzterFelder == 48 |AnzahlGesetzterFelder == 36 |AnzahlGesetzterFelder == 24)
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
						button1053.BackColor = Color.White;
						AnzahlGesetzterFelder--;
						Spielfeld[1052] = false;
						lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// After removal, the label text and its color both come from the updated
						// count.
						if(AnzahlGesetzterFelder == 216 |AnzahlGesetzterFelder == 204 |AnzahlGesetzterFelder == 192 |AnzahlGesetzterFelder == 180 |AnzahlGesetzterFelder == 168 |AnzahlGesetzterFelder == 156 |AnzahlGesetzterFelder == 144 |AnzahlGesetzterFelder == 132 |AnzahlGesetzterFelder == 120 |AnzahlGesetzterFelder == 108 |AnzahlGesetzterFelder == 96 |AnzahlGesetzterFelder == 84 |AnzahlGesetzterFelder == 72 |AnzahlGesetzterFelder == 60 |AnzahlGesetzterFelder == 48 |AnzahlGesetzterFelder == 36 |AnzahlGesetzterFelder == 24)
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
        /// Handles cell 1054, backed by Spielfeld[1053].
        /// </summary>
        void button1054_Click(object sender, EventArgs e)
        {
                   if(LoesenIstFertig == true)
		    {
		    	clear2();
				// As in every handler here, the White test is on this handler's own button only.
				if(button1054.BackColor == Color.White)
					{
						button1054.BackColor = Color.DarkGray;
						AnzahlGesetzterFelder++;
						Spielfeld[1053] = true;
						lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: 83 set cells plus this one gives 84, which is listed, so Green.
						if(AnzahlGesetzterFelder == 216 |AnzahlGesetzterFelder == 204 |AnzahlGesetzterFelder == 192 |AnzahlGesetzterFelder == 180 |AnzahlGesetzterFelder == 168 |AnzahlGesetzterFelder == 156 |AnzahlGesetzterFelder == 144 |AnzahlGesetzterFelder == 132 |AnzahlGesetzterFelder == 120 |AnzahlGesetzterFelder == 108 |AnzahlGesetzterFelder == 96 |AnzahlGesetzterFelder == 84 |AnzahlGesetzterFelder == 72 |AnzahlGesetzterFelder == 60 |AnzahlGesetzterFelder == 48 |AnzahlGesetzterFelder == 36 |AnzahlGesetzterFelder == 24)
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
						button1054.BackColor = Color.White;
						AnzahlGesetzterFelder--;
						// Clearing sets Spielfeld[1053] to false, keeping the array in step with
						// the button turning White.
						Spielfeld[1053] = false;
						lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						if(AnzahlGesetzterFelder == 216 |AnzahlGesetzterFelder == 204 |AnzahlGesetzterFelder == 192 |AnzahlGesetzterFelder == 180 |AnzahlGesetzterFelder == 168 |AnzahlGesetzterFelder == 156 |AnzahlGesetzterFelder == 144 |AnzahlGesetzterFelder == 132 |AnzahlGesetzterFelder == 120 |AnzahlGesetzterFelder == 108 |AnzahlGesetzterFelder == 96 |AnzahlGesetzterFelder == 84 |AnzahlGesetzterFelder == 72 |AnzahlGesetzterFelder == 60 |AnzahlGesetzterFelder == 48 |AnzahlGesetzterFelder == 36 |AnzahlGesetzterFelder == 24)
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
        /// Handles cell 1055, backed by Spielfeld[1054]. This is the highest index in this group,
        /// which is why Spielfeld must hold at least 1055 entries.
        /// </summary>
        void button1055_Click(object sender, EventArgs e)
        {
		    if(LoesenIstFertig == true)
		    {
		    	clear2();
				// Chooses between setting and clearing from this button's current color.
				if(button1055.BackColor == Color.White)
					{
						button1055.BackColor = Color.DarkGray;
						AnzahlGesetzterFelder++;
						Spielfeld[1054] = true;
						lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: 107 set cells plus this one gives 108, a listed value, so both
						// controls turn Green.
						if(AnzahlGesetzterFelder == 216 |AnzahlGesetzterFelder == 204 |AnzahlGesetzterFelder == 192 |AnzahlGesetzterFelder == 180 |AnzahlGesetzterFelder == 168 |AnzahlGesetzterFelder == 156 |AnzahlGesetzterFelder == 144 |AnzahlGesetzterFelder == 132 |AnzahlGesetzterFelder == 120 |AnzahlGesetzterFelder == 108 |AnzahlGesetzterFelder == 96 |AnzahlGesetzterFelder == 84 |AnzahlGesetzterFelder == 72 |AnzahlGesetzterFelder == 60 |AnzahlGesetzterFelder == 48 |AnzahlGesetzterFelder == 36 |AnzahlGesetzterFelder == 24)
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
						button1055.BackColor = Color.White;
						AnzahlGesetzterFelder--;
						Spielfeld[1054] = false;
						lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: clearing at 97 set cells gives 96, which is listed, so Green.
						// Clearing at 96 gives 95 and DarkRed.
						if(AnzahlGesetzterFelder == 216 |AnzahlGesetzterFelder == 204 |AnzahlGesetzterFelder == 192 |AnzahlGesetzterFelder == 180 |AnzahlGesetzterFelder == 168 |AnzahlGesetzterFelder == 156 |AnzahlGesetzterFelder == 144 |AnzahlGesetzterFelder == 132 |AnzahlGesetzterFelder == 120 |AnzahlGesetzterFelder == 108 |AnzahlGesetzterFelder == 96 |AnzahlGesetzterFelder == 84 |AnzahlGesetzterFelder == 72 |AnzahlGesetzterFelder == 60 |AnzahlGesetzterFelder == 48 |AnzahlGesetzterFelder == 36 |AnzahlGesetzterFelder == 24)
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
