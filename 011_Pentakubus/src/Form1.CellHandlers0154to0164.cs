/*
 * Handles clicks on eleven grid cells, buttons 154 through 164, each toggling one cell between
 * White (unset) and DarkGray (set). Every handler takes the same path: it does nothing unless
 * LoesenIstFertig is true, calls clear2, flips the button color, moves the shared
 * AnzahlGesetzterFelder counter by one, writes the matching Spielfeld slot (button number minus
 * one) and shows the new count in lbl_gesetzte_Felder. The new count then picks one color for both
 * that label and btnloesung: Green when it is a multiple of 12 from 24 to 216, DarkRed otherwise.
 * The counter, the Spielfeld array and those two controls are form state shared by all eleven
 * handlers here.
 */
using System;


using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : System.Windows.Forms.Form  
    {


        /// <summary>
        /// Toggles the cell behind button154 and keeps the shared placed-cell counter, its label
        /// and the solution button's color in step with it; Spielfeld slot 153 mirrors whether this
        /// cell is set.
        /// </summary>
        private void button154_Click(object sender, EventArgs e)
        {
            // Clicks are ignored entirely unless LoesenIstFertig is true; while it is false,
            // neither clear2 runs nor does any count, slot or color change.
            if (LoesenIstFertig == true)
            {
                // clear2 runs on every accepted click before the cell's color is read, whichever
                // branch follows.
                clear2();
                // The cell's state is read from its BackColor alone: exactly White means unset,
                // and any other color, not only DarkGray, is treated as set and takes the clearing
                // branch.
                if (button154.BackColor == Color.White)
                {
                    button154.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder += 1;
                    // Spielfeld is indexed from zero, so button154 writes slot 153; the color and
                    // the slot are changed together in the same branch so they stay matched.
                    Spielfeld[153] = true;
                    // The label is given the count after the increment, so it already shows the
                    // new value when the test below colors it.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Green is chosen only for the seventeen multiples of 12 from 24 through 216.
                    // Example: with 23 cells set, setting this one gives 24, so label and button
                    // turn Green; setting another gives 25 and both turn DarkRed. Counts of 0 and
                    // 12 are not in the list and stay DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }

                }

                else
                {
                    // Clearing mirrors the setting branch with opposite effects: White color,
                    // counter down by one and slot 153 set to false.
                    button154.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[153] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The same seventeen-value test runs on the decremented count; clearing one
                    // cell when 49 are set gives 48, which is Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
            }
        }

        /// <summary>
        /// Same toggle for button155, tied to Spielfeld slot 154; the counter it changes is the one
        /// every handler here reads and writes.
        /// </summary>
        private void button155_Click(object sender, EventArgs e)
        {
            // Without LoesenIstFertig being true the click has no effect at all, so button colors
            // and the counter stay frozen during that time.
            if (LoesenIstFertig == true)
            {
                // Called before the color test on every click that passes the guard.
                clear2();
                // Only an exact White BackColor counts as an empty cell; anything else is cleared
                // on click and decrements the counter.
                if (button155.BackColor == Color.White)
                {
                    button155.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder += 1;
                    // Slot 154 is this button's number minus one, matching the zero-based
                    // Spielfeld array.
                    Spielfeld[154] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The check uses the count as it is after this click. Example: 59 set, click
                    // an empty cell, count becomes 60, a multiple of 12 within 24..216, so Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Any count outside the seventeen listed values, such as 61, or 228 above
                        // the top of the list, ends here in DarkRed.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }

                }

                else
                {
                    // Resets the cell to White and undoes exactly one unit of the counter, keeping
                    // the count equal to the number of changes made through these handlers.
                    button155.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[154] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 37 set, clearing this cell leaves 36, which is in the list, so
                    // Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
            }
        }

        /// <summary>
        /// Same toggle for button156, tied to Spielfeld slot 155.
        /// </summary>
        private void button156_Click(object sender, EventArgs e)
        {
            // Guard: the handler acts only when LoesenIstFertig is exactly true.
            if (LoesenIstFertig == true)
            {
                // Runs first in the accepted path, before any state of this cell is read or
                // changed.
                clear2();
                // Branch choice depends on the button's own BackColor, not on Spielfeld[155]; the
                // two agree only because both are always changed together here.
                if (button156.BackColor == Color.White)
                {
                    button156.BackColor = System.Drawing.Color.DarkGray;
                    // Each click moves the counter by exactly one; there is no upper or lower
                    // bound check.
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[155] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 71 set, setting this cell gives 72, which is 6 times 12 and in the
                    // list, so Green; 73 would be DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }

                }

                else
                {
                    // Clearing path: White color, counter minus one, slot 155 false, then the
                    // label refresh and recolor below.
                    button156.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[155] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();


                    // On the decremented count: clearing from 25 gives 24, the smallest Green
                    // value; clearing again to 23 gives DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
            }
        }

        /// <summary>
        /// Same toggle for button157, tied to Spielfeld slot 156.
        /// </summary>
        private void button157_Click(object sender, EventArgs e)
        {
            // Nothing happens on click unless LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // Runs before the White test on every click the guard lets through.
                clear2();
                // Exact White means unset; the next click after this one sees DarkGray and takes
                // the else branch, so two clicks return the cell and counter to where they were.
                if (button157.BackColor == Color.White)
                {
                    button157.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder += 1;
                    // Zero-based slot: button157 maps to index 156.
                    Spielfeld[156] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 83 set, setting this cell gives 84 (7 times 12), so Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Chosen for every count not in the list, including counts below 24 such
                        // as 1 or 13.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }

                }

                else
                {
                    // Clearing branch for button157, undoing exactly what the setting branch did.
                    button157.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[156] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();


                    // Example: 97 set, clearing gives 96, which is 8 times 12, so Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
            }
        }

        /// <summary>
        /// Same toggle for button158, tied to Spielfeld slot 157.
        /// </summary>
        private void button158_Click(object sender, EventArgs e)
        {
            // The whole body sits inside this guard, so a click while LoesenIstFertig is false
            // leaves no trace.
            if (LoesenIstFertig == true)
            {
                // Ordered ahead of the toggle so it runs whether the cell is being set or cleared.
                clear2();
                // Reads only BackColor; a cell colored anything but White is handled as set.
                if (button158.BackColor == Color.White)
                {
                    button158.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder += 1;
                    // Index 157 is the button number 158 minus one.
                    Spielfeld[157] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 107 set, setting this cell gives 108, which is 9 times 12, so both
                    // label and btnloesung turn Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Label text color and btnloesung background always get the same color
                        // here, so they never disagree after a click.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }

                }

                else
                {
                    // Puts the cell back to White and removes it from the count and from Spielfeld
                    // slot 157.
                    button158.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[157] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();


                    // Example: 121 set, clearing gives 120, which is 10 times 12, so Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
            }
        }

        /// <summary>
        /// Same toggle for button159, tied to Spielfeld slot 158.
        /// </summary>
        private void button159_Click(object sender, EventArgs e)
        {
            // The toggle is allowed only while LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // Called on each accepted click before the cell's state is examined.
                clear2();
                // White is the only color read as unset; DarkGray and any other color go to the
                // else branch.
                if (button159.BackColor == Color.White)
                {
                    button159.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder += 1;
                    // Slot 158 corresponds to button159 under the number-minus-one mapping used by
                    // every handler here.
                    Spielfeld[158] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 131 set, setting this cell gives 132, which is 11 times 12, so
                    // Green; 133 would be DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Reached for every count outside the seventeen-value list.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }

                }

                else
                {
                    // Reverses the setting branch: White color, one fewer counted cell and slot
                    // 158 false.
                    button159.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[158] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 145 set, clearing gives 144, which is 12 times 12, so Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
            }
        }

        /// <summary>
        /// Same toggle for button160, tied to Spielfeld slot 159.
        /// </summary>
        private void button160_Click(object sender, EventArgs e)
        {
            // Clicks pass only while LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // Runs ahead of the color test on every accepted click.
                clear2();
                // Decides set versus clear from this button's BackColor; only exact White leads to
                // setting.
                if (button160.BackColor == Color.White)
                {
                    button160.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder += 1;
                    // Button160 owns slot 159 of the zero-based Spielfeld array.
                    Spielfeld[159] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 155 set, setting this cell gives 156, which is 13 times 12, so
                    // Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Also covers counts above 216, such as 217 or 240, since the list stops
                        // at 216.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }

                }

                else
                {
                    // Clears the cell: White color, counter down by one, slot 159 false.
                    button160.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[159] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 169 set, clearing gives 168, which is 14 times 12, so Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
            }
        }

        /// <summary>
        /// Same toggle for button161, tied to Spielfeld slot 160.
        /// </summary>
        private void button161_Click(object sender, EventArgs e)
        {
            // When LoesenIstFertig is not true, the handler returns with no change.
            if (LoesenIstFertig == true)
            {
                // Precedes every toggle on this cell, whether setting or clearing.
                clear2();
                // Only an exact White BackColor leads to the setting branch.
                if (button161.BackColor == Color.White)
                {
                    button161.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder += 1;
                    // Slot 160 is button161's number minus one.
                    Spielfeld[160] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 179 set, setting this cell gives 180, which is 15 times 12, so
                    // Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Applies whenever the new count is not one of the seventeen listed
                        // values.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }

                }

                else
                {
                    // Clearing branch: the cell returns to White and leaves both the counter and
                    // Spielfeld slot 160.
                    button161.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[160] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 193 set, clearing gives 192, which is 16 times 12, so Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
            }
        }

        /// <summary>
        /// Same toggle for button162, tied to Spielfeld slot 161.
        /// </summary>
        private void button162_Click(object sender, EventArgs e)
        {
            // No state changes unless LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // Runs before the toggle on every accepted click.
                clear2();
                // Set or clear is chosen solely by whether BackColor equals White.
                if (button162.BackColor == Color.White)
                {
                    button162.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder += 1;
                    // Button162 writes slot 161 under the zero-based mapping.
                    Spielfeld[161] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 203 set, setting this cell gives 204, which is 17 times 12, so
                    // Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Any count that misses the list, for example 205, lands here.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }

                }

                else
                {
                    // Undoes a setting click: White color, counter minus one, slot 161 false.
                    button162.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[161] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 217 set, clearing gives 216, the largest Green value.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
            }
        }

        /// <summary>
        /// Same toggle for button163, tied to Spielfeld slot 162.
        /// </summary>
        private void button163_Click(object sender, EventArgs e)
        {
            // Acts only while LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // Called first on each accepted click, before BackColor is read.
                clear2();
                // Exact White means empty; every other color is handled as set.
                if (button163.BackColor == Color.White)
                {
                    button163.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder += 1;
                    // Button163 maps to slot 162 of Spielfeld.
                    Spielfeld[162] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 215 set, setting this cell gives 216, the top of the list, so
                    // Green; one more set cell makes 217 and DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Chosen for every count outside the list, so Green shows only on the
                        // listed multiples of 12.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }

                }

                else
                {
                    // Clears this cell and takes it out of the counter and slot 162.
                    button163.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[162] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 13 set, clearing gives 12, which is not in the list, so DarkRed
                    // even though it is a multiple of 12.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
            }
        }

        /// <summary>
        /// Same toggle for button164, tied to Spielfeld slot 163, the highest slot written by the
        /// handlers here.
        /// </summary>
        private void button164_Click(object sender, EventArgs e)
        {
            // Click has no effect unless LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // Runs before the color check on every accepted click.
                clear2();
                // BackColor exactly White sends the click to the setting branch; any other color
                // to clearing.
                if (button164.BackColor == Color.White)
                {
                    button164.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder += 1;
                    // Slot 163 is button164's number minus one.
                    Spielfeld[163] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 47 set, setting this cell gives 48, which is 4 times 12, so Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Every count not in the list, for instance 49, colors both controls
                        // DarkRed.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }

                }

                else
                {
                    // Clearing branch: White color, counter minus one and slot 163 false,
                    // mirroring the set path.
                    button164.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[163] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();


                    // Example: 1 set, clearing gives 0, which is not listed, so DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
            }
        }

    }
}
