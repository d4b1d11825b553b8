/*
 * Toggles fifteen grid cells, each drawn as a button that switches between white (unset) and dim
 * gray (set), and mirrors that state into the shared boolean array Spielfeld at the button's
 * number minus one. Every handler acts only while LoesenIstFertig is true and calls clear2 before
 * changing anything. It then moves the shared counter AnzahlGesetzterFelder up or down by one and
 * writes it into lbl_gesetzte_Felder. The new count is then checked against the multiples of eight
 * from 16 to 80. A match paints the label text and btnloesung green, and any other count paints
 * both dark red.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gemini
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Handles a click on button259, whose state is stored at Spielfeld[258]. The index is
        /// always the button number minus one, so a copied handler must change the button name and
        /// the index together or the wrong cell is recorded.
        /// </summary>
        private void button259_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is ignored completely: colour, count, array
            // entry and label all stay as they were.
            if (LoesenIstFertig)
            {
                // clear2 runs first on every accepted click, whether the cell is being set or
                // unset.
                this.clear2();
                // The cell's state is read from its colour alone. Only a BackColor equal to
                // Color.White counts as unset; DimGray or any other colour takes the else branch
                // and is turned back to white.
                if (this.button259.BackColor == Color.White)
                {
                    this.button259.BackColor = Color.DimGray;
                    // Each newly set cell adds exactly one, so the count tracks how many cells
                    // these handlers have set; no upper bound is checked here.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[258] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The green counts are exactly 16, 24, 32, 40, 48, 56, 64, 72 and 80. 0, 8 and
                    // 88 are also multiples of eight but are not listed, so they fall through to
                    // dark red. Example: 39 set cells plus this click gives 40, which matches.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        // Returning here stops the dark red assignments below from overwriting the
                        // green just applied.
                        return;
                    }
                    // Reached for every count not in the list, for instance when a click moves the
                    // count from 40 to 41.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
                else
                {
                    // Unsetting reverses the three changes of the other branch: colour back to
                    // white, count down by one, array entry false.
                    this.button259.BackColor = Color.White;
                    // Example: 17 set cells minus this one gives 16, which the check below shows
                    // as green.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[258] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Same threshold list as the setting branch, applied after the decrement. 49
                    // becomes 48 and turns green; 48 becomes 47 and turns dark red.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
            }
        }

        /// <summary>
        /// Handles button260 and stores its state at Spielfeld[259]. It follows the same steps as
        /// the other handlers, so any change to the rule has to be repeated in each of them.
        /// </summary>
        private void button260_Click(object sender, EventArgs e)
        {
            // A false LoesenIstFertig leaves the cell and every display untouched.
            if (LoesenIstFertig)
            {
                // clear2 is called before the colour is read or changed.
                this.clear2();
                // White means unset and leads to setting the cell; any other BackColor leads to
                // clearing it.
                if (this.button260.BackColor == Color.White)
                {
                    this.button260.BackColor = Color.DimGray;
                    // The counter is shared by all cell handlers, so this increment counts toward
                    // the same total that clicks on the other buttons change.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[259] = true;
                    // The label shows the new count before its colour is decided, so the text and
                    // its colour always come from the same value.
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: with 23 cells set, this click makes 24, a listed value, so label
                    // and btnloesung turn green; with 24 already set it makes 25 and they turn
                    // dark red.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        // Both the label text and btnloesung get the same colour, so the button
                        // mirrors whether the current count is on the list.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // Dark red is the fallback for any unlisted count, including small ones such
                    // as 1 or 9.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
                else
                {
                    // Clearing the cell restores white so the next click on it takes the setting
                    // branch again.
                    this.button260.BackColor = Color.White;
                    // The decrement has no lower bound in this handler; the count shown is
                    // whatever the shared field holds after subtracting one.
                    this.AnzahlGesetzterFelder--;
                    // The array entry goes back to false at the same index the setting branch
                    // used.
                    this.Spielfeld[259] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 57 set cells minus this one gives 56, which is listed, so the
                    // display turns green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // Any count left after the decrement that is not a listed multiple of eight
                    // lands here.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
            }
        }

        /// <summary>
        /// Handles button261, with state kept at Spielfeld[260].
        /// </summary>
        private void button261_Click(object sender, EventArgs e)
        {
            // Clicks outside the LoesenIstFertig state have no effect.
            if (LoesenIstFertig)
            {
                // clear2 runs before the toggle, as in every handler here.
                this.clear2();
                // The colour comparison is the only place the cell's current state is read;
                // Spielfeld is written but not consulted.
                if (this.button261.BackColor == Color.White)
                {
                    this.button261.BackColor = Color.DimGray;
                    // Setting a cell always increments by exactly one.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[260] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: going from 31 to 32 set cells matches the list and shows green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        // The early return keeps green as the final colour for a listed count.
                        return;
                    }
                    // Example: 32 to 33 is not listed, so label and btnloesung end up dark red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
                else
                {
                    // The else branch handles a non-white cell by clearing it.
                    this.button261.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Index 260 matches the setting branch above, so setting and clearing this
                    // cell touch the same array entry.
                    this.Spielfeld[260] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 65 set cells minus this one gives 64, a listed value, so the
                    // display turns green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // Unlisted counts after clearing, such as 63, paint the label and btnloesung
                    // dark red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handles button262, stored at Spielfeld[261].
        /// </summary>
        private void button262_Click(object sender, EventArgs e)
        {
            // Guarded by LoesenIstFertig like the other cell handlers.
            if (LoesenIstFertig)
            {
                // clear2 is invoked on every accepted click before the cell changes.
                this.clear2();
                // A white cell becomes set; any other colour becomes unset.
                if (this.button262.BackColor == Color.White)
                {
                    this.button262.BackColor = Color.DimGray;
                    // The shared counter goes up by one for this cell.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[261] = true;
                    // Updating the text before the colour check keeps the displayed number and its
                    // colour in step.
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 71 set cells plus this one gives 72, a listed count, so the display
                    // is green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // Example: 72 plus one gives 73, which is not listed, so the display is dark
                    // red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
                else
                {
                    // The cell is turned white again, marking it unset for the next click.
                    this.button262.BackColor = Color.White;
                    // The shared counter goes down by one.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[261] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 81 set cells minus this one gives 80, the highest listed value, so
                    // the display is green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // Every other resulting count, such as 79, ends here in dark red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
            }
        }

        /// <summary>
        /// Handles button263, stored at Spielfeld[262].
        /// </summary>
        private void button263_Click(object sender, EventArgs e)
        {
            // No action unless LoesenIstFertig is true.
            if (LoesenIstFertig)
            {
                // clear2 runs before any state is read or written.
                this.clear2();
                // Only Color.White selects the setting branch.
                if (this.button263.BackColor == Color.White)
                {
                    this.button263.BackColor = Color.DimGray;
                    // Adds one to the total of set cells.
                    this.AnzahlGesetzterFelder++;
                    // Marks index 262 as set; this is the cell's entry in the shared array.
                    this.Spielfeld[262] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 15 set cells plus this one gives 16, the lowest listed value, so
                    // the display is green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // Example: 16 plus one gives 17, which is not listed, so the display is dark
                    // red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
                else
                {
                    // Restores white so the cell counts as unset.
                    this.button263.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clears the same index 262 that the setting branch marked.
                    this.Spielfeld[262] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 25 set cells minus this one gives 24, so the display is green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // Unlisted results after clearing show dark red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
            }
        }

        /// <summary>
        /// Handles button264, stored at Spielfeld[263].
        /// </summary>
        private void button264_Click(object sender, EventArgs e)
        {
            // Ignored while LoesenIstFertig is false.
            if (LoesenIstFertig)
            {
                // clear2 is called before the toggle.
                this.clear2();
                // Branches on whether the cell is still white, meaning unset.
                if (this.button264.BackColor == Color.White)
                {
                    this.button264.BackColor = Color.DimGray;
                    // One more set cell is added to the shared count.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[263] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 47 set cells plus this one gives 48, which is listed, so the
                    // display is green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // A result such as 49 is not listed, so the display is dark red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
                else
                {
                    // A non-white cell is cleared back to white.
                    this.button264.BackColor = Color.White;
                    // The shared count drops by one.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[263] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 41 set cells minus this one gives 40, which is listed, so the
                    // display is green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // Any unlisted result after clearing shows dark red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
            }
        }

        /// <summary>
        /// Handles button265, stored at Spielfeld[264].
        /// </summary>
        private void button265_Click(object sender, EventArgs e)
        {
            // Works only while LoesenIstFertig is true.
            if (LoesenIstFertig)
            {
                // clear2 runs before the cell changes.
                this.clear2();
                // The white test decides whether this click sets or clears the cell.
                if (this.button265.BackColor == Color.White)
                {
                    this.button265.BackColor = Color.DimGray;
                    // Increments the shared count of set cells.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[264] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 55 set cells plus this one gives 56, which is listed, so the
                    // display is green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // Example: 56 plus one gives 57, which is not listed, so the display is dark
                    // red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
                else
                {
                    // Clearing restores the white background.
                    this.button265.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Resets the same array entry, index 264.
                    this.Spielfeld[264] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 33 set cells minus this one gives 32, which is listed, so the
                    // display is green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // Unlisted results show dark red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
            }
        }

        /// <summary>
        /// Handles button266, stored at Spielfeld[265].
        /// </summary>
        private void button266_Click(object sender, EventArgs e)
        {
            // Inactive unless LoesenIstFertig is true.
            if (LoesenIstFertig)
            {
                // clear2 comes first, before the toggle.
                this.clear2();
                // A white cell is set; any other colour is cleared.
                if (this.button266.BackColor == Color.White)
                {
                    this.button266.BackColor = Color.DimGray;
                    // Adds one to the shared count.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[265] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 63 set cells plus this one gives 64, which is listed, so the
                    // display is green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // Counts outside the list end in dark red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
                else
                {
                    // The cell goes back to white.
                    this.button266.BackColor = Color.White;
                    // Subtracts one from the shared count.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[265] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 73 set cells minus this one gives 72, which is listed, so the
                    // display is green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // Unlisted results after clearing show dark red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
            }
        }

        /// <summary>
        /// Handles button267, stored at Spielfeld[266].
        /// </summary>
        private void button267_Click(object sender, EventArgs e)
        {
            // Gated by LoesenIstFertig.
            if (LoesenIstFertig)
            {
                // clear2 runs before the toggle.
                this.clear2();
                // Reads the cell's state from its colour.
                if (this.button267.BackColor == Color.White)
                {
                    this.button267.BackColor = Color.DimGray;
                    // Adds one to the shared count.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[266] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 79 set cells plus this one gives 80, which is listed, so the
                    // display is green; one more click elsewhere giving 81 would turn it dark red.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // Any unlisted count leaves both controls dark red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
                else
                {
                    // The cell is cleared to white.
                    this.button267.BackColor = Color.White;
                    // Subtracts one from the shared count.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[266] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 17 set cells minus this one gives 16, which is listed, so the
                    // display is green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // Other results show dark red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
            }
        }

        /// <summary>
        /// Handles button268, stored at Spielfeld[267].
        /// </summary>
        private void button268_Click(object sender, EventArgs e)
        {
            // Nothing happens while LoesenIstFertig is false.
            if (LoesenIstFertig)
            {
                // clear2 precedes the toggle.
                this.clear2();
                // White selects the setting branch.
                if (this.button268.BackColor == Color.White)
                {
                    this.button268.BackColor = Color.DimGray;
                    // Adds one to the shared count.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[267] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 7 set cells plus this one gives 8, which is not listed, so the
                    // display stays dark red even though 8 is a multiple of eight.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // Dark red marks every count not in the list.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
                else
                {
                    // The cell is cleared back to white.
                    this.button268.BackColor = Color.White;
                    // Subtracts one from the shared count.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[267] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 1 set cell minus this one gives 0, which is not listed, so the
                    // display is dark red.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // Unlisted results after clearing end here.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
            }
        }

        /// <summary>
        /// Handles button269, stored at Spielfeld[268].
        /// </summary>
        private void button269_Click(object sender, EventArgs e)
        {
            // Acts only while LoesenIstFertig is true.
            if (LoesenIstFertig)
            {
                // clear2 is called before the change.
                this.clear2();
                // Branches on the white, unset state.
                if (this.button269.BackColor == Color.White)
                {
                    this.button269.BackColor = Color.DimGray;
                    // Adds one to the shared count.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[268] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 39 set cells plus this one gives 40, which is listed, so the
                    // display is green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // Unlisted counts show dark red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
                else
                {
                    // Restores white.
                    this.button269.BackColor = Color.White;
                    // Subtracts one from the shared count.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[268] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 49 set cells minus this one gives 48, which is listed, so the
                    // display is green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // Other results show dark red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
            }
        }

        /// <summary>
        /// Handles button270, stored at Spielfeld[269].
        /// </summary>
        private void button270_Click(object sender, EventArgs e)
        {
            // Guarded by LoesenIstFertig.
            if (LoesenIstFertig)
            {
                // clear2 runs first.
                this.clear2();
                // White means this click sets the cell.
                if (this.button270.BackColor == Color.White)
                {
                    this.button270.BackColor = Color.DimGray;
                    // Adds one to the shared count.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[269] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 23 set cells plus this one gives 24, which is listed, so the
                    // display is green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // Unlisted counts show dark red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
                else
                {
                    // Restores white.
                    this.button270.BackColor = Color.White;
                    // Subtracts one from the shared count.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[269] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 57 set cells minus this one gives 56, which is listed, so the
                    // display is green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // Other results show dark red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
            }
        }

        /// <summary>
        /// Handles button271, stored at Spielfeld[270].
        /// </summary>
        private void button271_Click(object sender, EventArgs e)
        {
            // No effect unless LoesenIstFertig is true.
            if (LoesenIstFertig)
            {
                // clear2 runs before the toggle.
                this.clear2();
                // White selects the setting branch.
                if (this.button271.BackColor == Color.White)
                {
                    this.button271.BackColor = Color.DimGray;
                    // Adds one to the shared count.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[270] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 31 set cells plus this one gives 32, which is listed, so the
                    // display is green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // Unlisted counts show dark red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
                else
                {
                    // Restores white.
                    this.button271.BackColor = Color.White;
                    // Subtracts one from the shared count.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[270] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 65 set cells minus this one gives 64, which is listed, so the
                    // display is green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // Other results show dark red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
            }
        }

        /// <summary>
        /// Handles button272, stored at Spielfeld[271].
        /// </summary>
        private void button272_Click(object sender, EventArgs e)
        {
            // Gated by LoesenIstFertig.
            if (LoesenIstFertig)
            {
                // clear2 runs first.
                this.clear2();
                // White selects the setting branch.
                if (this.button272.BackColor == Color.White)
                {
                    this.button272.BackColor = Color.DimGray;
                    // Adds one to the shared count.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[271] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 71 set cells plus this one gives 72, which is listed, so the
                    // display is green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // Unlisted counts show dark red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
                else
                {
                    // Restores white.
                    this.button272.BackColor = Color.White;
                    // Subtracts one from the shared count.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[271] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 81 set cells minus this one gives 80, which is listed, so the
                    // display is green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // Other results show dark red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
            }
        }

        /// <summary>
        /// Handles button273, the last cell handled here, stored at Spielfeld[272].
        /// </summary>
        private void button273_Click(object sender, EventArgs e)
        {
            // Ignored while LoesenIstFertig is false.
            if (LoesenIstFertig)
            {
                // clear2 runs before the toggle.
                this.clear2();
                // White selects the setting branch.
                if (this.button273.BackColor == Color.White)
                {
                    this.button273.BackColor = Color.DimGray;
                    // Adds one to the shared count.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[272] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 47 set cells plus this one gives 48, which is listed, so the
                    // display is green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // Unlisted counts show dark red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
                else
                {
                    // Restores white.
                    this.button273.BackColor = Color.White;
                    // Subtracts one from the shared count.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[272] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 25 set cells minus this one gives 24, which is listed, so the
                    // display is green.
                    if (this.AnzahlGesetzterFelder == 80 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 64 || this.AnzahlGesetzterFelder == 56 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 32 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 16)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                        return;
                    }
                    // Other results show dark red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                    return;
                }
            }
        }
    }
}
