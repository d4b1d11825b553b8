/*
 * Toggles thirteen grid cells, buttons 132 through 144, between an unset White state and a set
 * DimGray state. Each toggle is mirrored into the shared Spielfeld array at the button number
 * minus one. Every handler runs only when LoesenIstFertig is true and calls clear2 before touching
 * its cell. It then adjusts the shared AnzahlGesetzterFelder counter, writes it into
 * lbl_gesetzte_Felder, and colors that label and btnloesung Green when the count is a multiple of
 * five from 10 through 60, DarkRed otherwise. The button's BackColor, not Spielfeld, decides which
 * way a click toggles, so the array and counter stay in step only while cell colors change through
 * paths like these.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Handles cell 132 and stores it at Spielfeld[131], so array indexes are one less than the
        /// button numbers: button132 maps to 131, button144 to 143.
        /// </summary>
        private void button132_Click(object sender, EventArgs e)
        {
            // When LoesenIstFertig is anything but true the click is ignored entirely: no clear2
            // call, no color change and no counter update.
            if (LoesenIstFertig == true)
            {
                // clear2 runs on every accepted click, whether the cell is being set or unset, and
                // always before this cell's color, counter or array slot changes.
                clear2();
                // BackColor is the only state read here. White means unset; any other color, not
                // just DimGray, takes the else branch and is treated as set.
                if (button132.BackColor == Color.White)
                {
                    button132.BackColor = Color.DimGray;
                    // Counter, array slot and color change together. For example, a count of 9
                    // becomes 10 here and the label then shows "10".
                    AnzahlGesetzterFelder++;
                    Spielfeld[131] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // True exactly for 10, 15, 20, 25, 30, 35, 40, 45, 50, 55 and 60. A count of
                    // 11 after this increment turns both the label and btnloesung DarkRed.
                    if (AnzahlGesetzterFelder == 10 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 60)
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
                    // Unsetting reverses all three pieces of state together: White color, one
                    // fewer counted cell and false in Spielfeld[131].
                    button132.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[131] = false;
                    // The label text is written before the color test, so it shows the new count
                    // even when that count is not in the list.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 16 set cells, unsetting this one gives 15, which is listed, so
                    // both controls go Green.
                    if (AnzahlGesetzterFelder == 10 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 60)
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
        /// Cell 133, stored at Spielfeld[132]. The body matches the other cell handlers and differs
        /// only in the button it reads and the array slot it writes.
        /// </summary>
        private void button133_Click(object sender, EventArgs e)
        {
            // Clicks made while LoesenIstFertig is not true leave the board, the counter and both
            // colored controls untouched.
            if (LoesenIstFertig == true)
            {
                clear2();
                // A White button is unset, so this branch sets it. The next click then sees
                // DimGray and takes the else branch.
                if (button133.BackColor == Color.White)
                {
                    button133.BackColor = Color.DimGray;
                    // Example: 24 set cells plus this one gives 25, which is listed, so the
                    // controls below turn Green.
                    AnzahlGesetzterFelder++;
                    Spielfeld[132] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Only exact matches count. 61 or 65 fall outside the list and give DarkRed,
                    // even though 65 is a multiple of five.
                    if (AnzahlGesetzterFelder == 10 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 60)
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
                    button133.BackColor = Color.White;
                    // The decrement mirrors the increment above. For example, 20 becomes 19, which
                    // is not listed, so both controls go DarkRed.
                    AnzahlGesetzterFelder--;
                    // Clearing the slot keeps Spielfeld[132] in step with the White color just
                    // restored.
                    Spielfeld[132] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 10 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 60)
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
        /// Cell 134, stored at Spielfeld[133]. It toggles the same way and feeds the same shared
        /// counter and label as its neighbours.
        /// </summary>
        private void button134_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // Runs before BackColor is read, so whatever clear2 does is finished before this
                // cell's state changes.
                clear2();
                if (button134.BackColor == Color.White)
                {
                    button134.BackColor = Color.DimGray;
                    // Example: 29 set cells plus this one gives 30, which is listed, so Green.
                    AnzahlGesetzterFelder++;
                    Spielfeld[133] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The list starts at 10. Smaller counts, such as 5, are not in it and give
                    // DarkRed.
                    if (AnzahlGesetzterFelder == 10 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 60)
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
                    button134.BackColor = Color.White;
                    // Example: with 10 set cells, unsetting this one gives 9, which is below the
                    // list, so DarkRed.
                    AnzahlGesetzterFelder--;
                    Spielfeld[133] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Both controls get their color in the same branch, so after any click handled
                    // here the label color and the btnloesung color match.
                    if (AnzahlGesetzterFelder == 10 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 60)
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
        /// Cell 135, stored at Spielfeld[134].
        /// </summary>
        private void button135_Click(object sender, EventArgs e)
        {
            // Same gate as every handler here. Without it, a click would change the board while
            // LoesenIstFertig is not true.
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button135.BackColor == Color.White)
                {
                    // DimGray marks the cell as set. It is also what sends the next click on this
                    // button down the unset branch.
                    button135.BackColor = Color.DimGray;
                    // Example: 34 set cells plus this one gives 35, which is listed, so Green.
                    AnzahlGesetzterFelder++;
                    Spielfeld[134] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 35 set cells plus this one gives 36, which is not listed, so
                    // DarkRed.
                    if (AnzahlGesetzterFelder == 10 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 60)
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
                    // Restoring White lets the next click on this button take the set branch
                    // again.
                    button135.BackColor = Color.White;
                    // Example: with 40 set cells, unsetting this one gives 39, so DarkRed. One
                    // more unset elsewhere would bring the count back to an unlisted 38.
                    AnzahlGesetzterFelder--;
                    Spielfeld[134] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 10 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 60)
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
        /// Cell 136, stored at Spielfeld[135].
        /// </summary>
        private void button136_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // The branch depends only on this button's color. Spielfeld[135] is written in
                // both branches but never read here.
                if (button136.BackColor == Color.White)
                {
                    button136.BackColor = Color.DimGray;
                    // Example: 44 set cells plus this one gives 45, which is listed, so Green.
                    AnzahlGesetzterFelder++;
                    Spielfeld[135] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The count was just updated on the line above, so this test always sees the
                    // value that includes this click.
                    if (AnzahlGesetzterFelder == 10 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 60)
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
                    button136.BackColor = Color.White;
                    // Example: with 46 set cells, unsetting this one gives 45. Unsetting can reach
                    // a Green count just as setting can.
                    AnzahlGesetzterFelder--;
                    Spielfeld[135] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Identical to the test in the set branch, so the coloring depends only on the
                    // resulting count, not on which direction the click went.
                    if (AnzahlGesetzterFelder == 10 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 60)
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
        /// Cell 137, stored at Spielfeld[136].
        /// </summary>
        private void button137_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // Called on both set and unset clicks, since it comes before the color check.
                clear2();
                if (button137.BackColor == Color.White)
                {
                    button137.BackColor = Color.DimGray;
                    // Example: 49 set cells plus this one gives 50, which is listed, so Green.
                    AnzahlGesetzterFelder++;
                    Spielfeld[136] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: a count of 51 is not listed, so the label and btnloesung turn
                    // DarkRed.
                    if (AnzahlGesetzterFelder == 10 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 60)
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
                    button137.BackColor = Color.White;
                    // Example: with 50 set cells, unsetting this one gives 49, so both controls go
                    // DarkRed.
                    AnzahlGesetzterFelder--;
                    Spielfeld[136] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // A single click moves the count by exactly one, so the Green state lasts only
                    // until the next set or unset on any cell.
                    if (AnzahlGesetzterFelder == 10 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 60)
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
        /// Cell 138, stored at Spielfeld[137].
        /// </summary>
        private void button138_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // White is the only value that leads to setting. A button showing any other color
                // is unset on click.
                if (button138.BackColor == Color.White)
                {
                    button138.BackColor = Color.DimGray;
                    // Example: 54 set cells plus this one gives 55, which is listed, so Green.
                    AnzahlGesetzterFelder++;
                    Spielfeld[137] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Green is reached only at the eleven listed counts; every other count after
                    // this increment gives DarkRed.
                    if (AnzahlGesetzterFelder == 10 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 60)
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
                    button138.BackColor = Color.White;
                    // Example: with 56 set cells, unsetting this one gives 55, which is listed, so
                    // Green.
                    AnzahlGesetzterFelder--;
                    Spielfeld[137] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same eleven values as the set branch decide the color here.
                    if (AnzahlGesetzterFelder == 10 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 60)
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
        /// Cell 139, stored at Spielfeld[138].
        /// </summary>
        private void button139_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button139.BackColor == Color.White)
                {
                    button139.BackColor = Color.DimGray;
                    // Example: 59 set cells plus this one gives 60, the highest listed value, so
                    // Green.
                    AnzahlGesetzterFelder++;
                    Spielfeld[138] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 60 is the top of the list. Any count beyond it gives DarkRed.
                    if (AnzahlGesetzterFelder == 10 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 60)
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
                    button139.BackColor = Color.White;
                    // Example: with 61 set cells, unsetting this one brings the count back to 60,
                    // so Green.
                    AnzahlGesetzterFelder--;
                    // Spielfeld[138] becomes false on the same click that makes the button White,
                    // so the two never disagree after this handler runs.
                    Spielfeld[138] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 10 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 60)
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
        /// Cell 140, stored at Spielfeld[139].
        /// </summary>
        private void button140_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button140.BackColor == Color.White)
                {
                    button140.BackColor = Color.DimGray;
                    // Example: 60 set cells plus this one gives 61, which is above the list, so
                    // DarkRed.
                    AnzahlGesetzterFelder++;
                    Spielfeld[139] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Counts above 60 are never listed, so the controls stay DarkRed until the
                    // count drops back to 60 or below on a listed value.
                    if (AnzahlGesetzterFelder == 10 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 60)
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
                    button140.BackColor = Color.White;
                    // Example: with 11 set cells, unsetting this one gives 10, the lowest listed
                    // value, so Green.
                    AnzahlGesetzterFelder--;
                    Spielfeld[139] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Because 10 is listed, going from 11 to 10 turns both controls Green rather
                    // than DarkRed.
                    if (AnzahlGesetzterFelder == 10 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 60)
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
        /// Cell 141, stored at Spielfeld[140].
        /// </summary>
        private void button141_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // Runs before the toggle, even when this click is the first on an empty board.
                clear2();
                if (button141.BackColor == Color.White)
                {
                    button141.BackColor = Color.DimGray;
                    // Example: on an empty board the count goes from 0 to 1, which is not listed,
                    // so DarkRed.
                    AnzahlGesetzterFelder++;
                    Spielfeld[140] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 10 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 60)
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
                    button141.BackColor = Color.White;
                    // Example: with 1 set cell, unsetting it gives 0, which is not listed, so
                    // DarkRed.
                    AnzahlGesetzterFelder--;
                    Spielfeld[140] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Zero is not in the list, so an empty board also shows DarkRed.
                    if (AnzahlGesetzterFelder == 10 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 60)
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
        /// Cell 142, stored at Spielfeld[141].
        /// </summary>
        private void button142_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button142.BackColor == Color.White)
                {
                    button142.BackColor = Color.DimGray;
                    // Example: 14 set cells plus this one gives 15, which is listed, so Green.
                    AnzahlGesetzterFelder++;
                    Spielfeld[141] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // A count that turns Green here can turn DarkRed on the very next click
                    // anywhere on the board.
                    if (AnzahlGesetzterFelder == 10 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 60)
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
                    button142.BackColor = Color.White;
                    // Example: with 15 set cells, unsetting this one gives 14, so the controls
                    // change from Green to DarkRed.
                    AnzahlGesetzterFelder--;
                    Spielfeld[141] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 10 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 60)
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
        /// Cell 143, stored at Spielfeld[142].
        /// </summary>
        private void button143_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button143.BackColor == Color.White)
                {
                    button143.BackColor = Color.DimGray;
                    // Example: 19 set cells plus this one gives 20, which is listed, so Green.
                    AnzahlGesetzterFelder++;
                    Spielfeld[142] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Both the label ForeColor and the btnloesung BackColor are set, so both show
                    // the same state.
                    if (AnzahlGesetzterFelder == 10 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 60)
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
                    button143.BackColor = Color.White;
                    // Example: with 26 set cells, unsetting this one gives 25, which is listed, so
                    // Green.
                    AnzahlGesetzterFelder--;
                    // The slot is cleared after the counter changes, but both happen before the
                    // label is refreshed, so the label never shows a stale count.
                    Spielfeld[142] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 10 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 60)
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
        /// Cell 144, stored at Spielfeld[143], the highest array index written in this block.
        /// </summary>
        private void button144_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 runs here for the same reason as in the other handlers: it comes before
                // any state change on every accepted click.
                clear2();
                if (button144.BackColor == Color.White)
                {
                    button144.BackColor = Color.DimGray;
                    // Example: 64 set cells plus this one gives 65, which is not listed despite
                    // being a multiple of five, so DarkRed.
                    AnzahlGesetzterFelder++;
                    Spielfeld[143] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The list stops at 60, so 65 falls through to the else branch.
                    if (AnzahlGesetzterFelder == 10 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 60)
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
                    button144.BackColor = Color.White;
                    // Example: with 66 set cells, unsetting this one gives 65, which is still
                    // unlisted, so DarkRed.
                    AnzahlGesetzterFelder--;
                    Spielfeld[143] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Same eleven-value test as everywhere in this block.
                    if (AnzahlGesetzterFelder == 10 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 60)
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
