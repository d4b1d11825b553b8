/*
 * Lets the user mark or clear cells 236 to 248 of the playing field by clicking their buttons, and
 * keeps the form's count display in step. Each handler acts only while LoesenIstFertig is true,
 * calls clear2 first, and reads the button's BackColor as the cell's state. It then flips the
 * color, moves AnzahlGesetzterFelder up or down by one, and writes true or false into Spielfeld at
 * the button number minus one. The label then shows the new count, and it and btnloesung turn
 * green at multiples of five from 10 to 60 and dark red otherwise.
 */
using System;
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Toggles the cell behind button236, stored at Spielfeld[235]; the index is the button
        /// number minus one, so the array is addressed from zero.
        /// </summary>
        private void button236_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is dropped: the color, the counter and
            // Spielfeld all stay as they were.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the cell's state is read or changed, on both the set and the
                // clear path.
                clear2();

                // The button's BackColor is the only record of this cell's state; White means
                // unset, and any other color, not only DimGray, takes the clearing branch below.
                if (button236.BackColor == System.Drawing.Color.White)
                {

                    button236.BackColor = System.Drawing.Color.DimGray;
                    // The counter rises by exactly one per set cell; for example 14 set cells
                    // become 15, which the test below shows in green.
                    AnzahlGesetzterFelder++;
                    // Spielfeld[235] follows the DimGray color, so the array and the button agree
                    // once the click is handled.
                    Spielfeld[235] = true;
                    // The label is refreshed after the increment, so it shows the new count rather
                    // than the old one.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    //wenn 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 Felder gesetzt sind, dann kann gelöst werden
                   if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                   {
                       // Green is reached only for counts 10, 15, 20 up to 60; going from 14 to 15
                       // lands here. Counts below 10 or above 60, such as 61, fall through to dark
                       // red.
                       lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                       btnloesung.BackColor = System.Drawing.Color.Green;
                   }
                   else
                   {
                       // Any count that is not one of those eleven values, such as 16 or 9, turns
                       // both the label and btnloesung dark red.
                       lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                       btnloesung.BackColor = System.Drawing.Color.DarkRed;
                   }
                }

                else //wenn Button schon "grau" gefärbt ist, wird ein erneutes drücken auf diesen Button zurücksetzen
                {
                    button236.BackColor = System.Drawing.Color.White; //Button wieder weiß färben
                    // Clearing lowers the counter by one; from 15 this gives 14, which turns both
                    // displays dark red below.
                    AnzahlGesetzterFelder--;
                    // Setting Spielfeld[235] to false keeps the array in step with the White color
                    // just restored.
                    Spielfeld[235] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    //wenn 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 Felder gesetzt sind, dann kann gelöst werden
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // The same threshold test runs after clearing, so going from 21 down to 20
                        // turns the label and btnloesung green again.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // From 20 down to 19, or down to 0 when the last set cell is cleared, both
                        // displays turn dark red.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }

            }
        }

        /// <summary>
        /// Toggles the cell behind button237, kept at Spielfeld[236], one below the button number.
        /// </summary>
        private void button237_Click(object sender, EventArgs e)
        {
            // The whole handler sits inside this guard, so a click while LoesenIstFertig is false
            // changes nothing.
            if (LoesenIstFertig == true)
            {
                // Runs before the color test, so it is called whether this click sets or clears
                // the cell.
                clear2();

                // The first click on a white button sets the cell and the next click clears it,
                // because the color set here decides the branch taken next time.
                if (button237.BackColor == System.Drawing.Color.White)
                {
                    button237.BackColor = System.Drawing.Color.DimGray;
                    // Going from 29 to 30 set cells here makes the test below pick green.
                    AnzahlGesetzterFelder++;
                    // Index 236 belongs to button237 alone among these handlers, so each button
                    // writes a distinct Spielfeld entry.
                    Spielfeld[236] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    //wenn 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 Felder gesetzt sind, dann kann gelöst werden
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // A count of 30 reaches this branch; 31 would not, since only multiples of
                        // five from 10 to 60 qualify.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }

                else //wenn Button schon "grau" gefärbt ist, wird ein erneutes drücken auf diesen Button zurücksetzen
                {
                    button237.BackColor = System.Drawing.Color.White; //Button wieder weiß färben
                    // Clearing from 30 gives 29, which is not a qualifying count, so both displays
                    // go dark red below.
                    AnzahlGesetzterFelder--;
                    // Turning Spielfeld[236] back to false matches the White color set on the line
                    // above.
                    Spielfeld[236] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    //wenn 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 Felder gesetzt sind, dann kann gelöst werden
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Reached for example when clearing brings the count from 36 down to 35.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }

            }
        }

        /// <summary>
        /// Toggles the cell behind button238 and records it at Spielfeld[237].
        /// </summary>
        private void button238_Click(object sender, EventArgs e)
        {
            // Without LoesenIstFertig set to true the handler does nothing at all, not even the
            // clear2 call.
            if (LoesenIstFertig == true)
            {
                clear2();

                // Only an exact White match counts as unset; every other BackColor is treated as
                // set and is cleared by this click.
                if (button238.BackColor == System.Drawing.Color.White)
                {
                    button238.BackColor = System.Drawing.Color.DimGray;
                    // Raises the shared count that every cell handler adjusts; from 44 it becomes
                    // 45.
                    AnzahlGesetzterFelder++;
                    // The array entry changes in the same step as the color, so both describe the
                    // cell the same way.
                    Spielfeld[237] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    //wenn 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 Felder gesetzt sind, dann kann gelöst werden
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // With 45 cells set the count is a multiple of five within 10 to 60, so
                        // both turn green.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // For example with 46 set cells neither the label nor btnloesung is green.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }

                else //wenn Button schon "grau" gefärbt ist, wird ein erneutes drücken auf diesen Button zurücksetzen
                {
                    button238.BackColor = System.Drawing.Color.White; //Button wieder weiß färben
                    // From 45 this gives 44, so the displays below switch to dark red.
                    AnzahlGesetzterFelder--;
                    // Spielfeld[237] returns to false together with the button's White color.
                    Spielfeld[237] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    //wenn 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 Felder gesetzt sind, dann kann gelöst werden
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Clearing from 56 to 55 lands here and turns both displays green.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Counts between the multiples of five, such as 54, end here in dark red.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }

            }
        }

        /// <summary>
        /// Toggles the cell behind button239, which maps to Spielfeld[238].
        /// </summary>
        private void button239_Click(object sender, EventArgs e)
        {
            // Clicks count only when LoesenIstFertig is true; otherwise the button keeps its color
            // and the count is untouched.
            if (LoesenIstFertig == true)
            {
                // Called first on every accepted click, ahead of any change to this cell.
                clear2();

                // The cell's state comes from the color alone, so anything else that recolors
                // button239 changes what this click does.
                if (button239.BackColor == System.Drawing.Color.White)
                {
                    button239.BackColor = System.Drawing.Color.DimGray;
                    // Setting the tenth cell, from 9 to 10, gives the lowest count the test below
                    // accepts.
                    AnzahlGesetzterFelder++;
                    Spielfeld[238] = true;
                    // The count is written as plain decimal text after it has been updated.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    //wenn 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 Felder gesetzt sind, dann kann gelöst werden
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Counts 10, 15, 20 and so on up to 60 reach this branch; with 10 set
                        // cells both turn green.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Counts below 10, such as 7, always end here, since the smallest accepted
                        // value is 10.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }

                else //wenn Button schon "grau" gefärbt ist, wird ein erneutes drücken auf diesen Button zurücksetzen
                {
                    button239.BackColor = System.Drawing.Color.White; //Button wieder weiß färben
                    // From 10 down to 9 the count drops below the lowest accepted value, so both
                    // displays turn dark red.
                    AnzahlGesetzterFelder--;
                    // Clears index 238 so the array again marks this cell as unset.
                    Spielfeld[238] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    //wenn 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 Felder gesetzt sind, dann kann gelöst werden
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Clearing from 41 to 40 leaves a multiple of five, so green is shown.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Clearing from 10 to 9 ends here, as 9 is below the smallest accepted
                        // count.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }

            }
        }

        /// <summary>
        /// Toggles the cell behind button240, stored at Spielfeld[239].
        /// </summary>
        private void button240_Click(object sender, EventArgs e)
        {
            // The guard covers the set and the clear paths alike; a false LoesenIstFertig skips
            // both.
            if (LoesenIstFertig == true)
            {
                // Runs before the branch, so clear2 is called once per accepted click.
                clear2();

                // A white button means an unset cell; this click marks it with DimGray.
                if (button240.BackColor == System.Drawing.Color.White)
                {
                    button240.BackColor = System.Drawing.Color.DimGray;
                    // Going from 59 to 60 set cells reaches the highest accepted count.
                    AnzahlGesetzterFelder++;
                    // Stores true at index 239, the entry that belongs to button240.
                    Spielfeld[239] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    //wenn 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 Felder gesetzt sind, dann kann gelöst werden
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // With 60 set cells the label and btnloesung are green; 60 is the largest
                        // accepted count.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // With 61 or more set cells the count exceeds 60, so the test fails and
                        // both turn dark red.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }

                else //wenn Button schon "grau" gefärbt ist, wird ein erneutes drücken auf diesen Button zurücksetzen
                {
                    button240.BackColor = System.Drawing.Color.White; //Button wieder weiß färben
                    // Clearing from 61 down to 60 brings the count back into the accepted set.
                    AnzahlGesetzterFelder--;
                    // Index 239 goes false together with the White color restored above.
                    Spielfeld[239] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    //wenn 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 Felder gesetzt sind, dann kann gelöst werden
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Clearing from 61 to 60 lands here and shows green again.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Clearing from 60 to 59 leaves a count outside the accepted set, so dark
                        // red is shown.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }

            }
        }

        /// <summary>
        /// Toggles the cell behind button241, recorded at Spielfeld[240].
        /// </summary>
        private void button241_Click(object sender, EventArgs e)
        {
            // No part of the toggle runs unless LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // clear2 comes before the color is read, so it always runs ahead of the change.
                clear2();

                // The branch is chosen by comparing BackColor with White; the color set on a
                // previous click decides this one.
                if (button241.BackColor == System.Drawing.Color.White)
                {
                    button241.BackColor = System.Drawing.Color.DimGray;
                    // From 24 set cells this gives 25, a multiple of five, so the test below shows
                    // green.
                    AnzahlGesetzterFelder++;
                    // Index 240 is button241's entry; the button number minus one gives it.
                    Spielfeld[240] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    //wenn 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 Felder gesetzt sind, dann kann gelöst werden
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // A count of 25 reaches this branch, like every multiple of five from 10
                        // to 60.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // With 26 set cells the count is not accepted, so both displays turn dark
                        // red.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }

                else //wenn Button schon "grau" gefärbt ist, wird ein erneutes drücken auf diesen Button zurücksetzen
                {
                    button241.BackColor = System.Drawing.Color.White; //Button wieder weiß färben
                    // From 25 this gives 24, which the test below treats as not accepted.
                    AnzahlGesetzterFelder--;
                    // Resets the array entry so it agrees with the cleared, white button.
                    Spielfeld[240] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    //wenn 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 Felder gesetzt sind, dann kann gelöst werden
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Clearing from 26 to 25 restores a multiple of five, so green is shown.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Clearing from 25 to 24 ends here with dark red.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }

            }
        }

        /// <summary>
        /// Toggles the cell behind button242, kept at Spielfeld[241].
        /// </summary>
        private void button242_Click(object sender, EventArgs e)
        {
            // LoesenIstFertig decides whether this click is handled at all; when false, nothing
            // below runs.
            if (LoesenIstFertig == true)
            {
                // Called on every accepted click before this cell's state is examined.
                clear2();

                // White means unset; after this branch the button is DimGray, so a second click
                // takes the clearing branch.
                if (button242.BackColor == System.Drawing.Color.White)
                {
                    button242.BackColor = System.Drawing.Color.DimGray;
                    // From 19 set cells the count becomes 20, one of the accepted values.
                    AnzahlGesetzterFelder++;
                    // Writes true at index 241 in step with the DimGray color.
                    Spielfeld[241] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    //wenn 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 Felder gesetzt sind, dann kann gelöst werden
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // With 20 set cells both displays go green.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // A count such as 21 or 8 gives dark red here.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }

                else //wenn Button schon "grau" gefärbt ist, wird ein erneutes drücken auf diesen Button zurücksetzen
                {
                    button242.BackColor = System.Drawing.Color.White; //Button wieder weiß färben
                    // Clearing from 20 leaves 19, which is not an accepted count.
                    AnzahlGesetzterFelder--;
                    // Sets index 241 back to false together with the White color.
                    Spielfeld[241] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    //wenn 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 Felder gesetzt sind, dann kann gelöst werden
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Clearing from 51 to 50 lands on a multiple of five, so green is shown.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // A count such as 49 after clearing gives dark red.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }

            }
        }

        /// <summary>
        /// Toggles the cell behind button243, stored at Spielfeld[242].
        /// </summary>
        private void button243_Click(object sender, EventArgs e)
        {
            // The click only takes effect while LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the branch, on both paths.
                clear2();

                // The test is an exact match on White; any other color is cleared by this click.
                if (button243.BackColor == System.Drawing.Color.White)
                {
                    button243.BackColor = System.Drawing.Color.DimGray;
                    // From 34 set cells this gives 35, which the test below accepts.
                    AnzahlGesetzterFelder++;
                    // Index 242, one below 243, is the entry this button owns.
                    Spielfeld[242] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    //wenn 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 Felder gesetzt sind, dann kann gelöst werden
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // A count of 35 reaches green, as does every multiple of five from 10 to
                        // 60.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // For example 36 set cells gives dark red on both the label and
                        // btnloesung.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }

                else //wenn Button schon "grau" gefärbt ist, wird ein erneutes drücken auf diesen Button zurücksetzen
                {
                    button243.BackColor = System.Drawing.Color.White; //Button wieder weiß färben
                    // From 35 this gives 34, so both displays switch to dark red below.
                    AnzahlGesetzterFelder--;
                    // The entry goes false together with the button's White color.
                    Spielfeld[242] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    //wenn 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 Felder gesetzt sind, dann kann gelöst werden
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Clearing from 46 to 45 ends here in green.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Clearing from 35 to 34 ends here in dark red.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }

            }
        }

        /// <summary>
        /// Toggles the cell behind button244, held at Spielfeld[243].
        /// </summary>
        private void button244_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false a click leaves both the form fields and the colors
            // unchanged.
            if (LoesenIstFertig == true)
            {
                // Runs first, before the color is read or the count moves.
                clear2();

                // A white button takes the set branch; the DimGray it receives there sends the
                // next click to the clearing branch.
                if (button244.BackColor == System.Drawing.Color.White)
                {
                    button244.BackColor = System.Drawing.Color.DimGray;
                    // From 39 this becomes 40, an accepted count.
                    AnzahlGesetzterFelder++;
                    // Marks index 243 as set in the same step as the color change.
                    Spielfeld[243] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    //wenn 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 Felder gesetzt sind, dann kann gelöst werden
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // With 40 set cells both displays are green.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Counts such as 41 or 3 end here with dark red.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }

                else //wenn Button schon "grau" gefärbt ist, wird ein erneutes drücken auf diesen Button zurücksetzen
                {
                    button244.BackColor = System.Drawing.Color.White; //Button wieder weiß färben
                    // From 40 down to 39 leaves the accepted set, so dark red follows.
                    AnzahlGesetzterFelder--;
                    // Clears index 243 to match the White color.
                    Spielfeld[243] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    //wenn 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 Felder gesetzt sind, dann kann gelöst werden
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Clearing from 16 to 15 gives green again.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Clearing from 40 to 39 ends here in dark red.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }

            }
        }

        /// <summary>
        /// Toggles the cell behind button245, stored at Spielfeld[244].
        /// </summary>
        private void button245_Click(object sender, EventArgs e)
        {
            // The guard wraps the whole toggle, so a click while LoesenIstFertig is false does
            // nothing.
            if (LoesenIstFertig == true)
            {
                // Called ahead of every state change in this handler.
                clear2();

                // The button's color stands for the cell's state; White means the cell is not set
                // yet.
                if (button245.BackColor == System.Drawing.Color.White)
                {
                    button245.BackColor = System.Drawing.Color.DimGray;
                    // From 54 this gives 55, which the test below accepts.
                    AnzahlGesetzterFelder++;
                    // Writes true at index 244, button245's entry.
                    Spielfeld[244] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    //wenn 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 Felder gesetzt sind, dann kann gelöst werden
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // With 55 set cells both the label and btnloesung show green.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // With 57 set cells both show dark red.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }

                else //wenn Button schon "grau" gefärbt ist, wird ein erneutes drücken auf diesen Button zurücksetzen
                {
                    button245.BackColor = System.Drawing.Color.White; //Button wieder weiß färben
                    // From 55 this gives 54, so both turn dark red below.
                    AnzahlGesetzterFelder--;
                    // Index 244 goes false along with the White color.
                    Spielfeld[244] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    //wenn 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 Felder gesetzt sind, dann kann gelöst werden
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Clearing from 11 to 10 gives the lowest accepted count and shows green.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Clearing from 55 to 54 ends in dark red.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }

            }
        }

        /// <summary>
        /// Toggles the cell behind button246, recorded at Spielfeld[245].
        /// </summary>
        private void button246_Click(object sender, EventArgs e)
        {
            // Nothing is changed unless LoesenIstFertig is true at the time of the click.
            if (LoesenIstFertig == true)
            {
                // clear2 runs once per accepted click, before the branch.
                clear2();

                // Only an exact White match takes this branch; every other color clears the cell.
                if (button246.BackColor == System.Drawing.Color.White)
                {
                    button246.BackColor = System.Drawing.Color.DimGray;
                    // From 49 set cells this gives 50, an accepted count.
                    AnzahlGesetzterFelder++;
                    // Stores true at index 245, one below the button number.
                    Spielfeld[245] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    //wenn 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 Felder gesetzt sind, dann kann gelöst werden
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // With 50 set cells the test passes and both displays turn green.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // With 52 set cells the test fails and both turn dark red.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }

                else //wenn Button schon "grau" gefärbt ist, wird ein erneutes drücken auf diesen Button zurücksetzen
                {
                    button246.BackColor = System.Drawing.Color.White; //Button wieder weiß färben
                    // From 50 this gives 49, outside the accepted set.
                    AnzahlGesetzterFelder--;
                    // Resets index 245 so the array matches the cleared button.
                    Spielfeld[245] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    //wenn 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 Felder gesetzt sind, dann kann gelöst werden
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Clearing from 31 to 30 gives green.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Clearing from 50 to 49 gives dark red.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }

            }
        }

        /// <summary>
        /// Toggles the cell behind button247, stored at Spielfeld[246].
        /// </summary>
        private void button247_Click(object sender, EventArgs e)
        {
            // The toggle runs only when LoesenIstFertig is true; otherwise the click has no
            // effect.
            if (LoesenIstFertig == true)
            {
                // Called before the color check on every accepted click.
                clear2();

                // White marks the cell as unset; this branch sets it and colors it DimGray.
                if (button247.BackColor == System.Drawing.Color.White)
                {
                    button247.BackColor = System.Drawing.Color.DimGray;
                    // From 4 set cells this gives 5, which is still below 10, so the test below
                    // gives dark red.
                    AnzahlGesetzterFelder++;
                    // Index 246 is set to true together with the DimGray color.
                    Spielfeld[246] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    //wenn 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 Felder gesetzt sind, dann kann gelöst werden
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Only multiples of five from 10 to 60 reach this branch; 5 does not,
                        // because it is below 10.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Counts 5 and 6 both end here, since neither is an accepted value.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }

                else //wenn Button schon "grau" gefärbt ist, wird ein erneutes drücken auf diesen Button zurücksetzen
                {
                    button247.BackColor = System.Drawing.Color.White; //Button wieder weiß färben
                    // From 5 this gives 4, which is dark red as well.
                    AnzahlGesetzterFelder--;
                    // Index 246 returns to false along with the White color.
                    Spielfeld[246] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    //wenn 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 Felder gesetzt sind, dann kann gelöst werden
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Clearing from 26 to 25 shows green.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Clearing from 5 to 4 ends in dark red.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }

            }
        }

        /// <summary>
        /// Toggles the cell behind button248, kept at Spielfeld[247], the highest index written
        /// here.
        /// </summary>
        private void button248_Click(object sender, EventArgs e)
        {
            // A false LoesenIstFertig leaves the click without effect.
            if (LoesenIstFertig == true)
            {
                // clear2 is called before this cell's state is read or changed.
                clear2();

                // Compares the color with White to decide between setting and clearing this cell.
                if (button248.BackColor == System.Drawing.Color.White)
                {
                    button248.BackColor = System.Drawing.Color.DimGray;
                    // From 14 this gives 15, an accepted count.
                    AnzahlGesetzterFelder++;
                    // Writes true at index 247 in step with the DimGray color.
                    Spielfeld[247] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    //wenn 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 Felder gesetzt sind, dann kann gelöst werden
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // With 15 set cells both the label and btnloesung are green.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // With 13 set cells both are dark red.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }

                else //wenn Button schon "grau" gefärbt ist, wird ein erneutes drücken auf diesen Button zurücksetzen
                {
                    button248.BackColor = System.Drawing.Color.White; //Button wieder weiß färben
                    // From 15 down to 14 leaves the accepted set, so dark red follows.
                    AnzahlGesetzterFelder--;
                    // Sets index 247 back to false to match the White button.
                    Spielfeld[247] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    //wenn 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60 Felder gesetzt sind, dann kann gelöst werden
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        // Clearing from 61 to 60 shows green again.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Clearing from 15 to 14 ends in dark red.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }

            }
        }
    }
}
