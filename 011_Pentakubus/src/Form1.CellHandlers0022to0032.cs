/*
 * Handles clicks on the grid buttons numbered 22 to 32, and each click toggles one cell of the
 * shared Spielfeld array between set and unset. All eleven handlers follow the same path. They act
 * only while LoesenIstFertig is true and call clear2 first. Then they flip the button's BackColor
 * between White and DarkGray, move AnzahlGesetzterFelder up or down by one, and write the matching
 * bool into Spielfeld at the button number minus one. After each toggle the new count appears in
 * lbl_gesetzte_Felder, and both that label and btnloesung turn green when the count is a multiple
 * of 12 from 24 to 216, otherwise dark red.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// button22 writes Spielfeld[21]. Every buttonN here writes index N-1, so the array is
        /// zero-based while the button numbers are one higher. When LoesenIstFertig is false the
        /// whole click is dropped: clear2 is not called, and the color, counter and array stay
        /// unchanged.
        /// </summary>
        private void button22_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 runs on every accepted click, whether it sets or unsets a cell, and it
                // runs before any state in this handler changes.
                clear2();
                // Only an exact White counts as unset. A button with any other BackColor, not just
                // DarkGray, takes the else branch, is turned White and lowers the counter.
                if (button22.BackColor == Color.White)
                {
                    button22.BackColor = Color.DarkGray;
                    // The counter, the button color and the Spielfeld entry change together, so
                    // each of them moves exactly one step per toggle.
                    AnzahlGesetzterFelder++;
                    Spielfeld[21] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The test uses the count after the change. With 23 set cells this click gives
                    // 24, and 24 % 12 == 0 with 24 inside 24..216, so the display turns green. A
                    // count of 25 leaves remainder 1 and shows dark red. The count 12 is a
                    // multiple of 12 but lies below 24, and 228 is a multiple above 216, so both
                    // show dark red, as does 0. The green counts are 24, 36, ..., 216, seventeen
                    // values in all.
                    if (AnzahlGesetzterFelder % 12 == 0 && AnzahlGesetzterFelder >= 24 && AnzahlGesetzterFelder <= 216)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // The label's text color and btnloesung's back color are always set as a
                        // pair, so after any click in this file they show the same state.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }

                else
                {
                    // The unset branch mirrors the set branch step for step, with the opposite
                    // color, a decrement and false in the array.
                    button22.BackColor = Color.White;
                    // Lowering the count can also make it valid. Going from 25 to 24 turns the
                    // display green, while going from 36 to 35 turns it dark red.
                    AnzahlGesetzterFelder--;
                    Spielfeld[21] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // This is the same range test as in the set branch, repeated here so the
                    // colors follow the lowered count.
                    if (AnzahlGesetzterFelder % 12 == 0 && AnzahlGesetzterFelder >= 24 && AnzahlGesetzterFelder <= 216)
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
        /// This handler is identical to button22_Click but drives button23 and Spielfeld[22].
        /// Clicks are ignored unless LoesenIstFertig is true.
        /// </summary>
        private void button23_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button23.BackColor == Color.White)
                {
                    button23.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[22] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case at the top of the range: 215 set cells plus this one gives 216,
                    // a multiple of 12 and still within the bound, so the display is green. A
                    // further set click elsewhere would give 217 and dark red.
                    if (AnzahlGesetzterFelder % 12 == 0 && AnzahlGesetzterFelder >= 24 && AnzahlGesetzterFelder <= 216)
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
                    button23.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Writing false keeps Spielfeld[22] in step with the White color just
                    // assigned, so the array and the button agree after the click.
                    Spielfeld[22] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder % 12 == 0 && AnzahlGesetzterFelder >= 24 && AnzahlGesetzterFelder <= 216)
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
        /// This handler toggles button24 and Spielfeld[23] with the same guard, clear2 call,
        /// counter update and color rule as the other handlers in this file.
        /// </summary>
        private void button24_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button24.BackColor == Color.White)
                {
                    button24.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[23] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // With 47 cells set before the click, the new count is 48, and 48 % 12 == 0
                    // within 24..216, so the display is green.
                    if (AnzahlGesetzterFelder % 12 == 0 && AnzahlGesetzterFelder >= 24 && AnzahlGesetzterFelder <= 216)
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
                    button24.BackColor = Color.White;
                    // Unsetting from 48 gives 47, remainder 11, so the display turns back to dark
                    // red.
                    AnzahlGesetzterFelder--;
                    Spielfeld[23] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder % 12 == 0 && AnzahlGesetzterFelder >= 24 && AnzahlGesetzterFelder <= 216)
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
        /// This handler toggles button25 and Spielfeld[24]. A second click on the same button
        /// restores the previous color, counter and array value exactly, because the two branches
        /// are inverse steps.
        /// </summary>
        private void button25_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button25.BackColor == Color.White)
                {
                    button25.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[24] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The test has three parts, and all three must hold for green: divisibility by
                    // 12, at least 24, and at most 216. The checks run left to right and stop at
                    // the first false one.
                    if (AnzahlGesetzterFelder % 12 == 0 && AnzahlGesetzterFelder >= 24 && AnzahlGesetzterFelder <= 216)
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
                    button25.BackColor = Color.White;
                    // The counter is decremented without a lower bound here. Its value depends on
                    // every earlier increment and decrement made through these handlers.
                    AnzahlGesetzterFelder--;
                    Spielfeld[24] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder % 12 == 0 && AnzahlGesetzterFelder >= 24 && AnzahlGesetzterFelder <= 216)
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
        /// This handler toggles button26 and Spielfeld[25] and follows the same order: guard,
        /// clear2, color test, toggle, then count display and colors.
        /// </summary>
        private void button26_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button26.BackColor == Color.White)
                {
                    button26.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[25] = true;
                    // The label shows the raw count every time, whether or not it passes the range
                    // test; only the colors signal validity.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder % 12 == 0 && AnzahlGesetzterFelder >= 24 && AnzahlGesetzterFelder <= 216)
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
                    button26.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Spielfeld[25] goes back to false here, in the same click that turns the
                    // button White and lowers the counter.
                    Spielfeld[25] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder % 12 == 0 && AnzahlGesetzterFelder >= 24 && AnzahlGesetzterFelder <= 216)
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
        /// This handler toggles button27 and Spielfeld[26], and it acts only when LoesenIstFertig
        /// is true.
        /// </summary>
        private void button27_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button27.BackColor == Color.White)
                {
                    button27.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[26] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 120 cells set before the click gives 121, remainder 1, so dark red.
                    // If 119 were set, the click would give 120, a multiple of 12 in range, so
                    // green.
                    if (AnzahlGesetzterFelder % 12 == 0 && AnzahlGesetzterFelder >= 24 && AnzahlGesetzterFelder <= 216)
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
                    button27.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The unset path writes false at the same index, 26, that the set path writes
                    // true, so this button owns exactly one array slot.
                    Spielfeld[26] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder % 12 == 0 && AnzahlGesetzterFelder >= 24 && AnzahlGesetzterFelder <= 216)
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
        /// This handler toggles button28 and Spielfeld[27] with the same logic as its neighbours in
        /// this file.
        /// </summary>
        private void button28_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button28.BackColor == Color.White)
                {
                    button28.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[27] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Every accepted click ends with btnloesung set to either green or dark red.
                    // No path through the handler leaves its color unchanged.
                    if (AnzahlGesetzterFelder % 12 == 0 && AnzahlGesetzterFelder >= 24 && AnzahlGesetzterFelder <= 216)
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
                    button28.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing Spielfeld[27] happens after the decrement and before the label
                    // update, but the label reads only the counter, so the order among these three
                    // lines does not change the shown value.
                    Spielfeld[27] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder % 12 == 0 && AnzahlGesetzterFelder >= 24 && AnzahlGesetzterFelder <= 216)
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
        /// This handler toggles button29 and Spielfeld[28]. When LoesenIstFertig is false, even a
        /// White button stays White and the counter keeps its value.
        /// </summary>
        private void button29_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button29.BackColor == Color.White)
                {
                    button29.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[28] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 35 set cells plus this one gives 36, a multiple of 12 in range, so
                    // the display turns green.
                    if (AnzahlGesetzterFelder % 12 == 0 && AnzahlGesetzterFelder >= 24 && AnzahlGesetzterFelder <= 216)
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
                    button29.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // False here matches the White color set two lines above, so this cell reads
                    // as unset from then on.
                    Spielfeld[28] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder % 12 == 0 && AnzahlGesetzterFelder >= 24 && AnzahlGesetzterFelder <= 216)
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
        /// This handler toggles button30 and Spielfeld[29] through the same guard, clear2 call and
        /// toggle as the other handlers.
        /// </summary>
        private void button30_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button30.BackColor == Color.White)
                {
                    button30.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[29] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The range test runs on every set click, so each new count is checked at
                    // once, not only at multiples of 12.
                    if (AnzahlGesetzterFelder % 12 == 0 && AnzahlGesetzterFelder >= 24 && AnzahlGesetzterFelder <= 216)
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
                    button30.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // After this the array, button color and counter all reflect one fewer set
                    // cell.
                    Spielfeld[29] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder % 12 == 0 && AnzahlGesetzterFelder >= 24 && AnzahlGesetzterFelder <= 216)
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
        /// This handler toggles button31 and Spielfeld[30], with clear2 again running before any
        /// change.
        /// </summary>
        private void button31_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button31.BackColor == Color.White)
                {
                    button31.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[30] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 203 set cells plus this one gives 204, which is 17 times 12 and
                    // below 216, so the display is green.
                    if (AnzahlGesetzterFelder % 12 == 0 && AnzahlGesetzterFelder >= 24 && AnzahlGesetzterFelder <= 216)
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
                    button31.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Spielfeld[30] returns to false here, and button31 is already White at this
                    // point.
                    Spielfeld[30] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder % 12 == 0 && AnzahlGesetzterFelder >= 24 && AnzahlGesetzterFelder <= 216)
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
        /// This is the last handler in the range. It toggles button32 and Spielfeld[31], so the
        /// buttons here cover array indices 21 through 31, eleven cells in all.
        /// </summary>
        private void button32_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button32.BackColor == Color.White)
                {
                    button32.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[31] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 227 set cells plus this one gives 228, divisible by 12 but above
                    // 216, so the display stays dark red.
                    if (AnzahlGesetzterFelder % 12 == 0 && AnzahlGesetzterFelder >= 24 && AnzahlGesetzterFelder <= 216)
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
                    button32.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Unsetting writes false at index 31 and ends the click with the colors
                    // recomputed for the lowered count.
                    Spielfeld[31] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder % 12 == 0 && AnzahlGesetzterFelder >= 24 && AnzahlGesetzterFelder <= 216)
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
