/*
 * Handles clicks on eleven cell buttons, button176 through button186, and each handler toggles one
 * cell of the Spielfeld array between set and unset. Every handler first checks LoesenIstFertig
 * and does nothing while it is false, then calls clear2 before it changes any state. The button's
 * BackColor is the toggle state: White means unset and becomes DarkGray, while any other color is
 * reset to White. The shared counter AnzahlGesetzterFelder moves by one and is written to
 * lbl_gesetzte_Felder. Then lbl_gesetzte_Felder and btnloesung turn green when the count is a
 * multiple of 12 from 24 to 216, and dark red otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        #region Schicht 5
        /// <summary>
        /// Toggles the cell for button176, which is Spielfeld[175]. In every handler in this file
        /// the array index is the button number minus one, so 176 maps to 175 and 186 maps to 185.
        /// </summary>
        private void button176_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is ignored entirely. The button color, the
            // array, the counter and both status colors all stay as they were.
            if (LoesenIstFertig == true)
            {
                // clear2 runs on every accepted click, before the toggle, whichever way the toggle
                // then goes.
                clear2();

                // The color itself is the toggle state. Only exactly White counts as unset, so a
                // button showing any other color takes the else path and is cleared.
                if (button176.BackColor == Color.White)
                {
                    // DarkGray marks the cell as set. The next click sees a color other than White
                    // and undoes this.
                    button176.BackColor = Color.DarkGray;
                    // The counter is shared by all cell handlers, so it holds the total number of
                    // set cells, not a count per layer. It is raised before the label and the
                    // check read it.
                    AnzahlGesetzterFelder += 1;
                    // The array entry changes together with the button color. If only one of them
                    // changed, later clicks, which read the color, and the array would disagree.
                    Spielfeld[175] = true;
                    // The label shows the total after the increment, so a count of 47 is displayed
                    // as 48.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    #region Testen Loesung Grün

                    // Seventeen values pass, every multiple of 12 from 24 up to 216. A count of 0
                    // or 12 fails, and so does any count above 216.
                    if (
                         AnzahlGesetzterFelder == 216
                      || AnzahlGesetzterFelder == 204
                      || AnzahlGesetzterFelder == 192
                      || AnzahlGesetzterFelder == 180
                      || AnzahlGesetzterFelder == 168
                      || AnzahlGesetzterFelder == 156
                      || AnzahlGesetzterFelder == 144
                      || AnzahlGesetzterFelder == 132
                      || AnzahlGesetzterFelder == 120
                      || AnzahlGesetzterFelder == 108
                      || AnzahlGesetzterFelder == 96
                      || AnzahlGesetzterFelder == 84
                      || AnzahlGesetzterFelder == 72
                      || AnzahlGesetzterFelder == 60
                      || AnzahlGesetzterFelder == 48
                      || AnzahlGesetzterFelder == 36
                      || AnzahlGesetzterFelder == 24
                        )
                    {
                        // Green on both the label text and btnloesung shows a count that passed.
                        // For example, 35 set cells plus this click gives 36, which is in the
                        // list.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    #endregion
                    else
                    {
                        // The #endregion before this else is only a preprocessor marker, so the
                        // else still belongs to the count check. Any other count, for example 37,
                        // turns both controls dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;

                    }
                }
                else
                {
                    // Clicking a set cell clears it. The button goes back to White, so the next
                    // click sets it again.
                    button176.BackColor = Color.White;
                    // The decrement happens before the check, so clearing one cell when the count
                    // is 49 gives 48, which shows green.
                    AnzahlGesetzterFelder -= 1;
                    // Spielfeld[175] is cleared together with the return to White, so the array
                    // and the color keep matching.
                    Spielfeld[175] = false;
                    // The label shows the lowered total, for example 48 after 49.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    #region Testen Loesung Grün		

                    // This is the same list of seventeen counts as the set branch, so the color
                    // check runs after a clear as well as after a set.
                    if (
                         AnzahlGesetzterFelder == 216
                      || AnzahlGesetzterFelder == 204
                      || AnzahlGesetzterFelder == 192
                      || AnzahlGesetzterFelder == 180
                      || AnzahlGesetzterFelder == 168
                      || AnzahlGesetzterFelder == 156
                      || AnzahlGesetzterFelder == 144
                      || AnzahlGesetzterFelder == 132
                      || AnzahlGesetzterFelder == 120
                      || AnzahlGesetzterFelder == 108
                      || AnzahlGesetzterFelder == 96
                      || AnzahlGesetzterFelder == 84
                      || AnzahlGesetzterFelder == 72
                      || AnzahlGesetzterFelder == 60
                      || AnzahlGesetzterFelder == 48
                      || AnzahlGesetzterFelder == 36
                      || AnzahlGesetzterFelder == 24
                        )
                    {
                        // The count can land on a listed value after a clear, for example 25 minus
                        // one gives 24, which is green.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    #endregion
                    else
                    {
                        // A cleared cell that leaves the count off the list, for example 24 minus
                        // one gives 23, turns both controls dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }
        /// <summary>
        /// Toggles the cell for button177, which is Spielfeld[176], using the same gate, clear2
        /// call, counter and color check as the handler above.
        /// </summary>
        private void button177_Click(object sender, EventArgs e)
        {
            // Nothing happens for this cell until LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // clear2 is called before the color test, so it runs whether this click sets or
                // clears the cell.
                clear2();

                // Which branch runs depends on button177's current color: White sets the cell, and
                // any other color clears it.
                if (button177.BackColor == Color.White)
                {
                    button177.BackColor = Color.DarkGray;
                    // One more set cell raises the shared total, for example from 59 to 60.
                    AnzahlGesetzterFelder += 1;
                    // Index 176 belongs to button177, one below the button number.
                    Spielfeld[176] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    #region Testen Loesung Grün

                    // With the count at 60 the check passes, because 60 is 5 times 12 and lies
                    // within 24 to 216.
                    if (
                         AnzahlGesetzterFelder == 216
                      || AnzahlGesetzterFelder == 204
                      || AnzahlGesetzterFelder == 192
                      || AnzahlGesetzterFelder == 180
                      || AnzahlGesetzterFelder == 168
                      || AnzahlGesetzterFelder == 156
                      || AnzahlGesetzterFelder == 144
                      || AnzahlGesetzterFelder == 132
                      || AnzahlGesetzterFelder == 120
                      || AnzahlGesetzterFelder == 108
                      || AnzahlGesetzterFelder == 96
                      || AnzahlGesetzterFelder == 84
                      || AnzahlGesetzterFelder == 72
                      || AnzahlGesetzterFelder == 60
                      || AnzahlGesetzterFelder == 48
                      || AnzahlGesetzterFelder == 36
                      || AnzahlGesetzterFelder == 24
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    #endregion
                    else
                    {
                        // A count such as 61, which is not a listed multiple of 12, makes both
                        // controls dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;

                    }
                }
                else
                {
                    button177.BackColor = Color.White;
                    // Clearing the cell lowers the shared total by one before the label and the
                    // check use it.
                    AnzahlGesetzterFelder -= 1;
                    // Spielfeld[176] goes back to false together with the White color.
                    Spielfeld[176] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    #region Testen Loesung Grün		

                    // After the clear, a total of 72 would pass and 71 would not.
                    if (
                         AnzahlGesetzterFelder == 216
                      || AnzahlGesetzterFelder == 204
                      || AnzahlGesetzterFelder == 192
                      || AnzahlGesetzterFelder == 180
                      || AnzahlGesetzterFelder == 168
                      || AnzahlGesetzterFelder == 156
                      || AnzahlGesetzterFelder == 144
                      || AnzahlGesetzterFelder == 132
                      || AnzahlGesetzterFelder == 120
                      || AnzahlGesetzterFelder == 108
                      || AnzahlGesetzterFelder == 96
                      || AnzahlGesetzterFelder == 84
                      || AnzahlGesetzterFelder == 72
                      || AnzahlGesetzterFelder == 60
                      || AnzahlGesetzterFelder == 48
                      || AnzahlGesetzterFelder == 36
                      || AnzahlGesetzterFelder == 24
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    #endregion
                    else
                    {
                        // Any total not in the list after a clear shows dark red, so the colors
                        // always reflect the latest count.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }
        /// <summary>
        /// Toggles the cell for button178, which is Spielfeld[177]. The steps follow the same order
        /// as in the handlers above.
        /// </summary>
        private void button178_Click(object sender, EventArgs e)
        {
            // A click while LoesenIstFertig is false leaves button178 and the counter unchanged.
            if (LoesenIstFertig == true)
            {
                // clear2 comes first on an accepted click, before any field or control of this
                // cell changes.
                clear2();

                // button178 counts as unset only while its BackColor is exactly White.
                if (button178.BackColor == Color.White)
                {
                    button178.BackColor = Color.DarkGray;
                    // The counter goes up before the label update, so the label never shows the
                    // total from before the click.
                    AnzahlGesetzterFelder += 1;
                    // The array now marks cell index 177 as set, matching the DarkGray button.
                    Spielfeld[177] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    #region Testen Loesung Grün

                    // For example, 95 set cells plus this one gives 96, which is 8 times 12 and
                    // turns green.
                    if (
                         AnzahlGesetzterFelder == 216
                      || AnzahlGesetzterFelder == 204
                      || AnzahlGesetzterFelder == 192
                      || AnzahlGesetzterFelder == 180
                      || AnzahlGesetzterFelder == 168
                      || AnzahlGesetzterFelder == 156
                      || AnzahlGesetzterFelder == 144
                      || AnzahlGesetzterFelder == 132
                      || AnzahlGesetzterFelder == 120
                      || AnzahlGesetzterFelder == 108
                      || AnzahlGesetzterFelder == 96
                      || AnzahlGesetzterFelder == 84
                      || AnzahlGesetzterFelder == 72
                      || AnzahlGesetzterFelder == 60
                      || AnzahlGesetzterFelder == 48
                      || AnzahlGesetzterFelder == 36
                      || AnzahlGesetzterFelder == 24
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    #endregion
                    else
                    {
                        // With 97 set cells the check fails and both controls show dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;

                    }
                }
                else
                {
                    button178.BackColor = Color.White;
                    // The count goes down by one, for example from 109 to 108.
                    AnzahlGesetzterFelder -= 1;
                    // Spielfeld[177] is cleared together with the button color.
                    Spielfeld[177] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    #region Testen Loesung Grün		

                    // The count of 108 from that example is in the list, because 108 is 9 times
                    // 12.
                    if (
                         AnzahlGesetzterFelder == 216
                      || AnzahlGesetzterFelder == 204
                      || AnzahlGesetzterFelder == 192
                      || AnzahlGesetzterFelder == 180
                      || AnzahlGesetzterFelder == 168
                      || AnzahlGesetzterFelder == 156
                      || AnzahlGesetzterFelder == 144
                      || AnzahlGesetzterFelder == 132
                      || AnzahlGesetzterFelder == 120
                      || AnzahlGesetzterFelder == 108
                      || AnzahlGesetzterFelder == 96
                      || AnzahlGesetzterFelder == 84
                      || AnzahlGesetzterFelder == 72
                      || AnzahlGesetzterFelder == 60
                      || AnzahlGesetzterFelder == 48
                      || AnzahlGesetzterFelder == 36
                      || AnzahlGesetzterFelder == 24
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    #endregion
                    else
                    {
                        // A count that misses the list after the clear, such as 107, shows dark
                        // red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }
        /// <summary>
        /// Toggles the cell for button179, which is Spielfeld[178], with the same gate and green or
        /// red count check.
        /// </summary>
        private void button179_Click(object sender, EventArgs e)
        {
            // The whole handler depends on LoesenIstFertig being true. Otherwise the click has no
            // effect.
            if (LoesenIstFertig == true)
            {
                // clear2 is called on each accepted click before the toggle.
                clear2();

                // A White button is set, and any other color is cleared.
                if (button179.BackColor == Color.White)
                {
                    button179.BackColor = Color.DarkGray;
                    // The shared total rises by one, for example from 119 to 120.
                    AnzahlGesetzterFelder += 1;
                    // Index 178 is the array slot for button179.
                    Spielfeld[178] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    #region Testen Loesung Grün

                    // 120 is 10 times 12 and lies within 24 to 216, so it passes.
                    if (
                         AnzahlGesetzterFelder == 216
                      || AnzahlGesetzterFelder == 204
                      || AnzahlGesetzterFelder == 192
                      || AnzahlGesetzterFelder == 180
                      || AnzahlGesetzterFelder == 168
                      || AnzahlGesetzterFelder == 156
                      || AnzahlGesetzterFelder == 144
                      || AnzahlGesetzterFelder == 132
                      || AnzahlGesetzterFelder == 120
                      || AnzahlGesetzterFelder == 108
                      || AnzahlGesetzterFelder == 96
                      || AnzahlGesetzterFelder == 84
                      || AnzahlGesetzterFelder == 72
                      || AnzahlGesetzterFelder == 60
                      || AnzahlGesetzterFelder == 48
                      || AnzahlGesetzterFelder == 36
                      || AnzahlGesetzterFelder == 24
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    #endregion
                    else
                    {
                        // A count such as 121 falls outside the list and shows dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;

                    }
                }
                else
                {
                    button179.BackColor = Color.White;
                    // Clearing lowers the shared total before the label and the check.
                    AnzahlGesetzterFelder -= 1;
                    // Spielfeld[178] returns to false together with the White color.
                    Spielfeld[178] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    #region Testen Loesung Grün		

                    // For example, 133 minus one gives 132, which is 11 times 12 and passes.
                    if (
                         AnzahlGesetzterFelder == 216
                      || AnzahlGesetzterFelder == 204
                      || AnzahlGesetzterFelder == 192
                      || AnzahlGesetzterFelder == 180
                      || AnzahlGesetzterFelder == 168
                      || AnzahlGesetzterFelder == 156
                      || AnzahlGesetzterFelder == 144
                      || AnzahlGesetzterFelder == 132
                      || AnzahlGesetzterFelder == 120
                      || AnzahlGesetzterFelder == 108
                      || AnzahlGesetzterFelder == 96
                      || AnzahlGesetzterFelder == 84
                      || AnzahlGesetzterFelder == 72
                      || AnzahlGesetzterFelder == 60
                      || AnzahlGesetzterFelder == 48
                      || AnzahlGesetzterFelder == 36
                      || AnzahlGesetzterFelder == 24
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    #endregion
                    else
                    {
                        // A count that is not a listed multiple of 12 after the clear turns both
                        // controls dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }
        /// <summary>
        /// Toggles the cell for button180, which is Spielfeld[179], the last cell in the Schicht 5
        /// region of this file.
        /// </summary>
        private void button180_Click(object sender, EventArgs e)
        {
            // The gate on LoesenIstFertig comes before any other step, including clear2.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the color test on every accepted click.
                clear2();

                // The White check decides between setting and clearing button180's cell.
                if (button180.BackColor == Color.White)
                {
                    button180.BackColor = Color.DarkGray;
                    // One more set cell, for example 143 becomes 144.
                    AnzahlGesetzterFelder += 1;
                    // Spielfeld[179] is the slot for button180, one below the button number.
                    Spielfeld[179] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    #region Testen Loesung Grün

                    // 144 is 12 times 12, so the label and btnloesung turn green.
                    if (
                         AnzahlGesetzterFelder == 216
                      || AnzahlGesetzterFelder == 204
                      || AnzahlGesetzterFelder == 192
                      || AnzahlGesetzterFelder == 180
                      || AnzahlGesetzterFelder == 168
                      || AnzahlGesetzterFelder == 156
                      || AnzahlGesetzterFelder == 144
                      || AnzahlGesetzterFelder == 132
                      || AnzahlGesetzterFelder == 120
                      || AnzahlGesetzterFelder == 108
                      || AnzahlGesetzterFelder == 96
                      || AnzahlGesetzterFelder == 84
                      || AnzahlGesetzterFelder == 72
                      || AnzahlGesetzterFelder == 60
                      || AnzahlGesetzterFelder == 48
                      || AnzahlGesetzterFelder == 36
                      || AnzahlGesetzterFelder == 24
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    #endregion
                    else
                    {
                        // Counts between the listed values, such as 145, show dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;

                    }
                }
                else
                {
                    button180.BackColor = Color.White;
                    // One fewer set cell, for example 157 becomes 156.
                    AnzahlGesetzterFelder -= 1;
                    // Spielfeld[179] is cleared together with the button color.
                    Spielfeld[179] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    #region Testen Loesung Grün		

                    // 156 is 13 times 12 and lies within the range, so it passes.
                    if (
                         AnzahlGesetzterFelder == 216
                      || AnzahlGesetzterFelder == 204
                      || AnzahlGesetzterFelder == 192
                      || AnzahlGesetzterFelder == 180
                      || AnzahlGesetzterFelder == 168
                      || AnzahlGesetzterFelder == 156
                      || AnzahlGesetzterFelder == 144
                      || AnzahlGesetzterFelder == 132
                      || AnzahlGesetzterFelder == 120
                      || AnzahlGesetzterFelder == 108
                      || AnzahlGesetzterFelder == 96
                      || AnzahlGesetzterFelder == 84
                      || AnzahlGesetzterFelder == 72
                      || AnzahlGesetzterFelder == 60
                      || AnzahlGesetzterFelder == 48
                      || AnzahlGesetzterFelder == 36
                      || AnzahlGesetzterFelder == 24
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    #endregion
                    else
                    {
                        // Any count after the clear that is not in the list turns both controls
                        // dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        #endregion


        #region Schicht 6
        /// <summary>
        /// Toggles the cell for button181, which is Spielfeld[180], the first cell in the Schicht 6
        /// region of this file. The logic is the same as in the Schicht 5 handlers.
        /// </summary>
        private void button181_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while LoesenIstFertig is false.
            if (LoesenIstFertig == true)
            {
                // clear2 is called before the toggle, whichever way it goes.
                clear2();

                // A White button is unset and gets set, and any other color is cleared.
                if (button181.BackColor == Color.White)
                {
                    button181.BackColor = Color.DarkGray;
                    // The total rises by one, for example from 167 to 168.
                    AnzahlGesetzterFelder += 1;
                    // Index 180 is the array slot for button181.
                    Spielfeld[180] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    #region Testen Loesung Grün

                    // 168 is 14 times 12, so both controls turn green.
                    if (
                         AnzahlGesetzterFelder == 216
                      || AnzahlGesetzterFelder == 204
                      || AnzahlGesetzterFelder == 192
                      || AnzahlGesetzterFelder == 180
                      || AnzahlGesetzterFelder == 168
                      || AnzahlGesetzterFelder == 156
                      || AnzahlGesetzterFelder == 144
                      || AnzahlGesetzterFelder == 132
                      || AnzahlGesetzterFelder == 120
                      || AnzahlGesetzterFelder == 108
                      || AnzahlGesetzterFelder == 96
                      || AnzahlGesetzterFelder == 84
                      || AnzahlGesetzterFelder == 72
                      || AnzahlGesetzterFelder == 60
                      || AnzahlGesetzterFelder == 48
                      || AnzahlGesetzterFelder == 36
                      || AnzahlGesetzterFelder == 24
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    #endregion
                    else
                    {
                        // A total such as 169 fails the check and shows dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;

                    }
                }
                else
                {
                    button181.BackColor = Color.White;
                    // The total falls by one before it is displayed and checked.
                    AnzahlGesetzterFelder -= 1;
                    // Spielfeld[180] is cleared in step with the White color.
                    Spielfeld[180] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    #region Testen Loesung Grün		

                    // For example, 181 minus one gives 180, which is 15 times 12 and passes.
                    if (
                         AnzahlGesetzterFelder == 216
                      || AnzahlGesetzterFelder == 204
                      || AnzahlGesetzterFelder == 192
                      || AnzahlGesetzterFelder == 180
                      || AnzahlGesetzterFelder == 168
                      || AnzahlGesetzterFelder == 156
                      || AnzahlGesetzterFelder == 144
                      || AnzahlGesetzterFelder == 132
                      || AnzahlGesetzterFelder == 120
                      || AnzahlGesetzterFelder == 108
                      || AnzahlGesetzterFelder == 96
                      || AnzahlGesetzterFelder == 84
                      || AnzahlGesetzterFelder == 72
                      || AnzahlGesetzterFelder == 60
                      || AnzahlGesetzterFelder == 48
                      || AnzahlGesetzterFelder == 36
                      || AnzahlGesetzterFelder == 24
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    #endregion
                    else
                    {
                        // Any other total after the clear shows dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }
        /// <summary>
        /// Toggles the cell for button182, which is Spielfeld[181], with the same gate, clear2 call
        /// and count check.
        /// </summary>
        private void button182_Click(object sender, EventArgs e)
        {
            // Nothing changes for button182 unless LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // clear2 runs first on each accepted click.
                clear2();

                // Setting or clearing depends on whether button182 is exactly White.
                if (button182.BackColor == Color.White)
                {
                    button182.BackColor = Color.DarkGray;
                    // The total rises by one, for example from 191 to 192.
                    AnzahlGesetzterFelder += 1;
                    // Index 181 belongs to button182.
                    Spielfeld[181] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    #region Testen Loesung Grün

                    // 192 is 16 times 12, so it passes and shows green.
                    if (
                         AnzahlGesetzterFelder == 216
                      || AnzahlGesetzterFelder == 204
                      || AnzahlGesetzterFelder == 192
                      || AnzahlGesetzterFelder == 180
                      || AnzahlGesetzterFelder == 168
                      || AnzahlGesetzterFelder == 156
                      || AnzahlGesetzterFelder == 144
                      || AnzahlGesetzterFelder == 132
                      || AnzahlGesetzterFelder == 120
                      || AnzahlGesetzterFelder == 108
                      || AnzahlGesetzterFelder == 96
                      || AnzahlGesetzterFelder == 84
                      || AnzahlGesetzterFelder == 72
                      || AnzahlGesetzterFelder == 60
                      || AnzahlGesetzterFelder == 48
                      || AnzahlGesetzterFelder == 36
                      || AnzahlGesetzterFelder == 24
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    #endregion
                    else
                    {
                        // 193 and other totals outside the list show dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;

                    }
                }
                else
                {
                    button182.BackColor = Color.White;
                    // The total falls by one before the label and the check use it.
                    AnzahlGesetzterFelder -= 1;
                    // Spielfeld[181] goes back to false together with the button color.
                    Spielfeld[181] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    #region Testen Loesung Grün		

                    // For example, 205 minus one gives 204, which is 17 times 12 and passes.
                    if (
                         AnzahlGesetzterFelder == 216
                      || AnzahlGesetzterFelder == 204
                      || AnzahlGesetzterFelder == 192
                      || AnzahlGesetzterFelder == 180
                      || AnzahlGesetzterFelder == 168
                      || AnzahlGesetzterFelder == 156
                      || AnzahlGesetzterFelder == 144
                      || AnzahlGesetzterFelder == 132
                      || AnzahlGesetzterFelder == 120
                      || AnzahlGesetzterFelder == 108
                      || AnzahlGesetzterFelder == 96
                      || AnzahlGesetzterFelder == 84
                      || AnzahlGesetzterFelder == 72
                      || AnzahlGesetzterFelder == 60
                      || AnzahlGesetzterFelder == 48
                      || AnzahlGesetzterFelder == 36
                      || AnzahlGesetzterFelder == 24
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    #endregion
                    else
                    {
                        // After a clear, any total outside the seventeen listed values shows dark
                        // red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }
        /// <summary>
        /// Toggles the cell for button183, which is Spielfeld[182], following the same steps as the
        /// other handlers.
        /// </summary>
        private void button183_Click(object sender, EventArgs e)
        {
            // The LoesenIstFertig check guards every other step of this handler.
            if (LoesenIstFertig == true)
            {
                // clear2 is called before the color test.
                clear2();

                // A White button is set, and any other color is cleared.
                if (button183.BackColor == Color.White)
                {
                    button183.BackColor = Color.DarkGray;
                    // The total rises by one, for example from 215 to 216.
                    AnzahlGesetzterFelder += 1;
                    // Index 182 is the array slot for button183.
                    Spielfeld[182] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    #region Testen Loesung Grün

                    // 216 is the highest listed value, so it passes. One more set cell, giving
                    // 217, would fail.
                    if (
                         AnzahlGesetzterFelder == 216
                      || AnzahlGesetzterFelder == 204
                      || AnzahlGesetzterFelder == 192
                      || AnzahlGesetzterFelder == 180
                      || AnzahlGesetzterFelder == 168
                      || AnzahlGesetzterFelder == 156
                      || AnzahlGesetzterFelder == 144
                      || AnzahlGesetzterFelder == 132
                      || AnzahlGesetzterFelder == 120
                      || AnzahlGesetzterFelder == 108
                      || AnzahlGesetzterFelder == 96
                      || AnzahlGesetzterFelder == 84
                      || AnzahlGesetzterFelder == 72
                      || AnzahlGesetzterFelder == 60
                      || AnzahlGesetzterFelder == 48
                      || AnzahlGesetzterFelder == 36
                      || AnzahlGesetzterFelder == 24
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    #endregion
                    else
                    {
                        // A total above 216 or off the multiples of 12 shows dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;

                    }
                }
                else
                {
                    button183.BackColor = Color.White;
                    // The total falls by one before it is displayed.
                    AnzahlGesetzterFelder -= 1;
                    // Spielfeld[182] is cleared together with the White color.
                    Spielfeld[182] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    #region Testen Loesung Grün		

                    // For example, 217 minus one gives 216, which passes again.
                    if (
                         AnzahlGesetzterFelder == 216
                      || AnzahlGesetzterFelder == 204
                      || AnzahlGesetzterFelder == 192
                      || AnzahlGesetzterFelder == 180
                      || AnzahlGesetzterFelder == 168
                      || AnzahlGesetzterFelder == 156
                      || AnzahlGesetzterFelder == 144
                      || AnzahlGesetzterFelder == 132
                      || AnzahlGesetzterFelder == 120
                      || AnzahlGesetzterFelder == 108
                      || AnzahlGesetzterFelder == 96
                      || AnzahlGesetzterFelder == 84
                      || AnzahlGesetzterFelder == 72
                      || AnzahlGesetzterFelder == 60
                      || AnzahlGesetzterFelder == 48
                      || AnzahlGesetzterFelder == 36
                      || AnzahlGesetzterFelder == 24
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    #endregion
                    else
                    {
                        // Totals outside the list after the clear show dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }
        /// <summary>
        /// Toggles the cell for button184, which is Spielfeld[183], using the same toggle and count
        /// check.
        /// </summary>
        private void button184_Click(object sender, EventArgs e)
        {
            // A click while LoesenIstFertig is false has no effect.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the toggle on each accepted click.
                clear2();

                // button184's color chooses the branch: White sets the cell, and anything else
                // clears it.
                if (button184.BackColor == Color.White)
                {
                    button184.BackColor = Color.DarkGray;
                    // The total rises by one, for example from 23 to 24.
                    AnzahlGesetzterFelder += 1;
                    // Index 183 is the slot for button184.
                    Spielfeld[183] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    #region Testen Loesung Grün

                    // 24 is the lowest listed value, so it passes. A total of 12 would not pass,
                    // even though it is a multiple of 12.
                    if (
                         AnzahlGesetzterFelder == 216
                      || AnzahlGesetzterFelder == 204
                      || AnzahlGesetzterFelder == 192
                      || AnzahlGesetzterFelder == 180
                      || AnzahlGesetzterFelder == 168
                      || AnzahlGesetzterFelder == 156
                      || AnzahlGesetzterFelder == 144
                      || AnzahlGesetzterFelder == 132
                      || AnzahlGesetzterFelder == 120
                      || AnzahlGesetzterFelder == 108
                      || AnzahlGesetzterFelder == 96
                      || AnzahlGesetzterFelder == 84
                      || AnzahlGesetzterFelder == 72
                      || AnzahlGesetzterFelder == 60
                      || AnzahlGesetzterFelder == 48
                      || AnzahlGesetzterFelder == 36
                      || AnzahlGesetzterFelder == 24
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    #endregion
                    else
                    {
                        // Totals below 24 always show dark red, because none of them is in the
                        // list.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;

                    }
                }
                else
                {
                    button184.BackColor = Color.White;
                    // The total falls by one before the label and the check.
                    AnzahlGesetzterFelder -= 1;
                    // Spielfeld[183] returns to false together with the button color.
                    Spielfeld[183] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    #region Testen Loesung Grün		

                    // For example, 37 minus one gives 36, which is 3 times 12 and passes.
                    if (
                         AnzahlGesetzterFelder == 216
                      || AnzahlGesetzterFelder == 204
                      || AnzahlGesetzterFelder == 192
                      || AnzahlGesetzterFelder == 180
                      || AnzahlGesetzterFelder == 168
                      || AnzahlGesetzterFelder == 156
                      || AnzahlGesetzterFelder == 144
                      || AnzahlGesetzterFelder == 132
                      || AnzahlGesetzterFelder == 120
                      || AnzahlGesetzterFelder == 108
                      || AnzahlGesetzterFelder == 96
                      || AnzahlGesetzterFelder == 84
                      || AnzahlGesetzterFelder == 72
                      || AnzahlGesetzterFelder == 60
                      || AnzahlGesetzterFelder == 48
                      || AnzahlGesetzterFelder == 36
                      || AnzahlGesetzterFelder == 24
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    #endregion
                    else
                    {
                        // A total after the clear that is not listed shows dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }
        /// <summary>
        /// Toggles the cell for button185, which is Spielfeld[184], with the same steps as the
        /// other handlers.
        /// </summary>
        private void button185_Click(object sender, EventArgs e)
        {
            // Clicks are ignored until LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // clear2 is called first on an accepted click.
                clear2();

                // The branch depends on whether button185 is exactly White.
                if (button185.BackColor == Color.White)
                {
                    button185.BackColor = Color.DarkGray;
                    // The total rises by one, for example from 47 to 48.
                    AnzahlGesetzterFelder += 1;
                    // Index 184 belongs to button185.
                    Spielfeld[184] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    #region Testen Loesung Grün

                    // 48 is 4 times 12, so it passes and shows green.
                    if (
                         AnzahlGesetzterFelder == 216
                      || AnzahlGesetzterFelder == 204
                      || AnzahlGesetzterFelder == 192
                      || AnzahlGesetzterFelder == 180
                      || AnzahlGesetzterFelder == 168
                      || AnzahlGesetzterFelder == 156
                      || AnzahlGesetzterFelder == 144
                      || AnzahlGesetzterFelder == 132
                      || AnzahlGesetzterFelder == 120
                      || AnzahlGesetzterFelder == 108
                      || AnzahlGesetzterFelder == 96
                      || AnzahlGesetzterFelder == 84
                      || AnzahlGesetzterFelder == 72
                      || AnzahlGesetzterFelder == 60
                      || AnzahlGesetzterFelder == 48
                      || AnzahlGesetzterFelder == 36
                      || AnzahlGesetzterFelder == 24
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    #endregion
                    else
                    {
                        // A total such as 49 shows dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;

                    }
                }
                else
                {
                    button185.BackColor = Color.White;
                    // The total falls by one before it is displayed and checked.
                    AnzahlGesetzterFelder -= 1;
                    // Spielfeld[184] is cleared in step with the White color.
                    Spielfeld[184] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    #region Testen Loesung Grün		

                    // For example, 85 minus one gives 84, which is 7 times 12 and passes.
                    if (
                         AnzahlGesetzterFelder == 216
                      || AnzahlGesetzterFelder == 204
                      || AnzahlGesetzterFelder == 192
                      || AnzahlGesetzterFelder == 180
                      || AnzahlGesetzterFelder == 168
                      || AnzahlGesetzterFelder == 156
                      || AnzahlGesetzterFelder == 144
                      || AnzahlGesetzterFelder == 132
                      || AnzahlGesetzterFelder == 120
                      || AnzahlGesetzterFelder == 108
                      || AnzahlGesetzterFelder == 96
                      || AnzahlGesetzterFelder == 84
                      || AnzahlGesetzterFelder == 72
                      || AnzahlGesetzterFelder == 60
                      || AnzahlGesetzterFelder == 48
                      || AnzahlGesetzterFelder == 36
                      || AnzahlGesetzterFelder == 24
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    #endregion
                    else
                    {
                        // Any total not in the list after the clear turns both controls dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }
        /// <summary>
        /// Toggles the cell for button186, which is Spielfeld[185], the highest index set by this
        /// file. The toggle and check match the other handlers.
        /// </summary>
        private void button186_Click(object sender, EventArgs e)
        {
            // The handler does nothing while LoesenIstFertig is false.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the toggle.
                clear2();

                // A White button is set, and any other color is cleared.
                if (button186.BackColor == Color.White)
                {
                    button186.BackColor = Color.DarkGray;
                    // The total rises by one before the label and the check.
                    AnzahlGesetzterFelder += 1;
                    // Index 185 is the array slot for button186.
                    Spielfeld[185] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    #region Testen Loesung Grün

                    // For example, 131 plus one gives 132, which is 11 times 12 and shows green.
                    if (
                         AnzahlGesetzterFelder == 216
                      || AnzahlGesetzterFelder == 204
                      || AnzahlGesetzterFelder == 192
                      || AnzahlGesetzterFelder == 180
                      || AnzahlGesetzterFelder == 168
                      || AnzahlGesetzterFelder == 156
                      || AnzahlGesetzterFelder == 144
                      || AnzahlGesetzterFelder == 132
                      || AnzahlGesetzterFelder == 120
                      || AnzahlGesetzterFelder == 108
                      || AnzahlGesetzterFelder == 96
                      || AnzahlGesetzterFelder == 84
                      || AnzahlGesetzterFelder == 72
                      || AnzahlGesetzterFelder == 60
                      || AnzahlGesetzterFelder == 48
                      || AnzahlGesetzterFelder == 36
                      || AnzahlGesetzterFelder == 24
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    #endregion
                    else
                    {
                        // A total such as 133 is not in the list and shows dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;

                    }
                }
                else
                {
                    button186.BackColor = Color.White;
                    // The total falls by one, for example from 1 to 0.
                    AnzahlGesetzterFelder -= 1;
                    // Spielfeld[185] returns to false together with the White color.
                    Spielfeld[185] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    #region Testen Loesung Grün		

                    // A total of 0 is not in the list, so clearing the last set cell leaves both
                    // controls dark red.
                    if (
                         AnzahlGesetzterFelder == 216
                      || AnzahlGesetzterFelder == 204
                      || AnzahlGesetzterFelder == 192
                      || AnzahlGesetzterFelder == 180
                      || AnzahlGesetzterFelder == 168
                      || AnzahlGesetzterFelder == 156
                      || AnzahlGesetzterFelder == 144
                      || AnzahlGesetzterFelder == 132
                      || AnzahlGesetzterFelder == 120
                      || AnzahlGesetzterFelder == 108
                      || AnzahlGesetzterFelder == 96
                      || AnzahlGesetzterFelder == 84
                      || AnzahlGesetzterFelder == 72
                      || AnzahlGesetzterFelder == 60
                      || AnzahlGesetzterFelder == 48
                      || AnzahlGesetzterFelder == 36
                      || AnzahlGesetzterFelder == 24
                        )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    #endregion
                    else
                    {
                        // Any total outside the list after the clear shows dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }
        #endregion




    }
}
