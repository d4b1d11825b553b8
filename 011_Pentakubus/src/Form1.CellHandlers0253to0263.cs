/*
 * Toggles single cells of the playing field for buttons 253 through 263, with each handler keeping
 * three pieces of shared form state in step: the button's color, the matching entry of the
 * Spielfeld array, and the AnzahlGesetzterFelder counter shown in lbl_gesetzte_Felder. Every
 * handler acts only while LoesenIstFertig is true, calls clear2 first, and then flips its cell
 * between White (unset) and DarkGray (set). After each change the count is compared with a fixed
 * set of values, the multiples of 12 from 24 to 216, and lbl_gesetzte_Felder and btnloesung turn
 * Green on a match and DarkRed otherwise. Button numbers start at 1 while Spielfeld is indexed
 * from zero, so buttonN writes Spielfeld[N - 1].
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;


namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handles a click on button253, which stands for Spielfeld[252]. The same body, with only
        /// the button and the index changed, repeats in every later handler here.
        /// </summary>
        private void button253_Click(Object sender, EventArgs e) //zuweisung buttonClick
        {
            {
                // Clicks that arrive while LoesenIstFertig is false are dropped entirely. No
                // color, array entry or counter changes, so the board cannot be edited while that
                // flag is off.
                if (LoesenIstFertig == true)
                {
                    // clear2 runs before the toggle on both paths, so whatever it does happens
                    // before the new cell state, count and colors are written.
                    clear2();

                    // The button's color is the only thing read to decide which way to toggle.
                    // Spielfeld is written here but never consulted, so color and array must stay
                    // in agreement for the count to stay right.
                    if (button253.BackColor == Color.White)
                    {
                        button253.BackColor = Color.DarkGray;
                        // The count rises by exactly one for each newly set cell. For example,
                        // with 23 cells set, clicking this white button makes it 24.
                        AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                        // Index 252 is the button number 253 minus one, because the array is
                        // zero-based while the button names start at 1.
                        Spielfeld[252] = true;
                        // The label text is updated before the color check, so the number and its
                        // color change in the same click.
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Matches exactly the multiples of 12 from 24 to 216. Here 24 sits at the
                        // end of the list but counts the same as the others. Values such as 0, 12,
                        // 25 or 228 fall to the DarkRed branch. Continuing the example, a count of
                        // 24 matches and both controls turn green.
                        if (AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 24)
                        {
                            // Green is applied to two controls at once, the counter's text and the
                            // background of btnloesung, so both show the same verdict after every
                            // click.
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
                            btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            {
                                // Any count outside the list paints both controls DarkRed. For
                                // example, setting one more cell after 24 gives 25.
                                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                                btnloesung.BackColor = Color.DarkRed;
                            }
                        }
                    }
                    else
                    {
                        // This branch is taken for any color other than White, not only DarkGray.
                        // A button colored differently by other code is therefore also treated as
                        // set and cleared here.
                        button253.BackColor = Color.White;
                        // The decrement mirrors the increment above. For example, 36 set cells
                        // with this button gray becomes 35 after the click.
                        AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                        // Clearing writes false to the same index 252 that the set branch writes
                        // true, which keeps the array entry in step with the button color.
                        Spielfeld[252] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // The same list is checked after a cell is removed, so unsetting can also
                        // reach a green value. Going from 37 down to 36 turns both controls green,
                        // and going from 36 down to 35 turns them DarkRed.
                        if (AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
                            btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            {
                                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                                btnloesung.BackColor = Color.DarkRed;
                            }
                        }
                    }

                }

            }
        }

        /// <summary>
        /// Runs the same toggle for button254, tied to Spielfeld[253]. Only the control name and
        /// the index differ from the handler above, so any change to the rule must be repeated in
        /// each handler.
        /// </summary>
        private void button254_Click(Object sender, EventArgs e) //zuweisung buttonClick
        {
            {
                if (LoesenIstFertig == true)
                {
                    // clear2 is called only after the LoesenIstFertig check passes, so a blocked
                    // click does not trigger it either.
                    clear2();

                    if (button254.BackColor == Color.White)
                    {
                        button254.BackColor = Color.DarkGray;
                        AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                        // The index is 254 - 1 = 253. Pairing a button with the wrong index would
                        // make it toggle another cell's array entry while its own entry stays
                        // unchanged.
                        Spielfeld[253] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // On the set path, with 47 cells set, this click gives 48. That value is
                        // in the list, so green follows.
                        if (AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
                            btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            {
                                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                                btnloesung.BackColor = Color.DarkRed;
                            }
                        }
                    }
                    else
                    {
                        button254.BackColor = Color.White;
                        AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                        Spielfeld[253] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // On the clear path, going from 49 down to 48 also gives green. The check
                        // looks only at the resulting count, not at which way it changed.
                        if (AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
                            btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            {
                                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                                btnloesung.BackColor = Color.DarkRed;
                            }
                        }
                    }

                }

            }
        }

        /// <summary>
        /// Toggle handler for button255, writing Spielfeld[254] and sharing the counter and both
        /// indicator controls with every other cell handler.
        /// </summary>
        private void button255_Click(Object sender, EventArgs e) //zuweisung buttonClick
        {
            {
                if (LoesenIstFertig == true)
                {
                    clear2();

                    // White means the cell is free. This test has to come before any write,
                    // because its outcome decides whether the count rises or falls.
                    if (button255.BackColor == Color.White)
                    {
                        button255.BackColor = Color.DarkGray;
                        AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                        // Marks cell 254 as set. The array entry and the gray color are changed
                        // together so that later readers of Spielfeld see the same board as the
                        // screen.
                        Spielfeld[254] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // With 59 set, a click here gives 60 and turns the controls green. If
                        // another white cell is then clicked, 61 is not in the list and the
                        // controls turn DarkRed.
                        if (AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
                            btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            {
                                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                                btnloesung.BackColor = Color.DarkRed;
                            }
                        }
                    }
                    else
                    {
                        button255.BackColor = Color.White;
                        // Nothing bounds the count here. It stays accurate only as long as each
                        // non-white button was counted once when it turned gray.
                        AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                        Spielfeld[254] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Removing this cell at 73 leaves 72, a listed value, so green is shown.
                        // Removing it at 72 leaves 71, which is shown in DarkRed.
                        if (AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
                            btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            {
                                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                                btnloesung.BackColor = Color.DarkRed;
                            }
                        }
                    }

                }

            }
        }

        /// <summary>
        /// Click handler for button256, mapped to Spielfeld[255], the next index after the one
        /// written by button255.
        /// </summary>
        private void button256_Click(Object sender, EventArgs e) //zuweisung buttonClick
        {
            {
                if (LoesenIstFertig == true)
                {
                    // clear2 runs on every accepted click, including one that only clears a cell,
                    // before the color is read.
                    clear2();

                    if (button256.BackColor == Color.White)
                    {
                        button256.BackColor = Color.DarkGray;
                        AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                        // Index 255 is written true, which is one below the button number 256.
                        Spielfeld[255] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // A set that reaches 84 from 83 matches the list and shows green. The
                        // count 216 is the highest listed value, so 217 and above always show
                        // DarkRed.
                        if (AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
                            btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            {
                                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                                btnloesung.BackColor = Color.DarkRed;
                            }
                        }
                    }
                    else
                    {
                        button256.BackColor = Color.White;
                        // The count drops by one to reflect the cell turning white again. For
                        // example, 97 becomes 96.
                        AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                        Spielfeld[255] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Continuing the example, 96 is in the list, so clearing this cell from 97
                        // shows green.
                        if (AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
                            btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            {
                                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                                btnloesung.BackColor = Color.DarkRed;
                            }
                        }
                    }

                }

            }
        }

        /// <summary>
        /// Toggle handler for button257 and Spielfeld[256], which follows the same steps of gate,
        /// clear2, color test, write and verdict.
        /// </summary>
        private void button257_Click(Object sender, EventArgs e) //zuweisung buttonClick
        {
            {
                if (LoesenIstFertig == true)
                {
                    clear2();

                    // Clicking twice on this button while the gate stays open returns the color,
                    // the array entry and the count to where they started, because each branch
                    // exactly undoes the other.
                    if (button257.BackColor == Color.White)
                    {
                        button257.BackColor = Color.DarkGray;
                        AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                        // Writes index 256 for button257, keeping the minus-one mapping used by
                        // every handler here.
                        Spielfeld[256] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // With 107 set, a click here gives 108 and green. With 108 set, the next
                        // set gives 109 and DarkRed.
                        if (AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
                            btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            {
                                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                                btnloesung.BackColor = Color.DarkRed;
                            }
                        }
                    }
                    else
                    {
                        button257.BackColor = Color.White;
                        AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                        // Clears index 256. Both branches of this handler touch the same single
                        // array entry and no other.
                        Spielfeld[256] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // The verdict after clearing is computed from the new count alone. Going
                        // from 121 down to 120 shows green.
                        if (AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
                            btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            {
                                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                                btnloesung.BackColor = Color.DarkRed;
                            }
                        }
                    }

                }

            }
        }

        /// <summary>
        /// Click handler for button258, bound to Spielfeld[257].
        /// </summary>
        private void button258_Click(Object sender, EventArgs e) //zuweisung buttonClick
        {
            {
                if (LoesenIstFertig == true)
                {
                    // clear2 is invoked before the color test, so anything it changes on the form
                    // is already in place when this handler reads button258.BackColor.
                    clear2();

                    if (button258.BackColor == Color.White)
                    {
                        button258.BackColor = Color.DarkGray;
                        AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                        // Index 257 is button258 minus one.
                        Spielfeld[257] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Reaching 132 from 131 by setting this cell matches the list and shows
                        // green. A count of 12 is not listed, so a board with 12 cells set stays
                        // DarkRed.
                        if (AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
                            btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            {
                                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                                btnloesung.BackColor = Color.DarkRed;
                            }
                        }
                    }
                    else
                    {
                        button258.BackColor = Color.White;
                        AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                        // The entry becomes false together with the white color and the
                        // decremented count, keeping all three in step.
                        Spielfeld[257] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Clearing from 145 gives 144, a listed value, so both controls turn
                        // green.
                        if (AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
                            btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            {
                                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                                btnloesung.BackColor = Color.DarkRed;
                            }
                        }
                    }

                }

            }
        }

        /// <summary>
        /// Toggle handler for button259 and Spielfeld[258].
        /// </summary>
        private void button259_Click(Object sender, EventArgs e) //zuweisung buttonClick
        {
            {
                if (LoesenIstFertig == true)
                {
                    clear2();

                    // Only an exact White match counts as a free cell, and every other color takes
                    // the clearing branch below.
                    if (button259.BackColor == Color.White)
                    {
                        button259.BackColor = Color.DarkGray;
                        AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                        // Sets index 258 for button259.
                        Spielfeld[258] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // A set from 155 to 156 shows green, and the next set to 157 switches both
                        // controls back to DarkRed.
                        if (AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
                            btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            {
                                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                                btnloesung.BackColor = Color.DarkRed;
                            }
                        }
                    }
                    else
                    {
                        button259.BackColor = Color.White;
                        AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                        // Writes false at index 258, which undoes the set branch of this same
                        // handler.
                        Spielfeld[258] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Going from 169 down to 168 lands on a listed value, so the controls turn
                        // green.
                        if (AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
                            btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            {
                                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                                btnloesung.BackColor = Color.DarkRed;
                            }
                        }
                    }

                }

            }
        }

        /// <summary>
        /// Click handler for button260, writing Spielfeld[259].
        /// </summary>
        private void button260_Click(Object sender, EventArgs e) //zuweisung buttonClick
        {
            {
                if (LoesenIstFertig == true)
                {
                    // As in every handler here, clear2 comes after the LoesenIstFertig test and
                    // before the toggle.
                    clear2();

                    if (button260.BackColor == Color.White)
                    {
                        button260.BackColor = Color.DarkGray;
                        AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                        // Index 259 is button260 minus one.
                        Spielfeld[259] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Setting this cell at 179 gives 180, which is in the list, so green is
                        // shown. A count of 181 would show DarkRed.
                        if (AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
                            btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            {
                                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                                btnloesung.BackColor = Color.DarkRed;
                            }
                        }
                    }
                    else
                    {
                        button260.BackColor = Color.White;
                        AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                        // Clears index 259 together with the color and the count.
                        Spielfeld[259] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Removing this cell at 193 leaves 192, so green is shown. At 192 it
                        // leaves 191, so DarkRed is shown.
                        if (AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
                            btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            {
                                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                                btnloesung.BackColor = Color.DarkRed;
                            }
                        }
                    }

                }

            }
        }

        /// <summary>
        /// Toggle handler for button261 and Spielfeld[260].
        /// </summary>
        private void button261_Click(Object sender, EventArgs e) //zuweisung buttonClick
        {
            {
                if (LoesenIstFertig == true)
                {
                    clear2();

                    // The decision rests on the color alone. A gray button at this point means its
                    // cell was counted when it was set.
                    if (button261.BackColor == Color.White)
                    {
                        button261.BackColor = Color.DarkGray;
                        AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                        // Index 260 is button261 minus one.
                        Spielfeld[260] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // A set from 203 to 204 matches the list and shows green.
                        if (AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
                            btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            {
                                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                                btnloesung.BackColor = Color.DarkRed;
                            }
                        }
                    }
                    else
                    {
                        button261.BackColor = Color.White;
                        AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                        // Writes false at index 260 and leaves every other entry untouched.
                        Spielfeld[260] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Clearing from 205 to 204 also gives green, so the same count can be
                        // reached from either direction with the same result.
                        if (AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
                            btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            {
                                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                                btnloesung.BackColor = Color.DarkRed;
                            }
                        }
                    }

                }

            }
        }

        /// <summary>
        /// Click handler for button262, mapped to Spielfeld[261].
        /// </summary>
        private void button262_Click(Object sender, EventArgs e) //zuweisung buttonClick
        {
            {
                if (LoesenIstFertig == true)
                {
                    // clear2 is called here exactly as in the other handlers, before any state of
                    // this cell is changed.
                    clear2();

                    if (button262.BackColor == Color.White)
                    {
                        button262.BackColor = Color.DarkGray;
                        AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                        // Index 261 is button262 minus one.
                        Spielfeld[261] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Setting this cell at 215 gives 216, the largest listed value, and green
                        // is shown. One more set cell gives 217 and DarkRed.
                        if (AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
                            btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            {
                                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                                btnloesung.BackColor = Color.DarkRed;
                            }
                        }
                    }
                    else
                    {
                        button262.BackColor = Color.White;
                        AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                        // Clears index 261 in step with the white color.
                        Spielfeld[261] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Removing this cell at 217 leaves 216, so green is shown again.
                        if (AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
                            btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            {
                                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                                btnloesung.BackColor = Color.DarkRed;
                            }
                        }
                    }

                }

            }
        }

        /// <summary>
        /// Toggle handler for button263, the last in this range, writing Spielfeld[262].
        /// </summary>
        private void button263_Click(Object sender, EventArgs e) //zuweisung buttonClick
        {
            {
                if (LoesenIstFertig == true)
                {
                    // The call order is the same as in every other handler: gate check, then
                    // clear2, then the color test.
                    clear2();

                    if (button263.BackColor == Color.White)
                    {
                        button263.BackColor = Color.DarkGray;
                        AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                        // Index 262 is button263 minus one, the highest index written by these
                        // handlers.
                        Spielfeld[262] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // With 35 set, a click here gives 36, which is in the list, so green is
                        // shown. Going on to 37 shows DarkRed.
                        if (AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
                            btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            {
                                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                                btnloesung.BackColor = Color.DarkRed;
                            }
                        }
                    }
                    else
                    {
                        button263.BackColor = Color.White;
                        AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                        // Writes false at index 262, reversing the set branch above.
                        Spielfeld[262] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Clearing from 25 leaves 24, the smallest listed value, and green is
                        // shown. Clearing again to 23 shows DarkRed.
                        if (AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
                            btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            {
                                lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                                btnloesung.BackColor = Color.DarkRed;
                            }
                        }
                    }

                }

            }
        }
    }
}
