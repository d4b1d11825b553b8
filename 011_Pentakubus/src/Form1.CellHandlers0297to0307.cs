/*
 * Eleven click handlers let the user mark or unmark single cells of the board. Each one toggles
 * its button between White and DarkGray and mirrors that in one slot of the shared Spielfeld
 * array. Nothing happens unless LoesenIstFertig is true, and clear2 runs before the button's color
 * is read. Each toggle raises or lowers the shared counter AnzahlGesetzterFelder by one and writes
 * it to lbl_gesetzte_Felder. The label text and btnloesung then turn Green when the count is a
 * multiple of 12 from 24 to 216, and DarkRed otherwise; button N writes Spielfeld[N - 1].
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        // Logic #############################################################
        #region Logic

        private void button297_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is ignored completely: no color, counter,
            // array or label changes, so the board cannot be edited in that state.
            if (LoesenIstFertig)
            {
                // clear2 is called on every accepted click, whether marking or unmarking, and
                // before the color test. Moving it below the test would let the branch decide from
                // the color as it was before clear2 ran.
                clear2();
                // Only an exact White counts as an empty cell. Any other color, DarkGray or not,
                // takes the unmark branch below.
                if (button297.BackColor == Color.White)
                {
                    button297.BackColor = Color.DarkGray;
                    // The counter follows the toggle one step at a time, e.g. 23 marked cells plus
                    // this one gives 24.
                    AnzahlGesetzterFelder++;
                    // button297 is tied to index 296, one below its number. Each handler uses its
                    // own fixed index, so the array slot and the button color stay in step.
                    Spielfeld[296] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // True for exactly seventeen counts, 24, 36, 48 and so on up to 216, each 12
                    // apart. Trace: 24 gives Green, 25 gives DarkRed, 12 and 228 give DarkRed
                    // because they are outside the list.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
                    {
                        // Label text and btnloesung are recolored together, so both always show
                        // the same verdict for the current count.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Every count not in the list lands here, including 0 and any count above
                        // 216.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
                else
                {
                    button297.BackColor = Color.White;
                    // Unmarking lowers the counter, e.g. 37 becomes 36, which is in the list and
                    // turns both controls Green.
                    AnzahlGesetzterFelder--;
                    // The same index 296 as the mark branch, so marking and then unmarking leaves
                    // the slot false again.
                    Spielfeld[296] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The check runs again after the decrement, so the verdict follows the new
                    // count whichever way the cell was toggled.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
        /// Marks or unmarks the cell behind button298 and refreshes the counter and its color. It
        /// works like the other handlers but with array index 297.
        /// </summary>
        private void button298_Click(object sender, EventArgs e)
        {
            // Without LoesenIstFertig the method returns at once and leaves the counter untouched.
            if (LoesenIstFertig)
            {
                // clear2 runs first in both directions, so whatever it changes is already in place
                // when the button color is compared below.
                clear2();
                // The branch is chosen from the button's own color, not from Spielfeld[297], so
                // the color is the state the handler relies on.
                if (button298.BackColor == Color.White)
                {
                    button298.BackColor = Color.DarkGray;
                    // Example: 95 marked cells become 96, which the check below turns Green.
                    AnzahlGesetzterFelder++;
                    // Index 297 belongs to button298. Any handler writing the wrong index would
                    // mark one cell on screen and another in the array.
                    Spielfeld[297] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The list holds 24 and each 12th value up to 216. A count such as 97 falls
                    // between entries and gives DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    button298.BackColor = Color.White;
                    // Decrementing from 96 gives 95, which is not in the list, so both controls
                    // switch to DarkRed.
                    AnzahlGesetzterFelder--;
                    Spielfeld[297] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The check is repeated here so the colors match the count after an unmark
                    // too.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
        /// Toggles the cell of button299, stored at Spielfeld[298], and updates the shared count
        /// and its Green or DarkRed display.
        /// </summary>
        private void button299_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 is called only after the LoesenIstFertig guard has passed, so an ignored
                // click does not trigger it.
                clear2();
                // A White button is treated as unset and gets marked. Every other color is treated
                // as set and gets cleared to White.
                if (button299.BackColor == Color.White)
                {
                    button299.BackColor = Color.DarkGray;
                    // The counter is shared by every cell handler, so its value reflects clicks on
                    // all buttons, not just this one.
                    AnzahlGesetzterFelder++;
                    Spielfeld[298] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: after marking, a count of 120 matches and shows Green, while 121
                    // shows DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    button299.BackColor = Color.White;
                    // Example: 121 minus one gives 120, which restores Green.
                    AnzahlGesetzterFelder--;
                    Spielfeld[298] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
        /// Handles button300, whose cell lives at Spielfeld[299]. It follows the same guard,
        /// clear2, toggle and recolor sequence as its neighbours.
        /// </summary>
        private void button300_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // Comparing with Color.White needs the exact color value: the branch is chosen
                // only by this equality test.
                if (button300.BackColor == Color.White)
                {
                    button300.BackColor = Color.DarkGray;
                    // The count is changed before the label text is written, so the label shows
                    // the value after this click.
                    AnzahlGesetzterFelder++;
                    Spielfeld[299] = true;
                    // The label is rewritten on every toggle, so it never lags behind the counter.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 179 plus this cell gives 180, which is in the list, so both
                    // controls turn Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    button300.BackColor = Color.White;
                    // Example: 180 minus one gives 179, which is not a multiple of 12 in the list,
                    // so DarkRed follows.
                    AnzahlGesetzterFelder--;
                    Spielfeld[299] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Both branches carry the same seventeen-value test. Changing the accepted
                    // counts means editing every copy in every handler.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
        /// Toggles the cell of button301 at Spielfeld[300], the same way as the other cell
        /// handlers, and keeps the count display in step.
        /// </summary>
        private void button301_Click(object sender, EventArgs e)
        {
            // The whole body sits inside the LoesenIstFertig check. Code added outside this block
            // would also run while clicks are meant to be ignored.
            if (LoesenIstFertig)
            {
                clear2();
                if (button301.BackColor == Color.White)
                {
                    // The DarkGray color is what marks the cell as set for the next click. Another
                    // color here would still take the unmark branch next time, since only White
                    // means unset.
                    button301.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Spielfeld[300] is set true together with the color change, so the array and
                    // the screen agree after the click.
                    Spielfeld[300] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: if the count reaches 48 after this mark, both controls go Green. At
                    // 49 they go DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    button301.BackColor = Color.White;
                    // The counter drops by exactly one per unmark, so marks and unmarks on any
                    // cells cancel out in the total.
                    AnzahlGesetzterFelder--;
                    // Resetting the slot to false keeps Spielfeld[300] consistent with the White
                    // button.
                    Spielfeld[300] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 61 down to 60 gives Green, and 60 down to 59 gives DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
        /// Handles clicks on button302, which maps to Spielfeld[301], with the same toggle and
        /// count logic.
        /// </summary>
        private void button302_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 precedes the color read here as in every handler, so its effects are
                // visible to the White test.
                clear2();
                if (button302.BackColor == Color.White)
                {
                    // Once DarkGray, the next click on this button follows the else branch and
                    // undoes this mark.
                    button302.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 301 is one below the button's number, as for every handler in this
                    // group.
                    Spielfeld[301] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: count 216, the highest listed value, gives Green. One more mark,
                    // 217, gives DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    button302.BackColor = Color.White;
                    // Example: from 217 one unmark returns to 216 and to Green.
                    AnzahlGesetzterFelder--;
                    Spielfeld[301] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The verdict depends only on the new count, not on which cells are set.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
        /// Marks or unmarks the cell of button303 at Spielfeld[302] and updates the shared counter
        /// and colors.
        /// </summary>
        private void button303_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Both the mark and the unmark path run after clear2, never before it.
                clear2();
                if (button303.BackColor == Color.White)
                {
                    // The button color here and Spielfeld[302] below change in the same step, so a
                    // reader of either sees the same state.
                    button303.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[302] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: count 36 gives Green, since it is in the list. Count 30 gives
                    // DarkRed even though it lies between listed values.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    button303.BackColor = Color.White;
                    // Unmarking lowers the shared total, e.g. 25 down to 24, which turns the
                    // display Green.
                    AnzahlGesetzterFelder--;
                    Spielfeld[302] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same seventeen listed counts apply here as after a mark.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
        /// Toggles the cell of button304, which is stored at Spielfeld[303], and refreshes the
        /// count label and btnloesung color.
        /// </summary>
        private void button304_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 takes no argument, so the same call is made whichever cell was clicked.
                clear2();
                if (button304.BackColor == Color.White)
                {
                    // Marking sets DarkGray, the color the other handlers also use for a set cell.
                    button304.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 303 must match this button. Copying the handler for a new cell means
                    // changing the button name in four places and the index in two.
                    Spielfeld[303] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 156 and 168 are both in the list, so marks that reach either show
                    // Green. Values in between, like 160, show DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    button304.BackColor = Color.White;
                    // Example: 169 down to 168 gives Green. Another unmark elsewhere, down to 167,
                    // gives DarkRed.
                    AnzahlGesetzterFelder--;
                    Spielfeld[303] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The colors are recomputed after each unmark, so they never keep a verdict
                    // from a previous count.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
        /// Handles button305, tied to Spielfeld[304], with the same guarded toggle as the rest of
        /// the board handlers.
        /// </summary>
        private void button305_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Every accepted click pays for a clear2 call, even when it only removes a mark.
                clear2();
                if (button305.BackColor == Color.White)
                {
                    // A White button becomes DarkGray, which also decides the branch taken on the
                    // next click.
                    button305.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Spielfeld[304] is written true here and false in the else branch, never in
                    // any other way within this method.
                    Spielfeld[304] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 132 gives Green and 133 gives DarkRed. A count of 0 is not listed
                    // and shows DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    button305.BackColor = Color.White;
                    // The decrement mirrors the increment, so the counter equals the number of
                    // mark clicks minus unmark clicks across all handlers.
                    AnzahlGesetzterFelder--;
                    Spielfeld[304] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Same test as above. Example: 145 down to 144 turns both controls Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
        /// Toggles the cell of button306, recorded at Spielfeld[305], and updates the shared count
        /// display.
        /// </summary>
        private void button306_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 is called in the same position as in the other handlers, right after the
                // guard and before the color test.
                clear2();
                if (button306.BackColor == Color.White)
                {
                    // The new DarkGray color is what later clicks read to see this cell as set.
                    button306.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 305 for button306 keeps the one-below numbering used throughout.
                    Spielfeld[305] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: marking to 204 shows Green, and marking to 205 shows DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    button306.BackColor = Color.White;
                    // Example: 205 down to 204 restores Green.
                    AnzahlGesetzterFelder--;
                    Spielfeld[305] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The colors are set from the count alone after every unmark, so clicking any
                    // cell can change them.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
        /// Handles the last cell in this group, button307, stored at Spielfeld[306], with the same
        /// guard, clear2, toggle and recolor steps.
        /// </summary>
        private void button307_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // As everywhere, clear2 runs before the color check and on both paths.
                clear2();
                // Only White takes the mark path. Every other color falls through to the unmark
                // path.
                if (button307.BackColor == Color.White)
                {
                    // DarkGray here is what the next click on button307 reads to choose the unmark
                    // path.
                    button307.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 306 is the highest slot written by these handlers.
                    Spielfeld[306] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: count 72 or 84 shows Green. Count 78, halfway between, shows
                    // DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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
                    button307.BackColor = Color.White;
                    // Example: 85 down to 84 shows Green. 84 down to 83 shows DarkRed.
                    AnzahlGesetzterFelder--;
                    // Clearing index 306 keeps the array matching the White button after the
                    // unmark.
                    Spielfeld[306] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Same seventeen accepted counts, so mark and unmark reach the same verdict
                    // for the same total.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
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

        #endregion
    }


}
