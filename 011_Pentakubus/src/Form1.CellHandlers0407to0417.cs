/*
 * Click handlers for eleven grid cells, buttons 407 through 417, that toggle a cell between set
 * and unset and keep a running count of set cells in step. Every handler in this file follows the
 * same steps. It acts only while LoesenIstFertig is true and calls clear2. It then reads the
 * button's BackColor as the cell's current state and flips that color. Next it moves
 * AnzahlGesetzterFelder up or down by one and writes the matching flag into Spielfeld at the
 * button number minus one. Finally it shows the new count in lbl_gesetzte_Felder and colors that
 * label and btnloesung green or dark red, with green only for counts that are multiples of 12 from
 * 24 to 216.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;

namespace Pentakubus
{
    public partial class Form1 : Form 
    {
        //Anzahl gesetzter Felder===========================================================================================================
        private void button407_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click does nothing at all. There is no clear2
            // call, no color flip, no count change and no Spielfeld write, so cells cannot be
            // edited in that state.
            if(LoesenIstFertig)
            { 
                // clear2 runs on every accepted click before the cell is toggled, so anything it
                // changes is settled before the new color, count and flag are written.
                clear2();
                // The button's own BackColor is the only state read to choose the direction of the
                // toggle, and White means unset. Any other color, not only DarkGray, takes the
                // else branch and is treated as set.
                if (button407.BackColor == Color.White)
                {
                    // Setting the cell changes three things together: the color, the counter and
                    // the Spielfeld flag. The count stays equal to the number of set cells only
                    // while every color change also adjusts the counter like this.
                    this.button407.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // The array index is the button number minus one, so button407 writes
                    // Spielfeld[406].
                    Spielfeld[406] = true;

                    // The count text is written before the color test, so the label's text and its
                    // color always describe the same new value.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The seventeen values tested are the multiples of 12 from 24 up to 216. The
                    // single | evaluates every comparison instead of stopping at the first match,
                    // but it gives the same result as || because the comparisons have no side
                    // effects. For example, a count of 48 turns green, while 47, 12 and 228 all
                    // take the red branch.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156
                        | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84
                        | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)

                    {
                        // Green is applied to both the label text and the btnloesung background,
                        // so the two controls always show the same verdict after a click.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }

                    else
                    {
                        // Any count outside the list, including zero and counts above 216, marks
                        // both controls dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }


                }


                else
                {
                    // Unsetting mirrors the set branch: the button goes back to White, the count
                    // drops by one and the same Spielfeld slot becomes false.
                    this.button407.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[406] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The same membership test runs after a decrement, so removing a cell can also
                    // turn the display green. For example, going from 61 down to 60 switches from
                    // dark red to green.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156
                     | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84
                     | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)

                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }

                    else
                    {
                        // Dark red here also covers a drop from a listed value, such as 24 down to
                        // 23.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }  
        }									


        /// <summary>
        /// This handler for button408 is bound to Spielfeld[407] and repeats the steps of the
        /// button407 handler line for line. A change to the color rule, the list of counts or the
        /// index offset has to be made in every copy for the cells to keep behaving alike.
        /// </summary>
        private void button408_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Because clear2 is called before the BackColor test, it runs on both the set and
                // the unset path.
                clear2();
                // A first click on a White button sets the cell. A second click finds DarkGray and
                // unsets it, so two clicks return the color, count and flag to where they started.
                if (button408.BackColor == Color.White)
                {
                    this.button408.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // The index is 408 minus one, which is 407.
                    Spielfeld[407] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // For example, a count of 36 after this increment turns both controls green,
                    // and 37 turns them dark red.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156
                        | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84
                        | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)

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
                    this.button408.BackColor = Color.White;
                    // The decrement has no lower bound here. The count only stays at zero or above
                    // as long as the else branch is reached only for cells that were set by an
                    // earlier increment.
                    AnzahlGesetzterFelder--;
                    Spielfeld[407] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // For example, a decrement from 37 to 36 shows green, and a decrement from 36
                    // to 35 shows dark red.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156
                     | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84
                     | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)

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
        /// This handler for button409 writes Spielfeld[408] and otherwise matches the handlers
        /// above it.
        /// </summary>
        private void button409_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // The toggle direction depends only on this button's color, never on
                // Spielfeld[408]. If the flag and the color disagree, the color wins and the flag
                // is overwritten.
                if (button409.BackColor == Color.White)
                {
                    this.button409.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // The flag is written after the count is changed, but both happen before
                    // anything is displayed, so the label never shows a half-updated state.
                    Spielfeld[408] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // For example, a count of 216 is the largest green value. One more set cell
                    // gives 217, which is not listed and shows dark red.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156
                        | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84
                        | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)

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
                    // Going back to White is what makes the next click take the set branch again.
                    this.button409.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[408] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // This is the same test as in the set branch, so the verdict depends only on
                    // the new count and not on whether the count went up or down.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156
                     | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84
                     | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)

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
        /// This handler for button410 is bound to Spielfeld[409], following the button number minus
        /// one rule.
        /// </summary>
        private void button410_Click(object sender, EventArgs e)
        {
            // The LoesenIstFertig check comes first, so clear2 is also skipped when edits are
            // blocked.
            if (LoesenIstFertig)
            {
                clear2();
                if (button410.BackColor == Color.White)
                {
                    this.button410.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // For example, if 23 cells were set before this click, the count becomes 24
                    // here, and the test below turns both controls green.
                    Spielfeld[409] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The listed values rise in steps of 12, so between two green counts there are
                    // always eleven dark red ones. For example, 25 through 35 are dark red.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156
                        | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84
                        | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)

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
                    this.button410.BackColor = Color.White;
                    // For example, if this click drops the count from 24 to 23, the test below
                    // switches both controls back to dark red.
                    AnzahlGesetzterFelder--;
                    Spielfeld[409] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156
                     | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84
                     | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)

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
        /// This handler for button411 writes Spielfeld[410]. Its only differences from the
        /// neighboring handlers are the button it recolors and that index.
        /// </summary>
        private void button411_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button411.BackColor == Color.White)
                {
                    // DarkGray is the set color. The else branch below treats every color other
                    // than White as set, so DarkGray is not checked explicitly.
                    this.button411.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[410] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The counter is shared by all cell handlers, so the verdict here reflects
                    // cells set through any of them, not only this one.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156
                        | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84
                        | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)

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
                    this.button411.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing the flag keeps Spielfeld in line with the button color for code
                    // that reads the array instead of the buttons.
                    Spielfeld[410] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156
                     | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84
                     | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)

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
        /// This handler for button412 maps to Spielfeld[411], which is 412 minus one.
        /// </summary>
        private void button412_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button412.BackColor == Color.White)
                {
                    // The visible color is changed before the counter, but nothing between them
                    // reads the color, so the order within these three lines does not affect the
                    // result.
                    this.button412.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[411] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // For example, counts of 132 and 144 are both green, while 138, which lies
                    // between them, is dark red.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156
                        | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84
                        | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)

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
                    this.button412.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[411] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // After an unset, the count can land on a green value only if it was exactly
                    // one above it, for example 85 down to 84.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156
                     | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84
                     | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)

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
        /// This handler for button413 maps to Spielfeld[412] and keeps the same guard, clear2 call,
        /// toggle and color test.
        /// </summary>
        private void button413_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button413.BackColor == Color.White)
                {
                    this.button413.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // The index must stay the button number minus one. An off-by-one here would
                    // set a neighboring cell's flag while this button changes color.
                    Spielfeld[412] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // For example, 96 and 108 give green, while 100 gives dark red.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156
                        | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84
                        | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)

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
                    this.button413.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The unset path writes the same slot as the set path, so repeated clicks only
                    // ever touch index 412.
                    Spielfeld[412] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156
                     | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84
                     | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)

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
        /// This handler for button414 maps to Spielfeld[413] and works the same way as the handlers
        /// above.
        /// </summary>
        private void button414_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // White is compared by Color equality, so the button must hold exactly Color.White
                // for this branch to count it as unset.
                if (button414.BackColor == Color.White)
                {
                    this.button414.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[413] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // For example, a count of 156 shows green and 157 shows dark red.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156
                        | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84
                        | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)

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
                    this.button414.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Index 413 is cleared here, matching the true written in the set branch
                    // above.
                    Spielfeld[413] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156
                     | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84
                     | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)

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
        /// This handler for button415 maps to Spielfeld[414] and otherwise matches its neighbors.
        /// </summary>
        private void button415_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button415.BackColor == Color.White)
                {
                    this.button415.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // After this write, Spielfeld[414] is true exactly when button415 is DarkGray,
                    // as long as nothing else recolors the button.
                    Spielfeld[414] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // For example, 180 shows green, while 179 and 181 show dark red.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156
                        | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84
                        | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)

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
                    this.button415.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[414] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // For example, a drop from 193 to 192 turns both controls green.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156
                     | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84
                     | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)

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
        /// This handler for button416 maps to Spielfeld[415] and follows the same guard, toggle and
        /// display steps.
        /// </summary>
        private void button416_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button416.BackColor == Color.White)
                {
                    this.button416.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // The index is 416 minus one, which is 415.
                    Spielfeld[415] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // For example, 204 shows green, and 203 or 205 show dark red.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156
                        | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84
                        | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)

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
                    this.button416.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[415] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Both branches end with the same membership test, so only the new count
                    // decides the final colors.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156
                     | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84
                     | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)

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
        /// This handler for button417 maps to Spielfeld[416] and is the last in this run of
        /// handlers.
        /// </summary>
        private void button417_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button417.BackColor == Color.White)
                {
                    this.button417.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // The index is 417 minus one, which is 416.
                    Spielfeld[416] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // For example, if 71 cells were set before this click, the count becomes 72
                    // and shows green.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156
                        | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84
                        | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)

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
                    this.button417.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Spielfeld[416] returns to false, so the slot again matches the White button.
                    Spielfeld[416] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // For example, a drop from 72 to 71 shows dark red, and a drop from 73 to 72
                    // shows green.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168 | AnzahlGesetzterFelder == 156
                     | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108 | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84
                     | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)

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
