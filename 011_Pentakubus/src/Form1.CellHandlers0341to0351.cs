/*
 * Eleven click handlers, one for each of button341 to button351, each flipping one cell of the
 * shared Spielfeld array between set and unset. A click is ignored unless LoesenIstFertig is true.
 * Otherwise clear2 runs, the button's BackColor decides which way to flip, and the cell's
 * Spielfeld entry and the shared AnzahlGesetzterFelder counter change together. After every flip
 * the counter is written to lbl_gesetzte_Felder, and that label and btnloesung both turn Green
 * when the count is one of the listed totals and DarkRed otherwise. Button n always maps to
 * Spielfeld[n - 1].
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles the cell behind button341, stored at Spielfeld[340]. The index is the button
        /// number minus one, so Spielfeld must hold at least 341 entries or the assignment throws
        /// IndexOutOfRangeException.
        /// </summary>
        private void button341_Click(object sender, EventArgs e)
        {
            // When LoesenIstFertig is false the whole click is dropped: clear2 is not called and
            // neither the colour nor the counter changes, so the board cannot be edited in that
            // state.
            if (LoesenIstFertig)
            {
            // clear2 runs on every accepted click, before the colour test, whether the cell is
            // being set or unset.
            clear2();
            // The button's colour decides the direction, not Spielfeld[340]. Only exact White
            // counts as unset, and any other colour is treated as set and turned back to White. If
            // something repaints the button without also updating Spielfeld, the colour and the
            // array stop agreeing.
            if (button341.BackColor == Color.White)
            {
                    // Setting a cell changes three things together: the DarkGray colour, a counter
                    // one higher and a true array entry.
                    button341.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[340] = true;
                    // The label is refreshed after the increment, so it shows the new total; for
                    // example, 47 before the click appears as 48.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The listed totals are exactly the multiples of 12 from 24 up to 216, which
                    // makes 17 values. Worked case: setting a cell at 47 gives 48, which is
                    // listed, so Green; one more set gives 49, DarkRed. Totals of 0, 12 and 228
                    // are not listed and stay DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // The label and btnloesung are always coloured in the same branch, so
                        // after any click here they show the same colour.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any total outside the list, including every count below 24 or above 216,
                        // paints both controls DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }

            }
            else
            {
                    // Unsetting mirrors the set path: the colour goes back to White, the counter
                    // drops by one and the entry becomes false. No lower bound is checked; the
                    // counter stays correct only because each decrement undoes an earlier
                    // increment for the same cell.
                    button341.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[340] = false;
                    // The decremented total is shown and the same list is applied, so removing a
                    // cell can also turn the display Green.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case on the way down: going from 25 to 24 hits a listed total, so
                    // Green; going from 24 to 23 does not, so DarkRed. Only the new total matters,
                    // not which cell changed.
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
        /// Handles button342, whose cell is Spielfeld[341]. The body repeats the same steps as the
        /// other handlers here, so any change to the toggle rules has to be made in each of them.
        /// </summary>
        private void button342_Click(object sender, EventArgs e)
        {
            // Has no effect while LoesenIstFertig is false.
            if (LoesenIstFertig)
            {
            clear2();
            // A fresh White button counts as empty, so the first click on it takes this set
            // branch.
            if (button342.BackColor == Color.White)
            {
                    button342.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // The index is 341 because it is the button number 342 minus one.
                    Spielfeld[341] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: a board with 59 set cells reaches 60 with this click, a listed
                    // total, so both controls go Green.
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
                    button342.BackColor = Color.White;
                    // Decrement example: going from 61 to 60 also lands on a listed total and
                    // shows Green, while going from 60 to 59 shows DarkRed.
                    AnzahlGesetzterFelder--;
                    Spielfeld[341] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggles button343 and its cell at Spielfeld[342].
        /// </summary>
        private void button343_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
            // clear2 is called before button343.BackColor is read, so the colour test sees the
            // form as clear2 leaves it.
            clear2();
            if (button343.BackColor == Color.White)
            {
                    button343.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // The array entry and the counter change in the same step, so each set adds
                    // exactly one true entry and one to the count.
                    Spielfeld[342] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 107 to 108 shows Green, and going on to 109 shows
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
                    button343.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // This unset path clears index 342. For example, going from 120 to 119 leaves
                    // the list and shows DarkRed.
                    Spielfeld[342] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggles button344 and its cell at Spielfeld[343].
        /// </summary>
        private void button344_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
            clear2();
            // Only White leads into the set branch. A button of any other colour, not only
            // DarkGray, goes to the unset branch.
            if (button344.BackColor == Color.White)
            {
                    button344.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // The index is 343 because it is the button number 344 minus one.
                    Spielfeld[343] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // At the top of the list, going from 215 to 216 shows Green. A further set to
                    // 217 shows DarkRed, because nothing above 216 is listed.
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
                    button344.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing index 343 at 217 gives 216, which shows Green again.
                    Spielfeld[343] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggles button345 and its cell at Spielfeld[344].
        /// </summary>
        private void button345_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 runs for both directions of the toggle, not only when a cell is set.
                clear2();
            if (button345.BackColor == Color.White)
            {
                    button345.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[344] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // At the bottom of the list, 24 is the first Green total, reached from 23. 12
                    // is a multiple of 12 but is not listed, so it stays DarkRed.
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
                    button345.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The unset path clears index 344. For example, going from 37 to 36 shows
                    // Green.
                    Spielfeld[344] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggles button346 and its cell at Spielfeld[345].
        /// </summary>
        private void button346_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
            // This test reads the colour written by the previous click, which is the toggle's only
            // record of the direction for this button.
            if (button346.BackColor == Color.White)
            {
                    // Because DarkGray is not White, the next click on this button goes into the
                    // unset branch.
                    button346.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[345] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 155 to 156 shows Green.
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
                    button346.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Spielfeld[345] goes back to false, so the array again shows the cell as
                    // empty.
                    Spielfeld[345] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggles button347 and its cell at Spielfeld[346].
        /// </summary>
        private void button347_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
            clear2();
            if (button347.BackColor == Color.White)
            {
                    button347.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // The index is 346 because it is the button number 347 minus one.
                    Spielfeld[346] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 83 to 84 shows Green, and setting a different cell next
                    // gives 85, DarkRed.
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
                    // Two clicks on button347 in a row return the colour, the array entry and the
                    // counter to where they started, for example 84 to 85 and back to 84.
                    button347.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[346] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggles button348 and its cell at Spielfeld[347].
        /// </summary>
        private void button348_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
            // As in every handler here, clear2 runs only after the LoesenIstFertig guard has
            // passed.
            clear2();
            if (button348.BackColor == Color.White)
            {
                    button348.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // The index is 347 because it is the button number 348 minus one.
                    Spielfeld[347] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 131 to 132 shows Green.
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
                    button348.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                        // The unset path clears index 347. For example, going from 133 to 132
                        // shows Green.
                        Spielfeld[347] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggles button349 and its cell at Spielfeld[348].
        /// </summary>
        private void button349_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
            clear2();
            if (button349.BackColor == Color.White)
            {
                    button349.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // The index is 348 because it is the button number 349 minus one.
                    Spielfeld[348] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 167 to 168 shows Green, and going from 168 to 169 shows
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
                    button349.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                        // The unset path clears index 348. For example, going from 180 to 179
                        // drops below a listed total and shows DarkRed.
                        Spielfeld[348] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggles button350 and its cell at Spielfeld[349].
        /// </summary>
        private void button350_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
            clear2();
            if (button350.BackColor == Color.White)
            {
                    button350.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // The index is 349 because it is the button number 350 minus one.
                    Spielfeld[349] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 191 to 192 shows Green.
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
                    button350.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                        // The unset path clears index 349. For example, going from 205 to 204
                        // shows Green.
                        Spielfeld[349] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggles button351 and its cell at Spielfeld[350], the highest index written by any
        /// handler here.
        /// </summary>
        private void button351_Click(object sender, EventArgs e)
        {
            // With LoesenIstFertig false the click changes neither button351 nor the counter.
            if (LoesenIstFertig)
            {
            clear2();
            if (button351.BackColor == Color.White)
            {
                    button351.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 350 means Spielfeld needs at least 351 entries for this handler to run
                    // without an exception.
                    Spielfeld[350] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 95 to 96 shows Green.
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
                    button351.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                        // The unset path clears index 350, the highest index written by any
                        // handler here.
                        Spielfeld[350] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Example: going from 97 to 96 shows Green, and going from 96 to 95 shows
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
            }

        }
    }
}
