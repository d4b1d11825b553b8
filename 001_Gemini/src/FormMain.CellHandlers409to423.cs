/*
 * Handles clicks on fifteen grid buttons, 409 through 423. Each click toggles one cell of the
 * shared Spielfeld array between set and unset. A click is ignored unless LoesenIstFertig is true.
 * Otherwise clear2 runs first, and then the button's back color decides the direction. White turns
 * the button DimGray, marks Spielfeld[n-1] true and raises AnzahlGesetzterFelder by one. Any other
 * color turns the button White, marks the cell false and lowers the count. The count is then
 * written to lbl_gesetzte_Felder, and that label and btnloesung turn Green when the count is 16,
 * 24, 32, 40, 48, 56, 64, 72 or 80, and DarkRed otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gemini
{
    public partial class FormMain : Form
    {
        #region Events

        /// <summary>
        /// Button409 maps to Spielfeld[408]. Each handler here writes the index one below its
        /// button number, so Spielfeld must hold at least 423 entries for the last handler in this
        /// file, or the write throws IndexOutOfRangeException.
        /// </summary>
        private void button409_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click does nothing at all. The button color, the
            // array cell and the counter stay as they were, and the click is not remembered for
            // later.
            if (LoesenIstFertig == true)
            {
                // clear2 is called before the back color is read below, so whatever it changes on
                // the form is already in place when the direction of the toggle is chosen.
                clear2();

                #region Knopf färbt um
                // Only the named Color.White counts as unset. System.Drawing.Color equality also
                // compares known-color identity, so a white built from ARGB values would not match
                // and would take the unset branch.
                if (button409.BackColor == Color.White)
                {
                    button409.BackColor = Color.DimGray;
                    // Worked example: with 15 cells set, this click raises the count to 16, which
                    // is in the list below, so the label and btnloesung turn Green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[408] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // The single | evaluates every comparison instead of stopping at the first
                    // true one, but the outcome matches ||. It is true exactly for multiples of 8
                    // from 16 through 80, so a count of 8 or 88 still shows DarkRed.
                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                    // Any color other than White lands here, so the unset path is chosen from the
                    // button color alone, not from the current value of Spielfeld[408].
                    button409.BackColor = Color.White;
                    // Worked example: with 17 cells set, clearing this one gives 16 and Green;
                    // from 16 it gives 15 and DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[408] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                #endregion
            }
        }

        /// <summary>
        /// Same toggle for button410 and Spielfeld[409]. The button name and the index inside each
        /// branch must stay paired, since a mismatch would flip another cell while the counter
        /// still moves.
        /// </summary>
        private void button410_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                #region Knopf färbt um
                // Color, counter and array change together as one unit. If only some of them
                // changed, the next click would read the color and step the counter in the wrong
                // direction.
                if (button410.BackColor == Color.White)
                {
                    button410.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[409] = true;
                    // The label shows the raw counter as decimal digits; a count of 24 appears as
                    // "24".
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Worked example: from 23 set cells this click gives 24, a listed value, so
                    // both indicators turn Green.
                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Every count outside the list ends up here, including 0 through 15 and 17
                        // through 23.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button410.BackColor = Color.White;
                    // Worked example: from 25 set cells, unsetting this one gives 24 and Green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[409] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // The check after a decrement uses the same list as after an increment, so a
                    // listed count shows Green whether it was reached from above or from below.
                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                #endregion
            }
        }

        /// <summary>
        /// Toggles button411 and Spielfeld[410] under the same rules as the two handlers above.
        /// </summary>
        private void button411_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                #region Knopf färbt um
                if (button411.BackColor == Color.White)
                {
                    // DimGray marks the set state. The next click on this button sees a non-White
                    // color and takes the unset branch.
                    button411.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // true in Spielfeld marks the cell as set. The counter is stepped on the line
                    // above and is not derived by counting the array.
                    Spielfeld[410] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Worked example: from 31 set cells this click gives 32 and Green; a further
                    // set click elsewhere would give 33 and DarkRed.
                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // The label foreground and the btnloesung background are assigned together
                        // in each branch, so after a click here they always show the same color.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button411.BackColor = Color.White;
                    // Worked example: from 40 set cells, clearing this one gives 39, which is not
                    // listed, so DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[410] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                #endregion
            }
        }

        /// <summary>
        /// Toggles button412 and Spielfeld[411]; the steps and the list of counts are the same as
        /// in button409_Click.
        /// </summary>
        private void button412_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 runs on every accepted click, whether that click sets or clears the cell.
                clear2();

                #region Knopf färbt um
                if (button412.BackColor == Color.White)
                {
                    button412.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[411] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Worked example: from 39 set cells this click gives 40 and Green.
                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                    button412.BackColor = Color.White;
                    // Worked example: from 48 set cells, clearing this cell gives 47 and DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[411] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // The list tops out at 80, so any count above it, such as 81, shows DarkRed.
                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                #endregion
            }
        }

        /// <summary>
        /// Toggles button413 and Spielfeld[412].
        /// </summary>
        private void button413_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                #region Knopf färbt um
                if (button413.BackColor == Color.White)
                {
                    button413.BackColor = Color.DimGray;
                    // The counter is a field shared by all the cell handlers, so a click here
                    // changes the value that every other handler compares against.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[412] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Worked example: from 47 set cells this click gives 48 and Green.
                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                    button413.BackColor = Color.White;
                    // Worked example: from 49 set cells, clearing this cell gives 48 and Green
                    // again.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[412] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                #endregion
            }
        }

        /// <summary>
        /// Toggles button414 and Spielfeld[413].
        /// </summary>
        private void button414_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                #region Knopf färbt um
                if (button414.BackColor == Color.White)
                {
                    button414.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[413] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Worked example: from 55 set cells this click gives 56 and Green.
                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                    button414.BackColor = Color.White;
                    // Worked example: from 56 set cells, clearing this cell gives 55 and DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[413] = false;
                    // The label text is replaced before its color is chosen, and both are updated
                    // within this one click.
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                #endregion
            }
        }

        /// <summary>
        /// Toggles button415 and Spielfeld[414].
        /// </summary>
        private void button415_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                #region Knopf färbt um
                if (button415.BackColor == Color.White)
                {
                    button415.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[414] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Worked example: from 63 set cells this click gives 64 and Green.
                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                    button415.BackColor = Color.White;
                    // Worked example: from 65 set cells, clearing this cell gives 64 and Green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[414] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                #endregion
            }
        }

        /// <summary>
        /// Toggles button416 and Spielfeld[415].
        /// </summary>
        private void button416_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                #region Knopf färbt um
                if (button416.BackColor == Color.White)
                {
                    button416.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[415] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Worked example: from 71 set cells this click gives 72 and Green.
                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                    button416.BackColor = Color.White;
                    // Worked example: from 72 set cells, clearing this cell gives 71 and DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[415] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                #endregion
            }
        }

        /// <summary>
        /// Toggles button417 and Spielfeld[416].
        /// </summary>
        private void button417_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                #region Knopf färbt um
                if (button417.BackColor == Color.White)
                {
                    button417.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[416] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Worked example: from 79 set cells this click gives 80, the highest listed
                    // value, so Green.
                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                    button417.BackColor = Color.White;
                    // Worked example: from 81 set cells, clearing this cell gives 80 and Green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[416] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                #endregion
            }
        }

        /// <summary>
        /// Toggles button418 and Spielfeld[417].
        /// </summary>
        private void button418_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                #region Knopf färbt um
                if (button418.BackColor == Color.White)
                {
                    button418.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[417] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Worked example: from 80 set cells this click gives 81. The list ends at 80,
                    // so the indicators switch from Green to DarkRed.
                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                    button418.BackColor = Color.White;
                    // Worked example: from 73 set cells, clearing this cell gives 72 and Green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[417] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                #endregion
            }
        }

        /// <summary>
        /// Toggles button419 and Spielfeld[418].
        /// </summary>
        private void button419_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                #region Knopf färbt um
                if (button419.BackColor == Color.White)
                {
                    button419.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[418] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Worked example: on an empty board, with a count of 0, this click gives 1 and
                    // DarkRed.
                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                    button419.BackColor = Color.White;
                    // No bound is checked here. From 0 the counter becomes -1, the label shows
                    // "-1", and because -1 is not listed the indicators show DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[418] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                #endregion
            }
        }

        /// <summary>
        /// Toggles button420 and Spielfeld[419].
        /// </summary>
        private void button420_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                #region Knopf färbt um
                if (button420.BackColor == Color.White)
                {
                    button420.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[419] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Worked example: from 8 set cells this click gives 9 and DarkRed. Neither 8
                    // nor 9 is in the list, which starts at 16.
                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                    button420.BackColor = Color.White;
                    // Worked example: from 1 set cell, clearing this one gives 0 and DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[419] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                #endregion
            }
        }

        /// <summary>
        /// Toggles button421 and Spielfeld[420].
        /// </summary>
        private void button421_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                #region Knopf färbt um
                if (button421.BackColor == Color.White)
                {
                    button421.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[420] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Worked example: from 17 set cells this click gives 18 and DarkRed, since
                    // only multiples of 8 from 16 upward are listed.
                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                    button421.BackColor = Color.White;
                    // Worked example: from 33 set cells, clearing this cell gives 32 and Green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[420] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                #endregion
            }
        }

        /// <summary>
        /// Toggles button422 and Spielfeld[421].
        /// </summary>
        private void button422_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                #region Knopf färbt um
                if (button422.BackColor == Color.White)
                {
                    button422.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[421] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Worked example: from 41 set cells this click gives 42 and DarkRed.
                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                    button422.BackColor = Color.White;
                    // Worked example: from 57 set cells, clearing this cell gives 56 and Green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[421] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                #endregion
            }
        }

        /// <summary>
        /// Toggles button423 and Spielfeld[422], the highest index written in this file.
        /// </summary>
        private void button423_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // As in every handler here, clear2 runs only after the LoesenIstFertig check has
                // passed.
                clear2();

                #region Knopf färbt um
                if (button423.BackColor == Color.White)
                {
                    button423.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[422] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Worked example: from 87 set cells this click gives 88, which is a multiple
                    // of 8 but above 80, so DarkRed.
                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                    button423.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[422] = false;
                    // int.ToString() and Convert.ToString(int) both format with the current
                    // culture and give the same text, so this branch shows the count exactly as
                    // the other branches do.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Worked example: from 65 set cells, clearing this last cell gives 64 and
                    // Green.
                    if (AnzahlGesetzterFelder == 16 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 80)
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
                #endregion
            }
        }

        #endregion
    }
}
