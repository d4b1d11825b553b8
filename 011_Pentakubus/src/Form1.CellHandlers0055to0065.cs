/*
 * Handles clicks on the board cells shown by button55 through button65 and tracks how many cells
 * are set, with a pass/fail colour cue. Every handler follows the same path: it does nothing
 * unless LoesenIstFertig is true, calls clear2, reads the button's BackColor as the cell state,
 * flips it between White and DarkGray, moves AnzahlGesetzterFelder up or down by one, and writes
 * the matching flag into Spielfeld at the button number minus one. It then prints the new count in
 * lbl_gesetzte_Felder and paints that label and btnloesung green when the count is a multiple of
 * 12 from 24 to 216, dark red otherwise. The counter, the Spielfeld array and both indicator
 * controls are Form1 fields shared with the rest of the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Click handler for the cell shown by button55 and stored at Spielfeld[54]. The array
        /// index is the button number minus one, and it appears in both branches, so renumbering a
        /// button means changing both writes. While LoesenIstFertig is false the whole body is
        /// skipped, so such clicks change neither the colour, the counter nor the array.
        /// </summary>
        void button55_Click(object sender, EventArgs e)
        {
            // When this gate is false the click has no effect at all, not even the clear2 call.
            if (LoesenIstFertig)
            {
                // clear2 runs before the colour test below, so that test sees the button's colour
                // as it stands after clear2 returns.
                clear2();
                // The button's BackColor is the cell state. White means unset. Any other colour,
                // not only DarkGray, counts as set and sends the click into the else branch.
                if (button55.BackColor == Color.White)
                {
                    button55.BackColor = Color.DarkGray;
                    // The colour, the counter and the Spielfeld flag change as one unit. The next
                    // click picks its direction from the colour alone, while the green/red test
                    // reads only the counter, so updating one without the others makes them
                    // disagree.
                    AnzahlGesetzterFelder++;

                    // Marks this cell as set; button55 maps to index 54.
                    Spielfeld[54] = true;

                    // The label text is written before the colour test, so the number shown and
                    // its colour come from the same new count.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The green values are the 17 multiples of 12 from 24 to 216 inclusive. 0, 12
                    // and anything above 216 stay dark red. Example: with 47 cells set, clicking a
                    // white cell raises the count to 48, which is in the list, so the label and
                    // btnloesung turn green. A further click on another white cell gives 49 and
                    // turns both dark red.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
                    {
                        // Both indicators get the same colour, so btnloesung always mirrors the
                        // label after any of these handlers runs.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count outside the list ends here, including every value below 24 and
                        // every value that is not a multiple of 12.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // This branch runs for any colour other than White. The cell turns White and
                    // the count drops by one, so two clicks on the same cell return the colour,
                    // the counter and the flag to where they started.
                    button55.BackColor = Color.White;
                    AnzahlGesetzterFelder--;

                    // Clears index 54 so the array agrees with the now white button.
                    Spielfeld[54] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // This is the same test as in the set branch, applied to the lowered count.
                    // Example: with 61 cells set, one click on a dark cell gives 60, which is
                    // listed, so both indicators turn green. Going from 60 down to 59 turns them
                    // dark red again.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
        /// Click handler for button56, backed by Spielfeld[55]. Its steps match button55_Click
        /// exactly. A change to the green list or to the colours therefore has to be repeated in
        /// this handler and in every other handler of the group, or cells will judge the same count
        /// differently.
        /// </summary>
        void button56_Click(object sender, EventArgs e)
        {
            // No state changes while LoesenIstFertig is false.
            if (LoesenIstFertig)
            {
                clear2();
                // The colour is read after clear2. White leads to the set branch; every other
                // colour leads to the unset branch.
                if (button56.BackColor == Color.White)
                {
                    button56.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;

                    // button56 maps to index 55.
                    Spielfeld[55] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Lower edge of the list: with 23 cells set, a click here gives 24, the
                    // smallest green value. Reaching 12 earlier does not count, because 12 is not
                    // listed.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    // Reached for any non-White colour. The cell is cleared and the counter is
                    // lowered.
                    button56.BackColor = Color.White;
                    AnzahlGesetzterFelder--;

                    Spielfeld[55] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 25 down to 24 turns both indicators green. One more
                    // clear, from 24 to 23, turns them dark red.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
        /// Click handler for button57, backed by Spielfeld[56]. Like the other handlers here, it
        /// reads and writes only its own array slot plus the shared counter, label and btnloesung.
        /// Neighbouring cells are never examined, so the green state depends on the count alone,
        /// not on which cells are set.
        /// </summary>
        void button57_Click(object sender, EventArgs e)
        {
            // Clicks while LoesenIstFertig is false are dropped entirely.
            if (LoesenIstFertig)
            {
                clear2();
                if (button57.BackColor == Color.White)
                {
                    // DarkGray is the colour this handler uses for a set cell; the reverse branch
                    // restores White.
                    button57.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;

                    // button57 maps to index 56.
                    Spielfeld[56] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Upper edge of the list: with 215 cells set, setting one more gives 216 and
                    // green. Setting another gives 217, which is not listed, so both indicators go
                    // dark red.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    // Clears the cell for any colour other than White.
                    button57.BackColor = Color.White;
                    AnzahlGesetzterFelder--;

                    Spielfeld[56] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 217 cells set, clearing this one gives 216, which is listed,
                    // so the indicators turn green again.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
        /// Click handler for button58, backed by Spielfeld[57]. It follows the same gate, clear2
        /// call, toggle, counter update and green/red test as the other handlers in this group.
        /// </summary>
        void button58_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // The colour alone decides the direction of the toggle, so the counter is never
                // consulted to decide set versus unset.
                if (button58.BackColor == Color.White)
                {
                    button58.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;

                    // button58 maps to index 57.
                    Spielfeld[57] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 107 cells set, a click here gives 108, a multiple of 12, so
                    // the indicators turn green. At 106 or 109 they would be dark red.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    // The unset branch for any non-White colour.
                    button58.BackColor = Color.White;
                    AnzahlGesetzterFelder--;

                    // Clears index 57 to match the white button.
                    Spielfeld[57] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 97 cells set, clearing this cell gives 96 and green. From 96,
                    // one more clear gives 95 and dark red.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
        /// Click handler for button59, backed by Spielfeld[58]. The counter moves by exactly one
        /// per accepted click, so the displayed count changes in steps of one and passes through
        /// every value between two green values.
        /// </summary>
        void button59_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // White means unset here, as in every handler of the group.
                if (button59.BackColor == Color.White)
                {
                    button59.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;

                    // button59 maps to index 58.
                    Spielfeld[58] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 131 cells set, a click gives 132 and green. The next set click
                    // gives 133 and dark red, and the next green value is 12 clicks away at 144.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    // The cell returns to White and the count falls by one.
                    button59.BackColor = Color.White;
                    AnzahlGesetzterFelder--;

                    // Clears index 58.
                    Spielfeld[58] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 145 cells set, clearing this cell gives 144, which is listed,
                    // so both indicators turn green.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
        /// Click handler for button60, backed by Spielfeld[59]. The shown count and both indicator
        /// colours are refreshed on every accepted click, whichever direction the toggle goes.
        /// </summary>
        void button60_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // A non-White colour on this button sends the click into the else branch,
                // whichever colour it has.
                if (button60.BackColor == Color.White)
                {
                    button60.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;

                    // button60 maps to index 59.
                    Spielfeld[59] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 155 cells set, setting this one gives 156, a listed value, so
                    // both indicators turn green.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    // The unset branch; it mirrors the set branch with White and a decrement.
                    button60.BackColor = Color.White;
                    AnzahlGesetzterFelder--;

                    // Clears index 59.
                    Spielfeld[59] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 169 cells set, clearing gives 168 and green. Clearing further,
                    // to 167, gives dark red.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
        /// Click handler for button61, backed by Spielfeld[60]. It is identical in behaviour to its
        /// siblings apart from the button and the index.
        /// </summary>
        void button61_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // The toggle is decided from the button colour as it stands after clear2.
                if (button61.BackColor == Color.White)
                {
                    button61.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;

                    // button61 maps to index 60.
                    Spielfeld[60] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 71 cells set, a click gives 72 and green. A click on a dark
                    // cell would then return the count to 71 and dark red.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    // Reached for any colour except White.
                    button61.BackColor = Color.White;
                    AnzahlGesetzterFelder--;

                    // Clears index 60.
                    Spielfeld[60] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 85 cells set, clearing this cell gives 84, which is listed, so
                    // both indicators turn green.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
        /// Click handler for button62, backed by Spielfeld[61]. It applies the same rules as the
        /// other handlers, so one shared counter covers all of these cells.
        /// </summary>
        void button62_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // White selects the set branch.
                if (button62.BackColor == Color.White)
                {
                    button62.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;

                    // button62 maps to index 61.
                    Spielfeld[61] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 119 cells set, a click gives 120, which is 10 times 12, so the
                    // indicators turn green.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    // Unsets the cell for any colour other than White.
                    button62.BackColor = Color.White;
                    AnzahlGesetzterFelder--;

                    // Clears index 61.
                    Spielfeld[61] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 121 cells set, clearing gives 120 and green. At 122 the
                    // indicators would have been dark red.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
        /// Click handler for button63, backed by Spielfeld[62]. No work is done while
        /// LoesenIstFertig is false; otherwise clear2 runs before the toggle.
        /// </summary>
        void button63_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // The set branch runs only when the colour is White.
                if (button63.BackColor == Color.White)
                {
                    button63.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;

                    // button63 maps to index 62.
                    Spielfeld[62] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 179 cells set, setting this cell gives 180, a listed value, so
                    // the indicators turn green.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    // The else branch handles every colour other than White.
                    button63.BackColor = Color.White;
                    AnzahlGesetzterFelder--;

                    // Clears index 62.
                    Spielfeld[62] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 193 cells set, clearing this cell gives 192 and green. A
                    // further clear gives 191 and dark red.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
        /// Click handler for button64, backed by Spielfeld[63]. It writes the same counter, label
        /// and btnloesung as every other cell handler here, so the last click on any cell decides
        /// what they show.
        /// </summary>
        void button64_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // White on this button means unset.
                if (button64.BackColor == Color.White)
                {
                    button64.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;

                    // button64 maps to index 63.
                    Spielfeld[63] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 59 cells set, a click gives 60 and green. From 60, a click on
                    // another white cell gives 61 and dark red.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    // Clears the cell for any non-White colour.
                    button64.BackColor = Color.White;
                    AnzahlGesetzterFelder--;

                    // Clears index 63.
                    Spielfeld[63] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 37 cells set, clearing this cell gives 36, the second-smallest
                    // green value, so the indicators turn green.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
        /// Click handler for button65, backed by Spielfeld[64], the highest index written in this
        /// group (button55 through button65 cover indices 54 to 64).
        /// </summary>
        void button65_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // The toggle is decided by the colour, as in the other handlers.
                if (button65.BackColor == Color.White)
                {
                    button65.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;

                    // button65 maps to index 64.
                    Spielfeld[64] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 203 cells set, setting this cell gives 204, a listed value, so
                    // the label and btnloesung turn green.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    // The cell goes back to White and the count drops by one.
                    button65.BackColor = Color.White;
                    AnzahlGesetzterFelder--;

                    // Clears index 64.
                    Spielfeld[64] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 49 cells set, clearing this cell gives 48 and green. A second
                    // clear on another dark cell gives 47 and dark red.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
