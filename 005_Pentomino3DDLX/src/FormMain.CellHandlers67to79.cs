/*
 * Click handlers for the thirteen cells button67 to button79, each switching one cell on or off,
 * but only while LoesenIstFertig is true. An accepted click first calls clear2. It then reads the
 * button's BackColor to pick a direction. White becomes DimGray, adds one to the shared
 * AnzahlGesetzterFelder and sets the matching Spielfeld entry. Any other color becomes White,
 * subtracts one and clears that entry. After each change the count is written to
 * lbl_gesetzte_Felder, and both that label and btnloesung turn Green for 10, 15, ... 60 and
 * DarkRed for every other count.
 */
using System.Windows.Forms;
using System;
using System.Drawing;

namespace Pentomino3D_DLX
{
    public partial class FormMain
    {
        // Auf dieser Flaeche legt man die Steine hin, also muss hier geklickt werden.
        private Button button67;
        /// <summary>
        /// button68 to button79 are the other cells handled in this part of the class. Each click
        /// handler writes to Spielfeld at the index one below the button's number, so button68 uses
        /// Spielfeld[67] and button79 uses Spielfeld[78].
        /// </summary>
        private Button button68;
        private Button button69;
        private Button button70;
        private Button button71;
        private Button button72;
        private Button button73;
        private Button button74;
        private Button button75;
        private Button button76;
        private Button button77;
        private Button button78;
        private Button button79;


        /// <summary>
        /// Toggles the cell shown by button67 and stores its state at Spielfeld[66]. Every handler
        /// below repeats these steps for its own button and index, so a change to the rules has to
        /// be made in all thirteen.
        /// </summary>
        private void button67_Click(object sender, EventArgs e)                                                                // HIER AUF HOHES FELD KLICKEN                                  
        {
            // While LoesenIstFertig is false the click is ignored entirely: no color change, no
            // counter update and no clear2 call, so the surface cannot be edited then.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the cell is toggled on every accepted click, whichever way
                // the toggle goes, so it always sees the board as it was before this click.
                clear2();
                // The button's BackColor is the only state this handler reads to choose a
                // direction. Spielfeld[66] is written but never read here, so the color, the array
                // and the counter only agree as long as every change goes through these steps.
                if (button67.BackColor == Color.White)
                {
                    // DimGray marks a set cell. The next click on it goes to the else branch
                    // because the color is no longer White.
                    button67.BackColor = Color.DimGray;
                    // All thirteen handlers here update the same counter, so it holds the number
                    // of set cells across these buttons, not a per-cell value.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // The array is zero-based while the buttons are numbered from one, hence index
                    // 66 for button67.
                    Spielfeld[66] = true;
                    // The label is refreshed right after the increment, so it shows the new total,
                    // for example 35 after a click that started from 34.
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Green only for the eleven values 10, 15, 20, ... 60, the multiples of five
                    // from 10 to 60, five being the cell count of one pentomino. Example: going
                    // from 34 to 35 gives green, 36 gives dark red, and 5 or 65 also give dark red
                    // because they lie outside the list.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // The label and btnloesung change color together, so the solve button
                        // always shows the same green or red state as the counter.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Every count missing from the list ends here, including 1 to 9 and
                        // anything above 60.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Any color other than White reaches this branch, so the cell is reset to
                    // White and counted as removed.
                    button67.BackColor = Color.White;
                    // Mirrors the increment above. Taking the count from 40 to 39 switches the
                    // display from green to dark red.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Clearing index 66 keeps Spielfeld in step with the White color just set.
                    Spielfeld[66] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Same list as in the set branch, so a removal can also reach green, for
                    // example going from 31 down to 30.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Same toggle as button67_Click, bound to button68 and Spielfeld[67]. Apart from the
        /// button and the index, every step matches.
        /// </summary>
        private void button68_Click(object sender, EventArgs e)                                                                // HIER AUF HOHES FELD KLICKEN                                  
        {
            // The same LoesenIstFertig gate applies, so a click during a blocked phase leaves
            // button68, the counter and Spielfeld[67] untouched.
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button68.BackColor == Color.White)
                {
                    button68.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 67 is 68 minus one, following the buttonN to Spielfeld[N-1] rule.
                    Spielfeld[67] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Example for this cell: if the count was 44 before the click, the increment
                    // gives 45, which is in the list, so label and btnloesung turn green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Clearing index 67 matches the White color set just before. If the count was
                    // 10, this removal drops it to 9 and the display turns dark red.
                    Spielfeld[67] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggle handler for button69, whose state lives at Spielfeld[68]. The steps are the same
        /// as for button67.
        /// </summary>
        private void button69_Click(object sender, EventArgs e)                                                                // HIER AUF HOHES FELD KLICKEN                                  
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // As in the other handlers, the White test decides the direction, so a cell
                // showing any color other than White is treated as set and will be cleared by this
                // click.
                if (button69.BackColor == Color.White)
                {
                    button69.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 68 is 69 minus one.
                    Spielfeld[68] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Example: setting this cell when the count is 59 gives 60, the highest listed
                    // value, so the display turns green. One more set cell anywhere gives 61 and
                    // dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Entry 68 is cleared together with the White color. Going from 25 to 24 moves
                    // the display from green to dark red.
                    Spielfeld[68] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggle handler for button70, stored at Spielfeld[69]. It uses the same gate, clear2 call
        /// and color rule as the handlers above.
        /// </summary>
        private void button70_Click(object sender, EventArgs e)                                                                // HIER AUF HOHES FELD KLICKEN                                  
        {
            if (LoesenIstFertig == true)
            {
                // clear2 is again called before the toggle, so it runs even when this click only
                // removes a cell.
                clear2();
                if (button70.BackColor == Color.White)
                {
                    button70.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 69 is 70 minus one.
                    Spielfeld[69] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Example: from 19 the increment gives 20, which is in the list, so the
                    // display turns green. From 20 it gives 21, which is not, so it turns dark
                    // red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Clearing Spielfeld[69] here keeps the array in line with the counter just
                    // lowered.
                    Spielfeld[69] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Example: a removal from 56 gives 55, which is in the list, so the display
                    // turns green even though a cell was taken away.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggle handler for button71 and Spielfeld[70], with the same rules as the other cell
        /// handlers.
        /// </summary>
        private void button71_Click(object sender, EventArgs e)                                                                // HIER AUF HOHES FELD KLICKEN                                  
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // The direction depends only on whether button71 is currently White. The Spielfeld
                // entry is not read to decide it.
                if (button71.BackColor == Color.White)
                {
                    button71.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 70 is 71 minus one.
                    Spielfeld[70] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Example: from 14 the increment gives 15, the second-lowest listed value, so
                    // the display turns green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Entry 70 is cleared together with the White color and the decrement above,
                    // so all three stay matched.
                    Spielfeld[70] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggle handler for button72, whose state is kept at Spielfeld[71].
        /// </summary>
        private void button72_Click(object sender, EventArgs e)                                                                // HIER AUF HOHES FELD KLICKEN                                  
        {
            // Gate on LoesenIstFertig. When it is false, nothing below runs, including clear2.
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button72.BackColor == Color.White)
                {
                    button72.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 71 is 72 minus one.
                    Spielfeld[71] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Example: from 49 the increment gives 50, so the display turns green. From 50
                    // it gives 51 and turns dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Clearing index 71 mirrors the set branch. A removal from 16 gives 15 and
                    // turns the display green.
                    Spielfeld[71] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggle handler for button73, mapped to Spielfeld[72] by the N-1 rule.
        /// </summary>
        private void button73_Click(object sender, EventArgs e)                                                                // HIER AUF HOHES FELD KLICKEN                                  
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // A White button73 is treated as empty and becomes set. Any other color is treated
                // as set and becomes empty.
                if (button73.BackColor == Color.White)
                {
                    button73.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 72 is 73 minus one.
                    Spielfeld[72] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Example: from 29 the increment gives 30, which is in the list, so label and
                    // btnloesung turn green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Entry 72 is cleared. Going from 11 to 10 reaches the lowest listed value and
                    // turns the display green.
                    Spielfeld[72] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggle handler for button74, backed by Spielfeld[73].
        /// </summary>
        private void button74_Click(object sender, EventArgs e)                                                                // HIER AUF HOHES FELD KLICKEN                                  
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // The color test again selects the branch. The else branch below covers every
                // non-White color, not only DimGray.
                if (button74.BackColor == Color.White)
                {
                    button74.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 73 is 74 minus one.
                    Spielfeld[73] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Example: from 39 the increment gives 40 and green. From 40 it gives 41 and
                    // dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Clearing Spielfeld[73] here matches the White color set above. A removal
                    // from 46 gives 45 and green.
                    Spielfeld[73] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggle handler for button75, stored at Spielfeld[74].
        /// </summary>
        private void button75_Click(object sender, EventArgs e)                                                                // HIER AUF HOHES FELD KLICKEN                                  
        {
            if (LoesenIstFertig == true)
            {
                // clear2 is called before the color check, as in every handler here.
                clear2();
                if (button75.BackColor == Color.White)
                {
                    button75.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 74 is 75 minus one.
                    Spielfeld[74] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Example: from 54 the increment gives 55, which is in the list, so the
                    // display turns green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Entry 74 is cleared. Going from 61 to 60 brings the count back into the list
                    // and turns the display green.
                    Spielfeld[74] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggle handler for button76, backed by Spielfeld[75].
        /// </summary>
        private void button76_Click(object sender, EventArgs e)                                                                // HIER AUF HOHES FELD KLICKEN                                  
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // The White check is the sole decision point, so this handler never reads
                // Spielfeld[75] before writing it.
                if (button76.BackColor == Color.White)
                {
                    button76.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 75 is 76 minus one.
                    Spielfeld[75] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Example: from 24 the increment gives 25 and green. From 25 it gives 26 and
                    // dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Clearing index 75 keeps the array matched to the White button. A removal
                    // from 36 gives 35 and green.
                    Spielfeld[75] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggle handler for button77, mapped to Spielfeld[76].
        /// </summary>
        private void button77_Click(object sender, EventArgs e)                                                                // HIER AUF HOHES FELD KLICKEN                                  
        {
            if (LoesenIstFertig == true)
            {
                // clear2 precedes the toggle here too, so its call order relative to the state
                // change is the same for every cell.
                clear2();
                if (button77.BackColor == Color.White)
                {
                    button77.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 76 is 77 minus one.
                    Spielfeld[76] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Example: from 9 the increment gives 10, the lowest listed value, so the
                    // display turns green for the first time.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button77.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Entry 76 is cleared. A removal from 21 gives 20 and green, while one from 20
                    // gives 19 and dark red.
                    Spielfeld[76] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggle handler for button78, whose state sits at Spielfeld[77].
        /// </summary>
        private void button78_Click(object sender, EventArgs e)                                                                // HIER AUF HOHES FELD KLICKEN                                  
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // As elsewhere, a White button means the click sets the cell, and any other color
                // means it clears it.
                if (button78.BackColor == Color.White)
                {
                    button78.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 77 is 78 minus one.
                    Spielfeld[77] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Example: from 60 the increment gives 61, which lies above the list, so the
                    // display turns dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button78.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Clearing Spielfeld[77] is paired with the White color and the decrement, so
                    // the three values change together.
                    Spielfeld[77] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggle handler for button79, the highest button here, mapped to Spielfeld[78].
        /// </summary>
        private void button79_Click(object sender, EventArgs e)                                                                // HIER AUF HOHES FELD KLICKEN                                  
        {
            if (LoesenIstFertig == true)
            {
                // clear2 runs first, matching the order used by the other twelve handlers.
                clear2();
                if (button79.BackColor == Color.White)
                {
                    button79.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 78 is 79 minus one, the highest index written in this part of the
                    // class.
                    Spielfeld[78] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Example: from 4 the increment gives 5. Five is a multiple of five but lies
                    // below 10, so the display still turns dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button79.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Entry 78 is cleared with the White color. A removal from 51 gives 50 and
                    // turns the display green.
                    Spielfeld[78] = false;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // The same eleven listed values apply to removals, so going from 15 to 14
                    // switches the display from green to dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
