/*
 * Toggles one board cell for each of eleven buttons, numbered 44 to 54, with each button writing
 * to Spielfeld at its own number minus one, so indices 43 through 53. A handler does nothing
 * unless LoesenIstFertig is true. When it is true, the handler calls clear2 first, flips the
 * button between White and DarkGray, keeps Spielfeld and the shared counter AnzahlGesetzterFelder
 * in step with that flip, and shows the new count. After each flip the count is compared with the
 * multiples of 12 from 24 to 216. A match turns both the count label and btnloesung green, and any
 * other count turns both dark red.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs on each click of button44. The button's BackColor is the only thing read here to
        /// decide whether cell 43 is set, so Spielfeld[43] and the counter follow from the color,
        /// not the other way round.
        /// </summary>
        private void button44_Click(object sender, EventArgs e) //Button 44
        {
            // While LoesenIstFertig is false the click is ignored completely: no color, array
            // entry, counter or label changes.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before any state changes, on every accepted click, whether the cell
                // is being set or cleared.
                clear2();
                // Only an exact White counts as empty. Any other BackColor, DarkGray included,
                // takes the else branch and is treated as a set cell.
                if (button44.BackColor == Color.White) //Button44
                {
                    // Setting a cell changes the color, the counter and Spielfeld[43] together so
                    // the three stay consistent. The label text is then refreshed from the new
                    // count.
                    button44.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[43] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The listed values are the multiples of 12 from 24 up to 216, seventeen in
                    // all, and 0 and 12 are not among them. For example, with 23 cells already
                    // set, this click makes the count 24 and both indicators turn green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count outside the list, such as 25 after one more click, turns both
                        // indicators dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Clearing mirrors the set branch with the opposite step, so a second click on
                    // the same button undoes the first one exactly in the array and the counter.
                    button44.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[43] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same check runs after a decrement. For example, from 37 set cells,
                    // clearing this one gives 36 and both indicators turn green again.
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
        /// Handles button45 the same way, tied to Spielfeld[44]. Throughout this group, button
        /// number n writes array index n minus one.
        /// </summary>
        private void button45_Click(object sender, EventArgs e)//Button 45
        {
            // Same gate as the other handlers: the click has no effect while LoesenIstFertig is
            // false.
            if (LoesenIstFertig == true)
            {
                clear2();
                // A white button is set by the click, and a button of any other color is cleared.
                if (button45.BackColor == Color.White) //Button45
                {
                    button45.BackColor = Color.DarkGray;
                    // The counter is raised before the check, so the check sees the count
                    // including this cell.
                    AnzahlGesetzterFelder++;
                    Spielfeld[44] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked case: 47 set cells plus this one give 48, which is 4 × 12 and is in
                    // the list. A count of 49 would not be.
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
                    button45.BackColor = Color.White;
                    // The decrement happens before the text update and the check, so the label
                    // shows the count after this click.
                    AnzahlGesetzterFelder--;
                    Spielfeld[44] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // From 121 set cells, clearing this one leaves 120, a listed value, so both
                    // indicators turn green.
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
        /// Handles button46 and keeps Spielfeld[45] in step with its color.
        /// </summary>
        private void button46_Click(object sender, EventArgs e)//Button 46
        {
            if (LoesenIstFertig == true)
            {
                // clear2 is called on both the set path and the clear path, ahead of the toggle.
                clear2();
                if (button46.BackColor == Color.White) //Button46
                {
                    button46.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Within this handler Spielfeld[45] becomes true only here and false only in
                    // the else branch below.
                    Spielfeld[45] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The green values stop at 216. A count above that, such as 228, shows dark
                    // red even though 228 is also a multiple of 12.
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
                    // Clearing returns the button to White, so the next click on it takes the set
                    // path again.
                    button46.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[45] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The label and btnloesung always receive the same color, so after a click
                    // they never show different states.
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
        /// Handles button47 against Spielfeld[46]. The set and clear paths differ only in the
        /// target color, the sign of the counter step and the stored bool.
        /// </summary>
        private void button47_Click(object sender, EventArgs e)//Button 47
        {
            if (LoesenIstFertig == true)
            {
                // Because clear2 runs before the color test, it cannot change which branch this
                // click takes unless it alters button47's BackColor itself.
                clear2();
                if (button47.BackColor == Color.White) //Button47
                {
                    button47.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Example: from 59 set cells, this stores true at index 46 and raises the
                    // count to 60, which is listed, so the indicators go green.
                    Spielfeld[46] = true;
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
                else
                {
                    button47.BackColor = Color.White;
                    // The counter steps down by one here with no lower bound checked in this
                    // handler.
                    AnzahlGesetzterFelder--;
                    Spielfeld[46] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // A count of 0 is not in the list, so clearing the last set cell leaves both
                    // indicators dark red.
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
        /// Handles button48 against Spielfeld[47], using the same White and DarkGray toggle as the
        /// neighbouring buttons.
        /// </summary>
        private void button48_Click(object sender, EventArgs e)//Button 48
        {
            // The flag is read again on every click, so this button responds as soon as
            // LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button48.BackColor == Color.White) //Button48
                {
                    // DarkGray marks a set cell. A later click sees it as not White and clears it.
                    button48.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[47] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // With 12 set cells the result is dark red here, since the list starts at 24.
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
                    button48.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Storing false keeps Spielfeld[47] matching the White color just restored.
                    Spielfeld[47] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 97 set cells minus this one gives 96, which is listed, so both
                    // indicators turn green.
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
        /// Handles button49 for Spielfeld[48]. Each accepted click changes the counter by exactly
        /// one, up or down.
        /// </summary>
        private void button49_Click(object sender, EventArgs e)//Button 49
        {
            if (LoesenIstFertig == true)
            {
                // clear2 is called even when the click only clears a cell.
                clear2();
                if (button49.BackColor == Color.White) //Button49
                {
                    button49.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 48 is written here, one below the button's number.
                    Spielfeld[48] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Trace: 143 set cells plus this one is 144, that is 12 × 12, so the
                    // indicators turn green. One more set cell anywhere makes 145 and dark red.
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
                    // The else branch also catches any non-White color, not only DarkGray, and
                    // resets it to White.
                    button49.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[48] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // After the decrement, 168 and 156 are listed, but 167 or 155 give dark red.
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
        /// Handles button50 for Spielfeld[49], following the same order: gate, clear2, toggle,
        /// count display, color check.
        /// </summary>
        private void button50_Click(object sender, EventArgs e)//Button 50
        {
            // No effect while LoesenIstFertig is false.
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button50.BackColor == Color.White) //Button50
                {
                    // Set path: DarkGray, count up by one, and index 49 true, in that order.
                    button50.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[49] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 179 set cells plus this one give 180, which is 15 × 12, so green.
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
                    // Clear path: White, count down by one, and index 49 false.
                    button50.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[49] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // From 193 set cells, clearing this one gives 192, so both indicators turn
                    // green.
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
        /// Handles button51, whose state lives in Spielfeld[50].
        /// </summary>
        private void button51_Click(object sender, EventArgs e)//Button 51
        {
            if (LoesenIstFertig == true)
            {
                // clear2 is called before the toggle on every accepted click.
                clear2();
                if (button51.BackColor == Color.White) //Button51
                {
                    button51.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // The counter and index 50 change together, so the count equals the number of
                    // buttons that have taken this set path and not yet been cleared.
                    Spielfeld[50] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 203 set cells plus this one make 204, so green. At 205 both
                    // indicators return to dark red.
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
                    // Resetting to White lets the next click set the cell again.
                    button51.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[50] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The highest listed count is 216. Clearing a cell from 217 reaches it and
                    // turns both indicators green.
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
        /// Handles button52 and mirrors its color into Spielfeld[51].
        /// </summary>
        private void button52_Click(object sender, EventArgs e)//Button 52
        {
            // Same LoesenIstFertig gate as the other handlers.
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button52.BackColor == Color.White) //Button52
                {
                    // A white button becomes DarkGray and counts as one more set cell.
                    button52.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[51] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 83 set cells plus this one give 84, which is 7 × 12, so the label
                    // and btnloesung turn green.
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
                    // A non-White button is cleared and counts as one fewer set cell.
                    button52.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[51] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // From 73 set cells, clearing this one gives 72, which is listed, so green.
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
        /// Handles button53 against Spielfeld[52].
        /// </summary>
        private void button53_Click(object sender, EventArgs e) //Button 53
        {
            // Ignored until LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button53.BackColor == Color.White) //Button53
                {
                    // The color changes first, so a repeated click sees DarkGray and takes the
                    // clear branch.
                    button53.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[52] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 107 set cells plus this one make 108, so green.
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
                    // Clearing restores White and removes this cell from the counter.
                    button53.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[52] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // A count of 24 after this decrement is the smallest value that still shows
                    // green.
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
        /// Handles button54, the last in this group. Index 53 is the highest array entry written by
        /// these handlers.
        /// </summary>
        private void button54_Click(object sender, EventArgs e)//Button 54
        {
            // Nothing happens while LoesenIstFertig is false.
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button54.BackColor == Color.White) //Button54
                {
                    // Set path for index 53: DarkGray, count up, and the entry true.
                    button54.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[53] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 131 set cells plus this one give 132, which is 11 × 12, so green.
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
                    // Clear path for index 53: White, count down, and the entry false.
                    button54.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[53] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // From 157 set cells, clearing this one gives 156, which is listed, so both
                    // indicators turn green.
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
