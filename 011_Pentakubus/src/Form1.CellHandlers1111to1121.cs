/*
 * Click handlers for eleven grid buttons, button1111 through button1121, each of which toggles one
 * cell between white and dark gray. A click does something only while LoesenIstFertig is true.
 * Each accepted click first calls clear2. It then flips the button color, changes the shared
 * counter AnzahlGesetzterFelder by one, writes the matching Spielfeld entry, and refreshes
 * lbl_gesetzte_Felder. After every change, the label text and the btnloesung background turn green
 * when the new count is a multiple of 12 from 24 to 216, and dark red otherwise. The button color
 * is the only toggle state, so it must stay in step with Spielfeld and the counter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles the cell shown by button1111. Its Spielfeld slot is 1110, one less than the
        /// number in the button name; every handler in this file uses the same offset.
        /// </summary>
        private void button1111_Click(object sender, EventArgs e)
        {
            // When LoesenIstFertig is anything but true, the click is ignored entirely: clear2 is
            // not called, and neither the counter, Spielfeld nor any color changes.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the toggle on every accepted click, whether the cell is being
                // set or cleared, so its effect always comes before the counter and colors are
                // updated.
                clear2();

                // BackColor alone decides the direction. Only a value equal to Color.White counts
                // as unset, and any other color, not only DarkGray, falls to the clearing branch.
                // System.Drawing.Color equality also compares how a color was created, so a white
                // built from ARGB values would not match here.
                if (button1111.BackColor == Color.White)
                {
                button1111.BackColor = Color.DarkGray;
                // The counter is incremented before the label is written, so the label shows the
                // new total; for example, 23 becomes 24 and the label reads 24.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // This entry mirrors the dark gray state. The counter, this entry and the button
                // color must change together, or the count drifts away from the grid.
                Spielfeld[1110] = true;
                lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Seventeen values are accepted, every multiple of 12 from 24 to 216. For
                    // example, going from 23 to 24 matches and gives green, while 24 to 25 does
                    // not and gives dark red. 12 and 228 are multiples of 12 but are not listed,
                    // so they also give dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                    // The label and btnloesung always receive the same color, so both show the
                    // result of one check.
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
                // Clearing branch: restoring exactly Color.White makes the next click take the
                // setting branch again.
                button1111.BackColor = Color.White;
                // Nothing here stops the counter from going below zero. It stays accurate only if
                // every non-white state of this button was reached through the increment above.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[1110] = false;
                lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // The check runs again on the lowered count: 25 down to 24 turns both controls
                    // green again, and 24 down to 23 turns them dark red.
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
        /// Same toggle for button1112, backed by Spielfeld[1111].
        /// </summary>
        private void button1112_Click(object sender, EventArgs e)
        {
            // The guard comes first, so a click while LoesenIstFertig is not true leaves every
            // control and the counter exactly as they were.
            if (LoesenIstFertig == true)
            {
                // clear2 is called even when this click only clears the cell.
                clear2();

                // Exact comparison with Color.White; whatever color the button has otherwise is
                // treated as set and cleared on this click.
                if (button1112.BackColor == Color.White)
                {
                    button1112.BackColor = Color.DarkGray;
                    // One click changes the counter by exactly one, so after n clicks on an
                    // initially white button the net contribution is 1 when n is odd and 0 when n
                    // is even.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 1111 belongs to button1112; pairing it with the wrong button would
                    // leave Spielfeld and the colors out of step.
                    Spielfeld[1111] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // The color depends only on the total count, not on which cells are set.
                    // Reaching 36 from any mix of buttons gives green.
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
                    // Resetting to White here is what lets the next click set the cell again.
                    button1112.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Cleared together with the color so that Spielfeld and the button agree
                    // again.
                    Spielfeld[1111] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Example: with 48 set cells, clearing this one gives 47, which is not listed,
                    // so both controls go dark red.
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
        /// Toggle for button1113, backed by Spielfeld[1112].
        /// </summary>
        private void button1113_Click(object sender, EventArgs e)
        {
            // Only a value of true passes; while it is false, clicks on this button are dropped
            // without any side effect.
            if (LoesenIstFertig == true)
            {
                // Runs before the color test, so clear2 sees the state of this cell from before
                // the click.
                clear2();

                // Decides between setting and clearing from the color alone.
                if (button1113.BackColor == Color.White)
                {
                    button1113.BackColor = Color.DarkGray;
                    // The increment happens before the list check, so the check always sees the
                    // count that includes this cell.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Written after the counter but before the label; the order among these three
                    // does not change the outcome, since nothing reads them in between.
                    Spielfeld[1112] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // The values run downward in steps of 12, so 60 gives green while 59 and 61
                    // give dark red.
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
                    // Clearing branch for button1113.
                    button1113.BackColor = Color.White;
                    // Lowers the shared total by one; for example, 60 becomes 59.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Set to false so that Spielfeld no longer marks slot 1112 once the button is
                    // white.
                    Spielfeld[1112] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // 59 is not in the list, so this decrement from 60 leaves both controls dark
                    // red.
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
        /// Toggle for button1114, backed by Spielfeld[1113].
        /// </summary>
        private void button1114_Click(object sender, EventArgs e)
        {
            // Nothing at all happens unless LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // Called on every accepted click, before the cell state is read.
                clear2();

                // A button that is not exactly white is cleared by this click, whatever shade it
                // has.
                if (button1114.BackColor == Color.White)
                {
                    button1114.BackColor = Color.DarkGray;
                    // The shared counter covers every cell button, not just the ones in this file,
                    // so it is the total across the grid.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Slot 1113 for button1114, one below the name number.
                    Spielfeld[1113] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Example: the total rises from 71 to 72, which is listed, so both controls
                    // turn green.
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
                    // Clearing branch for button1114.
                    button1114.BackColor = Color.White;
                    // Example: 72 drops to 71, which is not listed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Keeps Spielfeld matched to the white color just set.
                    Spielfeld[1113] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // 71 fails the check, so the controls that were green at 72 turn dark red.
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
        /// Toggle for button1115, backed by Spielfeld[1114].
        /// </summary>
        private void button1115_Click(object sender, EventArgs e)
        {
            // While this flag is not true, the cell cannot be changed from the UI.
            if (LoesenIstFertig == true)
            {
                // Runs first, regardless of the direction of the toggle.
                clear2();

                // The color test stands in for a separate stored flag; Spielfeld is only written,
                // never read, here.
                if (button1115.BackColor == Color.White)
                {
                    button1115.BackColor = Color.DarkGray;
                    // Example: 83 becomes 84.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Slot 1114 becomes true at the same moment the button turns dark gray.
                    Spielfeld[1114] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // 84 is listed, so the new total gives green.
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
                    // Clearing branch for button1115.
                    button1115.BackColor = Color.White;
                    // Example: 84 becomes 83.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Slot 1114 returns to false together with the white color.
                    Spielfeld[1114] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // 83 is not listed, so both controls turn dark red.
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
        /// Toggle for button1116, backed by Spielfeld[1115].
        /// </summary>
        private void button1116_Click(object sender, EventArgs e)
        {
            // The same guard as in the other handlers; there is no else branch, so no feedback is
            // shown for an ignored click.
            if (LoesenIstFertig == true)
            {
                // Called on each accepted click before the toggle.
                clear2();

                // Exactly White means unset; every other color means set.
                if (button1116.BackColor == Color.White)
                {
                    button1116.BackColor = Color.DarkGray;
                    // Example: 95 becomes 96.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Slot 1115 is marked as soon as the button is dark gray.
                    Spielfeld[1115] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // 96 is listed, so both controls turn green.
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
                    // Clearing branch for button1116.
                    button1116.BackColor = Color.White;
                    // Example: 96 becomes 95.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Slot 1115 is cleared in step with the white color.
                    Spielfeld[1115] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // 95 is not listed, so the result is dark red.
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
        /// Toggle for button1117, backed by Spielfeld[1116].
        /// </summary>
        private void button1117_Click(object sender, EventArgs e)
        {
            // Accepted only while LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // clear2 always precedes the color, counter and Spielfeld changes below.
                clear2();

                // The next click reverses this one, because each branch leaves the color that
                // selects the other branch.
                if (button1117.BackColor == Color.White)
                {
                    button1117.BackColor = Color.DarkGray;
                    // Example: 107 becomes 108.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Slot 1116 is set to match the dark gray button.
                    Spielfeld[1116] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // 108 is listed, so both controls turn green.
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
                    // Clearing branch for button1117.
                    button1117.BackColor = Color.White;
                    // Example: 108 becomes 107.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Slot 1116 is reset together with the white color.
                    Spielfeld[1116] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // 107 is not listed, so both controls turn dark red.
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
        /// Toggle for button1118, backed by Spielfeld[1117].
        /// </summary>
        private void button1118_Click(object sender, EventArgs e)
        {
            // Clicks are ignored unless LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // Runs before the cell is read or changed.
                clear2();

                // Any non-white color is handled as a set cell and cleared.
                if (button1118.BackColor == Color.White)
                {
                    button1118.BackColor = Color.DarkGray;
                    // Example: 131 becomes 132.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Slot 1117 goes true with the dark gray color.
                    Spielfeld[1117] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // 132 is listed, so both controls turn green.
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
                    // Clearing branch for button1118.
                    button1118.BackColor = Color.White;
                    // Example: 132 becomes 131.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Slot 1117 is reset together with the white color.
                    Spielfeld[1117] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // 131 is not listed, so both controls turn dark red.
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
        /// Toggle for button1119, backed by Spielfeld[1118].
        /// </summary>
        private void button1119_Click(object sender, EventArgs e)
        {
            // Guarded like every other handler in this file.
            if (LoesenIstFertig == true)
            {
                // Called before the toggle on each accepted click.
                clear2();

                // Exactly White selects the setting branch.
                if (button1119.BackColor == Color.White)
                {
                    button1119.BackColor = Color.DarkGray;
                    // Example: 143 becomes 144.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Slot 1118 is marked to match the dark gray button.
                    Spielfeld[1118] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // 144 is listed, so both controls turn green.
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
                    // Clearing branch for button1119.
                    button1119.BackColor = Color.White;
                    // Example: 144 becomes 143.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Slot 1118 is reset together with the white color.
                    Spielfeld[1118] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // 143 is not listed, so both controls turn dark red.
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
        /// Toggle for button1120, backed by Spielfeld[1119].
        /// </summary>
        private void button1120_Click(object sender, EventArgs e)
        {
            // Nothing changes while LoesenIstFertig is not true.
            if (LoesenIstFertig == true)
            {
                // Runs first on each accepted click.
                clear2();

                // Only an exactly white button is set by this click.
                if (button1120.BackColor == Color.White)
                {
                    button1120.BackColor = Color.DarkGray;
                    // Example: 179 becomes 180.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Slot 1119 is marked together with the dark gray color.
                    Spielfeld[1119] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // 180 is listed, so both controls turn green.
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
                    // Clearing branch for button1120.
                    button1120.BackColor = Color.White;
                    // Example: 180 becomes 179.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Slot 1119 is reset together with the white color.
                    Spielfeld[1119] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // 179 is not listed, so both controls turn dark red.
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
        /// Toggle for button1121, the last in this file, backed by Spielfeld[1120].
        /// </summary>
        private void button1121_Click(object sender, EventArgs e)
        {
            // Clicks are accepted only while LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the toggle, in the same order as every other handler.
                clear2();

                // Exactly White selects the setting branch; anything else selects clearing.
                if (button1121.BackColor == Color.White)
                {
                    button1121.BackColor = Color.DarkGray;
                    // Example: 215 becomes 216, the largest listed value.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Slot 1120 is set together with the dark gray color.
                    Spielfeld[1120] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // 216 gives green; one more set cell elsewhere makes 217 and turns both
                    // controls dark red.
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
                    // Clearing branch for button1121.
                    button1121.BackColor = Color.White;
                    // Example: 216 becomes 215.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Slot 1120 is reset in step with the white color.
                    Spielfeld[1120] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // 215 is not listed, so both controls turn dark red; clearing back down to 204
                    // would make them green again.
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
