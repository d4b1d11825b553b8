/*
 * Click handlers for the thirteen grid buttons button119 to button131. Each handler toggles one
 * cell of the shared Spielfeld array, at indices 118 to 130, and keeps the button colour, the
 * AnzahlGesetzterFelder counter and the lbl_gesetzte_Felder text in step with that cell. Every
 * handler does nothing while LoesenIstFertig is false. Otherwise it calls clear2 first, then sets
 * or clears its cell depending on whether the button is White. It then colours both the label and
 * btnloesung green or dark red, depending on whether the new count is a multiple of five from 10
 * to 60.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Pentomino3D_DLX
{
    public partial class FormMain : System.Windows.Forms.Form
    {

        /// <summary>
        /// Toggles Spielfeld[118]. The button's BackColor is the only state this handler reads to
        /// decide between setting and clearing, so the colour and the array entry are always
        /// changed together in each branch.
        /// </summary>
        private void button119_Click(object sender, EventArgs e)
        {
            // The empty branch means clicks are ignored until LoesenIstFertig is true; clear2 is
            // not called and no colour, counter or array entry changes.
            if (LoesenIstFertig == false)
            {

            }
            else
            {
                // clear2 runs on every accepted click before the colour test, whether the cell is
                // about to be set or cleared.
                clear2();
                // Only White counts as unset. Any other colour, not just DimGray, sends the click
                // to the clearing branch below.
                if (button119.BackColor == Color.White)
                {
                    button119.BackColor = Color.DimGray;
                    // The count is incremented before the label and the colour test, so both see
                    // the value that includes this cell. For example, 9 becomes 10 and the display
                    // turns green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // The array index is one less than the number in the button's name, so
                    // button119 writes index 118.
                    Spielfeld[118] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The same eleven values are tested in both branches: 10, 15, 20 and so on up
                    // to 60. Counts of 0 and 5, negative counts and anything above 60 fall through
                    // to DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
                    {
                        // The label's text colour and btnloesung's background always get the same
                        // colour, so both signal the same count state.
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
                    // Clearing resets the button to White, which is exactly the colour the next
                    // click tests for, so a second click sets the cell again.
                    button119.BackColor = Color.White;
                    // Example: a count of 40 drops to 39 here, which is not in the list, so the
                    // label and btnloesung turn DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[118] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The test uses the decremented count. Clearing from 41 gives 40, which turns
                    // the display green even though a cell was removed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
        /// Same toggle as button119, bound to Spielfeld[119]; only the button field and the index
        /// differ.
        /// </summary>
        private void button120_Click(object sender, EventArgs e)
        {
            // No else-only work happens while LoesenIstFertig is false, so a click here leaves
            // Spielfeld[119] and the counter untouched.
            if (LoesenIstFertig == false)
            {

            }
            else
            {
                // clear2 is called before this button's colour is read. Moving the call after the
                // toggle would change the order of side effects relative to the colour change.
                clear2();
                // The branch choice depends on the colour alone. Spielfeld[119] is written but
                // never read here.
                if (button120.BackColor == Color.White)
                {
                    button120.BackColor = Color.DimGray;
                    // Example: with 59 cells set, this click makes 60, the largest value that
                    // turns the display green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // This is index 119, one below the button number 120.
                    Spielfeld[119] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // A count of 61, reached by setting one more cell after 60, is not listed and
                    // shows DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
                    // Returning to White makes the button selectable again on the next accepted
                    // click.
                    button120.BackColor = Color.White;
                    // Example: clearing at 11 gives 10, which is listed, so the label and
                    // btnloesung go green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Keeps Spielfeld[119] false whenever button120 is White after this handler
                    // runs.
                    Spielfeld[119] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Evaluated after the label text is updated, so the shown number and its
                    // colour always refer to the same count.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
        /// Toggles Spielfeld[120] through button121 with the same guard, clear2 call and colour
        /// rule as the other handlers.
        /// </summary>
        private void button121_Click(object sender, EventArgs e)
        {
            // The early gate prevents any edits to Spielfeld[120] while LoesenIstFertig is false.
            if (LoesenIstFertig == false)
            {

            }
            else
            {
                // The call happens once per accepted click, before either branch.
                clear2();
                // White selects the setting branch; DimGray, or any other colour, selects the
                // clearing branch.
                if (button121.BackColor == Color.White)
                {
                    button121.BackColor = Color.DimGray;
                    // Example: 24 becomes 25, which is listed, so this click turns the display
                    // green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 120 is one less than 121.
                    Spielfeld[120] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 25 is matched by this chain; 26 would not be, and would show DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
                    // After this line the button again satisfies the White test that the setting
                    // branch needs.
                    button121.BackColor = Color.White;
                    // Example: 25 drops to 24, which is not listed, so the display turns DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[120] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The list has no entry for 5 or 0, so clearing down to either value always
                    // shows DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
        /// Handler for button122, writing Spielfeld[121].
        /// </summary>
        private void button122_Click(object sender, EventArgs e)
        {
            // Ignores the click entirely while LoesenIstFertig is false.
            if (LoesenIstFertig == false)
            {

            }
            else
            {
                // clear2 is invoked ahead of the colour check for this cell as well.
                clear2();
                // Reading BackColor here is what decides the branch; the array value plays no part
                // in the decision.
                if (button122.BackColor == Color.White)
                {
                    button122.BackColor = Color.DimGray;
                    // Example: 49 becomes 50, which is listed, so the display turns green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // The index is 121, one below the button's number.
                    Spielfeld[121] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Only exact matches count; 51 and 54 both give DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
                    // Resetting the colour to White undoes the DimGray set in the branch above.
                    button122.BackColor = Color.White;
                    // Example: 50 drops to 49, which is not listed, so the display turns DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[121] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Tests the reduced count against the same eleven values.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
        /// Handler for button123, which toggles Spielfeld[122].
        /// </summary>
        private void button123_Click(object sender, EventArgs e)
        {
            // Clicks before LoesenIstFertig is true fall into this empty block.
            if (LoesenIstFertig == false)
            {

            }
            else
            {
                // clear2 runs before the toggle on each accepted click.
                clear2();
                // White means the cell is not yet set, so this click sets it.
                if (button123.BackColor == Color.White)
                {
                    button123.BackColor = Color.DimGray;
                    // Example: 14 becomes 15, which is listed, so the display turns green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 122 corresponds to button123.
                    Spielfeld[122] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 15 matches this chain; 16, 17, 18 and 19 do not.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
                    // Switching back to White lets the next click take the setting branch.
                    button123.BackColor = Color.White;
                    // Example: 15 drops to 14, which is not listed, so the display turns DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[122] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Same eleven-value test applied after the decrement.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
        /// Handler for button124, which toggles Spielfeld[123].
        /// </summary>
        private void button124_Click(object sender, EventArgs e)
        {
            // A false LoesenIstFertig leaves everything, including the label colour, as it was.
            if (LoesenIstFertig == false)
            {

            }
            else
            {
                // clear2 precedes the colour check here as in the other handlers.
                clear2();
                // The colour check picks the branch; DimGray leads to clearing.
                if (button124.BackColor == Color.White)
                {
                    button124.BackColor = Color.DimGray;
                    // Example: 29 becomes 30, which is listed, so the display turns green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Writes index 123 for button124.
                    Spielfeld[123] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 30 is in the list; 31 would show DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
                    // White restores the state the setting branch tests for.
                    button124.BackColor = Color.White;
                    // Example: 36 drops to 35, which is listed, so clearing can also turn the
                    // display green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[123] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Decrement-then-test gives green on reaching any listed value from above.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
        /// Handler for button125, which toggles Spielfeld[124].
        /// </summary>
        private void button125_Click(object sender, EventArgs e)
        {
            // Nothing happens on click until LoesenIstFertig is true.
            if (LoesenIstFertig == false)
            {

            }
            else
            {
                // clear2 is called before branching on the colour.
                clear2();
                // White selects the setting path for Spielfeld[124].
                if (button125.BackColor == Color.White)
                {
                    button125.BackColor = Color.DimGray;
                    // Example: 44 becomes 45, which is listed, so the display turns green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 124 is one below 125.
                    Spielfeld[124] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 45 matches; 46 through 49 do not.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
                    // The cell returns to White, so a further click will set it again.
                    button125.BackColor = Color.White;
                    // Example: 45 drops to 44, which is not listed, so the display turns DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[124] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The same eleven values are checked after this decrement.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
        /// Handler for button126, which toggles Spielfeld[125].
        /// </summary>
        private void button126_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false, clicks leave Spielfeld[125] and the counter
            // untouched.
            if (LoesenIstFertig == false)
            {

            }
            else
            {
                // clear2 runs before reading button126's colour.
                clear2();
                // Only White leads into setting. Any other BackColor clears.
                if (button126.BackColor == Color.White)
                {
                    button126.BackColor = Color.DimGray;
                    // Example: 19 becomes 20, which is listed, so the display turns green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 125 matches button126.
                    Spielfeld[125] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 20 is matched; 21 is not, and would show DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
                    // Back to White so the next accepted click re-enters the setting branch.
                    button126.BackColor = Color.White;
                    // Example: 21 drops to 20, which is listed, so the display turns green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[125] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Applies the eleven-value rule to the decremented count.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
        /// Handler for button127, which toggles Spielfeld[126].
        /// </summary>
        private void button127_Click(object sender, EventArgs e)
        {
            // Ignored until LoesenIstFertig is true.
            if (LoesenIstFertig == false)
            {

            }
            else
            {
                // clear2 is called before any change to this cell.
                clear2();
                // White triggers setting; any other colour triggers clearing.
                if (button127.BackColor == Color.White)
                {
                    button127.BackColor = Color.DimGray;
                    // Example: 54 becomes 55, which is listed, so the display turns green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Writes index 126, one below the button number.
                    Spielfeld[126] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 55 is listed; 56 is not.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
                    // Restores White, the colour the setting branch expects.
                    button127.BackColor = Color.White;
                    // Example: 55 drops to 54, which is not listed, so the display turns DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[126] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Rechecks the eleven values after clearing.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
        /// Handler for button128, which toggles Spielfeld[127].
        /// </summary>
        private void button128_Click(object sender, EventArgs e)
        {
            // No effect while LoesenIstFertig is false.
            if (LoesenIstFertig == false)
            {

            }
            else
            {
                // clear2 runs ahead of the toggle.
                clear2();
                // The branch is chosen from the button colour only.
                if (button128.BackColor == Color.White)
                {
                    button128.BackColor = Color.DimGray;
                    // Example: 39 becomes 40, which is listed, so the display turns green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 127 for button128.
                    Spielfeld[127] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 40 matches; 41 gives DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
                    // White marks the cell unset again.
                    button128.BackColor = Color.White;
                    // Example: 31 drops to 30, which is listed, so the display turns green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[127] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The same test runs on the lowered count.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
        /// Handler for button129, which toggles Spielfeld[128].
        /// </summary>
        private void button129_Click(object sender, EventArgs e)
        {
            // Clicks are dropped while LoesenIstFertig is false.
            if (LoesenIstFertig == false)
            {

            }
            else
            {
                // clear2 is called before the colour test.
                clear2();
                // White leads to setting Spielfeld[128].
                if (button129.BackColor == Color.White)
                {
                    button129.BackColor = Color.DimGray;
                    // Example: 34 becomes 35, which is listed, so the display turns green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 128 is one below 129.
                    Spielfeld[128] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 35 is in the list; 36 is not.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
                    // Reset to White so the cell can be set again later.
                    button129.BackColor = Color.White;
                    // Example: 35 drops to 34, which is not listed, so the display turns DarkRed.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[128] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Evaluates the eleven values after the decrement.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
        /// Handler for button130, which toggles Spielfeld[129].
        /// </summary>
        private void button130_Click(object sender, EventArgs e)
        {
            // The whole handler body is skipped while LoesenIstFertig is false.
            if (LoesenIstFertig == false)
            {

            }
            else
            {
                // clear2 comes before the toggle of this cell.
                clear2();
                // A White button is set; a button of any other colour is cleared.
                if (button130.BackColor == Color.White)
                {
                    button130.BackColor = Color.DimGray;
                    // Example: 4 becomes 5, which is not listed, so the display stays DarkRed; 10
                    // is the smallest green count.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 129 matches button130.
                    Spielfeld[129] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 5 is absent from the list, so small counts below 10 always show DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
                    // White again, matching the setting branch's test.
                    button130.BackColor = Color.White;
                    // Example: 16 drops to 15, which is listed, so the display turns green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[129] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The same rule applies to the count after the decrement.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
        /// Handler for button131, the last in this range, which toggles Spielfeld[130].
        /// </summary>
        private void button131_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false, nothing changes for Spielfeld[130].
            if (LoesenIstFertig == false)
            {

            }
            else
            {
                // clear2 is called once before branching.
                clear2();
                // White selects setting; any other colour selects clearing.
                if (button131.BackColor == Color.White)
                {

                    button131.BackColor = Color.DimGray;
                    // Example: 59 becomes 60, which is listed, so the display turns green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 130, one below the button number 131.
                    Spielfeld[130] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 60 is the upper end of the list; 61 and above show DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
                    // Returning to White allows the next accepted click to set the cell again.
                    button131.BackColor = Color.White;
                    // Example: 61 drops to 60, which is listed, so the display turns green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[130] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Reapplies the eleven-value rule to the reduced count.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55
                        || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45
                        || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35
                        || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25
                        || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15
                        || AnzahlGesetzterFelder == 10)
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
