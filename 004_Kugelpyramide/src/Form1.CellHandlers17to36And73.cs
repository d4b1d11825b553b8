/*
 * Handles clicks on circle buttons 17 through 36 and 73. Each handler toggles one cell of the
 * shared board between set and unset. Every handler follows the same path: it does nothing unless
 * LoesenIstFertig is true, calls clear2, then reads the button's BackColor to choose the direction
 * of the toggle. The button colour, the Spielfeld entry at the button number minus one, and the
 * AnzahlGesetzterFelder counter are updated together in each branch, so they stay in step while
 * changes go through these handlers. After each toggle, lbl_gesetzte_Felder shows 86 minus the
 * counter, and that label and btnloesung turn green when the counter equals 86 and dark red
 * otherwise.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Kugelpyramide
{
    public partial class Form1 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Toggles cell 17, stored at Spielfeld[16]. A White button becomes DimGray and counts as
        /// set, and a button in any other colour becomes White and counts as unset.
        /// </summary>
        private void buttonCircle17_Click(object sender, EventArgs e)
        {
            // When LoesenIstFertig is false the whole click is ignored, so no colour, counter or
            // board entry changes.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the colour test, so the test below sees the button as clear2
                // leaves it.
                clear2();

                // Only an exact Color.White counts as empty. A button in any other colour, not
                // just DimGray, takes the removal branch.
                if (buttonCircle17.BackColor == Color.White)
                {
                    buttonCircle17.BackColor = Color.DimGray;
                    // The counter changes in the same branch as the colour and the Spielfeld
                    // entry. A toggle that skipped one of them would leave the label count off by
                    // one.
                    AnzahlGesetzterFelder++;
                    Spielfeld[16] = true;
                    // For example, with 80 cells set the label reads 6, with 86 it reads 0, and
                    // with 87 it reads -1, because the value is not clamped.
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // Success is tested by exact equality, so both fewer and more than 86 set
                    // cells give the dark red state.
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
                    buttonCircle17.BackColor = Color.White;
                    // Removing a cell lowers the counter. Clicking the same button twice returns
                    // colour, counter and Spielfeld[16] to where they started.
                    AnzahlGesetzterFelder--;
                    Spielfeld[16] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // After a removal the counter can equal 86 only if it was 87 before the click,
                    // so this branch usually ends in dark red.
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
        /// Toggles buttonCircle18 and Spielfeld[17]. In this file the array index is always the
        /// button number minus one.
        /// </summary>
        private void buttonCircle18_Click(object sender, EventArgs e)
        {
            // The guard is checked on every click, so clicks made while LoesenIstFertig is false
            // are dropped, not queued.
            if (LoesenIstFertig == true)
            {
                clear2();

                // The colour serves as the cell's state. Spielfeld[17] is written here but never
                // read, so the branch always follows the colour.
                if (buttonCircle18.BackColor == Color.White)
                {
                    buttonCircle18.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[17] = true;
                    // The label text is recomputed from the counter rather than adjusted step by
                    // step, so it matches the current count; for example, 85 set cells show 1.
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
                    {
                        // Label and btnloesung always get the same colour, so both signal the same
                        // state.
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
                    // Resetting to White makes the next click on this button take the setting
                    // branch again.
                    buttonCircle18.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[17] = false;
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
        /// Toggles buttonCircle19 and Spielfeld[18], and keeps the counter and the two status
        /// colours in step with the change.
        /// </summary>
        private void buttonCircle19_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 is called on both the setting and the clearing path, before either branch
                // is chosen.
                clear2();

                if (buttonCircle19.BackColor == Color.White)
                {
                    buttonCircle19.BackColor = Color.DimGray;
                    // The increment has no upper bound, so the counter can pass 86; at 87 the
                    // label shows -1.
                    AnzahlGesetzterFelder++;
                    Spielfeld[18] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count other than exactly 86 lands here, for example 85 and 87 alike.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    buttonCircle19.BackColor = Color.White;
                    // Nothing here stops the counter going below zero. From 0 it becomes -1, and
                    // the label then shows 87.
                    AnzahlGesetzterFelder--;
                    Spielfeld[18] = false;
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
        /// Toggles buttonCircle20 and Spielfeld[19] with the same two-branch logic as the handlers
        /// around it.
        /// </summary>
        private void buttonCircle20_Click(object sender, EventArgs e)
        {
            // This check comes first, so nothing below it runs, clear2 included, until
            // LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                clear2();

                // A DimGray button and one in any other non-White colour are treated the same, as
                // set cells to be cleared.
                if (buttonCircle20.BackColor == Color.White)
                {
                    buttonCircle20.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Spielfeld[19] is set to true in the same step as the counter, so the array
                    // and the count agree.
                    Spielfeld[19] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // DarkRed marks every count except 86, including counts above it.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    buttonCircle20.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The false written here does not depend on the old value of Spielfeld[19].
                    Spielfeld[19] = false;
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
        /// Toggles buttonCircle21 and Spielfeld[20] using the same set and unset branches as the
        /// other handlers.
        /// </summary>
        private void buttonCircle21_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // Because clear2 runs first, any colour it changes on this button decides which
                // branch below is taken.
                clear2();

                if (buttonCircle21.BackColor == Color.White)
                {
                    buttonCircle21.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[20] = true;
                    // For example, going from 85 to 86 set cells, this line writes 0 and the test
                    // below turns the label and btnloesung green.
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
                    buttonCircle21.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing writes false to Spielfeld[20] together with the counter decrement,
                    // so neither gets ahead of the other.
                    Spielfeld[20] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Both the label and btnloesung go back to DarkRed here in the usual case
                        // where removing a cell takes the count below 86.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles buttonCircle22 and Spielfeld[21]; the counter moves by exactly one per accepted
        /// click.
        /// </summary>
        private void buttonCircle22_Click(object sender, EventArgs e)
        {
            // Clicks are accepted only while LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                clear2();

                // The state test reads BackColor directly, so the chosen colours White and DimGray
                // must not be changed in one branch without the other.
                if (buttonCircle22.BackColor == Color.White)
                {
                    buttonCircle22.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[21] = true;
                    // The label shows the gap to 86. At 0 set cells it reads 86, and each set cell
                    // lowers it by one.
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
                    // Going back to White restores the empty look and lets the next click set the
                    // cell again.
                    buttonCircle22.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[21] = false;
                    // The label is rewritten after every removal as well, so it never shows a
                    // stale count.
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
        /// Toggles buttonCircle23 and Spielfeld[22], updating colour, array and counter in one
        /// branch.
        /// </summary>
        private void buttonCircle23_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 is called even when the click only removes a cell.
                clear2();

                if (buttonCircle23.BackColor == Color.White)
                {
                    buttonCircle23.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Spielfeld[22] mirrors the new DimGray colour of buttonCircle23.
                    Spielfeld[22] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // Equality with 86 is the only condition that gives the green state.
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
                    buttonCircle23.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The array entry is cleared in the same branch that resets the colour to
                    // White.
                    Spielfeld[22] = false;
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
        /// Toggles buttonCircle24 and Spielfeld[23].
        /// </summary>
        private void buttonCircle24_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                // The outcome depends only on whether the colour is exactly White, not on the
                // counter's value.
                if (buttonCircle24.BackColor == Color.White)
                {
                    buttonCircle24.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Setting Spielfeld[23] to true marks index 23, one below the button number
                    // 24.
                    Spielfeld[23] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        // btnloesung's background follows the label's text colour, so both show
                        // green at the same moment.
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
                    buttonCircle24.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Index 23 is cleared when the button turns White, which keeps the array entry
                    // matched to the colour.
                    Spielfeld[23] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // The dark red state returns as soon as the count leaves 86 in either
                        // direction.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles buttonCircle25 and Spielfeld[24]; a second click undoes the first.
        /// </summary>
        private void buttonCircle25_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // The board update below starts only after clear2 returns.
                clear2();

                if (buttonCircle25.BackColor == Color.White)
                {
                    buttonCircle25.BackColor = Color.DimGray;
                    // With 85 cells set, this raises the count to 86, and the label then reads 0
                    // in green.
                    AnzahlGesetzterFelder++;
                    Spielfeld[24] = true;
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
                    buttonCircle25.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing index 24 here leaves the other Spielfeld entries unchanged.
                    Spielfeld[24] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Going from 86 down to 85 lands here, and the label shows 1 in dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles buttonCircle26 and Spielfeld[25].
        /// </summary>
        private void buttonCircle26_Click(object sender, EventArgs e)
        {
            // Without this guard, clicks while LoesenIstFertig is false would change the board.
            if (LoesenIstFertig == true)
            {
                clear2();

                if (buttonCircle26.BackColor == Color.White)
                {
                    buttonCircle26.BackColor = Color.DimGray;
                    // Each setting click adds exactly one, so the count equals the number of
                    // White-to-DimGray toggles minus DimGray-to-White ones made through these
                    // handlers.
                    AnzahlGesetzterFelder++;
                    Spielfeld[25] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // This branch covers every count except 86.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    buttonCircle26.BackColor = Color.White;
                    // The counter drops by one even if it was already zero.
                    AnzahlGesetzterFelder--;
                    Spielfeld[25] = false;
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
        /// Toggles buttonCircle27 and Spielfeld[26].
        /// </summary>
        private void buttonCircle27_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 runs on every accepted click before the colour check, whatever the
                // button's current state.
                clear2();

                if (buttonCircle27.BackColor == Color.White)
                {
                    buttonCircle27.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Spielfeld[26] becomes true only together with the DimGray colour set just
                    // above.
                    Spielfeld[26] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // When the count reaches exactly 86, the label and button turn green; one more
                    // set cell turns them red again.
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
                    buttonCircle27.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Spielfeld[26] goes back to false as the button returns to White.
                    Spielfeld[26] = false;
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
        /// Toggles buttonCircle28 and Spielfeld[27]; the board index is one below the button
        /// number.
        /// </summary>
        private void buttonCircle28_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                // Any non-White colour, whatever set it, makes this click a removal.
                if (buttonCircle28.BackColor == Color.White)
                {
                    buttonCircle28.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[27] = true;
                    // The text is the difference 86 minus the count and is not clamped, so it can
                    // be negative.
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
                    buttonCircle28.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Only index 27 is cleared; no neighbouring entries are touched.
                    Spielfeld[27] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // DarkRed marks any count other than 86, here after a removal.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles buttonCircle29 and Spielfeld[28].
        /// </summary>
        private void buttonCircle29_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 is called before the colour is read, the same order as in every other
                // handler here.
                clear2();

                if (buttonCircle29.BackColor == Color.White)
                {
                    buttonCircle29.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 28 is set in the same step as the counter, so a later reader of
                    // Spielfeld sees the same count of true entries as the counter holds.
                    Spielfeld[28] = true;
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
                    buttonCircle29.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[28] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    // For example, 87 minus one gives 86, so this rare removal case turns the
                    // label green.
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
        /// Toggles buttonCircle30 and Spielfeld[29] with the same logic as the other handlers.
        /// </summary>
        private void buttonCircle30_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // Inside the guard, clear2 always runs before the state changes.
                clear2();

                if (buttonCircle30.BackColor == Color.White)
                {
                    buttonCircle30.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Spielfeld[29] is written right after the counter rises, so the two change
                    // together.
                    Spielfeld[29] = true;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // The dark red colour also covers counts above 86, not only below.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    buttonCircle30.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // This clears cell 30's entry, at index 29.
                    Spielfeld[29] = false;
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
        /// Toggles buttonCircle31 and Spielfeld[30].
        /// </summary>
        private void buttonCircle31_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                // The White check decides whether the click adds a cell or removes one.
                if (buttonCircle31.BackColor == Color.White)
                {
                    buttonCircle31.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Cell 31 is stored at index 30 of Spielfeld.
                    Spielfeld[30] = true;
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
                    buttonCircle31.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Index 30 returns to false as the colour goes back to White.
                    Spielfeld[30] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // A removal from 86 shows 1 here in dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles buttonCircle32 and Spielfeld[31].
        /// </summary>
        private void buttonCircle32_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // Calling clear2 first keeps the colour test consistent with the other handlers.
                clear2();

                if (buttonCircle32.BackColor == Color.White)
                {
                    buttonCircle32.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 31 is marked set together with the DimGray colour.
                    Spielfeld[31] = true;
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
                    buttonCircle32.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Index 31 is cleared in the same step as the counter decrement.
                    Spielfeld[31] = false;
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
        /// Toggles buttonCircle33 and Spielfeld[32].
        /// </summary>
        private void buttonCircle33_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                // Exactly White means empty, so this click sets the cell.
                if (buttonCircle33.BackColor == Color.White)
                {
                    buttonCircle33.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 32 belongs to button 33.
                    Spielfeld[32] = true;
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
                    buttonCircle33.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // The entry goes back to false, matching the White colour.
                    Spielfeld[32] = false;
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
        /// Toggles buttonCircle34 and Spielfeld[33].
        /// </summary>
        private void buttonCircle34_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                // The branch is chosen from the colour, not from Spielfeld[33].
                if (buttonCircle34.BackColor == Color.White)
                {
                    buttonCircle34.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 33 becomes true together with the counter increment.
                    Spielfeld[33] = true;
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
                    buttonCircle34.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Index 33 is cleared as the button is reset.
                    Spielfeld[33] = false;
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
        /// Toggles buttonCircle35 and Spielfeld[34].
        /// </summary>
        private void buttonCircle35_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                if (buttonCircle35.BackColor == Color.White)
                {
                    buttonCircle35.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 34 belongs to button 35.
                    Spielfeld[34] = true;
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
                    buttonCircle35.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing index 34 keeps the array matched to the White colour.
                    Spielfeld[34] = false;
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
        /// Toggles buttonCircle36 and Spielfeld[35], the last of the consecutive run in this file.
        /// </summary>
        private void buttonCircle36_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();

                if (buttonCircle36.BackColor == Color.White)
                {
                    buttonCircle36.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 35 is set together with the counter.
                    Spielfeld[35] = true;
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
                    buttonCircle36.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Index 35 returns to false with the colour reset.
                    Spielfeld[35] = false;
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
        /// Toggles buttonCircle73 and Spielfeld[72]. This is the one handler here outside the 17 to
        /// 36 run, but it keeps the same number-minus-one index rule.
        /// </summary>
        private void buttonCircle73_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the colour test, as in every other handler in this file.
                clear2();

                if (buttonCircle73.BackColor == Color.White)
                {
                    buttonCircle73.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 72 is written with the same counter and label update as the lower
                    // cells, so cell 73 counts toward the same total of 86.
                    Spielfeld[72] = true;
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
                    buttonCircle73.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing Spielfeld[72] undoes the set branch exactly, so two clicks leave
                    // the counter unchanged.
                    Spielfeld[72] = false;
                    lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 86)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // After removing cell 73 the counter is at 86 only if it was 87 before, so
                        // dark red is the usual result.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }
    }
}
