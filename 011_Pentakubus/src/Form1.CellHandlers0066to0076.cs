/*
 * Lets the user mark or unmark eleven board cells, buttons 66 to 76, each tied to one slot of the
 * shared Spielfeld array at the button's number minus one. Every handler takes the same path. It
 * does nothing unless LoesenIstFertig is true, then calls clear2, then reads the button's own
 * BackColor to decide whether this click sets or clears the cell. Setting paints the button
 * DarkGray, raises AnzahlGesetzterFelder and stores true; clearing paints it White, lowers the
 * counter and stores false. The counter text is then refreshed, and both lbl_gesetzte_Felder and
 * btnloesung turn Green when the count is a multiple of 12 from 24 to 216, and DarkRed otherwise.
 */
namespace Pentakubus
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles cell 66, held in Spielfeld[65]. The button's color is the only state this
        /// handler reads, so the color, the counter and the array slot must change together or
        /// later clicks will toggle the wrong way.
        /// </summary>
        private void button66_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is dropped entirely: no color, count or
            // array change happens, and clear2 is not called.
            if (LoesenIstFertig == true)
            {
                // clear2 runs on every accepted click, before the toggle and whichever direction
                // the toggle goes.
                clear2();
                // Only exact White counts as empty. Any other background, DarkGray included, sends
                // the click down the clearing branch.
                if (button66.BackColor == Color.White)
                {
                    // DarkGray is what the next click's White test treats as set, so this color
                    // marks the cell as occupied.
                    button66.BackColor = Color.DarkGray;
                    // The counter is shared by all cell handlers, so it counts marks made through
                    // every button, not just this one. Example: 47 cells already set elsewhere,
                    // and this click makes it 48.
                    AnzahlGesetzterFelder++;
                    // The index is the button number minus one, so button66 writes slot 65.
                    Spielfeld[65] = true;
                    // The label text is refreshed before the color check, so the shown number and
                    // the color come from the same value.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The accepted values are the multiples of 12 from 24 up to 216, seventeen in
                    // all. Example: 48 is listed, so the indicators go green; 49, 12, 0 and 228
                    // are not, so they go dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // The label's text color and the btnloesung background carry the same
                        // signal, so each branch sets both as a pair.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count outside the list lands here, including values below 24, values
                        // above 216 and values in range that are not multiples of 12.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Clearing mirrors setting: White marks the cell empty again for the next
                    // click's test.
                    button66.BackColor = Color.White;
                    // Example: with 48 set, clearing this cell gives 47, which is not in the list,
                    // so the indicators switch to dark red.
                    AnzahlGesetzterFelder--;
                    // Resetting the same slot 65 that the setting branch wrote keeps the array in
                    // step with the button color.
                    Spielfeld[65] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // These are the same seventeen values as in the setting branch. The check is
                    // repeated because the count has now moved down instead of up.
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
        /// Same toggle for cell 67, bound to Spielfeld[66]; only the button reference and the index
        /// differ from the handler for cell 66.
        /// </summary>
        private void button67_Click(object sender, EventArgs e)
        {
            // The guard comes first, so a click while the flag is false leaves the counter and the
            // array untouched.
            if (LoesenIstFertig == true)
            {
                clear2();
                // The state is read from button67's color, not from Spielfeld[66], so the two must
                // agree for the click to go the right way.
                if (button67.BackColor == Color.White)
                {
                    button67.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Slot 66 belongs to button67, following the number-minus-one rule.
                    Spielfeld[66] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: a count of 71 before this click becomes 72, a multiple of 12 in the
                    // list, so both indicators turn green.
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
                    button67.BackColor = Color.White;
                    // Example: from 72, clearing drops the count to 71, which is off the list,
                    // giving dark red.
                    AnzahlGesetzterFelder--;
                    Spielfeld[66] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The list is unchanged from the setting branch; only the direction of the
                    // count differs.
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
        /// Toggles cell 68 through Spielfeld[67], in the same steps and order as the neighboring
        /// handlers.
        /// </summary>
        private void button68_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // As in every handler here, clear2 is called only after the guard passes and
                // before any cell state changes.
                clear2();
                if (button68.BackColor == Color.White)
                {
                    button68.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Setting stores true at slot 67 right after the counter rises, so both
                    // reflect the new mark before the check.
                    Spielfeld[67] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 35 set cells plus this one gives 36, which is listed, so the result
                    // is green; 37 would give dark red.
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
                    button68.BackColor = Color.White;
                    // Lowering the counter undoes the increment from when this cell was set,
                    // keeping the total equal to the marked cells across all handlers.
                    AnzahlGesetzterFelder--;
                    Spielfeld[67] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 36 gives 35, which is not a multiple of 12, so the
                    // indicators turn dark red.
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
        /// Toggles cell 69, stored at Spielfeld[68].
        /// </summary>
        private void button69_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // A second click on a DarkGray cell fails this test and clears it, so repeated
                // clicks alternate between set and cleared.
                if (button69.BackColor == Color.White)
                {
                    button69.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Spielfeld[68] is written only here and in the clearing branch below.
                    Spielfeld[68] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 216 is the largest listed value; a count of 215 raised by this
                    // click gives 216 and green, while 217 would give dark red.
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
                    button69.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Slot 68 returns to false together with the White color.
                    Spielfeld[68] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 216 gives 215, which is not listed, so the indicators
                    // switch to dark red.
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
        /// Toggles cell 70 through Spielfeld[69], using the same guard, clear2 call and color test
        /// as the other cells.
        /// </summary>
        private void button70_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // The branch is chosen only by the current button color, so a cell painted White
                // by other code is treated as empty here even if its array slot is true.
                if (button70.BackColor == Color.White)
                {
                    button70.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // The number-minus-one rule gives slot 69 for button70.
                    Spielfeld[69] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 24 is the smallest listed value; going from 23 to 24 gives green,
                    // and 12, though a multiple of 12, is not listed and gives dark red.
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
                    button70.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[69] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 25 gives 24, which is listed, so a clear can also
                    // turn the indicators green.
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
        /// Toggles cell 71 at Spielfeld[70].
        /// </summary>
        private void button71_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 comes before the color read, so anything it does happens before this
                // click is judged as a set or a clear.
                clear2();
                if (button71.BackColor == Color.White)
                {
                    button71.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Slot 70 matches button71.
                    Spielfeld[70] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 59 becomes 60 on this click; 60 is a multiple of 12 in the list, so
                    // both indicators go green.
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
                    button71.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing writes false to the same slot 70 that setting wrote true.
                    Spielfeld[70] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 61 gives 60, which is listed and green; clearing from
                    // 60 gives 59, which is dark red.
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
        /// Toggles cell 72, held in Spielfeld[71].
        /// </summary>
        private void button72_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // White means unset, and any other color means set, exactly as in the other
                // handlers.
                if (button72.BackColor == Color.White)
                {
                    button72.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Slot 71 follows the number-minus-one mapping for button72.
                    Spielfeld[71] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: the count goes from 83 to 84, and 84 is listed, so green; from 84
                    // to 85 would give dark red.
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
                    button72.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The array slot is reset after the decrement and before the label is
                    // refreshed, the same order as in the setting branch.
                    Spielfeld[71] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 97 gives 96, which is a listed multiple of 12, so the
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
        /// Toggles cell 73 through Spielfeld[72].
        /// </summary>
        private void button73_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // The color test decides the direction; no separate per-cell flag is read.
                if (button73.BackColor == Color.White)
                {
                    button73.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Slot 72 belongs to button73.
                    Spielfeld[72] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: the count goes from 107 to 108, which is in the list, so both the
                    // label and btnloesung show green.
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
                    button73.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing sets slot 72 back to false along with the White color.
                    Spielfeld[72] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 108 gives 107, which is outside the list, so dark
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
        /// Toggles cell 74 through Spielfeld[73].
        /// </summary>
        private void button74_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // Only a White button is set by this click; every other color leads to clearing.
                if (button74.BackColor == Color.White)
                {
                    button74.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Slot 73 is written to match the new DarkGray color.
                    Spielfeld[73] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: the count goes from 119 to 120, and 120 is listed, so the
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
                else
                {
                    button74.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Slot 73 is cleared together with the color and the counter.
                    Spielfeld[73] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 121 gives 120, which is listed and green; from 120 it
                    // gives 119, which is dark red.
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
        /// Toggles cell 75 through Spielfeld[74].
        /// </summary>
        private void button75_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 is called on set and clear alike, right after the guard.
                clear2();
                if (button75.BackColor == Color.White)
                {
                    button75.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Slot 74 follows the number-minus-one rule for button75.
                    Spielfeld[74] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: the count goes from 143 to 144, a listed multiple of 12, so green.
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
                    button75.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Slot 74 returns to false as the cell is emptied.
                    Spielfeld[74] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 157 gives 156, which is listed, so the indicators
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
            }
        }

        /// <summary>
        /// Toggles cell 76, the last of this group, through Spielfeld[75].
        /// </summary>
        private void button76_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // As elsewhere, clear2 runs only after the guard and before the color test.
                clear2();
                if (button76.BackColor == Color.White)
                {
                    button76.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Slot 75 is the highest index written by these handlers.
                    Spielfeld[75] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: the count goes from 191 to 192, which is listed, giving green;
                    // going on to 193 gives dark red.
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
                    button76.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing resets slot 75 so the array agrees with the White color.
                    Spielfeld[75] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 205 gives 204, which is a listed multiple of 12, so
                    // green; clearing again to 203 gives dark red.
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
