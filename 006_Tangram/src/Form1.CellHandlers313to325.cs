/*
 * Toggles one cell per button, numbered 313 to 325, and keeps three pieces of state in step: the
 * button's color, a shared count of set cells, and an entry in the shared boolean array Spielfeld
 * at one less than the button number. Each click calls clear2 first. It then flips the cell
 * between White (unset) and DimGray (set), moves the count by one and shows it in
 * lblGesetzteFelder. Finally it colors that label and btnStart green when the count is a multiple
 * of 8 from 16 through 112, and dark red otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tangram
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Only the button's own BackColor decides which way the toggle goes. Spielfeld[312] is
        /// written but never read here, so after every click the array entry matches the new color,
        /// whatever it held before.
        /// </summary>
        private void button313_Click(object sender, EventArgs e)
        {
            // clear2 runs on every click, before the color test and in both branches, so whatever
            // it does happens before this cell's state changes.
            clear2();
            // Only an exact White counts as unset. DimGray, or any other color, takes the else
            // branch and is treated as set, so the click turns the cell White and lowers the
            // count.
            if (button313.BackColor == Color.White)
            {
                button313.BackColor = Color.DimGray;
                // Every cell handler adds to and subtracts from this one count, so it totals set
                // cells across the grid, not per button.
                AnzahlGesetzterFelder += 1;
                // The index is the button number minus one, so button313 writes Spielfeld[312].
                Spielfeld[312] = true;
                // The label text is refreshed before the color check, so the number shown and its
                // color describe the same count.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The thirteen listed values are the multiples of 8 from 16 to 112. For example,
                // with 23 set cells a click on a white cell gives 24, which is listed, so the
                // label and btnStart turn green. The values 0, 8 and 120 are multiples of 8 but
                // are not listed, so they stay dark red.
                if (AnzahlGesetzterFelder == 16 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 112)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
            }
            else
            {
                button313.BackColor = Color.White;
                // This decrement undoes the increment above. For example, from 24, un-setting this
                // cell gives 23, which fails the test below and turns the label and button dark
                // red.
                AnzahlGesetzterFelder -= 1;
                // Setting false keeps the array entry matched with the White color just given to
                // the button.
                Spielfeld[312] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // This is the same list as in the setting branch, so removing a cell can also land
                // on a green count: 17 minus one is 16, which turns green.
                if (AnzahlGesetzterFelder == 16 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 112)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Same toggle as button313, for the cell stored at Spielfeld[313]. These handlers differ
        /// only in the button field and the index, so a change to the rule has to be made in each
        /// of them.
        /// </summary>
        private void button314_Click(object sender, EventArgs e)
        {
            // Runs before the color is read, as in the handler above.
            clear2();
            if (button314.BackColor == Color.White)
            {
                // DimGray marks the cell as set, and this color, not the array, is what the next
                // click on this button tests.
                button314.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Button 314 minus one gives index 313.
                Spielfeld[313] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, going from 31 to 32 set cells turns both controls green, and one
                // more set cell, giving 33, turns them dark red.
                if (AnzahlGesetzterFelder == 16 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 112)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
            }
            else
            {
                button314.BackColor = Color.White;
                // Two clicks in a row on the same cell return the count to where it started, since
                // each one moves it by exactly one in opposite directions.
                AnzahlGesetzterFelder -= 1;
                Spielfeld[313] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, 33 minus one is 32, which turns green again.
                if (AnzahlGesetzterFelder == 16 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 112)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Toggles the cell stored at Spielfeld[314].
        /// </summary>
        private void button315_Click(object sender, EventArgs e)
        {
            clear2();
            // System.Drawing.Color equality compares more than the ARGB value. A color built with
            // the same ARGB as White, but not as the known color White, would not match here and
            // would be handled as a set cell.
            if (button315.BackColor == Color.White)
            {
                button315.BackColor = Color.DimGray;
                // The increment happens before the label and the color test read the count, so
                // both see the new value.
                AnzahlGesetzterFelder += 1;
                // Button 315 minus one gives index 314.
                Spielfeld[314] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, 39 plus one is 40, which is in the list, so both controls turn
                // green.
                if (AnzahlGesetzterFelder == 16 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 112)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
            }
            else
            {
                button315.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Clearing keeps index 314 matched with the White color.
                Spielfeld[314] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, 41 minus one is 40, so clearing a cell can also produce green.
                if (AnzahlGesetzterFelder == 16 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 112)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Toggles the cell stored at Spielfeld[315].
        /// </summary>
        private void button316_Click(object sender, EventArgs e)
        {
            clear2();
            // The new state depends only on this button's current color, so clicks on other
            // buttons in between do not change which way this one flips.
            if (button316.BackColor == Color.White)
            {
                button316.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Button 316 minus one gives index 315.
                Spielfeld[315] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, 47 plus one is 48, which is green, and 48 plus one is 49, which is
                // dark red.
                if (AnzahlGesetzterFelder == 16 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 112)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
            }
            else
            {
                button316.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Spielfeld[315] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, 97 minus one is 96, a listed value, so both controls turn green.
                if (AnzahlGesetzterFelder == 16 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 112)
                {lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Toggles the cell stored at Spielfeld[316].
        /// </summary>
        private void button317_Click(object sender, EventArgs e)
        {
            clear2();
            if (button317.BackColor == Color.White)
            {
                button317.BackColor = Color.DimGray;
                // This count is shared with every other cell handler, so the result of the test
                // below depends on cells set anywhere, not only on this button.
                AnzahlGesetzterFelder += 1;
                // Button 317 minus one gives index 316.
                Spielfeld[316] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, 55 plus one is 56, which turns green.
                if (AnzahlGesetzterFelder == 16 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 112)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
            }
            else
            {
                button317.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Spielfeld[316] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, 64 minus one is 63, which is not a multiple of 8, so both controls
                // turn dark red.
                if (AnzahlGesetzterFelder == 16 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 112)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Toggles the cell stored at Spielfeld[317].
        /// </summary>
        private void button318_Click(object sender, EventArgs e)
        {
            clear2();
            // Any color other than White is treated as set here, so the cell's state is taken from
            // its color alone.
            if (button318.BackColor == Color.White)
            {
                button318.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Button 318 minus one gives index 317.
                Spielfeld[317] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, 71 plus one is 72, which turns green.
                if (AnzahlGesetzterFelder == 16 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 112)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
            }
            else
            {
                button318.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Spielfeld[317] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The label's ForeColor and btnStart's BackColor are always set together, so after
                // a click here they never show different colors.
                if (AnzahlGesetzterFelder == 16 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 112)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Toggles the cell stored at Spielfeld[318].
        /// </summary>
        private void button319_Click(object sender, EventArgs e)
        {
            clear2();
            if (button319.BackColor == Color.White)
            {
                button319.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Button 319 minus one gives index 318.
                Spielfeld[318] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, 79 plus one is 80, which turns green.
                if (AnzahlGesetzterFelder == 16 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 112)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
            }
            else
            {
                button319.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Spielfeld[318] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, 89 minus one is 88, which turns green.
                if (AnzahlGesetzterFelder == 16 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 112)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Toggles the cell stored at Spielfeld[319].
        /// </summary>
        private void button320_Click(object sender, EventArgs e)
        {
            clear2();
            if (button320.BackColor == Color.White)
            {
                button320.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Button 320 minus one gives index 319.
                Spielfeld[319] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, 103 plus one is 104, which turns green.
                if (AnzahlGesetzterFelder == 16 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 112)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
            }
            else
            {
                button320.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Spielfeld[319] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, 113 minus one is 112, the largest listed value, so both controls
                // turn green.
                if (AnzahlGesetzterFelder == 16 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 112)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Toggles the cell stored at Spielfeld[320].
        /// </summary>
        private void button321_Click(object sender, EventArgs e)
        {
            clear2();
            if (button321.BackColor == Color.White)
            {
                button321.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Button 321 minus one gives index 320.
                Spielfeld[320] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, 111 plus one is 112, which is green, and a further set cell, giving
                // 113, is past the list and shows dark red.
                if (AnzahlGesetzterFelder == 16 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 112)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
            }
            else
            {
                button321.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Spielfeld[320] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 16 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 112)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Toggles the cell stored at Spielfeld[321].
        /// </summary>
        private void button322_Click(object sender, EventArgs e)
        {
            clear2();
            if (button322.BackColor == Color.White)
            {
                button322.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Button 322 minus one gives index 321.
                Spielfeld[321] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The test uses exact equality against the list, so every count between two listed
                // values, such as 41 through 47, shows dark red.
                if (AnzahlGesetzterFelder == 16 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 112)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
            }
            else
            {
                button322.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Spielfeld[321] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, 16 minus one is 15, which is below the smallest listed value, so
                // both controls turn dark red.
                if (AnzahlGesetzterFelder == 16 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 112)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Toggles the cell stored at Spielfeld[322].
        /// </summary>
        private void button323_Click(object sender, EventArgs e)
        {
            clear2();
            if (button323.BackColor == Color.White)
            {
                button323.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Button 323 minus one gives index 322.
                Spielfeld[322] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, 15 plus one is 16, the smallest listed value, so both controls turn
                // green.
                if (AnzahlGesetzterFelder == 16 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 112)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
            }
            else
            {
                button323.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Spielfeld[322] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, 1 minus one is 0, which is not listed, so an empty count shows dark
                // red.
                if (AnzahlGesetzterFelder == 16 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 112)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Toggles the cell stored at Spielfeld[323].
        /// </summary>
        private void button324_Click(object sender, EventArgs e)
        {
            clear2();
            if (button324.BackColor == Color.White)
            {
                button324.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Button 324 minus one gives index 323.
                Spielfeld[323] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, 63 plus one is 64, which turns green.
                if (AnzahlGesetzterFelder == 16 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 112)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
            }
            else
            {
                button324.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Spielfeld[323] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, 57 minus one is 56, which turns green.
                if (AnzahlGesetzterFelder == 16 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 112)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Toggles the cell stored at Spielfeld[324].
        /// </summary>
        private void button325_Click(object sender, EventArgs e)
        {
            clear2();
            if (button325.BackColor == Color.White)
            {
                button325.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Button 325 minus one gives index 324.
                Spielfeld[324] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, 87 plus one is 88, which turns green.
                if (AnzahlGesetzterFelder == 16 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 112)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
            }
            else
            {
                button325.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Clearing keeps index 324 matched with the White color just set.
                Spielfeld[324] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, 73 minus one is 72, which turns green, while 72 minus one would be
                // 71, which shows dark red.
                if (AnzahlGesetzterFelder == 16 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 112)
                { lblGesetzteFelder.ForeColor = Color.Green; btnStart.BackColor = Color.Green; }
                else { lblGesetzteFelder.ForeColor = Color.DarkRed; btnStart.BackColor = Color.DarkRed; }
            }
        }
    }
}
