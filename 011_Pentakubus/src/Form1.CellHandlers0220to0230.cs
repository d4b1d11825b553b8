/*
 * Handles clicks on eleven grid cells, buttons 220 through 230. Each click toggles one entry of
 * the shared Spielfeld array between set and unset, with button N writing Spielfeld[N - 1]. The
 * button's BackColor holds the cell's state: White means unset and is turned DarkGray, and any
 * other color counts as set and is turned White. Each accepted click moves the shared
 * AnzahlGesetzterFelder counter by one and shows it in lbl_gesetzte_Felder. That label and
 * btnloesung turn green when the count is a multiple of 12 from 24 to 216, and dark red otherwise.
 * Clicks do nothing unless LoesenIstFertig is true, and clear2 runs before every accepted toggle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles the cell for button220, whose state is stored at Spielfeld[219]. The array index
        /// is the button number minus one, so reusing this code for another button means changing
        /// both numbers together.
        /// </summary>
        private void button220_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the whole click is ignored. No color, counter, label
            // or array entry changes, and clear2 is not called.
            if (LoesenIstFertig == true)
            {
                // clear2 runs on every accepted click before the button's color is read, so the
                // test below sees whatever state clear2 leaves behind.
                clear2();
                // The button's own color is the set/unset state. Only exact White counts as unset;
                // every other color, not only DarkGray, takes the else branch, which clears the
                // cell.
                if (button220.BackColor == Color.White)
                {
                    button220.BackColor = Color.DarkGray;
                    // The counter rises by exactly one for each newly set cell, for example from
                    // 23 to 24.
                    AnzahlGesetzterFelder += 1;
                    // Spielfeld has to change together with the button color, or the array and the
                    // visible grid no longer agree.
                    Spielfeld[219] = true;
                    // The label text is updated before its color, so the new number shows
                    // whichever color follows.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The listed values are the multiples of 12 from 24 up to 216. Neither 12 nor
                    // 0 is listed, so those counts show dark red. For example, a count of 36 shows
                    // green, while 37 or 12 shows dark red.
                    if (
                        AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // Green on both the label and btnloesung marks a count that is in the
                        // list. Every branch here recolors both controls together.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Every count outside the list gets dark red, including anything above 216
                        // such as 217.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Reached for any non-White color. The cell goes back to White, so the next
                    // click takes the set branch again.
                    button220.BackColor = Color.White;
                    // Lowers the counter by one. For example, 25 becomes 24, and the check below
                    // then shows green.
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[219] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same list is tested after a removal, so stepping down from 49 to 48
                    // turns the display green.
                    if (
                        AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Toggles button221 and Spielfeld[220] with the same steps as the handler above. A change
        /// to the rule here has to be copied into each of these handlers to keep the cells
        /// consistent.
        /// </summary>
        private void button221_Click(object sender, EventArgs e)
        {
            // The guard compares LoesenIstFertig with true, so only that state lets the user edit
            // this cell.
            if (LoesenIstFertig == true)
            {
                clear2();
                // The cell counts as empty only when its BackColor equals Color.White exactly.
                if (button221.BackColor == Color.White)
                {
                    button221.BackColor = Color.DarkGray;
                    // Worked case: with 59 cells set, setting this one gives 60. That value is in
                    // the list, so the display turns green.
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[220] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Only exact matches count and there is no range test, so 61 through 71 all
                    // show dark red until 72 is reached.
                    if (
                        AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    // Clearing reverses every effect of the set branch: the color, the counter and
                    // the array entry.
                    button221.BackColor = Color.White;
                    // Worked case: with 60 set, clearing this cell gives 59. That value is not
                    // listed, so the display turns dark red.
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[220] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The check is repeated here because a removal can land on a listed count just
                    // as an addition can.
                    if (
                        AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Handler for button222, whose state is stored at Spielfeld[221].
        /// </summary>
        private void button222_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // Called before the color test on every accepted click, even when the click ends
                // up clearing the cell.
                clear2();
                if (button222.BackColor == Color.White)
                {
                    button222.BackColor = Color.DarkGray;
                    // The counter rises by one; from 95 this gives 96, a listed value.
                    AnzahlGesetzterFelder += 1;
                    // Index 221 is button222's number minus one.
                    Spielfeld[221] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // A count of 96 matches here and takes the green branch.
                    if (
                        AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // A count of 97 after this click ends up here, since 97 is not a multiple
                        // of 12.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button222.BackColor = Color.White;
                    // With 97 set, clearing this cell gives 96, which shows green again.
                    AnzahlGesetzterFelder -= 1;
                    // Setting false keeps the array in step with the White color just assigned.
                    Spielfeld[221] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (
                        AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Handler for button223, whose state is stored at Spielfeld[222].
        /// </summary>
        private void button223_Click(object sender, EventArgs e)
        {
            // If the flag is false the method returns without touching the shared counter or the
            // label.
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button223.BackColor == Color.White)
                {
                    // DarkGray is the color this code gives a set cell. The next click sees a
                    // non-White color and clears the cell.
                    button223.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[222] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The lowest green count is 24 and the highest is 216. Any count above 216
                    // shows dark red.
                    if (
                        AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    // Back to White, so this cell can be set again on the next click.
                    button223.BackColor = Color.White;
                    // Worked case: with 121 set, clearing this cell gives 120. That value is
                    // listed, so the display turns green.
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[222] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // A count of 120 matches one of these comparisons.
                    if (
                        AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Handler for button224, whose state is stored at Spielfeld[223].
        /// </summary>
        private void button224_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // The decision rests on color alone. If anything outside this handler gives the
                // button a non-White color, the next click clears it and lowers the counter.
                if (button224.BackColor == Color.White)
                {
                    button224.BackColor = Color.DarkGray;
                    // Worked case: 131 becomes 132, which is listed.
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[223] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // A count of 132 is the eleventh multiple of 12 and matches here; 133 does
                    // not.
                    if (
                        AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Dark red on both controls signals a count outside the list.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button224.BackColor = Color.White;
                    // The counter drops by one; for example, 145 becomes 144, a listed value.
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[223] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // A count of 144 takes the green branch below; 143 takes dark red.
                    if (
                        AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Handler for button225, whose state is stored at Spielfeld[224].
        /// </summary>
        private void button225_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button225.BackColor == Color.White)
                {
                    button225.BackColor = Color.DarkGray;
                    // Worked case: with 155 set, adding this cell gives 156. That value is listed,
                    // so the display turns green.
                    AnzahlGesetzterFelder += 1;
                    // Index 224 belongs to button225.
                    Spielfeld[224] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The list steps by 12, so after 156 the next green count is 168.
                    if (
                        AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Counts from 157 to 167 end up here after an addition.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    button225.BackColor = Color.White;
                    // With 157 set, clearing this cell gives 156, which shows green.
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[224] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same seventeen comparisons decide the color after a removal as after an
                    // addition.
                    if (
                        AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Handler for button226, whose state is stored at Spielfeld[225].
        /// </summary>
        private void button226_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 runs here before the color test, in the same order as in each other
                // handler in this group.
                clear2();
                if (button226.BackColor == Color.White)
                {
                    button226.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder += 1;
                    // Index 225 is button226's number minus one.
                    Spielfeld[225] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // A count of 167 fails every comparison and gets dark red; one more set cell
                    // would reach 168.
                    if (
                        AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    // Any non-White color leads here, and the cell is reset to White.
                    button226.BackColor = Color.White;
                    // With 180 set, clearing this cell gives 179, which shows dark red.
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[225] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Green follows only if the lowered count lands exactly on one of the listed
                    // values.
                    if (
                        AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Handler for button227, whose state is stored at Spielfeld[226].
        /// </summary>
        private void button227_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button227.BackColor == Color.White)
                {
                    button227.BackColor = Color.DarkGray;
                    // Worked case: 191 plus one is 192, which is listed.
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[226] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // A count of 192 matches here, so both controls turn green.
                    if (
                        AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    // Back to White, so a later click on this button sets the cell again.
                    button227.BackColor = Color.White;
                    // Worked case: 193 minus one is 192, which shows green.
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[226] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (
                        AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Handler for button228, whose state is stored at Spielfeld[227].
        /// </summary>
        private void button228_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button228.BackColor == Color.White)
                {
                    button228.BackColor = Color.DarkGray;
                    // Worked case: 203 becomes 204, which is listed.
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[227] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // A count of 204 is green; 205 through 215 are dark red.
                    if (
                        AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    button228.BackColor = Color.White;
                    // Worked case: 205 becomes 204, which shows green, while clearing from 204
                    // gives 203, which shows dark red.
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[227] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (
                        AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Handler for button229, whose state is stored at Spielfeld[228].
        /// </summary>
        private void button229_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button229.BackColor == Color.White)
                {
                    button229.BackColor = Color.DarkGray;
                    // Worked case: 215 becomes 216, the highest listed value.
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[228] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Nothing above 216 matches, so a count of 217 stays dark red.
                    if (
                        AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    button229.BackColor = Color.White;
                    // Worked case: 217 becomes 216, which shows green again.
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[228] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (
                        AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Handler for button230, the last in this group, whose state is stored at Spielfeld[229].
        /// </summary>
        private void button230_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // As in the other handlers here, clear2 runs before the color is read.
                clear2();
                if (button230.BackColor == Color.White)
                {
                    button230.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder += 1;
                    // Index 229 is the highest array index written by these handlers.
                    Spielfeld[229] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // A count of 24, the lowest listed value, is green here; 23 is not.
                    if (
                        AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    button230.BackColor = Color.White;
                    // Counts below 24 show dark red; for example, clearing from 24 gives 23.
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[229] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (
                        AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Dark red covers every count not in the list after a removal, down to 0
                        // and below.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }
    }
}
