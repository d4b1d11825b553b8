/*
 * Handles clicks on eleven grid buttons, button484 through button494, each of which toggles one
 * cell of the shared Spielfeld array between set and unset while LoesenIstFertig is true. A click
 * flips the button between White and DarkGray, writes the matching bool to Spielfeld at the
 * button's number minus one, and moves the shared AnzahlGesetzterFelder counter up or down by one.
 * After each toggle the count is shown in lbl_gesetzte_Felder. That label and btnloesung then turn
 * Green when the count is a multiple of 12 from 24 to 216, and DarkRed otherwise. clear2() runs
 * before every accepted toggle.
 */
using System;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles the cell held at Spielfeld[483]. The array index is the button number minus one,
        /// so button484 maps to 483. The button's BackColor decides which way the toggle goes, and
        /// Spielfeld and the counter are kept in step with it.
        /// </summary>
        private void button484_Click(object sender, EventArgs e)
        {
            // When LoesenIstFertig is false the click is dropped entirely: clear2 is not called,
            // the colour does not change, and neither Spielfeld nor the counter moves.
            if (LoesenIstFertig)
            {
                // clear2 runs on every accepted click before the toggle, whichever way the toggle
                // then goes.
                clear2();
                // White means unset. Any other BackColor, not only DarkGray, is treated as set and
                // sends the click to the unset branch below.
                if (button484.BackColor == System.Drawing.Color.White)
                {
                    button484.BackColor = System.Drawing.Color.DarkGray;
                    // The counter is raised before the label and the colour test read it, so both
                    // see the count after this click.
                    AnzahlGesetzterFelder++;
                    Spielfeld[483] = true;
                    // The label shows the new count as plain decimal text.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The listed values are every multiple of 12 from 24 to 216, 17 values in all.
                    // 12, 228 and any count that is not a multiple of 12 fall to the DarkRed
                    // branch. Example: 35 set cells plus this click gives 36, which is listed, so
                    // the display turns Green.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
                    {
                        // Label text and btnloesung get the same colour, so both show the same
                        // outcome of the count test.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Any count off the list, such as 37 after one more set cell, marks both
                        // controls DarkRed.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // Resetting to White is what lets the next click on this button take the set
                    // branch again.
                    button484.BackColor = System.Drawing.Color.White;
                    // This mirrors the increment above, so a set click followed by an unset click
                    // on this button leaves the counter where it started.
                    AnzahlGesetzterFelder--;
                    // Clearing the same index 483 that the set branch wrote keeps Spielfeld and
                    // the button colour consistent.
                    Spielfeld[483] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // This is the same test as in the set branch, run on the lowered count. Going
                    // from 37 down to 36 turns the display Green, and from 36 down to 35 turns it
                    // DarkRed.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
                    {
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
        /// Same toggle as button484_Click, bound to index 484 of Spielfeld. A second click on the
        /// same button undoes the first.
        /// </summary>
        private void button485_Click(object sender, EventArgs e)
        {
            // Clicks arriving while LoesenIstFertig is false leave the grid, the counter and the
            // colours untouched.
            if (LoesenIstFertig)
            {
                clear2();
                // The branch is chosen from the button's current colour, not from Spielfeld[484],
                // so the two must agree for the count to stay right.
                if (button485.BackColor == System.Drawing.Color.White)
                {
                    button485.BackColor = System.Drawing.Color.DarkGray;
                    // Each set adds exactly one, so the count rises by one per newly darkened
                    // cell.
                    AnzahlGesetzterFelder++;
                    // Index 484 here is the button number 485 minus one.
                    Spielfeld[484] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 23 set cells become 24 with this click, the smallest listed value,
                    // so the display turns Green. Going from 216 to 217 turns it DarkRed.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // Returning to White re-arms the set branch for the next click.
                    button485.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[484] = false;
                    // The label is rewritten before the colour test, so text and colour refer to
                    // the same count.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example on the unset path: 25 down to 24 turns Green, and 24 down to 23
                    // turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
                    {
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
        /// Toggles Spielfeld[485]. Like the other handlers here, it only changes its own button,
        /// its own array cell, the shared counter and the two status controls.
        /// </summary>
        private void button486_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // This is called ahead of the colour test, so it runs whether this click sets or
                // clears the cell.
                clear2();
                if (button486.BackColor == System.Drawing.Color.White)
                {
                    // DarkGray is the colour the set branch writes. The test above checks only for
                    // White, so a DarkGray button is read as set on the next click.
                    button486.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // This marks the cell as set in the shared grid array together with the colour
                    // change.
                    Spielfeld[485] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 59 set cells plus this one gives 60, a listed multiple of 12, so
                    // both controls turn Green. 61 would turn them DarkRed.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
                    {
                        // Green on the solve button appears together with Green on the count
                        // label.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // On the unset path the colour goes back first, then the counter and the array
                    // follow.
                    button486.BackColor = System.Drawing.Color.White;
                    // This lowers the shared count by one for the cell that has just been cleared.
                    AnzahlGesetzterFelder--;
                    Spielfeld[485] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 85 down to 84 is listed and turns Green, while 84 down to 83 turns
                    // DarkRed.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
                    {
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
        /// Handler for button487, writing Spielfeld[486].
        /// </summary>
        private void button487_Click(object sender, EventArgs e)
        {
            // The whole toggle, including clear2, sits behind this flag.
            if (LoesenIstFertig)
            {
                clear2();
                // The branch depends on the button colour. A colour set elsewhere to anything but
                // White would make this click count as an unset.
                if (button487.BackColor == System.Drawing.Color.White)
                {
                    button487.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 486 is one below the button number, as for every handler in this
                    // range.
                    Spielfeld[486] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The check covers only the 17 listed values, so a count above 216, such as
                    // 228, is a multiple of 12 yet still turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Off-list counts, such as 100 after this click, land here.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    button487.BackColor = System.Drawing.Color.White;
                    // The count drops by one, mirroring the increment on the set path.
                    AnzahlGesetzterFelder--;
                    Spielfeld[486] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 97 down to 96 turns Green, and 96 down to 95 turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
                    {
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
        /// Toggles Spielfeld[487] through button488.
        /// </summary>
        private void button488_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 is called once per accepted click, before either branch.
                clear2();
                if (button488.BackColor == System.Drawing.Color.White)
                {
                    // Darkening marks the cell as set, so the next click on this button takes the
                    // else branch.
                    button488.BackColor = System.Drawing.Color.DarkGray;
                    // The counter is incremented before the label update, so the label shows the
                    // count after the click.
                    AnzahlGesetzterFelder++;
                    Spielfeld[487] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 107 set cells plus this click gives 108, which is listed, so the
                    // display turns Green. 109 would give DarkRed.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // Only this button's colour is reset; other cells keep their state.
                    button488.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder--;
                    // Clears index 487, the same slot the set branch wrote.
                    Spielfeld[487] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 121 down to 120 is listed and turns Green, while 120 down to 119
                    // turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
                    {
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
        /// Handler for button489 and Spielfeld[488]. Its steps match the other handlers here,
        /// differing only in the button and the array index.
        /// </summary>
        private void button489_Click(object sender, EventArgs e)
        {
            // Without the flag set, the click has no effect at all.
            if (LoesenIstFertig)
            {
                clear2();
                // Branching on colour lets one handler both set and clear the cell.
                if (button489.BackColor == System.Drawing.Color.White)
                {
                    button489.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 488 is button489's number minus one.
                    Spielfeld[488] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 131 set cells plus this click gives 132, which is listed, so the
                    // display turns Green.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // DarkRed signals every count outside the list, including 12 and anything
                        // above 216.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // Reverting to White means the cell is read as unset on the next click.
                    button489.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder--;
                    // This clears the slot written by the set branch, so array and button agree
                    // again.
                    Spielfeld[488] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 145 down to 144 turns Green, and 144 down to 143 turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
                    {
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
        /// Toggles Spielfeld[489] for button490.
        /// </summary>
        private void button490_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 precedes the toggle on both the set and the unset path.
                clear2();
                // The set and unset decision depends only on whether this button is currently
                // White.
                if (button490.BackColor == System.Drawing.Color.White)
                {
                    button490.BackColor = System.Drawing.Color.DarkGray;
                    // One more set cell on the shared counter.
                    AnzahlGesetzterFelder++;
                    Spielfeld[489] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 155 set cells plus this click gives 156, which is listed, so both
                    // controls turn Green.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // A count such as 157 after this click is not listed and marks both
                        // controls DarkRed.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    button490.BackColor = System.Drawing.Color.White;
                    // This undoes the increment the set branch made for this cell.
                    AnzahlGesetzterFelder--;
                    // Same index 489 as the set branch, now false.
                    Spielfeld[489] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 157 down to 156 is listed and turns Green, while 156 down to 155
                    // turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
                    {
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
        /// Handler for button491, toggling Spielfeld[490].
        /// </summary>
        private void button491_Click(object sender, EventArgs e)
        {
            // The toggle runs only while LoesenIstFertig is true.
            if (LoesenIstFertig)
            {
                clear2();
                // A White button is unset, so this click sets it; any other colour leads to the
                // unset branch.
                if (button491.BackColor == System.Drawing.Color.White)
                {
                    button491.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Writes true at 490, which is one below the button number.
                    Spielfeld[490] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 167 set cells plus this click gives 168, which is listed, so the
                    // display turns Green.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
                    {
                        // The count label text turns Green together with btnloesung's background.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // Going back to White lets the following click set the cell again.
                    button491.BackColor = System.Drawing.Color.White;
                    // The shared counter is lowered by one before the label and the test read it.
                    AnzahlGesetzterFelder--;
                    Spielfeld[490] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 181 down to 180 turns Green, and 180 down to 179 turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
                    {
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
        /// Toggles Spielfeld[491] through button492.
        /// </summary>
        private void button492_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Runs before the branch, so its effect precedes either the set or the unset step.
                clear2();
                // Colour equality with White picks the set branch; everything else takes the unset
                // branch.
                if (button492.BackColor == System.Drawing.Color.White)
                {
                    button492.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 491 is button492's number minus one.
                    Spielfeld[491] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 191 set cells plus this click gives 192, which is listed, so the
                    // display turns Green; 193 turns it DarkRed.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    button492.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder--;
                    // Clears the same slot that the set branch marked true.
                    Spielfeld[491] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 193 down to 192 turns Green, and 192 down to 191 turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
                    {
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
        /// Handler for button493, writing Spielfeld[492].
        /// </summary>
        private void button493_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 is called on every click accepted by the flag test above.
                clear2();
                if (button493.BackColor == System.Drawing.Color.White)
                {
                    button493.BackColor = System.Drawing.Color.DarkGray;
                    // The counter rises by one before the label and colour are updated.
                    AnzahlGesetzterFelder++;
                    Spielfeld[492] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 203 set cells plus this click gives 204, which is listed, so the
                    // display turns Green.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    button493.BackColor = System.Drawing.Color.White;
                    // The counter falls by one for the cleared cell.
                    AnzahlGesetzterFelder--;
                    Spielfeld[492] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 205 down to 204 turns Green, and 204 down to 203 turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
                    {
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
        /// Toggles Spielfeld[493] for button494, the last handler in this range.
        /// </summary>
        private void button494_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 runs before the toggle here as in every handler above.
                clear2();
                if (button494.BackColor == System.Drawing.Color.White)
                {
                    button494.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 493 is button494's number minus one.
                    Spielfeld[493] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 215 set cells plus this click gives 216, the largest listed value,
                    // so the display turns Green. One more set cell, 217, turns it DarkRed.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    button494.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder--;
                    // Resets index 493 to match the White button.
                    Spielfeld[493] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 217 down to 216 turns Green, and 216 down to 215 turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 ||
                        AnzahlGesetzterFelder == 204 ||
                        AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 ||
                        AnzahlGesetzterFelder == 168 ||
                        AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 ||
                        AnzahlGesetzterFelder == 132 ||
                        AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 ||
                        AnzahlGesetzterFelder == 96 ||
                        AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 ||
                        AnzahlGesetzterFelder == 60 ||
                        AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 ||
                        AnzahlGesetzterFelder == 24)
                    {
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
    }
}
