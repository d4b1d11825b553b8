/*
 * Click handlers for tray cells 28 to 40 toggle a cell between unset (White) and set (DimGray),
 * but only while LoesenIstFertig is true. Each toggle keeps three things in step: the button
 * colour, the shared flag Spielfeld[N - 1] for buttonN, and the shared counter
 * AnzahlGesetzterFelder. Each handler calls clear2 first, so any solution colouring is replaced by
 * the plain set/unset view before the cell is tested. After the toggle, the counter label is
 * rewritten. The label and btnloesung turn green when the count is a multiple of 5 from 10 to 60,
 * and dark red otherwise, which is the same rule button_Click keeps for the other cells.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        #region set the stones on the tray
        //..........................................
        private void button28_Click(object sender, EventArgs e)      //  [3,3]
        //..........................................
        {
            // While LoesenIstFertig is false the click is ignored completely, so the display,
            // Spielfeld and the counter stay as they are.
            if (LoesenIstFertig) {
            // clear2 repaints every cell from Spielfeld, so a cell showing a stone colour is
            // DimGray or White again before the White test below, and that test then agrees with
            // Spielfeld[27].
            clear2();
            // White means unset, so this branch sets the cell; after clear2 any other colour can
            // only be DimGray, meaning the cell is already set.
            if (button28.BackColor == Color.White)
            {
                button28.BackColor = Color.DimGray;
                // The counter and the flag change together; if only one changed, the count would
                // no longer equal the number of true entries in Spielfeld.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // buttonN is stored at Spielfeld[N - 1], so button28 owns index 27.
                Spielfeld[27] = true;
                this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // These counts are the multiples of 5 from 10 to 60, the same values
                // anzeigendeLoesung dispatches on (count / 5 stones, from 2 to 12). Example: going
                // from 39 to 40 set cells turns both controls green, and a 41st cell turns them
                // dark red.
                if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                    AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                    AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                {
                    // Green on both the label and the solve button signals that the current count
                    // fits a whole number of stones.
                    this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                    this.btnloesung.BackColor = Color.Green;
                }
                else
                {
                    // Any count outside the list, including 0 to 9 and anything above 60, is shown
                    // dark red.
                    this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                    this.btnloesung.BackColor = Color.DarkRed;
                }
            }
            else
            {
                // Unset branch: undoes the three changes of the set branch, in the same order.
                button28.BackColor = Color.White;
                // Example: clearing one cell of 45 leaves 44, which falls into the dark-red case
                // below.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1 ;
                Spielfeld[27] = false;
                this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // The check is repeated here because removing a cell can also reach a valid count,
                // e.g. 51 -> 50 turns green again.
                if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                    AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                    AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Same toggle as button28_Click, bound to button29 and Spielfeld[28].
        /// </summary>
        private void button29_Click(object sender, EventArgs e)      //  [3,2]
        {
            if (LoesenIstFertig)
            {
                // clear2 runs before the colour test so a cell still painted with a solution
                // colour is judged by its Spielfeld flag.
                clear2();
                if (button29.BackColor == Color.White)
                {
                    button29.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 28 = 29 - 1, keeping the button-to-flag mapping used by every handler
                    // in this region.
                    Spielfeld[28] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 24 cells set, setting this one gives 25, a valid count for 5
                    // stones, so both controls go green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button29.BackColor = Color.White;
                    // Example: from 26 set cells, clearing this one gives 25 and the green branch
                    // follows.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[28] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles button30 and Spielfeld[29]; the other steps are identical to the handlers above.
        /// </summary>
        private void button30_Click(object sender, EventArgs e)      //  [3,1]
        {
            if (LoesenIstFertig)
            {
                // Restores the gray/white view from Spielfeld, which also wipes any solution that
                // was on display.
                clear2();
                if (button30.BackColor == Color.White)
                {
                    button30.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // The flag is what later code can read back. The button colour is only the
                    // visible copy of it, and clear2 rebuilds the colour from the flag.
                    Spielfeld[29] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The count is compared after the label text is updated, so the shown number
                    // and its colour always refer to the same value.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button30.BackColor = Color.White;
                    // Counter and flag drop together; example: 30 -> 29 set cells turns the
                    // display dark red.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[29] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles button31 and Spielfeld[30]; clicks are ignored unless LoesenIstFertig is true.
        /// </summary>
        private void button31_Click(object sender, EventArgs e)      //  [3,0]
        {
            if (LoesenIstFertig)
            {
                clear2();
                // After clear2 only White and DimGray are possible, so this single test decides
                // between setting and clearing.
                if (button31.BackColor == Color.White)
                {
                    button31.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 30 for button31; a handler that wrote a different index would leave
                    // the shown cell and its flag out of step.
                    Spielfeld[30] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: the 35th set cell gives a count for 7 stones and turns the controls
                    // green; the 36th turns them dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button31.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Clearing the flag keeps Spielfeld in line with the White colour just
                    // assigned, so the next clear2 keeps the cell white.
                    Spielfeld[30] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles button32 and Spielfeld[31], following the same order: clear2, colour test,
        /// count, flag, label, colour rule.
        /// </summary>
        private void button32_Click(object sender, EventArgs e)      //  [2,3]
        {
            if (LoesenIstFertig)
            {
                // Without this repaint a solution colour could stay on other cells while the tray
                // is being edited.
                clear2();
                if (button32.BackColor == Color.White)
                {
                    button32.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 31 = 32 - 1.
                    Spielfeld[31] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 19 to 20 set cells is a valid count for 4 stones
                    // (green); going from 20 to 21 is not (dark red).
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button32.BackColor = Color.White;
                    // Example: from 11 set cells, clearing this one reaches 10, the smallest valid
                    // count (2 stones), so the branch below goes green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[31] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles button33 and Spielfeld[32]; behaviour matches every other cell handler in this
        /// region.
        /// </summary>
        private void button33_Click(object sender, EventArgs e)      //  [2,2]
        {
            if (LoesenIstFertig)
            {
                // Repaint from Spielfeld first so the White test reflects the stored state and not
                // a leftover solution colour.
                clear2();
                if (button33.BackColor == Color.White)
                {
                    button33.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 32 for button33.
                    Spielfeld[32] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Valid counts are exactly 10, 15, ..., 60. Example: setting the 55th cell
                    // gives a count for 11 stones, which is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button33.BackColor = Color.White;
                    // The counter is not checked against zero here; it drops by one because the
                    // cell was set, as the non-White colour after clear2 shows.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[32] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles button34 and Spielfeld[33]; nothing happens unless LoesenIstFertig is true.
        /// </summary>
        private void button34_Click(object sender, EventArgs e)      //  [2,1]
        {
            if (LoesenIstFertig)
            {
                // clear2 works on all cells, so one click also resets the colours of the cells
                // around this one.
                clear2();
                if (button34.BackColor == Color.White)
                {
                    button34.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 33 = 34 - 1.
                    Spielfeld[33] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 59 -> 60 set cells turns green, the count for the full set of 12
                    // stones; a 61st cell turns it dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button34.BackColor = Color.White;
                    // Example: 16 -> 15 after clearing this cell, a valid count for 3 stones, so
                    // both controls go green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[33] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles button35 and Spielfeld[34], in the same step order as the other handlers.
        /// </summary>
        private void button35_Click(object sender, EventArgs e)      //  [2,0]
        {
            if (LoesenIstFertig)
            {
                // Solution colours are removed before the tray changes, so the display shows only
                // set and unset cells after any edit.
                clear2();
                if (button35.BackColor == Color.White)
                {
                    button35.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 34 for button35.
                    Spielfeld[34] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 44 -> 45 is valid (9 stones) and turns green; 45 -> 46 turns dark
                    // red again.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button35.BackColor = Color.White;
                    // Clearing reverses the set branch, so a set followed by a clear on the same
                    // cell leaves the counter and flag as they were.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[34] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles button36 and Spielfeld[35]; it follows the same rules as the other handlers in
        /// this region.
        /// </summary>
        private void button36_Click(object sender, EventArgs e)      //  [1,3]
        {
            if (LoesenIstFertig)
            {
                // Makes the White test below depend only on Spielfeld.
                clear2();
                if (button36.BackColor == Color.White)
                {
                    button36.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 35 = 36 - 1.
                    Spielfeld[35] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 49 -> 50 set cells gives a count for 10 stones and turns green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button36.BackColor = Color.White;
                    // Example: from 31 set cells, clearing this one gives 30 (6 stones), so the
                    // green branch follows.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[35] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles button37 and Spielfeld[36], with the same order of steps as above.
        /// </summary>
        private void button37_Click(object sender, EventArgs e)      //  [1,2]
        {
            if (LoesenIstFertig)
            {
                // Repaints every cell from the flags so the colour test on button37 sees only
                // White or DimGray.
                clear2();
                if (button37.BackColor == Color.White)
                {
                    button37.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 36 for button37.
                    Spielfeld[36] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 14 -> 15 is the count for 3 stones (green), and 15 -> 16 is dark
                    // red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button37.BackColor = Color.White;
                    // The decrement is paired with the flag reset on the next line, so the count
                    // keeps matching the true flags.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[36] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles button38 and Spielfeld[37]; it does nothing unless LoesenIstFertig is true.
        /// </summary>
        private void button38_Click(object sender, EventArgs e)      //  [1,1]
        {
            if (LoesenIstFertig)
            {
                // Any shown solution is cleared before editing, since clear2 paints only from
                // Spielfeld.
                clear2();
                if (button38.BackColor == Color.White)
                {
                    button38.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 37 = 38 - 1.
                    Spielfeld[37] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 29 -> 30 set cells is valid for 6 stones, so both controls turn
                    // green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button38.BackColor = Color.White;
                    // Example: 41 -> 40 after clearing, a count for 8 stones, so the branch below
                    // goes green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[37] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles button39 and Spielfeld[38], in the same way as the other cells.
        /// </summary>
        private void button39_Click(object sender, EventArgs e)      //  [1,0]
        {
            if (LoesenIstFertig)
            {
                // Ensures the colour read on the next line matches the stored flag.
                clear2();
                if (button39.BackColor == Color.White)
                {
                    button39.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 38 for button39.
                    Spielfeld[38] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 24 -> 25 turns green (5 stones), and 25 -> 26 turns dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button39.BackColor = Color.White;
                    // Example: from 56 set cells, clearing this one gives 55, a count for 11
                    // stones, so both controls turn green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[38] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles button40 and Spielfeld[39], the last cell handled in this region.
        /// </summary>
        private void button40_Click(object sender, EventArgs e)      //  [0,3]
        {
            if (LoesenIstFertig)
            {
                // Repaints from Spielfeld so the White test and the flag agree.
                clear2();
                if (button40.BackColor == Color.White)
                {
                    button40.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 39 = 40 - 1.
                    Spielfeld[39] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 9 -> 10 set cells reaches the smallest valid count (2 stones) and
                    // turns green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button40.BackColor = Color.White;
                    // Example: 21 -> 20 after clearing, a count for 4 stones, so both controls
                    // turn green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[39] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                        AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                        AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                        AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        #endregion
    } // end of class
}
