/*
 * Click handlers for twenty-one circle buttons, each toggling one cell of the shared Spielfeld
 * array between set and clear. Each handler acts only while LoesenIstFertig is true. It calls
 * clear2, then reads its own button's BackColor to choose a direction. It flips that colour
 * between White and DimGray, moves AnzahlGesetzterFelder up or down by one, and writes the
 * matching Spielfeld entry, whose index is the button number minus one. It then shows 86 minus the
 * count in lbl_gesetzte_Felder and paints that label and btnloesung green when the count is
 * exactly 86, dark red otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Kugelpyramide
{
    public partial class Form1 : Form
    {
        #region ButtonCircle
        /// <summary>
        /// Toggles cell 99, stored at Spielfeld[98]. A click on a white button sets the cell and a
        /// second click clears it again, so a pair of clicks leaves the counter where it started.
        /// </summary>
        private void buttonCircle99_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is ignored entirely: no clear2 call and no
            // change to colour, counter or array.
            if (LoesenIstFertig == true)
            {
                // clear2 runs on every accepted click, before the colour test, whether the cell is
                // about to be set or cleared.
                clear2();
                // Only White counts as empty. Any other BackColor, not just DimGray, sends the
                // click down the clearing branch.
                if (buttonCircle99.BackColor == Color.White)
                {
                    buttonCircle99.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[98] = true;
                    // The label shows how many cells are still needed to reach 86. With 80 cells
                    // set it reads 6, and with 86 it reads 0.
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // Green needs exactly 86. A count of 85 or 87 both give dark red, and a count
                    // above 86 shows as a negative remainder, for example 87 gives -1.
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle99.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing mirrors the set branch: colour back to White, count down by one and
                    // the array entry false, so the three stay in step.
                    Spielfeld[98] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // The same check runs after a removal, so green can appear here only when the
                    // count was 87 before this click and is 86 after it.
                    if (AnzahlGesetzterFelder == 86)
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
        /// Same toggle for cell 100 at Spielfeld[99]. In every handler in this file the array index
        /// is the button number minus one, and that pairing must be kept when a handler is added or
        /// renamed.
        /// </summary>
        private void buttonCircle100_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // The button's own colour is the record of whether the cell is set. This handler
                // does not read Spielfeld to decide the direction.
                if (buttonCircle100.BackColor == Color.White)
                {
                    buttonCircle100.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[99] = true;
                    // Example: from 40 set cells this click makes 41, and the label reads 86 - 41
                    // = 45.
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        // The label colour and the btnloesung colour are assigned together on both
                        // paths, so after any accepted click they match.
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
                    buttonCircle100.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[99] = false;
                    // Example on removal: from 41 set cells the count drops to 40 and the label
                    // goes back to 46.
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Cell 101 maps to Spielfeld[100]. The target of 86 and both colour rules are written out
        /// in each handler rather than shared, so a change to any of them must be repeated in every
        /// handler.
        /// </summary>
        private void buttonCircle101_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // Because clear2 is called before the BackColor test, the test sees this button's
                // colour as it stands after clear2 has returned.
                clear2();
                if (buttonCircle101.BackColor == Color.White)
                {
                    buttonCircle101.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[100] = true;
                    // Example: with 85 cells set before the click, the count becomes 86, the label
                    // reads 0 and both controls turn green.
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle101.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing writes false to index 100 only. No other cell, button or array
                    // entry is touched by this handler.
                    Spielfeld[100] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // Example: from 86 set cells, clearing this one gives 85 and a label of 1, and
                    // both controls turn dark red.
                    if (AnzahlGesetzterFelder == 86)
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
        /// Toggles Spielfeld[144] for cell 145. Example: with 10 cells set, a click on a white
        /// button leaves 11 set and the label at 75, and a second click restores 10 and 76.
        /// </summary>
        private void buttonCircle145_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // DimGray marks a set cell. Any other code that paints this button must use
                // exactly White for an empty cell, or this test treats the cell as set.
                if (buttonCircle145.BackColor == Color.White)
                {
                    buttonCircle145.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[144] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle145.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // All three updates on this path are needed. The next click trusts the colour,
                    // while the count feeds both the label text and the 86 test.
                    Spielfeld[144] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // The result depends only on the shared counter after the decrement, not on
                    // which cell was cleared.
                    if (AnzahlGesetzterFelder == 86)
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
        /// Cell 146 toggles Spielfeld[145]. Apart from the button and the index, the steps are the
        /// same as in the other handlers here.
        /// </summary>
        private void buttonCircle146_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle146.BackColor == Color.White)
                {
                    buttonCircle146.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[145] = true;
                    // The remainder is computed from the field after the increment, so the label
                    // already includes this click.
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle146.BackColor = Color.White;
                    // The counter has no lower bound here. If it is 0 while this button is not
                    // white, it becomes -1 and the label reads 87.
                    AnzahlGesetzterFelder--;
                    Spielfeld[145] = false;
                    // Example: from 30 set cells this removal leaves 29, the label reads 57 and
                    // the controls stay dark red.
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Cell 147 maps to Spielfeld[146]. As in each handler here, sender and the event arguments
        /// are not used; the handler names its own button directly.
        /// </summary>
        private void buttonCircle147_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle147.BackColor == Color.White)
                {
                    buttonCircle147.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[146] = true;
                    // Example: a count of 60 becomes 61, the label reads 25, and the colours are
                    // dark red because 61 is not 86.
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle147.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[146] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // After a removal the count is tested again, so the two controls reflect the
                    // count after the click, not the one before it.
                    if (AnzahlGesetzterFelder == 86)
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
        /// Cell 148 toggles Spielfeld[147]. The index and the button must refer to the same cell,
        /// or the colour and the array would describe different cells.
        /// </summary>
        private void buttonCircle148_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // The branch is chosen by this button's colour alone, so a set cell whose button
                // is repainted White would be counted a second time on the next click.
                if (buttonCircle148.BackColor == Color.White)
                {
                    buttonCircle148.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[147] = true;
                    // Example: with 0 cells set, the first click gives a count of 1 and a label of
                    // 85.
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle148.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing writes false, so the entry for cell 148 goes back to its unset
                    // value after an even number of accepted clicks.
                    Spielfeld[147] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Cell 151 maps to Spielfeld[150]. The handler increments or decrements the shared count
        /// by exactly one per accepted click and never resets it.
        /// </summary>
        private void buttonCircle151_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 is invoked once per accepted click, so two quick clicks call it twice.
                clear2();
                if (buttonCircle151.BackColor == Color.White)
                {
                    buttonCircle151.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[150] = true;
                    // Example: a count of 70 becomes 71, and the label reads 15.
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle151.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Only Spielfeld[150] changes here. The label and btnloesung are recomputed
                    // from the shared count, which every handler in this file updates.
                    Spielfeld[150] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Cell 152 toggles Spielfeld[151]. Example: set, then cleared, then set again gives the
        /// counter +1, -1, +1, ending one above where it began.
        /// </summary>
        private void buttonCircle152_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // The comparison is against the Color value White. A colour that merely looks
                // white but is not equal to Color.White takes the clearing branch.
                if (buttonCircle152.BackColor == Color.White)
                {
                    buttonCircle152.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[151] = true;
                    // Example: from 84 set cells this click gives 85, a label of 1 and dark red.
                    // One more set cell would turn both controls green.
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle152.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing the cell also drops the count, so a board that showed green at 86
                    // turns dark red at 85.
                    Spielfeld[151] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Cell 153 maps to Spielfeld[152]. Every write goes through the same two paths, set and
        /// clear, with no third state for the cell.
        /// </summary>
        private void buttonCircle153_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // A white button means the cell is empty, so this branch marks it set and adds it
                // to the count.
                if (buttonCircle153.BackColor == Color.White)
                {
                    buttonCircle153.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[152] = true;
                    // Example: a count of 50 becomes 51, and the label shows 35.
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle153.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Writes false to index 152, undoing the true written by the set branch of
                    // this same handler.
                    Spielfeld[152] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Cell 154 toggles Spielfeld[153]. Like its neighbours, it relies on AnzahlGesetzterFelder
        /// matching the number of non-white buttons for the label to be correct.
        /// </summary>
        private void buttonCircle154_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // A button that is not white is treated as set and cleared on this click.
                if (buttonCircle154.BackColor == Color.White)
                {
                    buttonCircle154.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[153] = true;
                    // Example: with 86 cells already set, this click pushes the count to 87, the
                    // label shows -1, and both controls turn dark red.
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle154.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // This path leaves the count one lower. Example: 87 becomes 86, and the check
                    // below turns both controls green.
                    Spielfeld[153] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Cell 157 maps to Spielfeld[156]. The handler changes nothing but its own button, the
        /// counter, one array entry, the label and btnloesung.
        /// </summary>
        private void buttonCircle157_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // The direction is decided once, before any field changes, so the two branches
                // never both run on one click.
                if (buttonCircle157.BackColor == Color.White)
                {
                    buttonCircle157.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[156] = true;
                    // Example: a count of 20 becomes 21, and the label reads 65.
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle157.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Resetting index 156 here keeps the array in step with the White colour set
                    // just above.
                    Spielfeld[156] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Cell 158 toggles Spielfeld[157]. The success colours depend on the total count only, not
        /// on which cells are set.
        /// </summary>
        private void buttonCircle158_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // While the guard holds, each click flips this button, so its colour alternates
                // White, DimGray, White on successive clicks.
                if (buttonCircle158.BackColor == Color.White)
                {
                    buttonCircle158.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[157] = true;
                    // Example: from 85 set cells this click completes 86, and both controls turn
                    // green.
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle158.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Example after that: clearing this cell again gives 85, a label of 1, and
                    // dark red.
                    Spielfeld[157] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Cell 159 maps to Spielfeld[158]. The handler adds or removes exactly one cell, so the
        /// label moves by exactly one per accepted click.
        /// </summary>
        private void buttonCircle159_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // Setting and clearing differ only in the colour written, the sign of the counter
                // step and the boolean stored.
                if (buttonCircle159.BackColor == Color.White)
                {
                    buttonCircle159.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[158] = true;
                    // Example: count 3 becomes 4, label 82.
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle159.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Example: count 4 drops back to 3, and the label returns to 83.
                    Spielfeld[158] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Cell 160 toggles Spielfeld[159]. The handler must run on the form's UI thread, since it
        /// writes control properties directly.
        /// </summary>
        private void buttonCircle160_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // A white button marks an empty cell, so this click sets it.
                if (buttonCircle160.BackColor == Color.White)
                {
                    buttonCircle160.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[159] = true;
                    // The label text is the decimal form of 86 minus the count. Example: count 12
                    // gives "74".
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle160.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Index 159 goes back to false, matching the White colour written just above.
                    Spielfeld[159] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Cell 163 maps to Spielfeld[162]. Together with its neighbours it updates the same
        /// counter, so the label shows the total across all cells, not this cell's state.
        /// </summary>
        private void buttonCircle163_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // Any colour other than White, including one set by other code, counts as set and
                // is cleared by this click.
                if (buttonCircle163.BackColor == Color.White)
                {
                    buttonCircle163.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[162] = true;
                    // Example: from 33 set cells this click gives 34, and the label reads 52.
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle163.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing index 162 here mirrors the true written by this handler's set
                    // branch.
                    Spielfeld[162] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Cell 164 toggles Spielfeld[163]. Clicking it while LoesenIstFertig is false leaves the
        /// board, counter and colours exactly as they were.
        /// </summary>
        private void buttonCircle164_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle164.BackColor == Color.White)
                {
                    buttonCircle164.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Set and increment happen in the same branch, so the count and the array both
                    // gain one cell on this click.
                    Spielfeld[163] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle164.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // On removal the array entry and the counter both lose this cell, so they stay
                    // in step.
                    Spielfeld[163] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Cell 165 maps to Spielfeld[164]. The handler relies on the count starting in step with
        /// the button colours; nothing here recounts the board.
        /// </summary>
        private void buttonCircle165_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle165.BackColor == Color.White)
                {
                    buttonCircle165.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Marks index 164 as set. Example: a count of 65 becomes 66, and the label
                    // reads 20.
                    Spielfeld[164] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle165.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[164] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // The test uses the count after the decrement. Example: 86 drops to 85, and
                    // both controls turn dark red.
                    if (AnzahlGesetzterFelder == 86)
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
        /// Cell 166 toggles Spielfeld[165]. A click changes the count by one, so the label moves by
        /// one in the opposite direction.
        /// </summary>
        private void buttonCircle166_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle166.BackColor == Color.White)
                {
                    buttonCircle166.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Example: the count goes from 77 to 78, and the label from 9 to 8.
                    Spielfeld[165] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle166.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Example: the count goes from 78 back to 77, and the label from 8 back to 9.
                    Spielfeld[165] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        /// Cell 217 maps to Spielfeld[216]. The same steps run here as in the handlers for the
        /// lower-numbered cells.
        /// </summary>
        private void buttonCircle217_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle217.BackColor == Color.White)
                {
                    buttonCircle217.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 216 is the button number 217 minus one, following the same offset as
                    // every other handler in this file.
                    Spielfeld[216] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle217.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing resets index 216, so this cell no longer counts toward the 86
                    // needed for green.
                    Spielfeld[216] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // Example: if this removal takes the count from 87 to 86, the label reads 0
                    // and both controls turn green.
                    if (AnzahlGesetzterFelder == 86)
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
        /// Cell 218 toggles Spielfeld[217], the highest index this file writes. Its steps match
        /// every other handler here.
        /// </summary>
        private void buttonCircle218_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (buttonCircle218.BackColor == Color.White)
                {
                    buttonCircle218.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Example: with 85 set before this click, the count reaches 86, the label
                    // reads 0, and both controls turn green.
                    Spielfeld[217] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
                    buttonCircle218.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing index 217 drops the count by one. Example: 86 becomes 85, the label
                    // reads 1, and both controls turn dark red.
                    Spielfeld[217] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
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
        #endregion

    }
}
