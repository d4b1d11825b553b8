/*
 * Eleven click handlers let the user mark or unmark single grid cells, buttons 825 through 835,
 * each tied to the Spielfeld entry whose index is one less than its button number. A click acts
 * only while LoesenIstFertig is true. It then calls clear2, flips the button between White and
 * DarkGray, moves the Spielfeld entry and the shared counter AnzahlGesetzterFelder up or down by
 * one, and shows the new count in lbl_gesetzte_Felder. The label text and btnloesung turn Green
 * when the count is a multiple of 12 from 24 to 216, and DarkRed otherwise. Because the button
 * color, the array entry and the counter are shared with the rest of Form1, all three must change
 * together on every click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles the cell shown by button825, which is stored at Spielfeld[824]. The array index
        /// is the button number minus one, and every handler in this group follows that pattern.
        /// </summary>
        private void button825_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is ignored completely: clear2 is not
            // called, no color changes and the counter stays as it is.
            if (LoesenIstFertig == true)
            {
                // clear2 runs on every accepted click, before the toggle, whether the cell is
                // being set or cleared.
                clear2();
                // The button's own color is the state test. Only White counts as an empty cell, so
                // any other color, not just DarkGray, sends the click into the clearing branch
                // below.
                if (button825.BackColor == Color.White)
                {
                    // DarkGray marks the cell as set. The next click sees a color other than White
                    // and undoes this.
                    button825.BackColor = Color.DarkGray;
                    // Counts the new cell. For example, 23 set cells become 24, which the check
                    // below shows in green.
                    this.AnzahlGesetzterFelder++;
                    // Keeps the array in step with the color, so any code that reads Spielfeld
                    // sees the same set cell as the screen.
                    this.Spielfeld[824] = true;
                    // The label text is written before its color is chosen, so the number shown
                    // and its color always come from the same counter value.
                    this.lbl_gesetzte_Felder.Text =
                        this.AnzahlGesetzterFelder.ToString();
                    // This is true only for the seventeen multiples of 12 from 24 up to 216. The
                    // values 0 and 12, every value above 216 such as 228, and counts like 25 that
                    // are not multiples of 12 all fall to the DarkRed branch.
                    if (this.AnzahlGesetzterFelder == 216 ||
                        this.AnzahlGesetzterFelder == 204 ||
                        this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 ||
                        this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 ||
                        this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 ||
                        this.AnzahlGesetzterFelder == 96 ||
                        this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 ||
                        this.AnzahlGesetzterFelder == 60 ||
                        this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        // The label text and btnloesung are recolored together, so both always
                        // show the same verdict.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count that is not on the list, such as 23 or 25, paints both the
                        // label and btnloesung DarkRed.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // This is the clearing path. White puts the button back into the empty state
                    // that the test above looks for.
                    button825.BackColor = Color.White;
                    // Removes the cell from the count. Going from 25 to 24 turns the display
                    // green, and going from 24 to 23 turns it red.
                    this.AnzahlGesetzterFelder--;
                    // Resets the matching array entry so that Spielfeld, the button color and the
                    // counter agree again.
                    this.Spielfeld[824] = false;
                    this.lbl_gesetzte_Felder.Text =
                        this.AnzahlGesetzterFelder.ToString();
                    // The list is repeated here because a removal can also land on a multiple of
                    // 12 or move off one.
                    if (this.AnzahlGesetzterFelder == 216 ||
                        this.AnzahlGesetzterFelder == 204 ||
                        this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 ||
                        this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 ||
                        this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 ||
                        this.AnzahlGesetzterFelder == 96 ||
                        this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 ||
                        this.AnzahlGesetzterFelder == 60 ||
                        this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same toggle for button826, whose cell is Spielfeld[825]. If buttons are
        /// renumbered, this off-by-one pairing must be kept.
        /// </summary>
        private void button826_Click(object sender, EventArgs e)
        {
            // The flag is read fresh on each click, so changing LoesenIstFertig elsewhere enables
            // or disables all of these handlers at once.
            if (LoesenIstFertig == true)
            {
                clear2();
                // A White button826 leads to the set branch. After one click it is DarkGray, and
                // the next click takes the else branch.
                if (button826.BackColor == Color.White)
                {
                    button826.BackColor = Color.DarkGray;
                    // Example: 35 set cells plus this one gives 36, which is a listed value, so
                    // the display turns green.
                    this.AnzahlGesetzterFelder++;
                    // Index 825 belongs to button826. Pointing it at a different index would leave
                    // the screen and the array out of step.
                    this.Spielfeld[825] = true;
                    this.lbl_gesetzte_Felder.Text =
                        this.AnzahlGesetzterFelder.ToString();
                    // The list steps by 12 and has no entry below 24, so a board with only 12 set
                    // cells still shows red.
                    if (this.AnzahlGesetzterFelder == 216 ||
                        this.AnzahlGesetzterFelder == 204 ||
                        this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 ||
                        this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 ||
                        this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 ||
                        this.AnzahlGesetzterFelder == 96 ||
                        this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 ||
                        this.AnzahlGesetzterFelder == 60 ||
                        this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        // btnloesung takes the same Green as the label, so the count's status
                        // appears in a second place.
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button826.BackColor = Color.White;
                    // From 37 this gives 36 and green; from 36 it gives 35 and red.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[825] = false;
                    this.lbl_gesetzte_Felder.Text =
                        this.AnzahlGesetzterFelder.ToString();
                    // After a removal the same seventeen values decide the color, so the verdict
                    // depends only on the count and never on which cell was clicked.
                    if (this.AnzahlGesetzterFelder == 216 ||
                        this.AnzahlGesetzterFelder == 204 ||
                        this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 ||
                        this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 ||
                        this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 ||
                        this.AnzahlGesetzterFelder == 96 ||
                        this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 ||
                        this.AnzahlGesetzterFelder == 60 ||
                        this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Handles button827 and Spielfeld[826] in exactly the way described for button825. Any
        /// change to one handler's logic has to be copied into all eleven.
        /// </summary>
        private void button827_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 is called before the color test, so whatever it changes is already done
                // by the time this cell is toggled.
                clear2();
                // The branch is chosen from the control's BackColor, not from Spielfeld[826]. If
                // the two ever disagree, the color wins.
                if (button827.BackColor == Color.White)
                {
                    button827.BackColor = Color.DarkGray;
                    // With 47 set cells, this step gives 48 and a green display; with 48 it gives
                    // 49 and a red one.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[826] = true;
                    this.lbl_gesetzte_Felder.Text =
                        this.AnzahlGesetzterFelder.ToString();
                    // The color is recomputed from scratch on every click, so there is no stored
                    // green or red flag that could go stale.
                    if (this.AnzahlGesetzterFelder == 216 ||
                        this.AnzahlGesetzterFelder == 204 ||
                        this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 ||
                        this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 ||
                        this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 ||
                        this.AnzahlGesetzterFelder == 96 ||
                        this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 ||
                        this.AnzahlGesetzterFelder == 60 ||
                        this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button827.BackColor = Color.White;
                    // One less set cell. From 61 this gives 60, which is on the list.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[826] = false;
                    this.lbl_gesetzte_Felder.Text =
                        this.AnzahlGesetzterFelder.ToString();
                    // Because each click moves the count by exactly one and the listed values are
                    // 12 apart, consecutive clicks can turn the display green at most once before
                    // it goes red again.
                    if (this.AnzahlGesetzterFelder == 216 ||
                        this.AnzahlGesetzterFelder == 204 ||
                        this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 ||
                        this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 ||
                        this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 ||
                        this.AnzahlGesetzterFelder == 96 ||
                        this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 ||
                        this.AnzahlGesetzterFelder == 60 ||
                        this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button828, whose cell is Spielfeld[827]. The structure is identical to the
        /// handlers above.
        /// </summary>
        private void button828_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // Only an exact White match counts as empty. Any other shade leads to the clearing
                // branch and a decrement.
                if (button828.BackColor == Color.White)
                {
                    button828.BackColor = Color.DarkGray;
                    // Example: 71 plus one gives 72, the sixth listed value from the bottom, so
                    // the display turns green.
                    this.AnzahlGesetzterFelder++;
                    // Sets index 827. The array position and the button must stay paired for the
                    // rest of Form1 to read the board correctly.
                    this.Spielfeld[827] = true;
                    this.lbl_gesetzte_Felder.Text =
                        this.AnzahlGesetzterFelder.ToString();
                    // Values above the top of the list, such as 217 or 228, are never shown as
                    // green by this test.
                    if (this.AnzahlGesetzterFelder == 216 ||
                        this.AnzahlGesetzterFelder == 204 ||
                        this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 ||
                        this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 ||
                        this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 ||
                        this.AnzahlGesetzterFelder == 96 ||
                        this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 ||
                        this.AnzahlGesetzterFelder == 60 ||
                        this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button828.BackColor = Color.White;
                    // Going from 73 down to 72 turns the display green; going from 72 to 71 turns
                    // it red.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[827] = false;
                    this.lbl_gesetzte_Felder.Text =
                        this.AnzahlGesetzterFelder.ToString();
                    // The clearing branch uses the same seventeen values as the setting branch, so
                    // setting and clearing the same cell return the display to its earlier color.
                    if (this.AnzahlGesetzterFelder == 216 ||
                        this.AnzahlGesetzterFelder == 204 ||
                        this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 ||
                        this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 ||
                        this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 ||
                        this.AnzahlGesetzterFelder == 96 ||
                        this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 ||
                        this.AnzahlGesetzterFelder == 60 ||
                        this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Handles button829 and Spielfeld[828]. Outside the LoesenIstFertig guard it does nothing,
        /// like its neighbours.
        /// </summary>
        private void button829_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // On a White button the cell is set; on any other color it is cleared.
                if (button829.BackColor == Color.White)
                {
                    button829.BackColor = Color.DarkGray;
                    // From 83, one more set cell gives 84, which is on the list, so the display
                    // turns green.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[828] = true;
                    this.lbl_gesetzte_Felder.Text =
                        this.AnzahlGesetzterFelder.ToString();
                    // Only exact matches count. A count of 85 is just one above a listed value and
                    // still shows DarkRed.
                    if (this.AnzahlGesetzterFelder == 216 ||
                        this.AnzahlGesetzterFelder == 204 ||
                        this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 ||
                        this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 ||
                        this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 ||
                        this.AnzahlGesetzterFelder == 96 ||
                        this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 ||
                        this.AnzahlGesetzterFelder == 60 ||
                        this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        // Both the label's ForeColor and btnloesung's BackColor change in this
                        // step.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button829.BackColor = Color.White;
                    // This decrement mirrors the increment in the setting branch, so a set click
                    // followed by a clear click leaves the counter where it started.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[828] = false;
                    this.lbl_gesetzte_Felder.Text =
                        this.AnzahlGesetzterFelder.ToString();
                    // For example, going from 97 down to 96 lands on a listed value and gives a
                    // green display.
                    if (this.AnzahlGesetzterFelder == 216 ||
                        this.AnzahlGesetzterFelder == 204 ||
                        this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 ||
                        this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 ||
                        this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 ||
                        this.AnzahlGesetzterFelder == 96 ||
                        this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 ||
                        this.AnzahlGesetzterFelder == 60 ||
                        this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button830, whose cell is Spielfeld[829], under the same guard, clear2 call and
        /// color test as the other handlers.
        /// </summary>
        private void button830_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // The color read here is the one left by the previous click on this button, or its
                // starting color if it has not been clicked yet.
                if (button830.BackColor == Color.White)
                {
                    button830.BackColor = Color.DarkGray;
                    // 107 set cells plus this one gives 108, a listed value, so the display turns
                    // green.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[829] = true;
                    this.lbl_gesetzte_Felder.Text =
                        this.AnzahlGesetzterFelder.ToString();
                    // All listed values lie between 24 and 216, which is the only range in which
                    // this test can show green.
                    if (this.AnzahlGesetzterFelder == 216 ||
                        this.AnzahlGesetzterFelder == 204 ||
                        this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 ||
                        this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 ||
                        this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 ||
                        this.AnzahlGesetzterFelder == 96 ||
                        this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 ||
                        this.AnzahlGesetzterFelder == 60 ||
                        this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button830.BackColor = Color.White;
                    // From 109 this gives 108 and green; from 108 it gives 107 and red.
                    this.AnzahlGesetzterFelder--;
                    // Clears index 829 so the array again matches the White button.
                    this.Spielfeld[829] = false;
                    this.lbl_gesetzte_Felder.Text =
                        this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 216 ||
                        this.AnzahlGesetzterFelder == 204 ||
                        this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 ||
                        this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 ||
                        this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 ||
                        this.AnzahlGesetzterFelder == 96 ||
                        this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 ||
                        this.AnzahlGesetzterFelder == 60 ||
                        this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Handles button831 and Spielfeld[830]. The counter it changes is shared with every other
        /// cell handler, so the verdict reflects the whole board.
        /// </summary>
        private void button831_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 is called even when the click goes on to remove a cell, not only when it
                // adds one.
                clear2();
                if (button831.BackColor == Color.White)
                {
                    button831.BackColor = Color.DarkGray;
                    // Example: 119 plus one gives 120, a listed value, so the display turns green.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[830] = true;
                    this.lbl_gesetzte_Felder.Text =
                        this.AnzahlGesetzterFelder.ToString();
                    // The check runs against the counter after it has been updated, so this
                    // click's own cell is already included in the verdict.
                    if (this.AnzahlGesetzterFelder == 216 ||
                        this.AnzahlGesetzterFelder == 204 ||
                        this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 ||
                        this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 ||
                        this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 ||
                        this.AnzahlGesetzterFelder == 96 ||
                        this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 ||
                        this.AnzahlGesetzterFelder == 60 ||
                        this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button831.BackColor = Color.White;
                    // From 121 this gives 120 and green; from 120 it gives 119 and red.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[830] = false;
                    this.lbl_gesetzte_Felder.Text =
                        this.AnzahlGesetzterFelder.ToString();
                    // The removal path can land on a listed value just as the adding path can, so
                    // both branches repeat the same test.
                    if (this.AnzahlGesetzterFelder == 216 ||
                        this.AnzahlGesetzterFelder == 204 ||
                        this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 ||
                        this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 ||
                        this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 ||
                        this.AnzahlGesetzterFelder == 96 ||
                        this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 ||
                        this.AnzahlGesetzterFelder == 60 ||
                        this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button832, whose cell is Spielfeld[831], in the same way as the earlier
        /// handlers.
        /// </summary>
        private void button832_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // This color comparison is the only test that decides between setting and clearing
                // the cell.
                if (button832.BackColor == Color.White)
                {
                    button832.BackColor = Color.DarkGray;
                    // 131 set cells plus this one gives 132, so the display turns green.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[831] = true;
                    this.lbl_gesetzte_Felder.Text =
                        this.AnzahlGesetzterFelder.ToString();
                    // A count of 133 or 134 is not a multiple of 12 and gets DarkRed here.
                    if (this.AnzahlGesetzterFelder == 216 ||
                        this.AnzahlGesetzterFelder == 204 ||
                        this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 ||
                        this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 ||
                        this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 ||
                        this.AnzahlGesetzterFelder == 96 ||
                        this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 ||
                        this.AnzahlGesetzterFelder == 60 ||
                        this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button832.BackColor = Color.White;
                    // From 133 this gives 132 and green; from 132 it gives 131 and red.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[831] = false;
                    this.lbl_gesetzte_Felder.Text =
                        this.AnzahlGesetzterFelder.ToString();
                    // The result depends on the new count alone, so clicking any cell that brings
                    // the total to a listed value gives the same green.
                    if (this.AnzahlGesetzterFelder == 216 ||
                        this.AnzahlGesetzterFelder == 204 ||
                        this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 ||
                        this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 ||
                        this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 ||
                        this.AnzahlGesetzterFelder == 96 ||
                        this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 ||
                        this.AnzahlGesetzterFelder == 60 ||
                        this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Handles button833 and Spielfeld[832] with the same steps as the other handlers in this
        /// group.
        /// </summary>
        private void button833_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // A DarkGray button833 means the cell is set, so this click clears it.
                if (button833.BackColor == Color.White)
                {
                    button833.BackColor = Color.DarkGray;
                    // Example: 143 plus one gives 144, a listed value, so the display turns green.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[832] = true;
                    this.lbl_gesetzte_Felder.Text =
                        this.AnzahlGesetzterFelder.ToString();
                    // The list runs 24, 36, 48 and so on up to 216, always in steps of 12.
                    if (this.AnzahlGesetzterFelder == 216 ||
                        this.AnzahlGesetzterFelder == 204 ||
                        this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 ||
                        this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 ||
                        this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 ||
                        this.AnzahlGesetzterFelder == 96 ||
                        this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 ||
                        this.AnzahlGesetzterFelder == 60 ||
                        this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button833.BackColor = Color.White;
                    // From 145 this gives 144 and green; from 144 it gives 143 and red.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[832] = false;
                    this.lbl_gesetzte_Felder.Text =
                        this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 216 ||
                        this.AnzahlGesetzterFelder == 204 ||
                        this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 ||
                        this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 ||
                        this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 ||
                        this.AnzahlGesetzterFelder == 96 ||
                        this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 ||
                        this.AnzahlGesetzterFelder == 60 ||
                        this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button834, whose cell is Spielfeld[833]. The mapping from button to index keeps
        /// the minus-one offset.
        /// </summary>
        private void button834_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button834.BackColor == Color.White)
                {
                    button834.BackColor = Color.DarkGray;
                    // 155 set cells plus this one gives 156, so the display turns green.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[833] = true;
                    this.lbl_gesetzte_Felder.Text =
                        this.AnzahlGesetzterFelder.ToString();
                    // Near the top of the range, 204 and 216 are green, while 205 through 215 are
                    // red.
                    if (this.AnzahlGesetzterFelder == 216 ||
                        this.AnzahlGesetzterFelder == 204 ||
                        this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 ||
                        this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 ||
                        this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 ||
                        this.AnzahlGesetzterFelder == 96 ||
                        this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 ||
                        this.AnzahlGesetzterFelder == 60 ||
                        this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button834.BackColor = Color.White;
                    // From 157 this gives 156 and green; from 156 it gives 155 and red.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[833] = false;
                    this.lbl_gesetzte_Felder.Text =
                        this.AnzahlGesetzterFelder.ToString();
                    // The color test after a removal has to run, otherwise a count that drops off
                    // a listed value would stay green.
                    if (this.AnzahlGesetzterFelder == 216 ||
                        this.AnzahlGesetzterFelder == 204 ||
                        this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 ||
                        this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 ||
                        this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 ||
                        this.AnzahlGesetzterFelder == 96 ||
                        this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 ||
                        this.AnzahlGesetzterFelder == 60 ||
                        this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Handles button835, whose cell is Spielfeld[834], the last cell in this group. It follows
        /// the same toggle pattern.
        /// </summary>
        private void button835_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 runs after the guard passes and before the toggle, as in every handler
                // here.
                clear2();
                if (button835.BackColor == Color.White)
                {
                    button835.BackColor = Color.DarkGray;
                    // Example: 215 plus one gives 216, the highest listed value, so the display
                    // turns green.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[834] = true;
                    this.lbl_gesetzte_Felder.Text =
                        this.AnzahlGesetzterFelder.ToString();
                    // A further cell after 216 gives 217. That value is not on the list, so the
                    // display turns DarkRed.
                    if (this.AnzahlGesetzterFelder == 216 ||
                        this.AnzahlGesetzterFelder == 204 ||
                        this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 ||
                        this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 ||
                        this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 ||
                        this.AnzahlGesetzterFelder == 96 ||
                        this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 ||
                        this.AnzahlGesetzterFelder == 60 ||
                        this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button835.BackColor = Color.White;
                    // From 217 this gives 216 and green again; from 216 it gives 215 and red.
                    this.AnzahlGesetzterFelder--;
                    // Resets index 834 so that the array, the White color and the decremented
                    // counter agree.
                    this.Spielfeld[834] = false;
                    this.lbl_gesetzte_Felder.Text =
                        this.AnzahlGesetzterFelder.ToString();
                    // The same seventeen values as in every branch above decide the final color
                    // for this removal.
                    if (this.AnzahlGesetzterFelder == 216 ||
                        this.AnzahlGesetzterFelder == 204 ||
                        this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 ||
                        this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 ||
                        this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 ||
                        this.AnzahlGesetzterFelder == 96 ||
                        this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 ||
                        this.AnzahlGesetzterFelder == 60 ||
                        this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }
    }
}
