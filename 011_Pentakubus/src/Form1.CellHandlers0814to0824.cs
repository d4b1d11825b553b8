/*
 * Handles clicks on eleven grid buttons, button814 through button824, and each one toggles one
 * cell of the shared Spielfeld array between set and unset. A handler does nothing unless
 * LoesenIstFertig is true. When it is true, the handler calls clear2, switches its own button
 * between White and DarkGray, moves the shared counter AnzahlGesetzterFelder by one, and writes
 * the matching Spielfeld entry. That entry's index is the button number minus one. After each
 * change the counter is shown in lbl_gesetzte_Felder, and both that label and btnloesung turn
 * Green when the count is a multiple of 12 between 24 and 216, otherwise DarkRed. The button's
 * BackColor is the only thing read to decide the direction of a toggle, so it has to stay in step
 * with Spielfeld and the counter.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles the cell at Spielfeld index 813. Every handler in this group uses its button
        /// number minus one as the index. Two clicks in a row restore the button colour, the array
        /// entry and the counter, as long as nothing else recolours the button in between.
        /// </summary>
        private void button814_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is ignored completely: colour, counter,
            // label and array stay as they are, and the click is not remembered for later.
            if (LoesenIstFertig == true)
            {
                // clear2 runs on every accepted click, for setting and unsetting alike, and before
                // this button's colour is read, so whatever it alters is already in place when the
                // direction of the toggle is chosen.
                clear2();
                // The direction comes from the colour alone. White means unset and leads to
                // setting, while any other colour, not only DarkGray, takes the else branch and
                // unsets the cell.
                if (button814.BackColor == Color.White)
                {

                    //Farbe
                    button814.BackColor = Color.DarkGray;

                    //: hochzählen
                    AnzahlGesetzterFelder++;
                    // Spielfeld must hold at least 824 entries, since the handlers in this group
                    // write indexes 813 to 823.
                    Spielfeld[813] = true;

                    // The label shows the count after the increment, so a count of 35 before the
                    // click is displayed as 36.
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // The listed values are exactly the multiples of 12 from 24 to 216, seventeen
                    // in all, so 0, 12 and anything above 216 never match. Example: with 47 cells
                    // set, setting this one gives 48 and the green branch; one more set elsewhere
                    // gives 49 and dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // Label text and btnloesung are given the same colour in every branch of
                        // these handlers, so both show the same verdict after a click.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count off the list, including 0, 12 and counts above 216, paints
                        // both controls DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {

                    //Farbe
                    button814.BackColor = Color.White;

                    //: heruntergarechnen
                    AnzahlGesetzterFelder--;
                    // Writes false at the same index the set path writes true, which keeps the
                    // entry and the colour of button814 in step.
                    Spielfeld[813] = false;

                    //: Labeln der Textbox
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Same test as in the set path, now applied to the decremented count: from 37,
                    // unsetting gives 36 and Green; from 36, it gives 35 and DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Removing one cell from an accepted total always lands here, because
                        // accepted values lie 12 apart and one less can never be on the list.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[814] for button815 with the same steps as the other handlers in this
        /// group, so any change to the toggle rules has to be repeated in each of them to keep the
        /// buttons consistent.
        /// </summary>
        private void button815_Click(object sender, EventArgs e)
        {
            // Without this flag test the counter and the array could change while LoesenIstFertig
            // is false.
            if (LoesenIstFertig == true)
            {
                // Called before any state of this cell changes, in both toggle directions.
                clear2();
                // White is read as empty; the DarkGray set below is what the next click on this
                // button sees as filled.
                if (button815.BackColor == Color.White)
                {

                    //Farbe
                    button815.BackColor = Color.DarkGray;

                    //: hochzählen
                    AnzahlGesetzterFelder++;
                    // Index 814 is the button number 815 minus one.
                    Spielfeld[814] = true;

                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // With 23 cells set before this click the count becomes 24, the smallest
                    // accepted total, and both controls turn Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Adding one to an accepted total, for example going from 24 to 25, always
                        // ends in this branch.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {

                    //Farbe
                    button815.BackColor = Color.White;

                    //: heruntergarechnen
                    AnzahlGesetzterFelder--;
                    // Unsetting clears index 814, mirroring the set path above.
                    Spielfeld[814] = false;

                    //: Labeln der Textbox
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Unsetting from 217 lands on 216, the largest accepted total, so both
                    // controls turn Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // From 216, unsetting gives 215, which is off the list.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Handles button816 and its array entry Spielfeld[815].
        /// </summary>
        private void button816_Click(object sender, EventArgs e)
        {
            // The flag is checked first, so a click while LoesenIstFertig is false leaves every
            // shared value untouched, including the label colours.
            if (LoesenIstFertig == true)
            {
                // clear2 is called even when this click will end up unsetting the cell.
                clear2();
                // Only an exact White counts as empty here; a button left in any other colour is
                // unset by this click.
                if (button816.BackColor == Color.White)
                {

                    //Farbe
                    button816.BackColor = Color.DarkGray;

                    //: hochzählen
                    AnzahlGesetzterFelder++;
                    // Counter and entry change together in this branch, so one click adds exactly
                    // one to AnzahlGesetzterFelder and one true entry to Spielfeld.
                    Spielfeld[815] = true;

                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Example: 59 cells set plus this one gives 60, which is on the list, so the
                    // branch below turns both controls Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Counts such as 61 or 62 fall through to this branch.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {

                    //Farbe
                    button816.BackColor = Color.White;

                    //: heruntergarechnen
                    AnzahlGesetzterFelder--;
                    // Clears entry 815 in the same branch that lowers the counter, keeping the two
                    // matched.
                    Spielfeld[815] = false;

                    //: Labeln der Textbox
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Unsetting from 61 gives 60 and Green; from 60 it gives 59 and DarkRed.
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
        /// Toggles button817 and Spielfeld[816].
        /// </summary>
        private void button817_Click(object sender, EventArgs e)
        {
            // Nothing below runs until LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // clear2 is called on the unset path as well, not only when a cell is added.
                clear2();
                if (button817.BackColor == Color.White)
                {

                    //Farbe
                    button817.BackColor = Color.DarkGray;

                    //: hochzählen
                    AnzahlGesetzterFelder++;
                    // Index 816 follows the rule of button number minus one.
                    Spielfeld[816] = true;

                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Example: 95 set cells plus this one gives 96, eight times 12, and both
                    // controls turn Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // The count is compared only with the fixed list, never with how many
                        // entries Spielfeld holds.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {

                    //Farbe
                    button817.BackColor = Color.White;

                    //: heruntergarechnen
                    AnzahlGesetzterFelder--;
                    // Sets entry 816 back to false in step with the White colour set above.
                    Spielfeld[816] = false;

                    //: Labeln der Textbox
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // From 97, unsetting yields 96 and Green; from 98 it yields 97 and DarkRed.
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
        /// Toggles button818 and Spielfeld[817].
        /// </summary>
        private void button818_Click(object sender, EventArgs e)
        {
            // Same gate as the other handlers: a click has no effect unless LoesenIstFertig is
            // true.
            if (LoesenIstFertig == true)
            {
                clear2();
                // Any colour other than White, including one set by other code, sends this click
                // down the unset path and lowers the counter.
                if (button818.BackColor == Color.White)
                {

                    //Farbe
                    button818.BackColor = Color.DarkGray;

                    //: hochzählen
                    AnzahlGesetzterFelder++;
                    // Entry 817 becomes true together with the increment above.
                    Spielfeld[817] = true;

                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Example: 119 set cells plus this one gives 120 and Green; a further set
                    // reaching 121 gives DarkRed.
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

                    //Farbe
                    button818.BackColor = Color.White;

                    //: heruntergarechnen
                    AnzahlGesetzterFelder--;
                    // Entry 817 returns to false as the counter goes down.
                    Spielfeld[817] = false;

                    //: Labeln der Textbox
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Unsetting from 121 reaches 120 and shows Green.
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
        /// Toggles button819 and Spielfeld[818].
        /// </summary>
        private void button819_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 comes before the colour test here, as in every handler of this group.
                clear2();
                if (button819.BackColor == Color.White)
                {

                    //Farbe
                    button819.BackColor = Color.DarkGray;

                    //: hochzählen
                    AnzahlGesetzterFelder++;
                    // Index 818 for button819.
                    Spielfeld[818] = true;

                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Example: going from 143 to 144 by setting this cell turns both controls
                    // Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // The label text colour and the btnloesung background switch together, so
                        // they cannot disagree after this click.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {

                    //Farbe
                    button819.BackColor = Color.White;

                    //: heruntergarechnen
                    AnzahlGesetzterFelder--;
                    // Entry 818 is cleared in the same step as the decrement.
                    Spielfeld[818] = false;

                    //: Labeln der Textbox
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // From 145, unsetting gives 144 and Green; from 144 it gives 143 and DarkRed.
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
        /// Toggles button820 and Spielfeld[819].
        /// </summary>
        private void button820_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // White leads to setting; DarkGray or any other colour leads to unsetting.
                if (button820.BackColor == Color.White)
                {

                    //Farbe
                    button820.BackColor = Color.DarkGray;

                    //: hochzählen
                    AnzahlGesetzterFelder++;
                    // Index 819, one below the button number.
                    Spielfeld[819] = true;

                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Example: 167 set cells plus this one gives 168 and Green.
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

                    //Farbe
                    button820.BackColor = Color.White;

                    //: heruntergarechnen
                    AnzahlGesetzterFelder--;
                    // Clears entry 819 together with the decrement, so a second click undoes the
                    // first.
                    Spielfeld[819] = false;

                    //: Labeln der Textbox
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Unsetting from 169 gives 168 and Green; from 168 it gives 167 and DarkRed.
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
        /// Toggles button821 and Spielfeld[820].
        /// </summary>
        private void button821_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // Runs before the colour check, so clear2 takes effect whichever way this cell
                // flips.
                clear2();
                if (button821.BackColor == Color.White)
                {

                    //Farbe
                    button821.BackColor = Color.DarkGray;

                    //: hochzählen
                    AnzahlGesetzterFelder++;
                    // Index 820 for button821.
                    Spielfeld[820] = true;

                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Example: 179 plus one gives 180 and Green; 180 plus one gives 181 and
                    // DarkRed.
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

                    //Farbe
                    button821.BackColor = Color.White;

                    //: heruntergarechnen
                    AnzahlGesetzterFelder--;
                    // Entry 820 goes back to false as the counter drops.
                    Spielfeld[820] = false;

                    //: Labeln der Textbox
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // From 181, unsetting yields 180 and Green.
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
        /// Toggles button822 and Spielfeld[821].
        /// </summary>
        private void button822_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // The colour read here decides the direction; the array entry is not consulted.
                if (button822.BackColor == Color.White)
                {

                    //Farbe
                    button822.BackColor = Color.DarkGray;

                    //: hochzählen
                    AnzahlGesetzterFelder++;
                    // Index 821 for button822.
                    Spielfeld[821] = true;

                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Example: 191 plus one gives 192, which is on the list, so Green.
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

                    //Farbe
                    button822.BackColor = Color.White;

                    //: heruntergarechnen
                    AnzahlGesetzterFelder--;
                    // Entry 821 is cleared in step with the decrement above.
                    Spielfeld[821] = false;

                    //: Labeln der Textbox
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // From 193 down to 192 gives Green; from 192 down to 191 gives DarkRed.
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
        /// Toggles button823 and Spielfeld[822].
        /// </summary>
        private void button823_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the toggle, whichever direction it takes.
                clear2();
                if (button823.BackColor == Color.White)
                {

                    //Farbe
                    button823.BackColor = Color.DarkGray;

                    //: hochzählen
                    AnzahlGesetzterFelder++;
                    // Index 822 for button823.
                    Spielfeld[822] = true;

                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Example: 203 plus one gives 204 and Green.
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

                    //Farbe
                    button823.BackColor = Color.White;

                    //: heruntergarechnen
                    AnzahlGesetzterFelder--;
                    // Entry 822 is cleared together with the decrement.
                    Spielfeld[822] = false;

                    //: Labeln der Textbox
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // From 205 down to 204 gives Green; from 204 down to 203 gives DarkRed.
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
        /// Toggles button824 and Spielfeld[823], the highest index written in this group.
        /// </summary>
        private void button824_Click(object sender, EventArgs e)
        {
            // No effect at all unless LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                clear2();
                // White means this cell is empty and is about to be set.
                if (button824.BackColor == Color.White)
                {

                    //Farbe
                    button824.BackColor = Color.DarkGray;

                    //: hochzählen
                    AnzahlGesetzterFelder++;
                    // Index 823 for button824, the last entry these handlers touch.
                    Spielfeld[823] = true;

                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Example: 215 plus one gives 216, the top of the list; a further set reaching
                    // 217 shows DarkRed.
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

                    //Farbe
                    button824.BackColor = Color.White;

                    //: heruntergarechnen
                    AnzahlGesetzterFelder--;
                    // Entry 823 is cleared together with the decrement.
                    Spielfeld[823] = false;

                    //: Labeln der Textbox
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // From 25 down to 24 gives Green; from 24 down to 23 gives DarkRed, because 23
                    // is below the smallest accepted total.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Counts below 24 always end here, whatever the direction of the click.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }
    }
}
