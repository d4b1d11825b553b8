/*
 * Handles clicks on the grid buttons 121 through 131, one handler each. Each click toggles one
 * cell of the shared Spielfeld array between set and unset. Every handler acts only while
 * LoesenIstFertig is true and calls clear2 first. It then reads the button's BackColor to choose a
 * direction. White becomes DarkGray, AnzahlGesetzterFelder goes up and the cell is set true; any
 * other colour becomes White, the counter goes down and the cell is set false. Afterwards the
 * count is shown in lbl_gesetzte_Felder, and both that label and btnloesung turn Green when the
 * count is a multiple of 12 from 24 to 216, otherwise DarkRed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Pentakubus
{
    public partial class Form1 : Form
    {

        #region Felder Knopfdruck Ereignisse:

        /// <summary>
        /// Toggles Spielfeld[120]: button n always writes index n minus 1. Example: with 23 cells
        /// set, clicking a white button121 makes it DarkGray, raises the count to 24, sets
        /// Spielfeld[120] true, shows "24" and turns label and btnloesung Green. A second click
        /// makes it White, the count 23 and both DarkRed.
        /// </summary>
        private void button121_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is ignored completely: no colour, counter,
            // array or label change, and clear2 is not called.
            if (LoesenIstFertig)
            {
                // clear2 runs before the colour test, so the test sees the button's colour as it
                // stands after that call.
                clear2();
                // The button's BackColor decides the direction, not Spielfeld[120]. Only exact
                // White counts as unset, so any other colour takes the unset branch.
                if (this.button121.BackColor == Color.White)
                {
                    this.button121.BackColor = Color.DarkGray;
                    // The counter and the array entry change in the same step, so the count moves
                    // by exactly one for each accepted click.
                    AnzahlGesetzterFelder++;
                    Spielfeld[120] = true;
                    // The label shows the new count before its colour is chosen; text and colour
                    // are both rewritten on every accepted click.
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The seventeen listed values are the multiples of 12 from 24 to 216. Example:
                    // 60 is listed, so Green; 61 is not, so DarkRed. The values 0 and 12 and
                    // anything above 216 also fall to DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // The label and btnloesung always get the same colour, so they show the
                        // same verdict.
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
                    // Reached for every non-White colour, so the button always ends White after an
                    // unset click.
                    this.button121.BackColor = Color.White;
                    // Example: stepping down from 25 to 24 lands on a listed value, so removing a
                    // cell can also turn the display Green.
                    AnzahlGesetzterFelder--;
                    Spielfeld[120] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Same test as after setting, so the colour matches the count after this click
                    // whichever direction it went.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Toggles Spielfeld[121]. Example: with 35 set, clicking a white button122 gives 36, which
        /// is listed, so Green. Clicking it again gives 35, not listed, so DarkRed.
        /// </summary>
        private void button122_Click(object sender, EventArgs e)
        {
            // Clicks are accepted only while LoesenIstFertig is true; otherwise this handler
            // leaves all state untouched.
            if (LoesenIstFertig)
            {
                clear2();
                // The direction comes only from the colour. Spielfeld[121] is written below but
                // never read in this handler.
                if (this.button122.BackColor == Color.White)
                {
                    this.button122.BackColor = Color.DarkGray;
                    // The set branch always adds exactly one, whatever the current count is.
                    AnzahlGesetzterFelder++;
                    Spielfeld[121] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The check runs on the count after the increment. Example: a change from 47
                    // to 48 turns Green, from 48 to 49 turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    // Unset branch: the button goes back to White and Spielfeld[121] to false
                    // together with the decrement.
                    this.button122.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[121] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: with the count at 37, this click brings it to 36, which is listed,
                    // so the display turns Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Toggles Spielfeld[122]. Example: at 71 set, a white button123 clicked becomes DarkGray
        /// and the count 72, Green. At 72, clicking it DarkGray again gives White and 71, DarkRed.
        /// </summary>
        private void button123_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 is called on every accepted click, in both the set and the unset
                // direction.
                clear2();
                // Comparison is by Color equality with White, so a button painted any other colour
                // is handled as set.
                if (this.button123.BackColor == Color.White)
                {
                    this.button123.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 122 is the zero-based slot for button 123.
                    Spielfeld[122] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Multiples of 12 outside the list, such as 12 or 228, still give DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    this.button123.BackColor = Color.White;
                    // The count moves by exactly one here, matching the single cell cleared.
                    AnzahlGesetzterFelder--;
                    Spielfeld[122] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: a change from 121 to 120 reaches a listed value, so Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Toggles Spielfeld[123]. Example: with 95 set, a click on a white button124 makes 96,
        /// listed, so Green.
        /// </summary>
        private void button124_Click(object sender, EventArgs e)
        {
            // Without LoesenIstFertig the button stays as it is and the counter does not move.
            if (LoesenIstFertig)
            {
                clear2();
                // White means unset. After this click the button is DarkGray or White, depending
                // on the branch taken.
                if (this.button124.BackColor == Color.White)
                {
                    this.button124.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Spielfeld[123] is written here so that other members of Form1 can read the
                    // cell state from the array instead of the button colour.
                    Spielfeld[123] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Every listed value is 12 times a whole number from 2 to 18. Example: 144 is
                    // 12 times 12, so Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    this.button124.BackColor = Color.White;
                    // Example: at 145, clearing this cell gives 144, which is listed, so Green.
                    AnzahlGesetzterFelder--;
                    Spielfeld[123] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Evaluated on the count after the decrement, never before it.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Toggles Spielfeld[124]. Example: at 107 set, a click on a white button125 gives 108,
        /// Green. Clicking it again returns to 107, DarkRed.
        /// </summary>
        private void button125_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 precedes the colour check, so it runs even when this click unsets the
                // cell.
                clear2();
                if (this.button125.BackColor == Color.White)
                {
                    this.button125.BackColor = Color.DarkGray;
                    // The increment happens before the label text is built, so the label shows the
                    // count after this click.
                    AnzahlGesetzterFelder++;
                    Spielfeld[124] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: a change from 108 to 109 misses every listed value, so DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    // Unset branch: White, one fewer and Spielfeld[124] false. Re-clicking
                    // restores the DarkGray state through the branch above.
                    this.button125.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[124] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: a change from 169 to 168 hits a listed value, so Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Toggles Spielfeld[125]. Example: at 131 set, a click on a white button126 makes 132,
        /// Green.
        /// </summary>
        private void button126_Click(object sender, EventArgs e)
        {
            // The whole handler body is inside this guard, so a click while LoesenIstFertig is
            // false has no visible effect.
            if (LoesenIstFertig)
            {
                clear2();
                // Only exact White is read as unset; everything else is reversed through the unset
                // branch.
                if (this.button126.BackColor == Color.White)
                {
                    this.button126.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Button 126 maps to index 125.
                    Spielfeld[125] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: a change from 155 to 156 gives Green, a change from 156 to 157
                    // gives DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    this.button126.BackColor = Color.White;
                    // Example: at 133, clearing this cell gives 132, which is listed, so Green.
                    AnzahlGesetzterFelder--;
                    Spielfeld[125] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The check runs again on the lowered count, so the colour follows the count
                    // in either direction.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Toggles Spielfeld[126]. Example: at 179 set, a click on a white button127 gives 180,
        /// Green. A second click gives 179, DarkRed.
        /// </summary>
        private void button127_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Called before the colour check, as in every handler of this group.
                clear2();
                if (this.button127.BackColor == Color.White)
                {
                    this.button127.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 126 belongs to button 127 under the n minus 1 mapping.
                    Spielfeld[126] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 180 is 12 times 15, so it is listed and gives Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    this.button127.BackColor = Color.White;
                    // The decrement is paired with Spielfeld[126] being cleared on the next line.
                    AnzahlGesetzterFelder--;
                    Spielfeld[126] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: a change from 193 to 192 hits a listed value, so Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Toggles Spielfeld[127]. Example: at 191 set, a click on a white button128 gives 192,
        /// Green.
        /// </summary>
        private void button128_Click(object sender, EventArgs e)
        {
            // Clicks outside the LoesenIstFertig state change nothing.
            if (LoesenIstFertig)
            {
                clear2();
                // The direction comes from BackColor alone; Spielfeld[127] is not consulted.
                if (this.button128.BackColor == Color.White)
                {
                    this.button128.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Button 128 writes index 127.
                    Spielfeld[127] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: a change from 203 to 204 gives Green, and a change from 204 to 205
                    // gives DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    this.button128.BackColor = Color.White;
                    // Example: at 205, clearing this cell gives 204, which is listed, so Green.
                    AnzahlGesetzterFelder--;
                    Spielfeld[127] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The same seventeen values apply after a removal as after a set.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Toggles Spielfeld[128]. Example: at 215 set, a click on a white button129 gives 216, the
        /// highest listed value, so Green.
        /// </summary>
        private void button129_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 runs on every accepted click before the colour check.
                clear2();
                if (this.button129.BackColor == Color.White)
                {
                    this.button129.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Button 129 writes index 128.
                    Spielfeld[128] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 216 is the top of the list; one more cell gives 217, which is DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    this.button129.BackColor = Color.White;
                    // Example: at 217, clearing this cell gives 216, which is listed, so Green.
                    AnzahlGesetzterFelder--;
                    Spielfeld[128] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: a change from 25 to 24 lands on the lowest listed value, so Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Toggles Spielfeld[129]. Example: at 11 set, a click on a white button130 gives 12, which
        /// is not listed, so DarkRed.
        /// </summary>
        private void button130_Click(object sender, EventArgs e)
        {
            // When LoesenIstFertig is false the counter and colours stay as they are.
            if (LoesenIstFertig)
            {
                clear2();
                // Any non-White colour counts as set, so the next click on such a button clears
                // it.
                if (this.button130.BackColor == Color.White)
                {
                    this.button130.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Button 130 writes index 129.
                    Spielfeld[129] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The lowest listed value is 24, so counts of 0 and 12 still give DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    this.button130.BackColor = Color.White;
                    // Example: at 13, clearing this cell gives 12, which is not listed, so
                    // DarkRed.
                    AnzahlGesetzterFelder--;
                    Spielfeld[129] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The verdict depends only on the new count, not on which cell changed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Toggles Spielfeld[130], the last slot in this group. Example: at 83 set, a click on a
        /// white button131 gives 84, Green. A second click gives 83, DarkRed.
        /// </summary>
        private void button131_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 runs before the colour test here too, so both directions start from the
                // same step.
                clear2();
                if (this.button131.BackColor == Color.White)
                {
                    this.button131.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Button 131 writes index 130.
                    Spielfeld[130] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 84 is 12 times 7, so it is listed and gives Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    this.button131.BackColor = Color.White;
                    // Example: at 85, clearing this cell gives 84, which is listed, so Green.
                    AnzahlGesetzterFelder--;
                    Spielfeld[130] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Same colour rule as in the other ten handlers; a change to the rule has to
                    // be made in every copy.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
         #endregion




    }
}
