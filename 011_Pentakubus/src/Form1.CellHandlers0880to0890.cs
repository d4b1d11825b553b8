/*
 * Toggles cells of a grid of buttons, here button880 through button890 of Form1, between White
 * (unset) and DarkGray (set). Every handler does nothing unless LoesenIstFertig is true. Otherwise
 * it calls clear2 first, flips the button colour, moves AnzahlGesetzterFelder up or down by one,
 * and writes true or false into Spielfeld at the index one below the button's number. All handlers
 * share those three fields with the rest of the form. Each one ends by colouring
 * lbl_gesetzte_Felder and btnloesung green when the new count is a multiple of 12 from 24 to 216,
 * and dark red otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles the cell for button880 and Spielfeld[879]. The array index is one less than the
        /// number in the button's name, so if only one of the two is changed, the button and the
        /// array describe different cells.
        /// </summary>
        private void button880_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is ignored entirely: clear2 is not called,
            // and no colour, count or array slot changes.
            if (LoesenIstFertig == true)
            {
                // clear2 runs on every accepted click, before the cell changes, whether the click
                // sets the cell or clears it.
                clear2();
                // The button's own colour is the only record here of whether the cell is set.
                // White means unset, and any other colour, not only DarkGray, is handled as set by
                // the else branch.
                if (button880.BackColor == Color.White)
                {
                    button880.BackColor = Color.DarkGray;
                    // Each click moves the count by exactly one, so the count matches the number
                    // of DarkGray cells only while every colour change goes through a handler that
                    // also adjusts it.
                    AnzahlGesetzterFelder++;
                    // Spielfeld is indexed from zero, hence 879 for button880.
                    Spielfeld[879] = true;
                    // The label text is updated before its colour is decided, so the text is
                    // current even when the colour stays the same.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The chain accepts exactly the 17 values 24, 36, …, 216 (2*12 to 18*12). For
                    // example, going from 191 to 192 = 16*12 gives green, while 12 (1*12), 0 and
                    // 228 (19*12) are not listed and give dark red.
                    if (AnzahlGesetzterFelder == 18 * 12 || AnzahlGesetzterFelder == 17 * 12 || AnzahlGesetzterFelder == 16 * 12 || AnzahlGesetzterFelder == 15 * 12 || AnzahlGesetzterFelder == 14 * 12 || AnzahlGesetzterFelder == 13 * 12 || AnzahlGesetzterFelder == 12 * 12 || AnzahlGesetzterFelder == 11 * 12 || AnzahlGesetzterFelder == 10 * 12 || AnzahlGesetzterFelder == 9 * 12 || AnzahlGesetzterFelder == 8 * 12 || AnzahlGesetzterFelder == 7 * 12 || AnzahlGesetzterFelder == 6 * 12 || AnzahlGesetzterFelder == 5 * 12 || AnzahlGesetzterFelder == 4 * 12 || AnzahlGesetzterFelder == 3 * 12 || AnzahlGesetzterFelder == 2 * 12)
                    {
                        // Green on both the label and btnloesung marks a count that passes the
                        // multiple-of-12 check.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count outside the list, such as 25 after setting one cell past 24,
                        // turns both controls dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }

                }
                else
                {
                    // Reached for any colour other than White; the cell goes back to White
                    // whatever colour it had.
                    button880.BackColor = Color.White;
                    // This decrement mirrors the increment above, so setting and then clearing a
                    // cell returns the count to where it started: 48 goes to 49 (dark red) and
                    // back to 48 (green).
                    AnzahlGesetzterFelder--;
                    // Clears the same slot that the set branch filled.
                    Spielfeld[879] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The check is repeated with the lowered count. Clearing one cell from 145 to
                    // 144 turns the display green, and from 144 to 143 turns it dark red.
                    if (AnzahlGesetzterFelder == 18 * 12 || AnzahlGesetzterFelder == 17 * 12 || AnzahlGesetzterFelder == 16 * 12 || AnzahlGesetzterFelder == 15 * 12 || AnzahlGesetzterFelder == 14 * 12 || AnzahlGesetzterFelder == 13 * 12 || AnzahlGesetzterFelder == 12 * 12 || AnzahlGesetzterFelder == 11 * 12 || AnzahlGesetzterFelder == 10 * 12 || AnzahlGesetzterFelder == 9 * 12 || AnzahlGesetzterFelder == 8 * 12 || AnzahlGesetzterFelder == 7 * 12 || AnzahlGesetzterFelder == 6 * 12 || AnzahlGesetzterFelder == 5 * 12 || AnzahlGesetzterFelder == 4 * 12 || AnzahlGesetzterFelder == 3 * 12 || AnzahlGesetzterFelder == 2 * 12)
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
        /// Same toggle for button881 and Spielfeld[880]. The body repeats button880_Click line for
        /// line, with only the button and the index changed, so any change to the toggle or to the
        /// colour rule has to be made in every copy.
        /// </summary>
        private void button881_Click(object sender, EventArgs e)
        {
            // With LoesenIstFertig false, Spielfeld[880] and the count stay as they were.
            if (LoesenIstFertig == true)
            {
                // Called before the button colour is read, so whatever clear2 does happens before
                // the branch is chosen.
                clear2();
                // White selects the set path; the test is an exact Color equality comparison.
                if (button881.BackColor == Color.White)
                {
                    button881.BackColor = Color.DarkGray;
                    // Example: with 35 cells set, this click makes the count 36, which is 3*12.
                    AnzahlGesetzterFelder++;
                    // Index 880 belongs to button881.
                    Spielfeld[880] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 36 matches 3*12 in this list, so the example above ends green.
                    if (AnzahlGesetzterFelder == 18 * 12 || AnzahlGesetzterFelder == 17 * 12 || AnzahlGesetzterFelder == 16 * 12 || AnzahlGesetzterFelder == 15 * 12 || AnzahlGesetzterFelder == 14 * 12 || AnzahlGesetzterFelder == 13 * 12 || AnzahlGesetzterFelder == 12 * 12 || AnzahlGesetzterFelder == 11 * 12 || AnzahlGesetzterFelder == 10 * 12 || AnzahlGesetzterFelder == 9 * 12 || AnzahlGesetzterFelder == 8 * 12 || AnzahlGesetzterFelder == 7 * 12 || AnzahlGesetzterFelder == 6 * 12 || AnzahlGesetzterFelder == 5 * 12 || AnzahlGesetzterFelder == 4 * 12 || AnzahlGesetzterFelder == 3 * 12 || AnzahlGesetzterFelder == 2 * 12)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // A count such as 37 lands here.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }

                }
                else
                {
                    // Unsetting restores White, the colour the set branch looks for on the next
                    // click.
                    button881.BackColor = Color.White;
                    // From 36 this gives 35, which is not a multiple of 12.
                    AnzahlGesetzterFelder--;
                    Spielfeld[880] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 35 fails every comparison here and takes the dark red branch.
                    if (AnzahlGesetzterFelder == 18 * 12 || AnzahlGesetzterFelder == 17 * 12 || AnzahlGesetzterFelder == 16 * 12 || AnzahlGesetzterFelder == 15 * 12 || AnzahlGesetzterFelder == 14 * 12 || AnzahlGesetzterFelder == 13 * 12 || AnzahlGesetzterFelder == 12 * 12 || AnzahlGesetzterFelder == 11 * 12 || AnzahlGesetzterFelder == 10 * 12 || AnzahlGesetzterFelder == 9 * 12 || AnzahlGesetzterFelder == 8 * 12 || AnzahlGesetzterFelder == 7 * 12 || AnzahlGesetzterFelder == 6 * 12 || AnzahlGesetzterFelder == 5 * 12 || AnzahlGesetzterFelder == 4 * 12 || AnzahlGesetzterFelder == 3 * 12 || AnzahlGesetzterFelder == 2 * 12)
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
        /// Toggles button882 and Spielfeld[881]. Nothing is returned; the only effects are the
        /// button colour, the count, the array slot and the two status colours.
        /// </summary>
        private void button882_Click(object sender, EventArgs e)
        {
            // The guard wraps the whole body, so nothing is updated at all while LoesenIstFertig
            // is false.
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button882.BackColor == Color.White)
                {
                    // DarkGray is the marked colour; on the next click the button is not White, so
                    // the cell is cleared.
                    button882.BackColor = Color.DarkGray;
                    // No upper limit is checked; the count grows by one with each cell that is
                    // set.
                    AnzahlGesetzterFelder++;
                    Spielfeld[881] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 216 = 18*12 is the largest value that turns green: going from 215 to 216
                    // gives green, and one more cell, 217, gives dark red.
                    if (AnzahlGesetzterFelder == 18 * 12 || AnzahlGesetzterFelder == 17 * 12 || AnzahlGesetzterFelder == 16 * 12 || AnzahlGesetzterFelder == 15 * 12 || AnzahlGesetzterFelder == 14 * 12 || AnzahlGesetzterFelder == 13 * 12 || AnzahlGesetzterFelder == 12 * 12 || AnzahlGesetzterFelder == 11 * 12 || AnzahlGesetzterFelder == 10 * 12 || AnzahlGesetzterFelder == 9 * 12 || AnzahlGesetzterFelder == 8 * 12 || AnzahlGesetzterFelder == 7 * 12 || AnzahlGesetzterFelder == 6 * 12 || AnzahlGesetzterFelder == 5 * 12 || AnzahlGesetzterFelder == 4 * 12 || AnzahlGesetzterFelder == 3 * 12 || AnzahlGesetzterFelder == 2 * 12)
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
                    button882.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Slot 881 goes back to false together with the button colour.
                    Spielfeld[881] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Counts of 12 and below never turn green. Going down from 25 to 24 is the
                    // last green step, and 24 down to 23 is dark red.
                    if (AnzahlGesetzterFelder == 18 * 12 || AnzahlGesetzterFelder == 17 * 12 || AnzahlGesetzterFelder == 16 * 12 || AnzahlGesetzterFelder == 15 * 12 || AnzahlGesetzterFelder == 14 * 12 || AnzahlGesetzterFelder == 13 * 12 || AnzahlGesetzterFelder == 12 * 12 || AnzahlGesetzterFelder == 11 * 12 || AnzahlGesetzterFelder == 10 * 12 || AnzahlGesetzterFelder == 9 * 12 || AnzahlGesetzterFelder == 8 * 12 || AnzahlGesetzterFelder == 7 * 12 || AnzahlGesetzterFelder == 6 * 12 || AnzahlGesetzterFelder == 5 * 12 || AnzahlGesetzterFelder == 4 * 12 || AnzahlGesetzterFelder == 3 * 12 || AnzahlGesetzterFelder == 2 * 12)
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
        /// Toggles button883 and Spielfeld[882]. Between clicks, the only state that records this
        /// cell is the button colour and that array slot.
        /// </summary>
        private void button883_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // The path depends on the colour at the moment of the click, so two clicks in a
                // row set the cell and then clear it.
                if (button883.BackColor == Color.White)
                {
                    button883.BackColor = Color.DarkGray;
                    // Example: 59 becomes 60 = 5*12.
                    AnzahlGesetzterFelder++;
                    Spielfeld[882] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 60 is in the list, so that click shows green.
                    if (AnzahlGesetzterFelder == 18 * 12 || AnzahlGesetzterFelder == 17 * 12 || AnzahlGesetzterFelder == 16 * 12 || AnzahlGesetzterFelder == 15 * 12 || AnzahlGesetzterFelder == 14 * 12 || AnzahlGesetzterFelder == 13 * 12 || AnzahlGesetzterFelder == 12 * 12 || AnzahlGesetzterFelder == 11 * 12 || AnzahlGesetzterFelder == 10 * 12 || AnzahlGesetzterFelder == 9 * 12 || AnzahlGesetzterFelder == 8 * 12 || AnzahlGesetzterFelder == 7 * 12 || AnzahlGesetzterFelder == 6 * 12 || AnzahlGesetzterFelder == 5 * 12 || AnzahlGesetzterFelder == 4 * 12 || AnzahlGesetzterFelder == 3 * 12 || AnzahlGesetzterFelder == 2 * 12)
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
                    button883.BackColor = Color.White;
                    // Clearing from 60 gives 59.
                    AnzahlGesetzterFelder--;
                    Spielfeld[882] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 59 is not a listed multiple, so both controls turn dark red.
                    if (AnzahlGesetzterFelder == 18 * 12 || AnzahlGesetzterFelder == 17 * 12 || AnzahlGesetzterFelder == 16 * 12 || AnzahlGesetzterFelder == 15 * 12 || AnzahlGesetzterFelder == 14 * 12 || AnzahlGesetzterFelder == 13 * 12 || AnzahlGesetzterFelder == 12 * 12 || AnzahlGesetzterFelder == 11 * 12 || AnzahlGesetzterFelder == 10 * 12 || AnzahlGesetzterFelder == 9 * 12 || AnzahlGesetzterFelder == 8 * 12 || AnzahlGesetzterFelder == 7 * 12 || AnzahlGesetzterFelder == 6 * 12 || AnzahlGesetzterFelder == 5 * 12 || AnzahlGesetzterFelder == 4 * 12 || AnzahlGesetzterFelder == 3 * 12 || AnzahlGesetzterFelder == 2 * 12)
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
        /// Toggles button884 and Spielfeld[883], following the same order: guard, clear2, colour,
        /// count, array, label, status colour.
        /// </summary>
        private void button884_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button884.BackColor == Color.White)
                {
                    // After this the button is no longer White, so the else branch handles the
                    // next click.
                    button884.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[883] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The colour depends only on the total count, not on which cells are set; 72
                    // (6*12) is green wherever the 72 cells lie.
                    if (AnzahlGesetzterFelder == 18 * 12 || AnzahlGesetzterFelder == 17 * 12 || AnzahlGesetzterFelder == 16 * 12 || AnzahlGesetzterFelder == 15 * 12 || AnzahlGesetzterFelder == 14 * 12 || AnzahlGesetzterFelder == 13 * 12 || AnzahlGesetzterFelder == 12 * 12 || AnzahlGesetzterFelder == 11 * 12 || AnzahlGesetzterFelder == 10 * 12 || AnzahlGesetzterFelder == 9 * 12 || AnzahlGesetzterFelder == 8 * 12 || AnzahlGesetzterFelder == 7 * 12 || AnzahlGesetzterFelder == 6 * 12 || AnzahlGesetzterFelder == 5 * 12 || AnzahlGesetzterFelder == 4 * 12 || AnzahlGesetzterFelder == 3 * 12 || AnzahlGesetzterFelder == 2 * 12)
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
                    button884.BackColor = Color.White;
                    // The count and the array slot change together here, keeping them in step for
                    // this cell.
                    AnzahlGesetzterFelder--;
                    Spielfeld[883] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Going from 85 down to 84 (7*12) turns green; from 84 down to 83 turns dark
                    // red.
                    if (AnzahlGesetzterFelder == 18 * 12 || AnzahlGesetzterFelder == 17 * 12 || AnzahlGesetzterFelder == 16 * 12 || AnzahlGesetzterFelder == 15 * 12 || AnzahlGesetzterFelder == 14 * 12 || AnzahlGesetzterFelder == 13 * 12 || AnzahlGesetzterFelder == 12 * 12 || AnzahlGesetzterFelder == 11 * 12 || AnzahlGesetzterFelder == 10 * 12 || AnzahlGesetzterFelder == 9 * 12 || AnzahlGesetzterFelder == 8 * 12 || AnzahlGesetzterFelder == 7 * 12 || AnzahlGesetzterFelder == 6 * 12 || AnzahlGesetzterFelder == 5 * 12 || AnzahlGesetzterFelder == 4 * 12 || AnzahlGesetzterFelder == 3 * 12 || AnzahlGesetzterFelder == 2 * 12)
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
        /// Toggles button885 and Spielfeld[884].
        /// </summary>
        private void button885_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button885.BackColor == Color.White)
                {
                    button885.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Slot 884 is set in the same click that raises the count.
                    Spielfeld[884] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 95 to 96 = 8*12 gives green.
                    if (AnzahlGesetzterFelder == 18 * 12 || AnzahlGesetzterFelder == 17 * 12 || AnzahlGesetzterFelder == 16 * 12 || AnzahlGesetzterFelder == 15 * 12 || AnzahlGesetzterFelder == 14 * 12 || AnzahlGesetzterFelder == 13 * 12 || AnzahlGesetzterFelder == 12 * 12 || AnzahlGesetzterFelder == 11 * 12 || AnzahlGesetzterFelder == 10 * 12 || AnzahlGesetzterFelder == 9 * 12 || AnzahlGesetzterFelder == 8 * 12 || AnzahlGesetzterFelder == 7 * 12 || AnzahlGesetzterFelder == 6 * 12 || AnzahlGesetzterFelder == 5 * 12 || AnzahlGesetzterFelder == 4 * 12 || AnzahlGesetzterFelder == 3 * 12 || AnzahlGesetzterFelder == 2 * 12)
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
                    button885.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Slot 884 is reset in the same click that lowers the count.
                    Spielfeld[884] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // From 96, clearing gives 95 and dark red.
                    if (AnzahlGesetzterFelder == 18 * 12 || AnzahlGesetzterFelder == 17 * 12 || AnzahlGesetzterFelder == 16 * 12 || AnzahlGesetzterFelder == 15 * 12 || AnzahlGesetzterFelder == 14 * 12 || AnzahlGesetzterFelder == 13 * 12 || AnzahlGesetzterFelder == 12 * 12 || AnzahlGesetzterFelder == 11 * 12 || AnzahlGesetzterFelder == 10 * 12 || AnzahlGesetzterFelder == 9 * 12 || AnzahlGesetzterFelder == 8 * 12 || AnzahlGesetzterFelder == 7 * 12 || AnzahlGesetzterFelder == 6 * 12 || AnzahlGesetzterFelder == 5 * 12 || AnzahlGesetzterFelder == 4 * 12 || AnzahlGesetzterFelder == 3 * 12 || AnzahlGesetzterFelder == 2 * 12)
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
        /// Toggles button886 and Spielfeld[885].
        /// </summary>
        private void button886_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button886.BackColor == Color.White)
                {
                    button886.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[885] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: going from 107 to 108 = 9*12 gives green.
                    if (AnzahlGesetzterFelder == 18 * 12 || AnzahlGesetzterFelder == 17 * 12 || AnzahlGesetzterFelder == 16 * 12 || AnzahlGesetzterFelder == 15 * 12 || AnzahlGesetzterFelder == 14 * 12 || AnzahlGesetzterFelder == 13 * 12 || AnzahlGesetzterFelder == 12 * 12 || AnzahlGesetzterFelder == 11 * 12 || AnzahlGesetzterFelder == 10 * 12 || AnzahlGesetzterFelder == 9 * 12 || AnzahlGesetzterFelder == 8 * 12 || AnzahlGesetzterFelder == 7 * 12 || AnzahlGesetzterFelder == 6 * 12 || AnzahlGesetzterFelder == 5 * 12 || AnzahlGesetzterFelder == 4 * 12 || AnzahlGesetzterFelder == 3 * 12 || AnzahlGesetzterFelder == 2 * 12)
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
                    button886.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Index 885, one below the button number.
                    Spielfeld[885] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Going from 121 down to 120 = 10*12 gives green even though a cell was
                    // removed, since only the new total is tested.
                    if (AnzahlGesetzterFelder == 18 * 12 || AnzahlGesetzterFelder == 17 * 12 || AnzahlGesetzterFelder == 16 * 12 || AnzahlGesetzterFelder == 15 * 12 || AnzahlGesetzterFelder == 14 * 12 || AnzahlGesetzterFelder == 13 * 12 || AnzahlGesetzterFelder == 12 * 12 || AnzahlGesetzterFelder == 11 * 12 || AnzahlGesetzterFelder == 10 * 12 || AnzahlGesetzterFelder == 9 * 12 || AnzahlGesetzterFelder == 8 * 12 || AnzahlGesetzterFelder == 7 * 12 || AnzahlGesetzterFelder == 6 * 12 || AnzahlGesetzterFelder == 5 * 12 || AnzahlGesetzterFelder == 4 * 12 || AnzahlGesetzterFelder == 3 * 12 || AnzahlGesetzterFelder == 2 * 12)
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
        /// Toggles button887 and Spielfeld[886].
        /// </summary>
        private void button887_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button887.BackColor == Color.White)
                {
                    button887.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[886] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 132 = 11*12 is green; one more set cell, 133, is dark red.
                    if (AnzahlGesetzterFelder == 18 * 12 || AnzahlGesetzterFelder == 17 * 12 || AnzahlGesetzterFelder == 16 * 12 || AnzahlGesetzterFelder == 15 * 12 || AnzahlGesetzterFelder == 14 * 12 || AnzahlGesetzterFelder == 13 * 12 || AnzahlGesetzterFelder == 12 * 12 || AnzahlGesetzterFelder == 11 * 12 || AnzahlGesetzterFelder == 10 * 12 || AnzahlGesetzterFelder == 9 * 12 || AnzahlGesetzterFelder == 8 * 12 || AnzahlGesetzterFelder == 7 * 12 || AnzahlGesetzterFelder == 6 * 12 || AnzahlGesetzterFelder == 5 * 12 || AnzahlGesetzterFelder == 4 * 12 || AnzahlGesetzterFelder == 3 * 12 || AnzahlGesetzterFelder == 2 * 12)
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
                    button887.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[886] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Clearing from 157 to 156 = 13*12 shows green.
                    if (AnzahlGesetzterFelder == 18 * 12 || AnzahlGesetzterFelder == 17 * 12 || AnzahlGesetzterFelder == 16 * 12 || AnzahlGesetzterFelder == 15 * 12 || AnzahlGesetzterFelder == 14 * 12 || AnzahlGesetzterFelder == 13 * 12 || AnzahlGesetzterFelder == 12 * 12 || AnzahlGesetzterFelder == 11 * 12 || AnzahlGesetzterFelder == 10 * 12 || AnzahlGesetzterFelder == 9 * 12 || AnzahlGesetzterFelder == 8 * 12 || AnzahlGesetzterFelder == 7 * 12 || AnzahlGesetzterFelder == 6 * 12 || AnzahlGesetzterFelder == 5 * 12 || AnzahlGesetzterFelder == 4 * 12 || AnzahlGesetzterFelder == 3 * 12 || AnzahlGesetzterFelder == 2 * 12)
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
        /// Toggles button888 and Spielfeld[887].
        /// </summary>
        private void button888_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button888.BackColor == Color.White)
                {
                    button888.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[887] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 168 = 14*12 is green.
                    if (AnzahlGesetzterFelder == 18 * 12 || AnzahlGesetzterFelder == 17 * 12 || AnzahlGesetzterFelder == 16 * 12 || AnzahlGesetzterFelder == 15 * 12 || AnzahlGesetzterFelder == 14 * 12 || AnzahlGesetzterFelder == 13 * 12 || AnzahlGesetzterFelder == 12 * 12 || AnzahlGesetzterFelder == 11 * 12 || AnzahlGesetzterFelder == 10 * 12 || AnzahlGesetzterFelder == 9 * 12 || AnzahlGesetzterFelder == 8 * 12 || AnzahlGesetzterFelder == 7 * 12 || AnzahlGesetzterFelder == 6 * 12 || AnzahlGesetzterFelder == 5 * 12 || AnzahlGesetzterFelder == 4 * 12 || AnzahlGesetzterFelder == 3 * 12 || AnzahlGesetzterFelder == 2 * 12)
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
                    button888.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[887] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Going from 181 down to 180 = 15*12 is green.
                    if (AnzahlGesetzterFelder == 18 * 12 || AnzahlGesetzterFelder == 17 * 12 || AnzahlGesetzterFelder == 16 * 12 || AnzahlGesetzterFelder == 15 * 12 || AnzahlGesetzterFelder == 14 * 12 || AnzahlGesetzterFelder == 13 * 12 || AnzahlGesetzterFelder == 12 * 12 || AnzahlGesetzterFelder == 11 * 12 || AnzahlGesetzterFelder == 10 * 12 || AnzahlGesetzterFelder == 9 * 12 || AnzahlGesetzterFelder == 8 * 12 || AnzahlGesetzterFelder == 7 * 12 || AnzahlGesetzterFelder == 6 * 12 || AnzahlGesetzterFelder == 5 * 12 || AnzahlGesetzterFelder == 4 * 12 || AnzahlGesetzterFelder == 3 * 12 || AnzahlGesetzterFelder == 2 * 12)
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
        /// Toggles button889 and Spielfeld[888].
        /// </summary>
        private void button889_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button889.BackColor == Color.White)
                {
                    button889.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[888] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 204 = 17*12 is green; 203 and 205 are dark red.
                    if (AnzahlGesetzterFelder == 18 * 12 || AnzahlGesetzterFelder == 17 * 12 || AnzahlGesetzterFelder == 16 * 12 || AnzahlGesetzterFelder == 15 * 12 || AnzahlGesetzterFelder == 14 * 12 || AnzahlGesetzterFelder == 13 * 12 || AnzahlGesetzterFelder == 12 * 12 || AnzahlGesetzterFelder == 11 * 12 || AnzahlGesetzterFelder == 10 * 12 || AnzahlGesetzterFelder == 9 * 12 || AnzahlGesetzterFelder == 8 * 12 || AnzahlGesetzterFelder == 7 * 12 || AnzahlGesetzterFelder == 6 * 12 || AnzahlGesetzterFelder == 5 * 12 || AnzahlGesetzterFelder == 4 * 12 || AnzahlGesetzterFelder == 3 * 12 || AnzahlGesetzterFelder == 2 * 12)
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
                    button889.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[888] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Clearing from 193 to 192 = 16*12 is green.
                    if (AnzahlGesetzterFelder == 18 * 12 || AnzahlGesetzterFelder == 17 * 12 || AnzahlGesetzterFelder == 16 * 12 || AnzahlGesetzterFelder == 15 * 12 || AnzahlGesetzterFelder == 14 * 12 || AnzahlGesetzterFelder == 13 * 12 || AnzahlGesetzterFelder == 12 * 12 || AnzahlGesetzterFelder == 11 * 12 || AnzahlGesetzterFelder == 10 * 12 || AnzahlGesetzterFelder == 9 * 12 || AnzahlGesetzterFelder == 8 * 12 || AnzahlGesetzterFelder == 7 * 12 || AnzahlGesetzterFelder == 6 * 12 || AnzahlGesetzterFelder == 5 * 12 || AnzahlGesetzterFelder == 4 * 12 || AnzahlGesetzterFelder == 3 * 12 || AnzahlGesetzterFelder == 2 * 12)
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
        /// Toggles button890 and Spielfeld[889], the highest slot written by these handlers.
        /// </summary>
        private void button890_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // Like every handler here, calls clear2 only after the LoesenIstFertig guard has
                // passed.
                clear2();
                if (button890.BackColor == Color.White)
                {
                    button890.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 889, one below the button number.
                    Spielfeld[889] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Counts above 216 are never green: 240 = 20*12 is a multiple of 12 but not in
                    // the list, so it shows dark red.
                    if (AnzahlGesetzterFelder == 18 * 12 || AnzahlGesetzterFelder == 17 * 12 || AnzahlGesetzterFelder == 16 * 12 || AnzahlGesetzterFelder == 15 * 12 || AnzahlGesetzterFelder == 14 * 12 || AnzahlGesetzterFelder == 13 * 12 || AnzahlGesetzterFelder == 12 * 12 || AnzahlGesetzterFelder == 11 * 12 || AnzahlGesetzterFelder == 10 * 12 || AnzahlGesetzterFelder == 9 * 12 || AnzahlGesetzterFelder == 8 * 12 || AnzahlGesetzterFelder == 7 * 12 || AnzahlGesetzterFelder == 6 * 12 || AnzahlGesetzterFelder == 5 * 12 || AnzahlGesetzterFelder == 4 * 12 || AnzahlGesetzterFelder == 3 * 12 || AnzahlGesetzterFelder == 2 * 12)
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
                    button890.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[889] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Clearing from 217 gives 216 and green; clearing from 216 gives 215 and dark
                    // red.
                    if (AnzahlGesetzterFelder == 18 * 12 || AnzahlGesetzterFelder == 17 * 12 || AnzahlGesetzterFelder == 16 * 12 || AnzahlGesetzterFelder == 15 * 12 || AnzahlGesetzterFelder == 14 * 12 || AnzahlGesetzterFelder == 13 * 12 || AnzahlGesetzterFelder == 12 * 12 || AnzahlGesetzterFelder == 11 * 12 || AnzahlGesetzterFelder == 10 * 12 || AnzahlGesetzterFelder == 9 * 12 || AnzahlGesetzterFelder == 8 * 12 || AnzahlGesetzterFelder == 7 * 12 || AnzahlGesetzterFelder == 6 * 12 || AnzahlGesetzterFelder == 5 * 12 || AnzahlGesetzterFelder == 4 * 12 || AnzahlGesetzterFelder == 3 * 12 || AnzahlGesetzterFelder == 2 * 12)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // The dark red branch is also taken when the count reaches 0 or any
                        // negative value, since none of these is listed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }
    }
}
