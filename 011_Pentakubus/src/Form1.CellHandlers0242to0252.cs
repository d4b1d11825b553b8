/*
 * Toggles cells of a game board when one of the buttons numbered 242 to 252 is clicked. Each
 * handler acts only while LoesenIstFertig is true and calls clear2 first. It then reads its own
 * button's BackColor as the cell state: White means unset, and any other color means set. Setting
 * a cell paints the button DarkGray, raises AnzahlGesetzterFelder by one and stores true in
 * Spielfeld at the button number minus one; unsetting reverses all three. After each change the
 * count is written to lbl_gesetzte_Felder, and that label's text color and btnloesung's background
 * both turn green when the count is a multiple of 12 from 24 to 216, and dark red otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        #region Variablen und Verknüpfung Buttons
        /// <summary>
        /// Toggles the cell for button242, which maps to Spielfeld[241]. This handler and the ten
        /// below differ only in their button and that index, so any change to the toggle or the
        /// color rule has to be made in all eleven.
        /// </summary>
        private void button242_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is ignored entirely: clear2 is not called,
            // and the color, the counter and Spielfeld all stay as they are.
            if (LoesenIstFertig == true)
            {
                // clear2 runs on every accepted click, before this button's color is read, so
                // anything it changes is already in place when the cell is toggled.
                clear2();
                // The button's BackColor is the only state read here; Spielfeld is written but
                // never consulted. Only exact White counts as unset, so a button in any other
                // color takes the else branch and is unset.
                if (button242.BackColor == Color.White)
                {
                    // DarkGray marks the cell as set, so the next accepted click finds a color
                    // other than White and takes the else branch.
                    button242.BackColor = Color.DarkGray;
                    // The counter, the array slot and the label change together so they stay in
                    // step with the color: one click from 59 gives 60, Spielfeld[241] becomes true
                    // and the label shows "60".
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; Spielfeld[241] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The listed values are 24 and every step of 12 up to 216, seventeen values in
                    // all. Tracing 60: it equals 12 × 5 and is listed, so both controls turn
                    // green; 61 matches none and gives dark red. 12 and 228 are multiples of 12
                    // but are not listed, so they also give dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    // Any color other than White lands here and is reset to White, the unset
                    // color.
                    button242.BackColor = Color.White;
                    // This mirrors the set step: 61 becomes 60, Spielfeld[241] becomes false and
                    // the label shows "60".
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; Spielfeld[241] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same test runs after a removal, so removing a cell can also turn the
                    // display green: 49 falls to 48, which is listed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Handles button243 and Spielfeld[242]. The index is the button number minus one, so
        /// button243 is slot 242 in the zero-based array.
        /// </summary>
        private void button243_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // Called before the color test, the same as in every other handler here.
                clear2();
                // A White button at this point means cell 242 is unset and is about to be set.
                if (button243.BackColor == Color.White)
                {
                    button243.BackColor = Color.DarkGray;
                    // Example: with 23 cells set, this click makes the count 24 and sets
                    // Spielfeld[242] to true.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; Spielfeld[242] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 24 is the smallest listed value, so reaching it turns both controls green;
                    // 23 and 25 give dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button243.BackColor = Color.White;
                    // From 24 the count drops to 23, so the check below turns both controls dark
                    // red again.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; Spielfeld[242] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same seventeen values are used as when setting. The color depends only
                    // on the new count, not on whether a cell was added or removed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Toggles button244 and Spielfeld[243].
        /// </summary>
        private void button244_Click(object sender, EventArgs e)
        {
            // Comparing with true gives the same result as testing the bool directly; when it is
            // false the handler does nothing.
            if (LoesenIstFertig == true)
            {
                clear2();
                // The set branch is taken only for exact Color.White.
                if (button244.BackColor == Color.White)
                {
                    button244.BackColor = Color.DarkGray;
                    // Tracing 215 to 216: the counter rises, Spielfeld[243] becomes true and the
                    // label reads "216".
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; Spielfeld[243] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 216 is the largest listed value, so it shows green; one more set cell gives
                    // 217, which shows dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button244.BackColor = Color.White;
                    // Clearing a cell when the count is 217 brings it back to 216, which turns the
                    // display green again.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; Spielfeld[243] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Toggles button245 and Spielfeld[244].
        /// </summary>
        private void button245_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 runs even when the click turns out to remove a cell rather than add one.
                clear2();
                if (button245.BackColor == Color.White)
                {
                    // DarkGray is the only color these handlers give a set cell.
                    button245.BackColor = Color.DarkGray;
                    // The label text is the counter's plain decimal string, for example "100".
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; Spielfeld[244] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 100 divided by 12 leaves 4, so it matches no listed value and gives dark
                    // red; 96 and 108 on either side of it give green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button245.BackColor = Color.White;
                    // Removing a cell when the count is 109 gives 108, which is listed and shows
                    // green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; Spielfeld[244] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Toggles button246 and Spielfeld[245].
        /// </summary>
        private void button246_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // Because the state lives in the color, two accepted clicks in a row return the
                // cell to where it began: White, then DarkGray, then White again, with the count
                // back where it started.
                if (button246.BackColor == Color.White)
                {
                    button246.BackColor = Color.DarkGray;
                    // Example: from 35 to 36, Spielfeld[245] becomes true, and 36 is listed, so
                    // the display turns green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; Spielfeld[245] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button246.BackColor = Color.White;
                    // Example: from 36 to 35, Spielfeld[245] becomes false, and 35 is not listed,
                    // so the display turns dark red.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; Spielfeld[245] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Each branch sets the label's text color and btnloesung's background to the
                    // same color, so the two never disagree after a click here.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Toggles button247 and Spielfeld[246].
        /// </summary>
        private void button247_Click(object sender, EventArgs e)
        {
            // The gate is checked on each click, so the same button acts or does nothing depending
            // on LoesenIstFertig at that moment.
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button247.BackColor == Color.White)
                {
                    button247.BackColor = Color.DarkGray;
                    // Example: from 143 to 144. Since 144 equals 12 × 12, the check below gives
                    // green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; Spielfeld[246] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button247.BackColor = Color.White;
                    // Example: from 145 to 144, which is listed, so removing this cell also gives
                    // green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; Spielfeld[246] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Toggles button248 and Spielfeld[247].
        /// </summary>
        private void button248_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button248.BackColor == Color.White)
                {
                    button248.BackColor = Color.DarkGray;
                    // Only this one slot of Spielfeld is written; every other slot keeps its
                    // value.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; Spielfeld[247] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 132 equals 12 × 11 and is listed, so going from 131 to 132 shows
                    // green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button248.BackColor = Color.White;
                    // Going from 132 to 131 leaves a count that is not listed, so the display
                    // turns dark red.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; Spielfeld[247] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Toggles button249 and Spielfeld[248].
        /// </summary>
        private void button249_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // A button given some color other than White or DarkGray is treated as set here
                // and goes to the removal branch.
                if (button249.BackColor == Color.White)
                {
                    button249.BackColor = Color.DarkGray;
                    // Example: from 71 to 72. Since 72 equals 12 × 6, the display turns green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; Spielfeld[248] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button249.BackColor = Color.White;
                    // Example: from 73 to 72 also lands on a listed value and shows green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; Spielfeld[248] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Toggles button250 and Spielfeld[249].
        /// </summary>
        private void button250_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button250.BackColor == Color.White)
                {
                    button250.BackColor = Color.DarkGray;
                    // Example: from 179 to 180. Since 180 equals 12 × 15, the check below gives
                    // green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; Spielfeld[249] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button250.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; Spielfeld[249] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // After a removal from 180 the count is 179, which is not listed and gives
                    // dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Toggles button251 and Spielfeld[250].
        /// </summary>
        private void button251_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button251.BackColor == Color.White)
                {
                    button251.BackColor = Color.DarkGray;
                    // Example: from 191 to 192. Since 192 equals 12 × 16, the display turns green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; Spielfeld[250] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button251.BackColor = Color.White;
                    // Example: from 193 to 192 also gives green, because only the resulting count
                    // is tested.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; Spielfeld[250] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Toggles button252 and Spielfeld[251], the highest slot written by these handlers.
        /// </summary>
        private void button252_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button252.BackColor == Color.White)
                {
                    button252.BackColor = Color.DarkGray;
                    // Example: from 203 to 204. Since 204 equals 12 × 17, the display turns green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; Spielfeld[251] = true; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button252.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; Spielfeld[251] = false; lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // From 204 the count drops to 203, which gives dark red. A count of 0 would
                    // also show dark red, since 0 is not among the listed values.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; } else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }
        #endregion
    }
}
