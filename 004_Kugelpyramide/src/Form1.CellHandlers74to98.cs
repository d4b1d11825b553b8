/*
 * Click handlers that let the player mark or unmark board cells 74 to 98 by hand, with Spielfeld,
 * AnzahlGesetzterFelder and the remaining-count display kept in step. Every handler follows the
 * same path. It does nothing unless LoesenIstFertig is true. It calls clear2, then reads the
 * button's BackColor to decide the cell's current state. It flips that colour, moves the shared
 * counter by one and writes the matching Spielfeld flag. Finally it shows 86 minus the counter in
 * lbl_gesetzte_Felder, and colours that label and btnloesung green only when exactly 86 cells are
 * set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Kugelpyramide
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Cell 74 maps to Spielfeld[73]: each handler writes the index one below the number in its
        /// button name, so a new handler must keep that offset or the board array and the button
        /// colours drift apart.
        /// </summary>
        private void buttonCircle74_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is ignored entirely: clear2 is not called
            // and neither the colour, the counter nor Spielfeld changes.
            if (LoesenIstFertig == true)
            {
                // Because clear2 runs before the BackColor test, the branch taken depends on the
                // colour as it stands after that call.
                clear2();
                // The button colour is the only record of this cell's state the handler consults.
                // White means unset, and any other colour, not just DimGray, falls into the unset
                // branch below.
                if (buttonCircle74.BackColor == Color.White)
                {
                    buttonCircle74.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[73] = true;
                    // The label shows how many cells are still missing. For example, with 40 cells
                    // set it shows "46", and with none set it shows "86".
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // Only an exact count of 86 turns the display green. A count of 85 or 87 both
                    // give dark red.
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
                else
                {
                    buttonCircle74.BackColor = Color.White;
                    // Unsetting a cell always lowers the counter, so after this step the count can
                    // only equal 86 if it was 87 beforehand.
                    AnzahlGesetzterFelder--;
                    Spielfeld[73] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // For example, a count of 86 lowered to 85 leaves the label at "1" and
                    // switches both controls back to dark red.
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }


                }
            }
        }
        /// <summary>
        /// Cell 75 writes Spielfeld[74]. Setting it and then unsetting it restores the counter, the
        /// flag and the colour to where they started, because both branches are exact inverses.
        /// </summary>
        private void buttonCircle75_Click(object sender, EventArgs e)
        {
            // The whole toggle is gated on LoesenIstFertig, so the board cannot be edited by hand
            // while that flag is false.
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle75.BackColor == Color.White)
                {
                    buttonCircle75.BackColor = Color.DimGray;
                    // The counter moves by exactly one per accepted click, so it stays equal to
                    // the number of non-white cells only as long as every other code path that
                    // recolours cells also adjusts it.
                    AnzahlGesetzterFelder++;
                    Spielfeld[74] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // For example, with 85 cells set, clicking this white cell raises the count to
                    // 86. The label then reads "0" and both the label and btnloesung turn green.
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
                else
                {
                    buttonCircle75.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing the flag here keeps Spielfeld[74] consistent with the white colour
                    // just assigned. Code that reads Spielfeld sees the same state as the screen.
                    Spielfeld[74] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }


                }
            }
        }

        /// <summary>
        /// Cell 76 uses Spielfeld[75] and follows the same set-or-unset toggle as every other
        /// handler in this group.
        /// </summary>
        private void buttonCircle76_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle76.BackColor == Color.White)
                {
                    buttonCircle76.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The flag and the colour are written together in the same branch, so the two
                    // agree after each accepted click.
                    Spielfeld[75] = true;
                    // There is no upper cap. If 86 cells are already set and another white cell is
                    // clicked, the count reaches 87 and the label shows "-1".
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // The two colours are applied together, so lbl_gesetzte_Felder and btnloesung
                    // always show the same green or dark red after a click.
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
                else
                {
                    buttonCircle76.BackColor = Color.White;
                    // There is no lower bound on the counter either. If it were 0 when a non-white
                    // cell is clicked, it would become -1 and the label would read "87".
                    AnzahlGesetzterFelder--;
                    Spielfeld[75] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }
                }
            }
        }
        /// <summary>
        /// Cell 77 writes Spielfeld[76]. The event carries no cell number, so the index is fixed in
        /// each handler rather than derived from sender.
        /// </summary>
        private void buttonCircle77_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle77.BackColor == Color.White)
                {
                    // DimGray is the colour the unset branch tests against indirectly: once
                    // assigned, the next click on this button sees a non-white colour and unsets
                    // the cell.
                    buttonCircle77.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[76] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // With 10 cells set, setting this one gives a count of 11 and a label of "75",
                    // shown in dark red.
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }
                }
                else
                {
                    buttonCircle77.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Spielfeld[76] goes back to false together with the white colour, so both
                    // views of cell 77 return to unset in the same step.
                    Spielfeld[76] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
            }
        }
        /// <summary>
        /// Cell 79 writes Spielfeld[78]. The handler relies on the shared fields already existing
        /// on the form and on Spielfeld having at least 79 entries.
        /// </summary>
        private void buttonCircle79_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle79.BackColor == Color.White)
                {
                    buttonCircle79.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The index is 78 because the numbering of the buttons starts one above the
                    // array index.
                    Spielfeld[78] = true;
                    // The label text is recomputed from the counter on each click rather than
                    // adjusted in place, so it reflects the current counter even if that counter
                    // was changed elsewhere.
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
                else
                {
                    buttonCircle79.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Unsetting cell 79 clears index 78 and no other entry. Neighbouring cells
                    // keep their flags.
                    Spielfeld[78] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
            }
        }
        /// <summary>
        /// Cell 80 writes Spielfeld[79].
        /// </summary>
        private void buttonCircle80_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle80.BackColor == Color.White)
                {
                    buttonCircle80.BackColor = Color.DimGray;
                    // The counter is shared by all cell handlers, so a click here changes the
                    // remaining number shown for the whole board, not just for this cell.
                    AnzahlGesetzterFelder++;
                    Spielfeld[79] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // For example, with the count at 86 before this set, the count becomes 87. The
                    // label shows "-1", and the display switches to dark red.
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
                else
                {
                    buttonCircle80.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Index 79 is cleared in the same branch that paints the button white, so the
                    // array and the colour cannot disagree after this click.
                    Spielfeld[79] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
            }
        }
        /// <summary>
        /// Cell 81 writes Spielfeld[80].
        /// </summary>
        private void buttonCircle81_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 is called even when the click will unset the cell, not only when it sets
                // one.
                clear2();
                if (buttonCircle81.BackColor == Color.White)
                {
                    buttonCircle81.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Setting index 80 to true marks cell 81 as occupied in the board array shared
                    // with the rest of the form.
                    Spielfeld[80] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
                else
                {
                    buttonCircle81.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[80] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // The success colour depends only on the total count, not on which cells are
                    // set, so any 86 set cells turn the display green.
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
            }
        }
        /// <summary>
        /// Cell 82 writes Spielfeld[81].
        /// </summary>
        private void buttonCircle82_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle82.BackColor == Color.White)
                {
                    buttonCircle82.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The flag written here must stay at index 81. Writing another index would set
                    // one cell while painting a different one.
                    Spielfeld[81] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // For example, with the count at 30 before this click, it becomes 31 and the
                    // label reads "55" in dark red.
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
                else
                {
                    buttonCircle82.BackColor = Color.White;
                    // The decrement pairs with the increment in the set branch, so repeated clicks
                    // on this button alternate the count between two neighbouring values.
                    AnzahlGesetzterFelder--;
                    Spielfeld[81] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
            }
        }
        /// <summary>
        /// Cell 83 writes Spielfeld[82].
        /// </summary>
        private void buttonCircle83_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle83.BackColor == Color.White)
                {
                    buttonCircle83.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 82 is set only together with the DimGray colour just assigned above.
                    Spielfeld[82] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // For example, reaching exactly 86 here makes the label read "0". Both
                    // controls turn green until the next click changes the count.
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
                else
                {
                    buttonCircle83.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // After this clear, Spielfeld[82] is false and the button is white, matching
                    // the state the next click will test for.
                    Spielfeld[82] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
            }
        }
        /// <summary>
        /// Cell 85 writes Spielfeld[84].
        /// </summary>
        private void buttonCircle85_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle85.BackColor == Color.White)
                {
                    buttonCircle85.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // For example, the cell named 85 maps to index 84, one below its number like
                    // every handler here.
                    Spielfeld[84] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // With the count at 50 before this set, it becomes 51 and the label shows "35"
                    // in dark red.
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
                else
                {
                    buttonCircle85.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing index 84 makes cell 85 count as empty again for any code that reads
                    // Spielfeld.
                    Spielfeld[84] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
            }
        }
        /// <summary>
        /// Cell 86 writes Spielfeld[85].
        /// </summary>
        private void buttonCircle86_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle86.BackColor == Color.White)
                {
                    buttonCircle86.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The index here, 85, happens to lie one below the target count 86. These are
                    // separate values: the count compares against 86, and the index comes from the
                    // button name.
                    Spielfeld[85] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // For example, a count of 1 after this set gives a label of "85" in dark red.
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
                else
                {
                    buttonCircle86.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Index 85 returns to false, and the counter was lowered one step earlier, so
                    // both reflect the unset cell.
                    Spielfeld[85] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
            }
        }
        /// <summary>
        /// Cell 87 writes Spielfeld[86], so Spielfeld must hold at least 87 entries or this line
        /// throws IndexOutOfRangeException.
        /// </summary>
        private void buttonCircle87_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle87.BackColor == Color.White)
                {
                    buttonCircle87.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Here the index 86 equals the target count. It still only marks this single
                    // cell and has no link to the 86 used in the label arithmetic.
                    Spielfeld[86] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // For example, going from 85 to 86 set cells on this click turns both controls
                    // green and shows "0".
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
                else
                {
                    buttonCircle87.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Unsetting clears index 86, the same entry the set branch wrote.
                    Spielfeld[86] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
            }
        }
        /// <summary>
        /// Cell 88 writes Spielfeld[87].
        /// </summary>
        private void buttonCircle88_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle88.BackColor == Color.White)
                {
                    buttonCircle88.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // The set branch marks index 87 true. Any later reader of Spielfeld sees this
                    // cell as occupied until it is clicked again.
                    Spielfeld[87] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // For example, with the count at 70 before this click, it becomes 71 and the
                    // label shows "15" in dark red.
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
                else
                {
                    buttonCircle88.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Index 87 is cleared in the same step as the white repaint, keeping the two
                    // in agreement.
                    Spielfeld[87] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
            }
        }
        /// <summary>
        /// Cell 89 writes Spielfeld[88].
        /// </summary>
        private void buttonCircle89_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle89.BackColor == Color.White)
                {
                    buttonCircle89.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 88 is one below the button number 89, following the same offset as the
                    // other handlers.
                    Spielfeld[88] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // For example, if the count stood at 87 before this set, it becomes 88. The
                    // label reads "-2", and dark red is kept.
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
                else
                {
                    buttonCircle89.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // After this clear, another click on cell 89 finds it white and takes the set
                    // branch again.
                    Spielfeld[88] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
            }
        }
        /// <summary>
        /// Cell 91 writes Spielfeld[90].
        /// </summary>
        private void buttonCircle91_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle91.BackColor == Color.White)
                {
                    buttonCircle91.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Setting index 90 records cell 91 as occupied alongside the DimGray colour.
                    Spielfeld[90] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // For example, with the count at 20 before this set, it becomes 21 and the
                    // label reads "65" in dark red.
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
                else
                {
                    buttonCircle91.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Index 90 is returned to false, undoing exactly what the set branch wrote.
                    Spielfeld[90] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
            }
        }
        /// <summary>
        /// Cell 92 writes Spielfeld[91].
        /// </summary>
        private void buttonCircle92_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle92.BackColor == Color.White)
                {
                    buttonCircle92.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 91 is flagged true only in this branch, so the flag and the grey
                    // colour appear together.
                    Spielfeld[91] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // For example, a count of 86 after this set shows "0" in green. One more set
                    // or unset anywhere on the board returns it to dark red.
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
                else
                {
                    buttonCircle92.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing index 91 keeps the board array in step with the white colour
                    // assigned just above.
                    Spielfeld[91] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
            }
        }
        /// <summary>
        /// Cell 93 writes Spielfeld[92].
        /// </summary>
        private void buttonCircle93_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle93.BackColor == Color.White)
                {
                    buttonCircle93.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 92 is set here and nowhere else in this handler, so clicking cell 93
                    // affects no other entry of the board array.
                    Spielfeld[92] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // For example, with the count at 60 before this set, it becomes 61 and the
                    // label reads "25" in dark red.
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
                else
                {
                    buttonCircle93.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The clear uses the same index as the set branch, so a set followed by an
                    // unset leaves Spielfeld unchanged.
                    Spielfeld[92] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
            }
        }
        /// <summary>
        /// Cell 94 writes Spielfeld[93].
        /// </summary>
        private void buttonCircle94_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle94.BackColor == Color.White)
                {
                    buttonCircle94.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 93 follows the usual rule of button number minus one.
                    Spielfeld[93] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // For example, with the count at 80 before this set, it becomes 81 and the
                    // label reads "5" in dark red.
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
                else
                {
                    buttonCircle94.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Index 93 is reset to false while the counter has already dropped by one, so
                    // both reflect cell 94 being unset.
                    Spielfeld[93] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
            }
        }
        /// <summary>
        /// Cell 95 writes Spielfeld[94].
        /// </summary>
        private void buttonCircle95_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle95.BackColor == Color.White)
                {
                    buttonCircle95.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 94 is flagged true in step with the grey colour, so a later click on
                    // cell 95 will unset it.
                    Spielfeld[94] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // For example, with the count at 3 before this set, it becomes 4 and the label
                    // reads "82" in dark red.
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
                else
                {
                    buttonCircle95.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing index 94 matches the white repaint above, so both the array and the
                    // screen show cell 95 as empty.
                    Spielfeld[94] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
            }
        }
        /// <summary>
        /// Cell 97 writes Spielfeld[96].
        /// </summary>
        private void buttonCircle97_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle97.BackColor == Color.White)
                {
                    buttonCircle97.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 96 is one below the button number 97, so the array must hold at least
                    // 97 entries for this write.
                    Spielfeld[96] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // For example, with the count at 86 before this set, it becomes 87 and the
                    // label reads "-1" in dark red.
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
                else
                {
                    buttonCircle97.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Index 96 is cleared in the same branch as the white repaint, so the two stay
                    // in agreement.
                    Spielfeld[96] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
            }
        }
        /// <summary>
        /// Cell 98 writes Spielfeld[97], the highest index used in this group, so Spielfeld must
        /// hold at least 98 entries.
        /// </summary>
        private void buttonCircle98_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle98.BackColor == Color.White)
                {
                    buttonCircle98.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 97 is marked together with the DimGray colour, following the same rule
                    // as the other cells.
                    Spielfeld[97] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // For example, with the count at 85 before this set, it becomes 86. The label
                    // reads "0", and both controls turn green.
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
                else
                {
                    buttonCircle98.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Unsetting clears index 97 and leaves every other entry untouched, so only
                    // cell 98's state changes on this click.
                    Spielfeld[97] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86) { lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green; return; }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; return; }

                }
            }
        }
    }
}
