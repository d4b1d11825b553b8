/*
 * Handles clicks on the cells backed by buttons 154 through 168. Each click toggles one slot of
 * the shared Spielfeld array between set and cleared, and the button's BackColor holds the current
 * state: White means cleared, DimGray means set. A handler acts only while LoesenIstFertig is
 * true, and it calls clear2 before it changes anything. The shared counter AnzahlGesetzterFelder
 * goes up or down with the toggle and is shown in lbl_gesetzte_Felder; when it is a multiple of 8
 * from 16 to 80, the label text and btnloesung turn green, and otherwise they turn dark red.
 * Button n maps to Spielfeld[n - 1], so these fifteen handlers cover indices 153 through 167.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Gemini
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Toggles the cell for button154, whose Spielfeld slot is 153 (button number minus one). A
        /// click that arrives while LoesenIstFertig is false does nothing at all: clear2 is not
        /// called and no colour, array slot or counter changes.
        /// </summary>
        private void button154_Click(object sender, EventArgs e)
        {   if (LoesenIstFertig)
            {   clear2();
            // The handler reads only the button's own colour as its state. White takes the set
            // branch, and any other colour, DimGray included, takes the clear branch, so the
            // colour and Spielfeld[153] must stay in step for the counter to stay right.
            if (button154.BackColor == Color.White)
            {   button154.BackColor = Color.DimGray;
                // Each set raises the counter by exactly one; for example, 23 set cells become 24
                // after this click.
                AnzahlGesetzterFelder++;
                Spielfeld[153] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Green is shown only for the nine listed values 80, 72, 64, 56, 48, 40, 32, 24
                // and 16, which are the multiples of 8 in that range. Counts of 0 and 8, and any
                // count above 80, are not listed. Traced: the 23 to 24 click above matches the 24
                // term, so it turns green.
                if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
                    || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
                    || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {   lbl_gesetzte_Felder.ForeColor = Color.Green;
                // btnloesung takes the same colour as the label, so both controls always show the
                // same result after a click.
                btnloesung.BackColor = Color.Green;
                }
                else
                {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                // Every count missing from the list lands here, including 0, 8, all values that
                // are not multiples of 8, and anything past 80.
                btnloesung.BackColor = Color.DarkRed;
                }
            }
            else
            {   button154.BackColor = Color.White;
            // Clearing lowers the counter by one; for example, 17 becomes 16.
            AnzahlGesetzterFelder--;
            Spielfeld[153] = false;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
            // The clear branch runs the same nine-value test as the set branch. Traced: clearing
            // at 17 gives 16, which matches the last term and turns green; clearing again at 16
            // gives 15 and turns dark red.
            if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
            || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
            || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
            {   lbl_gesetzte_Felder.ForeColor = Color.Green;
            btnloesung.BackColor = Color.Green;
            }
            else
            {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
            btnloesung.BackColor = Color.DarkRed;
            }
            }

            }

        }

        /// <summary>
        /// Same toggle as for button154, acting on Spielfeld[154]. clear2 runs before the colour
        /// test, so the test sees whatever state clear2 leaves behind.
        /// </summary>
        private void button155_Click(object sender, EventArgs e)
        {   if (LoesenIstFertig)
            {   clear2();
            // After the first click a White button becomes DimGray and the next accepted click
            // turns it White again, so accepted clicks alternate between the set and clear
            // branches.
            if (button155.BackColor == Color.White)
            {   button155.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // The counter and the array slot are both updated before the label text is
                // refreshed, so by the end of the handler the displayed number matches the change
                // to Spielfeld.
                Spielfeld[154] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Traced: with 47 set cells, setting this one gives 48, which is listed, so the
                // label and btnloesung turn green.
                if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
                    || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
                    || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {   lbl_gesetzte_Felder.ForeColor = Color.Green;
                btnloesung.BackColor = Color.Green;
                }
                else
                {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                btnloesung.BackColor = Color.DarkRed;
                }
            }
            else
            {   button155.BackColor = Color.White;
            // The counter moves in the opposite direction to the set branch; for example, 41
            // becomes 40.
            AnzahlGesetzterFelder--;
            Spielfeld[154] = false;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
            // Traced: 41 cleared to 40 matches the 40 term and turns green, while 40 cleared to 39
            // matches nothing and turns dark red.
            if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
            || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
            || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
            {   lbl_gesetzte_Felder.ForeColor = Color.Green;
            btnloesung.BackColor = Color.Green;
            }
            else
            {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
            btnloesung.BackColor = Color.DarkRed;
            }
            }

            }
        }

        /// <summary>
        /// Toggles the cell for button156, backed by Spielfeld[155]. The set and clear branches
        /// differ only in the colour they assign, the sign of the counter step and the boolean
        /// stored.
        /// </summary>
        private void button156_Click(object sender, EventArgs e)
        {   if (LoesenIstFertig)
            {   clear2();
            // Only an exact White takes the set branch; any other BackColor is treated as a set
            // cell and is cleared.
            if (button156.BackColor == Color.White)
            {   button156.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Storing true here marks index 155 as set for any other code that reads
                // Spielfeld.
                Spielfeld[155] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Traced: at 63 set cells this click gives 64, the third listed value, so the
                // result is green; from 64 it gives 65, which is not listed, so dark red.
                if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
                    || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
                    || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {   lbl_gesetzte_Felder.ForeColor = Color.Green;
                btnloesung.BackColor = Color.Green;
                }
                else
                {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                btnloesung.BackColor = Color.DarkRed;
                }
            }
            else
            {   button156.BackColor = Color.White;
            // Clearing always lowers the count by one, whatever the current value.
            AnzahlGesetzterFelder--;
            Spielfeld[155] = false;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
            // Traced: 73 cleared to 72 is listed and turns green, while 72 cleared to 71 turns
            // dark red.
            if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
            || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
            || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
            {   lbl_gesetzte_Felder.ForeColor = Color.Green;
            btnloesung.BackColor = Color.Green;
            }
            else
            {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
            btnloesung.BackColor = Color.DarkRed;
            }
            }

            }
        }

        /// <summary>
        /// Handler for button157, mapped to Spielfeld[156]. Like the others, it first needs
        /// LoesenIstFertig to be true and then calls clear2 on every accepted click, whether the
        /// click sets or clears the cell.
        /// </summary>
        private void button157_Click(object sender, EventArgs e)
        {   if (LoesenIstFertig)
            {   clear2();
            // The colour comparison decides the direction of the toggle; nothing else in the
            // handler tells a set cell from a cleared one.
            if (button157.BackColor == Color.White)
            {   button157.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // The slot index is a fixed literal, one less than the button number, rather than
                // a value computed from the sender.
                Spielfeld[156] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // The green test depends only on the new count, not on which cell changed. Traced:
                // any set click that lands the count on 32 turns green, no matter which button was
                // pressed.
                if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
                    || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
                    || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {   lbl_gesetzte_Felder.ForeColor = Color.Green;
                btnloesung.BackColor = Color.Green;
                }
                else
                {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                btnloesung.BackColor = Color.DarkRed;
                }
            }
            else
            {   button157.BackColor = Color.White;
            // Clearing button157 lowers the shared total that every cell handler adjusts.
            AnzahlGesetzterFelder--;
            Spielfeld[156] = false;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
            // Traced: from 57 set cells, clearing gives 56 and turns green; from 56 it gives 55
            // and turns dark red.
            if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
            || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
            || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
            {   lbl_gesetzte_Felder.ForeColor = Color.Green;
            btnloesung.BackColor = Color.Green;
            }
            else
            {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
            btnloesung.BackColor = Color.DarkRed;
            }
            }

            }
        }

        /// <summary>
        /// Toggles button158 and Spielfeld[157]. When LoesenIstFertig is false, the button keeps
        /// its colour and the counter stays put.
        /// </summary>
        private void button158_Click(object sender, EventArgs e)
        {   if (LoesenIstFertig)
            {   clear2();
            // White means this cell is currently not counted, so the click counts it.
            if (button158.BackColor == Color.White)
            {   button158.BackColor = Color.DimGray;
                // Traced: at 79 set cells this click gives 80, the highest listed value, so the
                // result is green.
                AnzahlGesetzterFelder++;
                Spielfeld[157] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Eighty is the top green value; a set click from 80 to 81 finds no match and
                // falls to the dark red branch.
                if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
                    || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
                    || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {   lbl_gesetzte_Felder.ForeColor = Color.Green;
                btnloesung.BackColor = Color.Green;
                }
                else
                {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                btnloesung.BackColor = Color.DarkRed;
                }
            }
            else
            {   button158.BackColor = Color.White;
            // Clearing reverses the set branch exactly: colour back to White, counter down one,
            // slot false.
            AnzahlGesetzterFelder--;
            Spielfeld[157] = false;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
            // Traced: 81 cleared to 80 is listed and turns green again.
            if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
            || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
            || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
            {   lbl_gesetzte_Felder.ForeColor = Color.Green;
            btnloesung.BackColor = Color.Green;
            }
            else
            {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
            btnloesung.BackColor = Color.DarkRed;
            }
            }

            }

        }

        /// <summary>
        /// Handler for button159, writing Spielfeld[158]. The body follows the same pattern as the
        /// other cell handlers.
        /// </summary>
        private void button159_Click(object sender, EventArgs e)
        {   if (LoesenIstFertig)
            {   clear2();
            // The state test and every branch below run only after clear2 has returned.
            if (button159.BackColor == Color.White)
            {   button159.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Storing true keeps the array in step with the DimGray colour just assigned.
                Spielfeld[158] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Traced: from 15 set cells this click gives 16, the lowest listed value, so the
                // result is green; 8 is not listed, so reaching 8 shows dark red.
                if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
                    || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
                    || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {   lbl_gesetzte_Felder.ForeColor = Color.Green;
                btnloesung.BackColor = Color.Green;
                }
                else
                {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                btnloesung.BackColor = Color.DarkRed;
                }
            }
            else
            {   button159.BackColor = Color.White;
            // Clearing button159 lowers the counter before the label is refreshed, so the
            // displayed count is the new one.
            AnzahlGesetzterFelder--;
            Spielfeld[158] = false;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
            // Traced: 25 cleared to 24 turns green, and 24 cleared to 23 turns dark red.
            if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
            || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
            || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
            {   lbl_gesetzte_Felder.ForeColor = Color.Green;
            btnloesung.BackColor = Color.Green;
            }
            else
            {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
            btnloesung.BackColor = Color.DarkRed;
            }
            }

            }
        }

        /// <summary>
        /// Toggles button160 and Spielfeld[159]. No code here checks whether the slot was already
        /// true before it is set.
        /// </summary>
        private void button160_Click(object sender, EventArgs e)
        {   if (LoesenIstFertig)
            {   clear2();
            // The button's colour, not Spielfeld[159], is the value read to pick the branch.
            if (button160.BackColor == Color.White)
            {   button160.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 159 belongs to button160, keeping the rule that the index is the button
                // number minus one.
                Spielfeld[159] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Traced: from 39 set cells, setting gives 40 and turns green.
                if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
                    || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
                    || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {   lbl_gesetzte_Felder.ForeColor = Color.Green;
                btnloesung.BackColor = Color.Green;
                }
                else
                {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                btnloesung.BackColor = Color.DarkRed;
                }
            }
            else
            {   button160.BackColor = Color.White;
            // The counter drops by one before the array slot is cleared; both finish before the
            // label updates.
            AnzahlGesetzterFelder--;
            Spielfeld[159] = false;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
            // Traced: from 49 set cells, clearing gives 48 and turns green; from 48 it gives 47
            // and turns dark red.
            if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
            || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
            || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
            {   lbl_gesetzte_Felder.ForeColor = Color.Green;
            btnloesung.BackColor = Color.Green;
            }
            else
            {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
            btnloesung.BackColor = Color.DarkRed;
            }
            }

            }

        }

        /// <summary>
        /// Handler for button161, backed by Spielfeld[160]. It is gated by LoesenIstFertig and
        /// begins each accepted click with clear2.
        /// </summary>
        private void button161_Click(object sender, EventArgs e)
        {   if (LoesenIstFertig)
            {   clear2();
            // A White button is counted as empty and will be set; a DimGray button will be
            // cleared.
            if (button161.BackColor == Color.White)
            {   button161.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 160 receives true, paired with the DimGray colour set just above.
                Spielfeld[160] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Traced: from 71 set cells, setting gives 72 and turns green; from 72 it gives 73
                // and turns dark red.
                if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
                    || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
                    || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {   lbl_gesetzte_Felder.ForeColor = Color.Green;
                btnloesung.BackColor = Color.Green;
                }
                else
                {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                btnloesung.BackColor = Color.DarkRed;
                }
            }
            else
            {   button161.BackColor = Color.White;
            // Each clear undoes one set, so a set followed by a clear on the same button leaves
            // the counter where it started.
            AnzahlGesetzterFelder--;
            Spielfeld[160] = false;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
            // Traced: 65 cleared to 64 turns green.
            if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
            || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
            || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
            {   lbl_gesetzte_Felder.ForeColor = Color.Green;
            btnloesung.BackColor = Color.Green;
            }
            else
            {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
            btnloesung.BackColor = Color.DarkRed;
            }
            }

            }
        }

        /// <summary>
        /// Toggles button162 and Spielfeld[161]. Its colour logic shares the same nine target
        /// values as the rest.
        /// </summary>
        private void button162_Click(object sender, EventArgs e)
        {   if (LoesenIstFertig)
            {   clear2();
            // Any other colour assigned to this button elsewhere would be treated as set and
            // cleared on the next click.
            if (button162.BackColor == Color.White)
            {   button162.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // The true value pairs with DimGray; the clear branch writes false and White
                // together.
                Spielfeld[161] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Traced: from 55 set cells, setting gives 56 and turns green.
                if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
                    || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
                    || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {   lbl_gesetzte_Felder.ForeColor = Color.Green;
                btnloesung.BackColor = Color.Green;
                }
                else
                {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                btnloesung.BackColor = Color.DarkRed;
                }
            }
            else
            {   button162.BackColor = Color.White;
            // Clearing lowers the count, which can move it off a green value.
            AnzahlGesetzterFelder--;
            Spielfeld[161] = false;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
            // Traced: from 33 set cells, clearing gives 32 and turns green; from 32 it gives 31
            // and turns dark red.
            if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
            || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
            || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
            {   lbl_gesetzte_Felder.ForeColor = Color.Green;
            btnloesung.BackColor = Color.Green;
            }
            else
            {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
            btnloesung.BackColor = Color.DarkRed;
            }
            }

            }
        }

        /// <summary>
        /// Handler for button163, mapped to Spielfeld[162]. It updates the same counter, label and
        /// btnloesung as every other cell handler.
        /// </summary>
        private void button163_Click(object sender, EventArgs e)
        {   if (LoesenIstFertig)
            {   clear2();
            // Whether this click sets or clears depends only on the button's current BackColor.
            if (button163.BackColor == Color.White)
            {   button163.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 162 is set here and reset to false in the else branch.
                Spielfeld[162] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Traced: from 31 set cells, setting gives 32 and turns green; from 33 it gives 34
                // and turns dark red.
                if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
                    || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
                    || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {   lbl_gesetzte_Felder.ForeColor = Color.Green;
                btnloesung.BackColor = Color.Green;
                }
                else
                {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                btnloesung.BackColor = Color.DarkRed;
                }
            }
            else
            {   button163.BackColor = Color.White;
            // Clearing takes one away from the shared total.
            AnzahlGesetzterFelder--;
            Spielfeld[162] = false;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
            // Traced: 17 cleared to 16 turns green; 9 cleared to 8 turns dark red because 8 is not
            // listed.
            if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
            || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
            || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
            {   lbl_gesetzte_Felder.ForeColor = Color.Green;
            btnloesung.BackColor = Color.Green;
            }
            else
            {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
            btnloesung.BackColor = Color.DarkRed;
            }
            }

            }
        }

        /// <summary>
        /// Toggles button164 and Spielfeld[163]. Nothing changes unless LoesenIstFertig is true.
        /// </summary>
        private void button164_Click(object sender, EventArgs e)
        {   if (LoesenIstFertig)
            {   clear2();
            // White selects the set branch; DimGray, or any other colour, selects the clear
            // branch.
            if (button164.BackColor == Color.White)
            {   button164.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // True marks index 163 as set in the shared array.
                Spielfeld[163] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Traced: from 23 set cells, setting gives 24 and turns green.
                if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
                    || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
                    || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {   lbl_gesetzte_Felder.ForeColor = Color.Green;
                btnloesung.BackColor = Color.Green;
                }
                else
                {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                btnloesung.BackColor = Color.DarkRed;
                }
            }
            else
            {   button164.BackColor = Color.White;
            // The counter is decremented before the new value is displayed.
            AnzahlGesetzterFelder--;
            Spielfeld[163] = false;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
            // Traced: 57 cleared to 56 turns green.
            if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
            || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
            || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
            {   lbl_gesetzte_Felder.ForeColor = Color.Green;
            btnloesung.BackColor = Color.Green;
            }
            else
            {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
            btnloesung.BackColor = Color.DarkRed;
            }
            }

            }
        }

        /// <summary>
        /// Handler for button165, backed by Spielfeld[164]. It keeps the same call order as the
        /// others: clear2, then the colour test, then the counter, array and label updates.
        /// </summary>
        private void button165_Click(object sender, EventArgs e)
        {   if (LoesenIstFertig)
            {   clear2();
            // The button's background is both the on-screen mark and the stored state read here.
            if (button165.BackColor == Color.White)
            {   button165.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 164 receives true alongside the DimGray colour.
                Spielfeld[164] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Traced: from 47 set cells, setting gives 48 and turns green; from 48 it gives 49
                // and turns dark red.
                if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
                    || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
                    || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {   lbl_gesetzte_Felder.ForeColor = Color.Green;
                btnloesung.BackColor = Color.Green;
                }
                else
                {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                btnloesung.BackColor = Color.DarkRed;
                }
            }
            else
            {   button165.BackColor = Color.White;
            // Clearing lowers the count shown by the label.
            AnzahlGesetzterFelder--;
            Spielfeld[164] = false;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
            // Traced: 41 cleared to 40 turns green.
            if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
            || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
            || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
            {   lbl_gesetzte_Felder.ForeColor = Color.Green;
            btnloesung.BackColor = Color.Green;
            }
            else
            {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
            btnloesung.BackColor = Color.DarkRed;
            }
            }

            }
        }

        /// <summary>
        /// Toggles button166 and Spielfeld[165]; the index is one below the button number.
        /// </summary>
        private void button166_Click(object sender, EventArgs e)
        {   if (LoesenIstFertig)
            {   clear2();
            // Only a White button is set; every other colour leads to clearing.
            if (button166.BackColor == Color.White)
            {   button166.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // The array slot and the counter change together in this branch.
                Spielfeld[165] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Traced: from 79 set cells, setting gives 80 and turns green.
                if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
                    || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
                    || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {   lbl_gesetzte_Felder.ForeColor = Color.Green;
                btnloesung.BackColor = Color.Green;
                }
                else
                {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                btnloesung.BackColor = Color.DarkRed;
                }
            }
            else
            {   button166.BackColor = Color.White;
            // Clearing reduces the total; for example, 10 becomes 9, which shows dark red.
            AnzahlGesetzterFelder--;
            Spielfeld[165] = false;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
            // Traced: from 17 set cells, clearing gives 16 and turns green.
            if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
            || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
            || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
            {   lbl_gesetzte_Felder.ForeColor = Color.Green;
            btnloesung.BackColor = Color.Green;
            }
            else
            {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
            btnloesung.BackColor = Color.DarkRed;
            }
            }

            }
        }

        /// <summary>
        /// Handler for button167, mapped to Spielfeld[166]. Its behaviour matches the other cell
        /// handlers apart from the button and index it touches.
        /// </summary>
        private void button167_Click(object sender, EventArgs e)
        {   if (LoesenIstFertig)
            {   clear2();
            // The colour test picks the branch; a DimGray button will be cleared.
            if (button167.BackColor == Color.White)
            {   button167.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // True is stored at index 166 once the counter has been raised.
                Spielfeld[166] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Traced: from 15 set cells, setting gives 16 and turns green.
                if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
                    || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
                    || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {   lbl_gesetzte_Felder.ForeColor = Color.Green;
                btnloesung.BackColor = Color.Green;
                }
                else
                {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                btnloesung.BackColor = Color.DarkRed;
                }
            }
            else
            {   button167.BackColor = Color.White;
            // Clearing the cell lowers the counter by one.
            AnzahlGesetzterFelder--;
            Spielfeld[166] = false;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
            // Traced: from 25 set cells, clearing gives 24 and turns green.
            if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
            || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
            || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
            {   lbl_gesetzte_Felder.ForeColor = Color.Green;
            btnloesung.BackColor = Color.Green;
            }
            else
            {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
            btnloesung.BackColor = Color.DarkRed;
            }
            }

            }
        }

        /// <summary>
        /// Toggles button168 and Spielfeld[167], the highest index handled by these handlers. It
        /// acts only while LoesenIstFertig is true and calls clear2 first.
        /// </summary>
        private void button168_Click(object sender, EventArgs e)
        {   if (LoesenIstFertig)
            {   clear2();
            // The current colour decides between setting and clearing.
            if (button168.BackColor == Color.White)
            {   button168.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 167 receives true in step with the DimGray colour.
                Spielfeld[167] = true;
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Traced: from 63 set cells, setting gives 64 and turns green.
                if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
                    || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
                    || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {   lbl_gesetzte_Felder.ForeColor = Color.Green;
                btnloesung.BackColor = Color.Green;
                }
                else
                {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                btnloesung.BackColor = Color.DarkRed;
                }
            }
            else
            {   button168.BackColor = Color.White;
            // Clearing lowers the counter before the label shows the new value.
            AnzahlGesetzterFelder--;
            Spielfeld[167] = false;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
            // Traced: from 73 set cells, clearing gives 72 and turns green; from 72 it gives 71
            // and turns dark red.
            if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64
            || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40
            || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
            {   lbl_gesetzte_Felder.ForeColor = Color.Green;
            btnloesung.BackColor = Color.Green;
            }
            else
            {   lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
            btnloesung.BackColor = Color.DarkRed;
            }
            }

            }
        }
    }
}
