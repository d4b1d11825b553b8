/*
 * Handles clicks on eleven board buttons (button572 to button582), each of which toggles one cell
 * of the shared board between empty (White) and set (DarkGray). A handler does nothing unless
 * LoesenIstFertig is true. When it does act, it first calls clear2, then flips the button color,
 * moves the shared counter AnzahlGesetzterFelder up or down by one, writes the matching Spielfeld
 * entry at the button number minus one, and shows the new count in lbl_gesetzte_Felder. After
 * every toggle the count is tested against the multiples of 12 from 24 to 216: a match colors the
 * label and btnloesung Green, any other count colors them DarkRed. The button's color is the only
 * thing a handler reads to choose a direction, so the color, the Spielfeld entry and the counter
 * have to change together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles the cell behind button572, which is stored in Spielfeld[571]. Button numbers are
        /// one higher than the zero-based array index, so this button is the 572nd cell of the
        /// array.
        /// </summary>
        private void button572_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is ignored completely: no color, counter,
            // array entry or label changes.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the color test, so the BackColor read on the next line is
                // whatever is left after clear2 has finished.
                clear2();
            // White means the cell is empty. Any other color, not only DarkGray, sends the click
            // into the removal branch below.
            if (button572.BackColor == Color.White)
            {
                button572.BackColor = Color.DarkGray;
                // The counter goes up only in this branch and down only in the removal branch. It
                // therefore matches the number of non-White cells as long as every cell changes
                // only through its own handler.
                AnzahlGesetzterFelder++;
                // The array entry is set together with the color so that code reading Spielfeld
                // sees the same board the user sees.
                Spielfeld[571] = true;
                // The label is updated after the increment. For example, with 35 cells already
                // set, this click shows 36.
                lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                // The seventeen accepted counts are exactly the multiples of 12 from 24 (12 × 2)
                // to 216 (12 × 18). Counts of 0 and 12 are not in the list, so they show red.
                // Trace: 35 set cells plus this one gives 36, which matches, so the Green branch
                // runs.
                if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
                {
                    // The label and btnloesung always get the same color, so both show whether the
                    // current count is one of the accepted values.
                    lbl_gesetzte_Felder.ForeColor = Color.Green;
                    btnloesung.BackColor = Color.Green;
                }
                else
                {
                    // Any count outside the list, such as 37, 13 or 228, ends up here.
                    lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    btnloesung.BackColor = Color.DarkRed;
                }
            }
            else
            {
                // Returning the button to White marks the cell as empty, so the next click on it
                // takes the setting branch again.
                button572.BackColor =  Color.White;
                // Example: removing one cell from a board of 49 leaves 48, and the check below
                // then shows Green.
                AnzahlGesetzterFelder--;
                // Clearing the entry keeps Spielfeld in step with the button that has just turned
                // White.
                Spielfeld[571] = false;
                lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                // The same list is checked after a removal, so taking a cell away can turn the
                // display green, for example going from 25 to 24.
                if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
        /// Same toggle as button572_Click, for button573, whose state lives in Spielfeld[572].
        /// </summary>
        private void button573_Click(object sender, EventArgs e)
        {
            // Nothing in this handler runs unless LoesenIstFertig is true, which blocks edits in
            // any other state.
            if (LoesenIstFertig == true)
            {
                // clear2 is called on every accepted click, whether the cell is being set or
                // cleared.
                clear2();
                // The direction depends only on whether the button is White at this moment, after
                // clear2.
                if (button573.BackColor == Color.White)
                {
                    button573.BackColor = Color.DarkGray;
                    // Counter example: from 59 set cells this click makes 60, which is in the
                    // accepted list.
                    AnzahlGesetzterFelder++;
                    // Index 572 belongs to button573 because of the one-off numbering between
                    // buttons and array slots.
                    Spielfeld[572] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // A match requires the count to be a multiple of 12 and at least 24 and at
                    // most 216. For example, 60 = 12 × 5 passes, and 61 fails.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Red marks any count that is not an accepted multiple of 12, including
                        // counts above 216.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // The removal branch is the exact reverse of the setting branch: White,
                    // counter minus one, array entry false.
                    button573.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // With the entry cleared, Spielfeld no longer counts this cell as set.
                    Spielfeld[572] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Example: 73 set cells minus this one gives 72 = 12 × 6, so the display turns
                    // Green.
                    if( AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
        /// Toggles button574, which maps to Spielfeld[573]. The steps follow the same order as in
        /// the other handlers.
        /// </summary>
        private void button574_Click(object sender, EventArgs e)
        {
            // The LoesenIstFertig gate makes the whole click a no-op while it is false.
            if (LoesenIstFertig == true)
            {
                // Because clear2 comes first, any change it makes to this button's color decides
                // which branch runs.
                clear2();
                if (button574.BackColor == Color.White)
                {
                    button574.BackColor = Color.DarkGray;
                    // Example: the 84th set cell raises the counter from 83 to 84 = 12 × 7.
                    AnzahlGesetzterFelder++;
                    Spielfeld[573] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Seven times twelve is 84, so this trace ends in the Green branch. The next
                    // set cell, 85, ends in DarkRed.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
                    button574.BackColor = Color.White;
                    // Example: from 97 set cells, removing this one gives 96 = 12 × 8, which is
                    // accepted.
                    AnzahlGesetzterFelder--;
                    Spielfeld[573] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // The color is chosen again from the lowered count, so both the label and
                    // btnloesung follow every removal.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
        /// Toggles button575, kept in Spielfeld[574]. It sets the cell when White and clears it
        /// otherwise.
        /// </summary>
        private void button575_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 runs only after the LoesenIstFertig check has passed, never on an ignored
                // click.
                clear2();
                if (button575.BackColor == Color.White)
                {
                    button575.BackColor = Color.DarkGray;
                    // Example: from 107 set cells this click gives 108 = 12 × 9.
                    AnzahlGesetzterFelder++;
                    Spielfeld[574] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // The check compares against fixed constants, so the accepted counts do not
                    // depend on any other state on the form.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count that is not one of the seventeen listed values, for example
                        // 109, colors both controls DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button575.BackColor = Color.White;
                    // Example: 121 set cells minus one gives 120 = 12 × 10, which shows Green.
                    AnzahlGesetzterFelder--;
                    Spielfeld[574] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
        /// Toggles button576, backed by Spielfeld[575], with the same set-or-clear logic as its
        /// neighbours.
        /// </summary>
        private void button576_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 always runs before this button's color, the counter or the array is
                // touched.
                clear2();
                if (button576.BackColor == Color.White)
                {
                    button576.BackColor = Color.DarkGray;
                    // Example: from 131 set cells this click gives 132 = 12 × 11.
                    AnzahlGesetzterFelder++;
                    Spielfeld[575] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // 132 is in the list, so the Green branch follows. A count of 133 would fall
                    // through to DarkRed.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
                    button576.BackColor = Color.White;
                    // Example: 145 set cells minus one gives 144 = 12 × 12, which is accepted.
                    AnzahlGesetzterFelder--;
                    Spielfeld[575] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
        /// Toggles button577, which writes Spielfeld[576]. The button color stands for the cell's
        /// state.
        /// </summary>
        private void button577_Click(object sender, EventArgs e)
        {
            // Ignored clicks leave the counter alone, so it changes only through accepted toggles.
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button577.BackColor == Color.White)
                {
                    button577.BackColor = Color.DarkGray;
                    // Example: from 155 set cells this click gives 156 = 12 × 13.
                    AnzahlGesetzterFelder++;
                    Spielfeld[576] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // 156 is accepted, so the label and btnloesung turn Green.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
                    button577.BackColor = Color.White;
                    // Example: 169 set cells minus one gives 168 = 12 × 14, which shows Green.
                    AnzahlGesetzterFelder--;
                    Spielfeld[576] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
        /// Toggles button578 and its array slot Spielfeld[577].
        /// </summary>
        private void button578_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // As in every handler here, clear2 comes before the color test.
                clear2();
                if (button578.BackColor == Color.White)
                {
                    button578.BackColor = Color.DarkGray;
                    // Example: from 179 set cells this click gives 180 = 12 × 15.
                    AnzahlGesetzterFelder++;
                    Spielfeld[577] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // 180 matches, so Green follows. The count 181 would show DarkRed.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
                    button578.BackColor = Color.White;
                    // Example: 193 set cells minus one gives 192 = 12 × 16, which is accepted.
                    AnzahlGesetzterFelder--;
                    Spielfeld[577] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
        /// Toggles button579, stored at Spielfeld[578].
        /// </summary>
        private void button579_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 is called before the branch, so it runs the same way whether the cell is
                // being set or cleared.
                clear2();
                if (button579.BackColor == Color.White)
                {
                    button579.BackColor = Color.DarkGray;
                    // Example: from 203 set cells this click gives 204 = 12 × 17.
                    AnzahlGesetzterFelder++;
                    Spielfeld[578] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // 204 is accepted, and 205 through 215 are not.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
                    button579.BackColor = Color.White;
                    // Example: 217 set cells minus one gives 216 = 12 × 18, the largest accepted
                    // value.
                    AnzahlGesetzterFelder--;
                    Spielfeld[578] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
        /// Toggles button580, whose state is kept in Spielfeld[579].
        /// </summary>
        private void button580_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // Only clicks made while LoesenIstFertig is true reach this call.
                clear2();
                if (button580.BackColor == Color.White)
                {
                    button580.BackColor = Color.DarkGray;
                    // Example: from 216 set cells this click gives 217. That count is above the
                    // largest listed value, so it shows DarkRed.
                    AnzahlGesetzterFelder++;
                    Spielfeld[579] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // No count above 216 is in the list, so every higher count shows DarkRed.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
                    button580.BackColor = Color.White;
                    // Example: 25 set cells minus one gives 24, the smallest accepted value.
                    AnzahlGesetzterFelder--;
                    Spielfeld[579] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
        /// Toggles button581, backed by Spielfeld[580].
        /// </summary>
        private void button581_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 precedes the color read here as well.
                clear2();
                if (button581.BackColor == Color.White)
                {
                    button581.BackColor = Color.DarkGray;
                    // Example: from 11 set cells this click gives 12. That is a multiple of 12 but
                    // not in the list, so it shows DarkRed.
                    AnzahlGesetzterFelder++;
                    Spielfeld[580] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // The list starts at 24, so 12 does not count as a match.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
                    button581.BackColor = Color.White;
                    // Example: 1 set cell minus one gives 0, which is not in the list and shows
                    // DarkRed.
                    AnzahlGesetzterFelder--;
                    Spielfeld[580] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
        /// Toggles button582, the last handler in this group, stored in Spielfeld[581].
        /// </summary>
        private void button582_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 runs before this button's color decides the direction.
                clear2();
                if (button582.BackColor == Color.White)
                {
                    button582.BackColor = Color.DarkGray;
                    // Example: from 47 set cells this click gives 48 = 12 × 4.
                    AnzahlGesetzterFelder++;
                    Spielfeld[581] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // 48 is accepted, so both controls turn Green.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
                    button582.BackColor = Color.White;
                    // Example: 61 set cells minus one gives 60 = 12 × 5, which shows Green.
                    AnzahlGesetzterFelder--;
                    Spielfeld[581] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // The same seventeen-value check ends every accepted click in every handler,
                    // so the colors always reflect the latest count.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)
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
