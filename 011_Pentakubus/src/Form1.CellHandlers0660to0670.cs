/*
 * Handles clicks on the grid cells numbered 660 to 670, and each click toggles one cell between
 * empty and set. Each handler acts only while LoesenIstFertig is true and calls clear2 first. It
 * then flips its button between White and DarkGray, writes the matching Spielfeld entry at the
 * button number minus one, and moves AnzahlGesetzterFelder up or down by one. Finally it shows the
 * new count in lbl_gesetzte_Felder and colors that label and btnloesung green when the count is a
 * multiple of 12 from 24 to 216, and dark red otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        #region Alle Click-Methoden
        /// <summary>
        /// Toggles cell 660, which is stored at Spielfeld[659]. Spielfeld is indexed from zero
        /// while the button numbers start at the cell number, so every handler below subtracts one;
        /// for example, button670 writes Spielfeld[669].
        /// </summary>
        private void button660_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is ignored completely: the button color,
            // Spielfeld, the counter and both status colors stay as they were.
            if (LoesenIstFertig)
            {
                #region Doppeltes click vorkommen
                // clear2 runs on every accepted click, before the color test, so anything it
                // changes is already in place when this cell is toggled and its color is read.
                clear2();
                #endregion
                // The button's own BackColor is the only record read here of whether the cell is
                // set; White means empty, so the color and Spielfeld[659] must stay in step.
                if (button660.BackColor == Color.White)
                {
                    button660.BackColor = Color.DarkGray;
                    // Setting a cell adds exactly one, so the counter only matches the number of
                    // DarkGray cells if every color change to a cell also adjusts it.
                    AnzahlGesetzterFelder++;
                    Spielfeld[659] = true;
                }
                else
                {
                    // Any color other than White is treated as set, so this branch resets the
                    // button to White and takes one off the count.
                    button660.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[659] = false;
                }
                // The label is refreshed on both branches, so it always shows the total after this
                // click.
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // The seventeen values are exactly the multiples of 12 from 24 (2×12) to 216
                // (18×12). Counts such as 0, 12, 25 or 228 fall through to the dark red branch.
                // For example, 23 set cells plus this click gives 24, which turns both controls
                // green.
                if (AnzahlGesetzterFelder == 216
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
                    || AnzahlGesetzterFelder == 24)
                {
                    // Green on both the label and btnloesung marks a count that is one of the
                    // listed values.
                    lbl_gesetzte_Felder.ForeColor = Color.Green;
                    btnloesung.BackColor = Color.Green;
                }
                else
                {
                    // Dark red replaces any earlier green, so clearing one cell at a count of 24
                    // (leaving 23) turns both controls back.
                    lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    btnloesung.BackColor = Color.DarkRed;
                }
            }
        }
        
        /// <summary>
        /// Same toggle for cell 661, backed by Spielfeld[660]; no other Spielfeld entry is read or
        /// written here.
        /// </summary>
        private void button661_Click(object sender, EventArgs e)
        {
            // Clicks are ignored until LoesenIstFertig is true, exactly as in the other handlers.
            if (LoesenIstFertig)
            {
                #region Doppeltes click vorkommen
                clear2();
                #endregion
                // Two clicks in a row restore the original state: a count of 100 becomes 101 and
                // then 100 again, and the button goes from White to DarkGray and back.
                if (button661.BackColor == Color.White)
                {
                    button661.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Marks the cell as set in the shared array at the zero-based index 660.
                    Spielfeld[660] = true;
                }
                else
                {
                    button661.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[660] = false;
                }
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // The test runs after the counter has changed, so the colors follow the new total:
                // from 35, setting this cell gives 36 and turns green.
                if (AnzahlGesetzterFelder == 216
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
                    || AnzahlGesetzterFelder == 24)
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

        /// <summary>
        /// Toggle for cell 662, stored at Spielfeld[661].
        /// </summary>
        private void button662_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                #region Doppeltes click vorkommen
                // Called before the BackColor is read, so the toggle direction is decided by the
                // color left after clear2 returns.
                clear2();
                #endregion
                if (button662.BackColor == Color.White)
                {
                    button662.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[661] = true;
                }
                else
                {
                    button662.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing the cell writes false at the same index that the set branch writes
                    // true, so Spielfeld[661] follows the button color.
                    Spielfeld[661] = false;
                }
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Removing a cell can also turn the display green. With 49 set cells, clearing
                // this one gives 48, which is a listed value.
                if (AnzahlGesetzterFelder == 216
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
                    || AnzahlGesetzterFelder == 24)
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

        /// <summary>
        /// Toggle for cell 663, stored at Spielfeld[662].
        /// </summary>
        private void button663_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                #region Doppeltes click vorkommen
                clear2();
                #endregion
                // A DarkGray button takes the else branch, so a set cell is cleared by clicking it
                // again.
                if (button663.BackColor == Color.White)
                {
                    button663.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[662] = true;
                }
                else
                {
                    button663.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[662] = false;
                }
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // This list is the only count test, and 12 is not in it, so a count of 12 still
                // shows dark red even though it is a multiple of 12.
                if (AnzahlGesetzterFelder == 216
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
                    || AnzahlGesetzterFelder == 24)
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

        /// <summary>
        /// Toggle for cell 664, stored at Spielfeld[663].
        /// </summary>
        private void button664_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                #region Doppeltes click vorkommen
                clear2();
                #endregion
                if (button664.BackColor == Color.White)
                {
                    button664.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Written only after the counter is incremented; both updates happen before
                    // the label is refreshed.
                    Spielfeld[663] = true;
                }
                else
                {
                    button664.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[663] = false;
                }
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // 216 is the highest green value: setting one more cell at 216 gives 217, which
                // turns both controls dark red.
                if (AnzahlGesetzterFelder == 216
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
                    || AnzahlGesetzterFelder == 24)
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

        /// <summary>
        /// Toggle for cell 665, stored at Spielfeld[664].
        /// </summary>
        private void button665_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                #region Doppeltes click vorkommen
                clear2();
                #endregion
                if (button665.BackColor == Color.White)
                {
                    button665.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 664 is the button number minus one, following the same offset as every
                    // handler here.
                    Spielfeld[664] = true;
                }
                else
                {
                    button665.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[664] = false;
                }
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Example: clearing this cell when the count is 61 gives 60, a listed value, so
                // both controls turn green.
                if (AnzahlGesetzterFelder == 216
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
                    || AnzahlGesetzterFelder == 24)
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

        /// <summary>
        /// Toggle for cell 666, stored at Spielfeld[665].
        /// </summary>
        private void button666_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                #region Doppeltes click vorkommen
                clear2();
                #endregion
                if (button666.BackColor == Color.White)
                {
                    button666.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Sets the cell in Spielfeld at the same step that the button turns DarkGray,
                    // keeping the two records matched.
                    Spielfeld[665] = true;
                }
                else
                {
                    button666.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[665] = false;
                }
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // A count of 100 lies between 96 and 108, neither of which it equals, so it shows
                // dark red.
                if (AnzahlGesetzterFelder == 216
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
                    || AnzahlGesetzterFelder == 24)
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

        /// <summary>
        /// Toggle for cell 667, stored at Spielfeld[666].
        /// </summary>
        private void button667_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                #region Doppeltes click vorkommen
                clear2();
                #endregion
                // White means empty here, so the first accepted click on a White button sets the
                // cell.
                if (button667.BackColor == Color.White)
                {
                    button667.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[666] = true;
                }
                else
                {
                    button667.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[666] = false;
                }
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 143 set cells, setting this cell gives 144, which is in the list,
                // so both controls turn green.
                if (AnzahlGesetzterFelder == 216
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
                    || AnzahlGesetzterFelder == 24)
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

        /// <summary>
        /// Toggle for cell 668, stored at Spielfeld[667].
        /// </summary>
        private void button668_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                #region Doppeltes click vorkommen
                clear2();
                #endregion
                if (button668.BackColor == Color.White)
                {
                    button668.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[667] = true;
                }
                else
                {
                    button668.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing writes false at index 667 and lowers the counter by one in the same
                    // branch.
                    Spielfeld[667] = false;
                }
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 1 set cell, clearing this one gives 0, which is below the smallest
                // listed value of 24, so both controls show dark red.
                if (AnzahlGesetzterFelder == 216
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
                    || AnzahlGesetzterFelder == 24)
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

        /// <summary>
        /// Toggle for cell 669, stored at Spielfeld[668].
        /// </summary>
        private void button669_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                #region Doppeltes click vorkommen
                clear2();
                #endregion
                if (button669.BackColor == Color.White)
                {
                    button669.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Marks index 668 in the shared array at the same step that the count rises.
                    Spielfeld[668] = true;
                }
                else
                {
                    button669.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[668] = false;
                }
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 179 set cells, setting this cell gives 180, which is a listed
                // value, so both controls turn green.
                if (AnzahlGesetzterFelder == 216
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
                    || AnzahlGesetzterFelder == 24)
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
        
        /// <summary>
        /// Toggle for cell 670, stored at Spielfeld[669], the highest index written by these
        /// handlers.
        /// </summary>
        private void button670_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                #region Doppeltes click vorkommen
                clear2();
                #endregion
                // As in the other handlers, only an exactly White button takes the set branch;
                // every other color is cleared.
                if (button670.BackColor == Color.White)
                {
                    button670.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[669] = true;
                }
                else
                {
                    button670.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[669] = false;
                }
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 192 set cells, clearing this one gives 191, which is not in the
                // list, so both controls turn dark red.
                if (AnzahlGesetzterFelder == 216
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
                    || AnzahlGesetzterFelder == 24)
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
        #endregion
    }
}
