/*
 * Handles clicks on the cells drawn by buttons 924 through 934, each toggling one entry of the
 * shared Spielfeld array between set and unset. A handler acts only while LoesenIstFertig is true.
 * It then calls clear2(), flips its button between White and DarkGray, keeps AnzahlGesetzterFelder
 * in step with the array and shows the new count in lbl_gesetzte_Felder. The count then colours
 * both that label and btnloesung: green when it is a multiple of 12 from 24 to 216, dark red
 * otherwise. Each handler writes the array index one less than the number in its button's name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        #region buttonclick
        /// <summary>
        /// Toggles the cell shown by button924, which is stored at Spielfeld[923]; every other
        /// handler here repeats these steps with its own button and index.
        /// </summary>
        private void button924_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is ignored completely, so no cell, counter
            // or colour changes.
            if (LoesenIstFertig)
            {
                // clear2() runs on every accepted click, before the toggle, whether the cell is
                // being set or unset.
                clear2();
                // The button's back colour doubles as the cell's state: White means unset. Any
                // other colour takes the else branch, so the button is made White and the count
                // drops by one.
                if (button924.BackColor == Color.White)
                { button924.BackColor = Color.DarkGray; AnzahlGesetzterFelder += 1; Spielfeld[923] = true; }
                else
                { button924.BackColor = Color.White; AnzahlGesetzterFelder -= 1; Spielfeld[923] = false; }
                // The label is refreshed after the counter changes, so it already includes this
                // click.
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                // The accepted totals are the 17 multiples of 12 from 24 to 216; 0, 12 and
                // anything above 216 fall to dark red. Example: with 23 cells set, setting this
                // one gives 24 and turns both controls green; unsetting it again gives 23 and dark
                // red.
                if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                else
                { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
            }
        }
        /// <summary>
        /// Same toggle for button925, backed by Spielfeld[924].
        /// </summary>
        private void button925_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // Colour, counter and array entry change together inside one branch; changing one
                // of them without the others lets the displayed count drift away from the board.
                if (button925.BackColor == Color.White)
                { button925.BackColor = Color.DarkGray; AnzahlGesetzterFelder += 1; Spielfeld[924] = true; }
                else
                { button925.BackColor = Color.White; AnzahlGesetzterFelder -= 1; Spielfeld[924] = false; }
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                // Example: with 36 set cells, clicking a set cell here gives 35 and dark red;
                // clicking a white one instead gives 37, also dark red.
                if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                else
                { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
            }
        }
        /// <summary>
        /// Toggles button926, stored at Spielfeld[925].
        /// </summary>
        private void button926_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // Two clicks on the same cell return its colour, array entry and the counter to
                // their earlier values.
                if (button926.BackColor == Color.White)
                { button926.BackColor = Color.DarkGray; AnzahlGesetzterFelder += 1; Spielfeld[925] = true; }
                else
                { button926.BackColor = Color.White; AnzahlGesetzterFelder -= 1; Spielfeld[925] = false; }
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                // Example: at 216 the board is green; one more set cell makes 217, which is
                // outside the list, so both controls turn dark red.
                if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                else
                { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
            }
        }
        /// <summary>
        /// Toggles button927, stored at Spielfeld[926].
        /// </summary>
        private void button927_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button927.BackColor == Color.White)
                { button927.BackColor = Color.DarkGray; AnzahlGesetzterFelder += 1; Spielfeld[926] = true; }
                else
                { button927.BackColor = Color.White; AnzahlGesetzterFelder -= 1; Spielfeld[926] = false; }
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                // btnloesung is recoloured on every accepted click, so its colour always matches
                // the latest count rather than an earlier one.
                if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                else
                { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
            }

        }
        /// <summary>
        /// Toggles button928, stored at Spielfeld[927].
        /// </summary>
        private void button928_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button928.BackColor == Color.White)
                { button928.BackColor = Color.DarkGray; AnzahlGesetzterFelder += 1; Spielfeld[927] = true; }
                else
                { button928.BackColor = Color.White; AnzahlGesetzterFelder -= 1; Spielfeld[927] = false; }
                // The counter is shown as a plain number, with no check of its range.
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                else
                { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
            }
        }
        /// <summary>
        /// Toggles button929, stored at Spielfeld[928].
        /// </summary>
        private void button929_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button929.BackColor == Color.White)
                { button929.BackColor = Color.DarkGray; AnzahlGesetzterFelder += 1; Spielfeld[928] = true; }
                else
                { button929.BackColor = Color.White; AnzahlGesetzterFelder -= 1; Spielfeld[928] = false; }
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                // Example: 60 set cells is green; unsetting one here gives 59 and dark red, and
                // setting any cell again brings it back to 60 and green.
                if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                else
                { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
            }
        }
        /// <summary>
        /// Toggles button930, stored at Spielfeld[929].
        /// </summary>
        private void button930_Click(object sender, EventArgs e)
        {
            // The guard wraps the whole body, so clear2() is skipped as well while LoesenIstFertig
            // is false.
            if (LoesenIstFertig)
            {
                clear2();
                if (button930.BackColor == Color.White)
                { button930.BackColor = Color.DarkGray; AnzahlGesetzterFelder += 1; Spielfeld[929] = true; }
                else
                { button930.BackColor = Color.White; AnzahlGesetzterFelder -= 1; Spielfeld[929] = false; }
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                else
                { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
            }
        }
        /// <summary>
        /// Toggles button931, stored at Spielfeld[930].
        /// </summary>
        private void button931_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button931.BackColor == Color.White)
                { button931.BackColor = Color.DarkGray; AnzahlGesetzterFelder += 1; Spielfeld[930] = true; }
                else
                { button931.BackColor = Color.White; AnzahlGesetzterFelder -= 1; Spielfeld[930] = false; }
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                // Only the total is tested, not which cells are set, so any 24 set cells give the
                // same green result wherever they lie.
                if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                else
                { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
            }
        }
        /// <summary>
        /// Toggles button932, stored at Spielfeld[931].
        /// </summary>
        private void button932_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button932.BackColor == Color.White)
                { button932.BackColor = Color.DarkGray; AnzahlGesetzterFelder += 1; Spielfeld[931] = true; }
                else
                { button932.BackColor = Color.White; AnzahlGesetzterFelder -= 1; Spielfeld[931] = false; }
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                else
                { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
            }
        }
        /// <summary>
        /// Toggles button933, stored at Spielfeld[932].
        /// </summary>
        private void button933_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button933.BackColor == Color.White)
                { button933.BackColor = Color.DarkGray; AnzahlGesetzterFelder += 1; Spielfeld[932] = true; }
                else
                { button933.BackColor = Color.White; AnzahlGesetzterFelder -= 1; Spielfeld[932] = false; }
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                // Example: 131 set cells plus this one gives 132, a multiple of 12 inside the
                // range, so both controls turn green.
                if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                else
                { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
            }
        }
        /// <summary>
        /// Toggles button934, the last cell handled here, stored at Spielfeld[933].
        /// </summary>
        private void button934_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // A button that is not White when this runs is turned White, and Spielfeld[933] is
                // written false even if it already held false.
                if (button934.BackColor == Color.White)
                { button934.BackColor = Color.DarkGray; AnzahlGesetzterFelder += 1; Spielfeld[933] = true; }
                else
                { button934.BackColor = Color.White; AnzahlGesetzterFelder -= 1; Spielfeld[933] = false; }
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                // Example: 204 set cells minus this one gives 203 and dark red; the nearest green
                // totals are then 192 below and 216 above.
                if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; }
                else
                { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
            }
        }
        #endregion
    }
}
