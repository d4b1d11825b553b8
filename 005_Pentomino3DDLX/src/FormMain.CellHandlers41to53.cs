/*
 * Handles clicks on thirteen board-cell buttons, button41 to button53, each toggling one cell
 * between empty (White) and set (DimGray). Every handler does nothing unless LoesenIstFertig is
 * true; otherwise it calls clear2, flips the button colour, moves AnzahlGesetzterFelder up or down
 * by one and writes the matching Spielfeld entry, whose index is the button number minus one. It
 * then shows the new count in lbl_gesetzte_Felder and colours that label and btnloesung green when
 * the count is 10, 15, 20 and so on up to 60, and dark red for any other count. All handlers read
 * and write the same form fields, so the counter, the Spielfeld array and the button colours
 * change together on each click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        #region --- Felder(40..53) ---
        /// <summary>
        /// Toggles board cell 40: button41 writes Spielfeld[40], its button number minus one. The
        /// twelve handlers below repeat this body with only the button and the index changed.
        /// </summary>
        private void button41_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click has no effect at all: clear2 is not called,
            // and the colour, the count and Spielfeld stay as they are.
            if (LoesenIstFertig)
            {
                // clear2 runs before the colour test below, so that test reads the button colour
                // as clear2 leaves it.
                clear2();

                // Only exact White counts as an empty cell; DimGray or any other colour takes the
                // else branch, is treated as set and is turned back to White.
                if (button41.BackColor == Color.White)
                {
                    // DimGray marks the cell as set; the next accepted click sees a non-White
                    // colour and undoes this step.
                    button41.BackColor = Color.DimGray;
                    // The count moves by exactly one per click, so the colour, this counter and
                    // Spielfeld[40] change together.
                    AnzahlGesetzterFelder++;
                    // The board array gets the same set state as the button colour, indexed 40 for
                    // button41.
                    Spielfeld[40] = true;
                    // The label text is updated before it is coloured, so text and colour describe
                    // the same count.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Green only for the eleven values 10, 15, 20, ..., 60, the multiples of five
                    // from 10 to 60; 0, 5 and anything above 60 get dark red. Example: count 24,
                    // this empty cell is clicked, count becomes 25, which is listed, so green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                       AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                       AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                       AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10 )
                    {
                        // Label and btnloesung always get the same colour, so the button shows the
                        // same state as the counter.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count outside the list, e.g. 26 after one more set cell, turns both
                        // label and btnloesung dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {    
                    // Clearing a set cell reverses the set branch step by step in the same order.
                    button41.BackColor = Color.White;
                    // Example: count 30, clearing this cell gives 29, which is not listed, so the
                    // check below selects dark red.
                    AnzahlGesetzterFelder--;
                    // Spielfeld[40] goes back to false so the board array agrees with the White
                    // button.
                    Spielfeld[40] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same eleven-value test runs after a removal too, so clearing a cell can
                    // turn the display green, e.g. 51 down to 50.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                       AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                       AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                       AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10 )
                    {
                        // Green after a removal means the lowered count is one of the listed
                        // values.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Dark red after a removal means the lowered count is not in the list.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }    
            }    
        }
        /// <summary>
        /// Toggles board cell 41: button42 writes Spielfeld[41], one below its button number, in
        /// the same way button41 handles cell 40.
        /// </summary>
        private void button42_Click(object sender, EventArgs e)
        {
            // Clicks are ignored until LoesenIstFertig is true.
            if (LoesenIstFertig)
            {
                // Called on every accepted click, whether the cell is being set or cleared.
                clear2();

                // White means empty; every other colour is handled as a set cell.
                if (button42.BackColor == Color.White)
                {
                    button42.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Within these handlers each index from 40 to 52 is written by exactly one
                    // button; this one owns 41.
                    Spielfeld[41] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 39 set cells plus this one gives 40, which is listed, so green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                       AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                       AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                       AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10 )
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // A count such as 41 is not listed and gives dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // A DimGray cell goes back to White, and the next lines undo the count and the
                    // board entry.
                    button42.BackColor = Color.White;
                    // Example: 15 down to 14 leaves the list, so the display switches to dark red.
                    AnzahlGesetzterFelder--;
                    // Clears cell 41 in the board array to match the White colour.
                    Spielfeld[41] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The green test uses the count after the decrement, not before.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                       AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                       AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                       AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10 )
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
        /// Toggles board cell 42 through button43: setting means DimGray, count plus one and
        /// Spielfeld[42] true; clearing means the reverse.
        /// </summary>
        private void button43_Click(object sender, EventArgs e)
        {
            // No state changes while LoesenIstFertig is false.
            if (LoesenIstFertig)
            {
                // Runs before the colour is read, on both set and clear.
                clear2();

                if (button43.BackColor == Color.White)
                {
                    button43.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Spielfeld[42] is written after the count and before the display is
                    // refreshed.
                    Spielfeld[42] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Eleven accepted values; a count of 55 turns green, 56 turns dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                       AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                       AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                       AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10 )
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
                    // A set cell goes back to White.
                    button43.BackColor = Color.White;
                    // Example: count 11 drops to 10, which is listed, so this removal turns the
                    // display green.
                    AnzahlGesetzterFelder--;
                    // Cell 42 in the board array is marked empty again.
                    Spielfeld[42] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                       AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                       AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                       AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10 )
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
        /// Toggles board cell 43 through button44, with index 43 one less than the button number.
        /// </summary>
        private void button44_Click(object sender, EventArgs e)
        {
            // The whole handler is skipped unless LoesenIstFertig is true.
            if (LoesenIstFertig)
            {
                // Called before the toggle on every accepted click.
                clear2();

                if (button44.BackColor == Color.White)
                {
                    button44.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Cell 43 becomes set in the board array.
                    Spielfeld[43] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: count 44 plus this cell gives 45, which is listed, so green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                       AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                       AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                       AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10 )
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
                    // Returning to White makes the next click take the set branch again.
                    button44.BackColor = Color.White;
                    // Example: 45 down to 44 is not listed, so dark red.
                    AnzahlGesetzterFelder--;
                    // Cell 43 is cleared in the board array.
                    Spielfeld[43] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                       AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                       AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                       AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10 )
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
        /// Toggles board cell 44 through button45; the Spielfeld index is one below the button
        /// number.
        /// </summary>
        private void button45_Click(object sender, EventArgs e)
        {
            // Nothing happens on this click while LoesenIstFertig is false.
            if (LoesenIstFertig)
            {
                // Called first, on both set and clear.
                clear2();

                if (button45.BackColor == Color.White)
                {
                    button45.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Board cell 44 is set together with the count.
                    Spielfeld[44] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 59 plus this cell gives 60, the highest listed value, so green; one
                    // more set cell anywhere gives 61 and dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                       AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                       AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                       AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10 )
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
                    // The cell is cleared back to White.
                    button45.BackColor = Color.White;
                    // Example: 61 down to 60 turns the display green again.
                    AnzahlGesetzterFelder--;
                    // Board cell 44 is cleared.
                    Spielfeld[44] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                       AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                       AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                       AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10 )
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
        /// Toggles board cell 45 through button46, with index 45 one below the button number.
        /// </summary>
        private void button46_Click(object sender, EventArgs e)
        {
            // Ignored unless LoesenIstFertig is true.
            if (LoesenIstFertig)
            {
                // Runs before the colour is checked.
                clear2();

                if (button46.BackColor == Color.White)
                {
                    button46.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Marks board cell 45 as set.
                    Spielfeld[45] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: count 19 plus this cell gives 20, which is listed, so green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                       AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                       AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                       AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10 )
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
                    // The set cell is switched back to White.
                    button46.BackColor = Color.White;
                    // Example: 20 down to 19 leaves the list, so dark red.
                    AnzahlGesetzterFelder--;
                    // Board cell 45 is marked empty.
                    Spielfeld[45] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                       AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                       AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                       AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10 )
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
        /// Toggles board cell 46 through button47, with Spielfeld index 46.
        /// </summary>
        private void button47_Click(object sender, EventArgs e)
        {
            // No effect while LoesenIstFertig is false.
            if (LoesenIstFertig)
            {
                // Called on every accepted click before the toggle.
                clear2();

                if (button47.BackColor == Color.White)
                {
                    button47.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Board cell 46 is set.
                    Spielfeld[46] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 34 plus this cell gives 35, which is listed, so green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                       AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                       AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                       AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10 )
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
                    // Clearing returns the button to White.
                    button47.BackColor = Color.White;
                    // Example: 36 down to 35 turns the display green.
                    AnzahlGesetzterFelder--;
                    // Board cell 46 is cleared.
                    Spielfeld[46] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                       AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                       AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                       AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10 )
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
        /// Toggles board cell 47 through button48; the index is one below the button number.
        /// </summary>
        private void button48_Click(object sender, EventArgs e)
        {
            // Skipped entirely unless LoesenIstFertig is true.
            if (LoesenIstFertig)
            {
                // Called before the colour test on each accepted click.
                clear2();

                if (button48.BackColor == Color.White)
                {
                    button48.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Board cell 47 is set.
                    Spielfeld[47] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 9 plus this cell gives 10, the lowest listed value, so green; 5 is
                    // not listed and stays dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                       AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                       AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                       AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10 )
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
                    // The cell is switched back to White.
                    button48.BackColor = Color.White;
                    // Example: 10 down to 9 drops below the lowest listed value, so dark red.
                    AnzahlGesetzterFelder--;
                    // Board cell 47 is cleared.
                    Spielfeld[47] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                       AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                       AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                       AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10 )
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
        /// Toggles board cell 48 through button49, with Spielfeld index 48.
        /// </summary>
        private void button49_Click(object sender, EventArgs e)
        {
            // Only acts when LoesenIstFertig is true.
            if (LoesenIstFertig)
            {
                // Called first on each accepted click.
                clear2();

                if (button49.BackColor == Color.White)
                {
                    button49.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Board cell 48 is set.
                    Spielfeld[48] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 29 plus this cell gives 30, which is listed, so green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                       AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                       AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                       AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10 )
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
                    // The cell returns to White.
                    button49.BackColor = Color.White;
                    // Example: 31 down to 30 turns the display green.
                    AnzahlGesetzterFelder--;
                    // Board cell 48 is cleared.
                    Spielfeld[48] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                       AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                       AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                       AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10 )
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
        /// Toggles board cell 49 through button50; its index 49 is one below the button number.
        /// </summary>
        private void button50_Click(object sender, EventArgs e)
        {
            // Ignored while LoesenIstFertig is false.
            if (LoesenIstFertig)
            {
                // Runs before the toggle.
                clear2();

                if (button50.BackColor == Color.White)
                {
                    button50.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Board cell 49 is set.
                    Spielfeld[49] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 49 plus this cell gives 50, which is listed, so green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                       AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                       AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                       AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10 )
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
                    // The cell returns to White.
                    button50.BackColor = Color.White;
                    // Example: 50 down to 49 is not listed, so dark red.
                    AnzahlGesetzterFelder--;
                    // Board cell 49 is cleared.
                    Spielfeld[49] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                       AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                       AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                       AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10 )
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
        /// Toggles board cell 50 through button51, with index 50.
        /// </summary>
        private void button51_Click(object sender, EventArgs e)
        {
            // No change unless LoesenIstFertig is true.
            if (LoesenIstFertig)
            {
                // Called on every accepted click.
                clear2();

                if (button51.BackColor == Color.White)
                {
                    button51.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Board cell 50 is set.
                    Spielfeld[50] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 54 plus this cell gives 55, which is listed, so green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                       AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                       AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                       AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10 )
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
                    // The cell returns to White.
                    button51.BackColor = Color.White;
                    // Example: 26 down to 25 turns the display green.
                    AnzahlGesetzterFelder--;
                    // Board cell 50 is cleared.
                    Spielfeld[50] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                       AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                       AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                       AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10 )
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
        /// Toggles board cell 51 through button52, with index 51.
        /// </summary>
        private void button52_Click(object sender, EventArgs e)
        {
            // Ignored unless LoesenIstFertig is true.
            if (LoesenIstFertig)
            {
                // Runs before the colour is read.
                clear2();

                if (button52.BackColor == Color.White)
                {
                    button52.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Board cell 51 is set.
                    Spielfeld[51] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 14 plus this cell gives 15, which is listed, so green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                       AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                       AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                       AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10 )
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
                    // The cell returns to White.
                    button52.BackColor = Color.White;
                    // Example: 16 down to 15 turns the display green.
                    AnzahlGesetzterFelder--;
                    // Board cell 51 is cleared.
                    Spielfeld[51] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                       AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                       AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                       AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10 )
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
        /// Toggles board cell 52 through button53, the last button handled here; its index 52 is
        /// one below the button number.
        /// </summary>
        private void button53_Click(object sender, EventArgs e)
        {
            // The click is ignored while LoesenIstFertig is false.
            if (LoesenIstFertig)
            {
                // Called before the toggle on every accepted click.
                clear2();

                if (button53.BackColor == Color.White)
                {
                    button53.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    // Board cell 52, the highest index written here, is set.
                    Spielfeld[52] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 38 plus this cell gives 39, which is not listed, so the else branch
                    // gives dark red.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                       AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                       AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                       AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10 )
                    {
                        // Label and btnloesung turn green together.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Label and btnloesung turn dark red together.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // The cell returns to White.
                    button53.BackColor = Color.White;
                    // Example: 41 down to 40 turns the display green.
                    AnzahlGesetzterFelder--;
                    // Board cell 52 is cleared.
                    Spielfeld[52] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The count after the decrement decides the colour.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 ||
                       AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 ||
                       AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 ||
                       AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10 )
                    {
                        // The lowered count is listed, so green.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // The lowered count is not listed, so dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }
        #endregion
    }
}
