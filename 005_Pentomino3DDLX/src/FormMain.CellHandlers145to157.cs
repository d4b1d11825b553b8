/*
 * Click handlers for thirteen grid buttons each toggle one board cell and keep three pieces of
 * shared form state in step: the button's colour, the matching entry in Spielfeld, and the counter
 * AnzahlGesetzterFelder. Button N writes Spielfeld[N-1], so these handlers cover indices 144
 * through 156. A click is ignored unless LoesenIstFertig is true; otherwise clear2 is called first
 * and then the cell is flipped. After the count changes, lbl_gesetzte_Felder shows the new number.
 * Both that label and btnloesung turn green when the count is a multiple of five from 10 to 60,
 * and dark red for any other count.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Toggles cell 144 for button 145: the button name is one-based and the array index is
        /// zero-based. The button's own BackColor serves as the cell state, so colour, array entry
        /// and counter must always change together or they drift apart.
        /// </summary>
        private void button145_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false, the click does nothing at all: no colour, array or
            // counter change.
            if (LoesenIstFertig)
            {
                // clear2 runs before the colour test, so it comes first on both the set path and
                // the unset path.
                clear2();
                // Only an exact White counts as empty. Any other colour, not just DimGray, sends
                // the click to the unset branch below.
                if (button145.BackColor == Color.White)
                {
                    // DimGray marks the cell as set. The next click sees a non-White colour and
                    // undoes this step.
                    button145.BackColor = Color.DimGray;
                    // The counter rises by one for each newly set cell, for example from 54 to 55.
                    AnzahlGesetzterFelder++;
                    // Index 144 is the button number 145 minus one.
                    Spielfeld[144] = true;
                    // The label text is refreshed before the colour test, so its text and colour
                    // both reflect the same new count.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // There are eleven accepted counts: every multiple of five from 10 to 60.
                    // Worked: 49 to 50 gives green, 50 to 51 gives dark red, and 5 or 65 give dark
                    // red because they are not in the listed values.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Green on both the label and the solve button shows that the count is one
                        // of the accepted values.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Dark red is set explicitly, so a green state left by an earlier click is
                        // overwritten once the count leaves the accepted list.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Three state changes sit on one line: the colour goes back to White, the
                    // counter drops by one, and Spielfeld[144] is cleared. All three must stay
                    // together.
                    button145.BackColor = Color.White; AnzahlGesetzterFelder--; Spielfeld[144] = false;
                    // No lower bound is checked here. The count simply follows the clicks, for
                    // example from 10 down to 9.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same accepted list applies as on the set path, because removing a cell
                    // can also land on a multiple of five: 56 to 55 turns green, 55 to 54 turns
                    // dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles cell 145 of Spielfeld, with the same guard, the same clear2 call and the same
        /// colour rules as button145_Click.
        /// </summary>
        private void button146_Click(object sender, EventArgs e)
        {
            // Clicks that arrive while LoesenIstFertig is false are dropped without any side
            // effect.
            if (LoesenIstFertig)
            {
                clear2();
                // White means empty; DimGray or any other colour is read as set.
                if (button146.BackColor == Color.White)
                {
                    button146.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 145 pairs with button146.
                    Spielfeld[145] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked: setting a cell takes 14 to 15, which is in the list, so the colour
                    // is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // Unset path: the colour returns to White, the count drops by one, and
                    // Spielfeld[145] becomes false.
                    button146.BackColor = Color.White; AnzahlGesetzterFelder--; Spielfeld[145] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked: 15 down to 14 is not in the list, so the else branch paints both
                    // controls dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles cell 146 of Spielfeld through button147.
        /// </summary>
        private void button147_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 comes before the colour test, so it runs whether this click sets or
                // clears the cell.
                clear2();
                if (button147.BackColor == Color.White)
                {
                    button147.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 146 is button number 147 minus one.
                    Spielfeld[146] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked: 39 plus 1 gives 40, which is green; 40 plus 1 gives 41, which is
                    // dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // Clearing mirrors the set path: White, count minus one, and Spielfeld[146]
                    // false.
                    button147.BackColor = Color.White; AnzahlGesetzterFelder--; Spielfeld[146] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked: 31 minus 1 gives 30, which is in the list, so the colour turns
                    // green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles cell 147 of Spielfeld through button148.
        /// </summary>
        private void button148_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // A button that is not exactly White is treated as set and is cleared by this
                // click.
                if (button148.BackColor == Color.White)
                {
                    button148.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 147 pairs with button148.
                    Spielfeld[147] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 60 is the highest accepted value, so 61 or more shows dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // Unset path for index 147: the colour, counter and array entry change
                    // together.
                    button148.BackColor = Color.White; AnzahlGesetzterFelder--; Spielfeld[147] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked: removing one cell from 60 leaves 59, which is not listed, so the
                    // colour turns dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles cell 148 of Spielfeld through button149.
        /// </summary>
        private void button149_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // The state comes from the button colour alone; no separate flag is read.
                if (button149.BackColor == Color.White)
                {
                    button149.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 148 is button number 149 minus one.
                    Spielfeld[148] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked: 9 plus 1 gives 10, the lowest accepted value, so the colour turns
                    // green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // Clearing cell 148 resets the colour, lowers the count and sets the array
                    // entry to false.
                    button149.BackColor = Color.White; AnzahlGesetzterFelder--; Spielfeld[148] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked: 10 minus 1 gives 9, which falls below the list, so the colour turns
                    // dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles cell 149 of Spielfeld through button150.
        /// </summary>
        private void button150_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 runs only after the LoesenIstFertig check has passed.
                clear2();
                if (button150.BackColor == Color.White)
                {
                    button150.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 149 pairs with button150.
                    Spielfeld[149] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked: 24 plus 1 gives 25, which is in the list, so the colour is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // Unset path: White, one fewer set cell, and Spielfeld[149] false.
                    button150.BackColor = Color.White; AnzahlGesetzterFelder--; Spielfeld[149] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked: 26 minus 1 also gives 25, so removing a cell can turn the controls
                    // green just as adding one can.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles cell 150 of Spielfeld through button151.
        /// </summary>
        private void button151_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // Exact White comparison decides between the set and unset branches.
                if (button151.BackColor == Color.White)
                {
                    button151.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 150 is button number 151 minus one.
                    Spielfeld[150] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked: 19 plus 1 gives 20, so the colour is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // Clearing cell 150 keeps colour, counter and array entry consistent in one
                    // step.
                    button151.BackColor = Color.White; AnzahlGesetzterFelder--; Spielfeld[150] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked: 20 minus 1 gives 19, which is not listed, so the colour is dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles cell 151 of Spielfeld through button152.
        /// </summary>
        private void button152_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // White leads to set; any other colour leads to unset.
                if (button152.BackColor == Color.White)
                {
                    button152.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 151 pairs with button152.
                    Spielfeld[151] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked: 44 plus 1 gives 45, so the colour is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // Unset path for index 151.
                    button152.BackColor = Color.White; AnzahlGesetzterFelder--; Spielfeld[151] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked: 45 minus 1 gives 44, so the colour is dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles cell 152 of Spielfeld through button153.
        /// </summary>
        private void button153_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // The button's BackColor is the only state this handler reads before flipping the
                // cell.
                if (button153.BackColor == Color.White)
                {
                    button153.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 152 is button number 153 minus one.
                    Spielfeld[152] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked: 34 plus 1 gives 35, so the colour is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // Clearing cell 152 resets the colour, lowers the count and clears the array
                    // entry.
                    button153.BackColor = Color.White; AnzahlGesetzterFelder--; Spielfeld[152] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked: 36 minus 1 gives 35, so the colour is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles cell 153 of Spielfeld through button154.
        /// </summary>
        private void button154_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // A White button is empty and becomes set on this click.
                if (button154.BackColor == Color.White)
                {
                    button154.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 153 pairs with button154.
                    Spielfeld[153] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked: the first set cell takes 0 to 1, which is not listed, so the colour
                    // is dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // Unset path for index 153.
                    button154.BackColor = Color.White; AnzahlGesetzterFelder--; Spielfeld[153] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked: 1 minus 1 gives 0, and zero is not in the list, so the colour stays
                    // dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles cell 154 of Spielfeld through button155.
        /// </summary>
        private void button155_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // Exact White comparison chooses the branch, as in the other handlers.
                if (button155.BackColor == Color.White)
                {
                    button155.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 154 is button number 155 minus one.
                    Spielfeld[154] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked: 54 plus 1 gives 55, so the colour is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // Clearing cell 154 changes the colour, counter and array entry together.
                    button155.BackColor = Color.White; AnzahlGesetzterFelder--; Spielfeld[154] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked: 50 minus 1 gives 49, so the colour is dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles cell 155 of Spielfeld through button156.
        /// </summary>
        private void button156_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // Any colour other than White is read as a set cell here.
                if (button156.BackColor == Color.White)
                {
                    button156.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 155 pairs with button156.
                    Spielfeld[155] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked: 29 plus 1 gives 30, so the colour is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // Unset path for index 155.
                    button156.BackColor = Color.White; AnzahlGesetzterFelder--; Spielfeld[155] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked: 30 minus 1 gives 29, so the colour is dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles cell 156 of Spielfeld through button157; 156 is the highest index handled among
        /// these buttons.
        /// </summary>
        private void button157_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // White leads to set; any other colour leads to unset.
                if (button157.BackColor == Color.White)
                {
                    button157.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Index 156 is button number 157 minus one.
                    Spielfeld[156] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked: 59 plus 1 gives 60, the top accepted value, so the colour is green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // Clearing cell 156 resets the colour, lowers the count and sets the array
                    // entry to false.
                    button157.BackColor = Color.White; AnzahlGesetzterFelder--; Spielfeld[156] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Worked: 61 minus 1 gives 60, so the colour turns green again.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30
                        || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
