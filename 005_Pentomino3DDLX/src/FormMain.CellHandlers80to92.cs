/*
 * Handles clicks on thirteen grid buttons, button80 through button92, and each one toggles one
 * cell of the shared Spielfeld array between set and unset. A handler acts only while
 * LoesenIstFertig is true. It calls clear2 first, then reads its button's own BackColor to decide
 * the direction: White becomes DimGray and counts up, and any other color becomes White and counts
 * down. The running total in AnzahlGesetzterFelder is written to lbl_gesetzte_Felder. That label's
 * text and btnloesung's background turn Green when the total is a multiple of five from 10 to 60,
 * and DarkRed otherwise. Each click flips the button color, the array cell and the counter
 * together, which keeps them in step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Toggles cell index 79. Every handler here writes Spielfeld at its button number minus
        /// one, so button80 maps to 79 and button92 maps to 91.
        /// </summary>
        private void button80_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is ignored entirely: clear2 is not called,
            // and neither the color, the cell nor the counter changes.
            if (LoesenIstFertig)
            {
                // clear2 runs before the toggle in both directions, so it takes effect whether
                // this click sets the cell or clears it.
                clear2(); 
                // The button's BackColor serves as the state flag. System.Drawing Color equality
                // compares how a color was made as well as its ARGB value, so only the named White
                // matches here. Any other color, not just DimGray, is treated as a set cell.
                if (button80.BackColor == Color.White)
                {
                    button80.BackColor = Color.DimGray;
                    // The counter rises by one for each newly set cell; for example, 29 set cells
                    // plus this one gives 30.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[79] = true;
                    // The label text is refreshed before the color test, so the shown number and
                    // its color describe the same count.
                    lbl_gesetzte_Felder.Text = (AnzahlGesetzterFelder).ToString();
                    // The eleven accepted values are exactly the multiples of five from 10 to 60.
                    // Totals such as 0, 5 or 65 fall to the DarkRed branch even though they divide
                    // by five.
                    if (AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 ||
                    AnzahlGesetzterFelder == 45 ||
                    AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 ||
                    AnzahlGesetzterFelder == 20 ||
                    AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10)
                    {
                        // Green marks an accepted total on two controls at once: the counter
                        // label's text and the btnloesung background.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    else
                    {
                        // Any other total, for example 31 or 34, paints both controls DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                        return;
                    }
                } else
                {
                    // On the clearing path the button goes back to White, the value the check
                    // above looks for, so the next click sets the cell again.
                    button80.BackColor = Color.White;
                    // The counter falls by one; for example, 36 becomes 35, which the test below
                    // turns Green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Index 79 is the same cell the set branch marks true, so setting and clearing
                    // act on one cell.
                    Spielfeld[79] = false;
                    lbl_gesetzte_Felder.Text = (AnzahlGesetzterFelder).ToString();
                    // This repeats the eleven-value test of the set branch, so a total reached by
                    // removing a cell is judged the same as one reached by adding.
                    if (AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 55 ||
                   AnzahlGesetzterFelder == 50 ||
                   AnzahlGesetzterFelder == 45 ||
                   AnzahlGesetzterFelder == 40 ||
                   AnzahlGesetzterFelder == 35 ||
                   AnzahlGesetzterFelder == 30 ||
                   AnzahlGesetzterFelder == 25 ||
                   AnzahlGesetzterFelder == 20 ||
                   AnzahlGesetzterFelder == 15 ||
                   AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                        return;
                    }
                }
            }
        }

    /// <summary>
    /// Works like button80 but for cell index 80. Each handler carries its own copy of the accepted
    /// totals and colors, so a change to them must be made in all thirteen.
    /// </summary>
    private void button81_Click(object sender, EventArgs e)
    {
            // The guard wraps the whole body, so while LoesenIstFertig is false, button81,
            // Spielfeld[80] and the counter all stay as they were.
            if (LoesenIstFertig)
            {
                clear2(); 
                // A fresh white button takes this branch on its first click and becomes set.
                if (button81.BackColor == Color.White)
                {
                    button81.BackColor = Color.DimGray;
                    // For example, with 54 cells set, this click makes 55, which the test below
                    // accepts.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[80] = true;
                    lbl_gesetzte_Felder.Text = (AnzahlGesetzterFelder).ToString();
                    // The order of the comparisons does not matter; the count only has to equal
                    // one of the listed values.
                    if (AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 ||
                    AnzahlGesetzterFelder == 45 ||
                    AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 ||
                    AnzahlGesetzterFelder == 20 ||
                    AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    else
                    {
                        // At 56, one past an accepted total, both controls turn DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                        return;
                    }
                } else
                {
                    // This branch runs for any BackColor other than White and puts the button back
                    // to White.
                    button81.BackColor = Color.White;
                    // Undoing a set: 55 drops to 54, so the Green shown one click earlier turns
                    // DarkRed again.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[80] = false;
                    lbl_gesetzte_Felder.Text = (AnzahlGesetzterFelder).ToString();
                    // The color is picked from the lowered total, not from the state before the
                    // click.
                    if (AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 55 ||
                   AnzahlGesetzterFelder == 50 ||
                   AnzahlGesetzterFelder == 45 ||
                   AnzahlGesetzterFelder == 40 ||
                   AnzahlGesetzterFelder == 35 ||
                   AnzahlGesetzterFelder == 30 ||
                   AnzahlGesetzterFelder == 25 ||
                   AnzahlGesetzterFelder == 20 ||
                   AnzahlGesetzterFelder == 15 ||
                   AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                        return;
                    }
                }
            }
    }

    /// <summary>
    /// Toggles cell index 81 through button82, using the same guard, toggle and total check as its
    /// neighbours.
    /// </summary>
    private void button82_Click(object sender, EventArgs e)
    {
            if (LoesenIstFertig)
            {
                 // clear2 is called once per click that passes the guard, before the BackColor is
                 // read.
                 clear2(); 
                if (button82.BackColor == Color.White)
                {
                    button82.BackColor = Color.DimGray;
                    // Setting the tenth cell takes the count from 9 to 10, the lowest accepted
                    // total.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[81] = true;
                    lbl_gesetzte_Felder.Text = (AnzahlGesetzterFelder).ToString();
                    // Totals under 10 are never Green here, so a count of 5 stays DarkRed.
                    if (AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 ||
                    AnzahlGesetzterFelder == 45 ||
                    AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 ||
                    AnzahlGesetzterFelder == 20 ||
                    AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                        return;
                    }
                } else
                {
                    button82.BackColor = Color.White;
                    // Clearing from 10 to 9 drops below the accepted range and turns both controls
                    // DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Cell 81 goes false at the same index the set branch marks true.
                    Spielfeld[81] = false;
                    lbl_gesetzte_Felder.Text = (AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 55 ||
                   AnzahlGesetzterFelder == 50 ||
                   AnzahlGesetzterFelder == 45 ||
                   AnzahlGesetzterFelder == 40 ||
                   AnzahlGesetzterFelder == 35 ||
                   AnzahlGesetzterFelder == 30 ||
                   AnzahlGesetzterFelder == 25 ||
                   AnzahlGesetzterFelder == 20 ||
                   AnzahlGesetzterFelder == 15 ||
                   AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                        return;
                    }
                }
            }
    }

    /// <summary>
    /// Toggles cell index 82. button83 itself holds the set or unset state in its BackColor.
    /// </summary>
    private void button83_Click(object sender, EventArgs e)
    {
            if (LoesenIstFertig)
            {
                clear2(); 
                if (button83.BackColor == Color.White)
                {
                    // DimGray is the color written for a set cell. The test above never checks for
                    // it, only for White.
                    button83.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[82] = true;
                    lbl_gesetzte_Felder.Text = (AnzahlGesetzterFelder).ToString();
                    // For example, 39 set cells plus this click make 40, a listed value.
                    if (AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 ||
                    AnzahlGesetzterFelder == 45 ||
                    AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 ||
                    AnzahlGesetzterFelder == 20 ||
                    AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                        return;
                    }
                } else
                {
                    button83.BackColor = Color.White;
                    // Clearing from 41 to 40 gives Green, the same as reaching 40 by setting a
                    // cell.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[82] = false;
                    lbl_gesetzte_Felder.Text = (AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 55 ||
                   AnzahlGesetzterFelder == 50 ||
                   AnzahlGesetzterFelder == 45 ||
                   AnzahlGesetzterFelder == 40 ||
                   AnzahlGesetzterFelder == 35 ||
                   AnzahlGesetzterFelder == 30 ||
                   AnzahlGesetzterFelder == 25 ||
                   AnzahlGesetzterFelder == 20 ||
                   AnzahlGesetzterFelder == 15 ||
                   AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                        return;
                    }
                }
            }
    }

    /// <summary>
    /// Toggles cell index 83 with button84 as the state holder.
    /// </summary>
    private void button84_Click(object sender, EventArgs e)
    {
            if (LoesenIstFertig)
            {
                clear2(); 
                if (button84.BackColor == Color.White)
                {
                    button84.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // The array cell and the button color are changed in the same branch, so they
                    // agree after this click.
                    Spielfeld[83] = true;
                    lbl_gesetzte_Felder.Text = (AnzahlGesetzterFelder).ToString();
                    // 60 is the highest listed total, so a 61st set cell falls through to DarkRed.
                    if (AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 ||
                    AnzahlGesetzterFelder == 45 ||
                    AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 ||
                    AnzahlGesetzterFelder == 20 ||
                    AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                        return;
                    }
                } else
                {
                    button84.BackColor = Color.White;
                    // Clearing from 61 back to 60 returns both controls to Green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[83] = false;
                    lbl_gesetzte_Felder.Text = (AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 55 ||
                   AnzahlGesetzterFelder == 50 ||
                   AnzahlGesetzterFelder == 45 ||
                   AnzahlGesetzterFelder == 40 ||
                   AnzahlGesetzterFelder == 35 ||
                   AnzahlGesetzterFelder == 30 ||
                   AnzahlGesetzterFelder == 25 ||
                   AnzahlGesetzterFelder == 20 ||
                   AnzahlGesetzterFelder == 15 ||
                   AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                        return;
                    }
                }
            }
    }

    /// <summary>
    /// Toggles cell index 84; button85 is read and recolored.
    /// </summary>
    private void button85_Click(object sender, EventArgs e)
    {
            if (LoesenIstFertig)
            {
                clear2(); 
                if (button85.BackColor == Color.White)
                {
                    button85.BackColor = Color.DimGray;
                    // Each click moves the counter by exactly one, so every total between two
                    // accepted values is reached on the way and shows DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[84] = true;
                    lbl_gesetzte_Felder.Text = (AnzahlGesetzterFelder).ToString();
                    // For example, 45 is listed and 46 to 49 are not, so 50 is the next Green
                    // total.
                    if (AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 ||
                    AnzahlGesetzterFelder == 45 ||
                    AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 ||
                    AnzahlGesetzterFelder == 20 ||
                    AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                        return;
                    }
                } else
                {
                    button85.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[84] = false;
                    // The label shows the lowered count before its color is chosen.
                    lbl_gesetzte_Felder.Text = (AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 55 ||
                   AnzahlGesetzterFelder == 50 ||
                   AnzahlGesetzterFelder == 45 ||
                   AnzahlGesetzterFelder == 40 ||
                   AnzahlGesetzterFelder == 35 ||
                   AnzahlGesetzterFelder == 30 ||
                   AnzahlGesetzterFelder == 25 ||
                   AnzahlGesetzterFelder == 20 ||
                   AnzahlGesetzterFelder == 15 ||
                   AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                        return;
                    }
                }
            }
    }

    /// <summary>
    /// Toggles cell index 85 with button86 as the state holder.
    /// </summary>
    private void button86_Click(object sender, EventArgs e)
    {
            if (LoesenIstFertig)
            {
                clear2(); 
                if (button86.BackColor == Color.White)
                {
                    button86.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Spielfeld[85] is set in the same step that turns the button DimGray.
                    Spielfeld[85] = true;
                    lbl_gesetzte_Felder.Text = (AnzahlGesetzterFelder).ToString();
                    // A set that lands on 20 turns Green, and one that lands on 21 turns DarkRed.
                    if (AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 ||
                    AnzahlGesetzterFelder == 45 ||
                    AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 ||
                    AnzahlGesetzterFelder == 20 ||
                    AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                        return;
                    }
                } else
                {
                    button86.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Spielfeld[85] becomes false alongside the button's return to White.
                    Spielfeld[85] = false;
                    lbl_gesetzte_Felder.Text = (AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 55 ||
                   AnzahlGesetzterFelder == 50 ||
                   AnzahlGesetzterFelder == 45 ||
                   AnzahlGesetzterFelder == 40 ||
                   AnzahlGesetzterFelder == 35 ||
                   AnzahlGesetzterFelder == 30 ||
                   AnzahlGesetzterFelder == 25 ||
                   AnzahlGesetzterFelder == 20 ||
                   AnzahlGesetzterFelder == 15 ||
                   AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                        return;
                    }
                }
            }
    }

    /// <summary>
    /// Toggles cell index 86 through button87.
    /// </summary>
    private void button87_Click(object sender, EventArgs e)
    {
            if (LoesenIstFertig)
            {
                clear2(); 
                if (button87.BackColor == Color.White)
                {
                    button87.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // A click here raises the count and marks Spielfeld[86] true in the same pass.
                    Spielfeld[86] = true;
                    lbl_gesetzte_Felder.Text = (AnzahlGesetzterFelder).ToString();
                    // 25 passes this test, while 24 and 26 do not.
                    if (AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 ||
                    AnzahlGesetzterFelder == 45 ||
                    AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 ||
                    AnzahlGesetzterFelder == 20 ||
                    AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                        return;
                    }
                } else
                {
                    button87.BackColor = Color.White;
                    // For example, clearing from 26 to 25 turns both controls Green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[86] = false;
                    lbl_gesetzte_Felder.Text = (AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 55 ||
                   AnzahlGesetzterFelder == 50 ||
                   AnzahlGesetzterFelder == 45 ||
                   AnzahlGesetzterFelder == 40 ||
                   AnzahlGesetzterFelder == 35 ||
                   AnzahlGesetzterFelder == 30 ||
                   AnzahlGesetzterFelder == 25 ||
                   AnzahlGesetzterFelder == 20 ||
                   AnzahlGesetzterFelder == 15 ||
                   AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                        return;
                    }
                }
            }
    }

    /// <summary>
    /// Toggles cell index 87 through button88.
    /// </summary>
    private void button88_Click(object sender, EventArgs e)
    {
            if (LoesenIstFertig)
            {
                clear2(); 
                if (button88.BackColor == Color.White)
                {
                    button88.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Spielfeld[87] is the cell this handler owns, and it is set together with the
                    // DimGray color.
                    Spielfeld[87] = true;
                    lbl_gesetzte_Felder.Text = (AnzahlGesetzterFelder).ToString();
                    // A count of 15 is accepted, while 14 and 16 are not.
                    if (AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 ||
                    AnzahlGesetzterFelder == 45 ||
                    AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 ||
                    AnzahlGesetzterFelder == 20 ||
                    AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                        return;
                    }
                   
                } else
                {
                    button88.BackColor = Color.White;
                    // Clearing from 16 to 15 gives an accepted total and paints Green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[87] = false;
                    lbl_gesetzte_Felder.Text = (AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 55 ||
                   AnzahlGesetzterFelder == 50 ||
                   AnzahlGesetzterFelder == 45 ||
                   AnzahlGesetzterFelder == 40 ||
                   AnzahlGesetzterFelder == 35 ||
                   AnzahlGesetzterFelder == 30 ||
                   AnzahlGesetzterFelder == 25 ||
                   AnzahlGesetzterFelder == 20 ||
                   AnzahlGesetzterFelder == 15 ||
                   AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                        return;
                    }
                }
            }
    }

    /// <summary>
    /// Toggles cell index 88 through button89. The parenthesised condition below behaves like the
    /// others.
    /// </summary>
    private void button89_Click(object sender, EventArgs e)
    {
            if(LoesenIstFertig)
            {
                clear2(); 
                if (button89.BackColor == Color.White)
                {
                    button89.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Spielfeld[88] marks the cell as set in the same branch that recolors
                    // button89.
                    Spielfeld[88] = true;
                    lbl_gesetzte_Felder.Text = (AnzahlGesetzterFelder).ToString();
                    // Thirty set cells is a listed total; twenty-nine or thirty-one is not.
                    if (AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 ||
                    AnzahlGesetzterFelder == 45 ||
                    AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 ||
                    AnzahlGesetzterFelder == 20 ||
                    AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                        return;
                    }
                } else
                {
                    button89.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Spielfeld[88] is cleared here, matching the White button.
                    Spielfeld[88] = false;
                    lbl_gesetzte_Felder.Text = (AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 55 ||
                   AnzahlGesetzterFelder == 50 ||
                   AnzahlGesetzterFelder == 45 ||
                   AnzahlGesetzterFelder == 40 ||
                   AnzahlGesetzterFelder == 35 ||
                   AnzahlGesetzterFelder == 30 ||
                   AnzahlGesetzterFelder == 25 ||
                   AnzahlGesetzterFelder == 20 ||
                   AnzahlGesetzterFelder == 15 ||
                   AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                        return;
                    }
                }
            }
    }

    /// <summary>
    /// Toggles cell index 89 through button90.
    /// </summary>
    private void button90_Click(object sender, EventArgs e)
    {
            if (LoesenIstFertig)
            {
                clear2(); 
                if (button90.BackColor == Color.White)
                {
                    button90.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Spielfeld[89] is written true alongside the DimGray color and the higher
                    // count.
                    Spielfeld[89] = true;
                    lbl_gesetzte_Felder.Text = (AnzahlGesetzterFelder).ToString();
                    // For example, a count of 35 reached here shows Green, and 36 shows DarkRed.
                    if (AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 ||
                    AnzahlGesetzterFelder == 45 ||
                    AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 ||
                    AnzahlGesetzterFelder == 20 ||
                    AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                        return;
                    }
                } else
                {
                    button90.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // The cell goes false at index 89 while the count drops by one.
                    Spielfeld[89] = false;
                    lbl_gesetzte_Felder.Text = (AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 55 ||
                   AnzahlGesetzterFelder == 50 ||
                   AnzahlGesetzterFelder == 45 ||
                   AnzahlGesetzterFelder == 40 ||
                   AnzahlGesetzterFelder == 35 ||
                   AnzahlGesetzterFelder == 30 ||
                   AnzahlGesetzterFelder == 25 ||
                   AnzahlGesetzterFelder == 20 ||
                   AnzahlGesetzterFelder == 15 ||
                   AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                        return;
                    }
                }
            }
    }

    /// <summary>
    /// Toggles cell index 90 through button91.
    /// </summary>
    private void button91_Click(object sender, EventArgs e)
    {
            if(LoesenIstFertig)
            {
                clear2(); 
                if (button91.BackColor == Color.White)
                {
                    button91.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Spielfeld[90] is set together with the DimGray color and the incremented
                    // counter.
                    Spielfeld[90] = true;
                    lbl_gesetzte_Felder.Text = (AnzahlGesetzterFelder).ToString();
                    // For example, 49 plus this cell makes 50, which is Green.
                    if (AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 ||
                    AnzahlGesetzterFelder == 45 ||
                    AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 ||
                    AnzahlGesetzterFelder == 20 ||
                    AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                        return;
                    }
                } else
                {
                    button91.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Clearing Spielfeld[90] pairs with the decrement, so 50 becomes 49 and shows
                    // DarkRed.
                    Spielfeld[90] = false;
                    lbl_gesetzte_Felder.Text = (AnzahlGesetzterFelder).ToString();
                    if (AnzahlGesetzterFelder == 60 ||
                   AnzahlGesetzterFelder == 55 ||
                   AnzahlGesetzterFelder == 50 ||
                   AnzahlGesetzterFelder == 45 ||
                   AnzahlGesetzterFelder == 40 ||
                   AnzahlGesetzterFelder == 35 ||
                   AnzahlGesetzterFelder == 30 ||
                   AnzahlGesetzterFelder == 25 ||
                   AnzahlGesetzterFelder == 20 ||
                   AnzahlGesetzterFelder == 15 ||
                   AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                        return;
                    }
                }
            }
    }

    /// <summary>
    /// Toggles cell index 91, the highest index in this group, through button92.
    /// </summary>
    private void button92_Click(object sender, EventArgs e)
    {
            if (LoesenIstFertig)
            {
                // As in every handler here, clear2 runs before the button color decides between
                // setting and clearing.
                clear2(); 
                if (button92.BackColor == Color.White)
                {
                    button92.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Spielfeld[91] is marked true together with the DimGray color.
                    Spielfeld[91] = true;
                    lbl_gesetzte_Felder.Text = (AnzahlGesetzterFelder).ToString();
                    // For example, reaching 60 by this click shows Green, and 59 or 61 shows
                    // DarkRed.
                    if (AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 ||
                    AnzahlGesetzterFelder == 45 ||
                    AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 ||
                    AnzahlGesetzterFelder == 20 ||
                    AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                        return;
                    }
                } else
                {
                    button92.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Spielfeld[91] goes false in step with the White button and the lower count.
                    Spielfeld[91] = false;
                    lbl_gesetzte_Felder.Text = (AnzahlGesetzterFelder).ToString();
                    // The clearing side applies the same eleven totals, so 55 is Green and 54 or
                    // 56 is DarkRed.
                    if (AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 55 ||
                    AnzahlGesetzterFelder == 50 ||
                    AnzahlGesetzterFelder == 45 ||
                    AnzahlGesetzterFelder == 40 ||
                    AnzahlGesetzterFelder == 35 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 25 ||
                    AnzahlGesetzterFelder == 20 ||
                    AnzahlGesetzterFelder == 15 ||
                    AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                        return;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                        return;
                    }
                }
            }
    }
}
}
