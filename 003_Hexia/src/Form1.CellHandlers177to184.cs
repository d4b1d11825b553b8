/*
 * Handles clicks on board cells 177 through 184. Each click toggles one cell between unset (White)
 * and set (DimGray) and keeps three shared pieces of form state in step: the set-cell counter
 * AnzahlGesetzterFelder, the signed counter Paritaet, and the Spielfeld flag at the zero-based
 * index one below the button number. Odd-numbered cells add one to Paritaet when set and
 * even-numbered cells subtract one, and clearing reverses that step, so setting and then clearing
 * a cell leaves Paritaet where it was. After each toggle the handler rewrites both labels and
 * recolors them and btnStart: the count passes when it is a multiple of six from 12 to 72, and the
 * parity passes when it is -4, -2, 0, 2 or 4, except that 2 and -2 fail at a count of 72. Every
 * handler calls clear2 before it reads or changes any state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles cell 177, an odd-numbered cell, so setting it raises Paritaet by one and
        /// clearing it lowers it by one. AnzahlGesetzterFelder rises on set and falls on clear.
        /// </summary>
        private void button177_Click(object sender, EventArgs e)
        {
            // clear2 runs before the color test, so it takes effect on every click, whether the
            // cell ends up set or cleared.
            clear2();
            // The button's own BackColor is the cell state read here. Only White counts as unset;
            // any other color sends the click down the clearing branch, which then sets the color
            // to White.
            if (button177.BackColor == Color.White)
            {
                button177.BackColor = Color.DimGray;
                // The counters and the Spielfeld flag are updated before the labels and colors, so
                // every check below reads the new values.
                AnzahlGesetzterFelder++;
                Paritaet++;
                // Spielfeld is zero-based: cell 177 maps to index 176, one below the button
                // number, and each handler in this group follows the same offset.
                Spielfeld[176] = true;
                // Both labels get their new numbers before any recoloring, so a label's text and
                // color describe the same state when the handler returns.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The passing counts are exactly the multiples of six from 12 to 72. For example,
                // going from 11 to 12 passes, while 13, 6 or 0 fail because they are not listed.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||  AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Only the even values from -4 to 4 pass. An odd Paritaet such as 1 or 3, or a
                    // larger one such as 6, falls to the DarkRed branch.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4 )
                    {
                        // At a full count of 72, a Paritaet of 2 or -2 is refused, which leaves
                        // only 0, 4 and -4. Below 72 all five listed values pass. For example,
                        // count 72 with Paritaet 2 gives DarkRed.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        // A listed count with a failing parity still leaves btnStart DarkRed, so
                        // the button turns green only when both checks pass.
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // A failing count makes both the count label and btnStart DarkRed without
                    // looking at Paritaet.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is judged separately from the count test, so it can be green
                // while the count is red. It still applies the 72 rule, because that comparison
                // uses the current count.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        // Example: count 72 with Paritaet -2 colors this label DarkRed, even
                        // though -2 passes at any other listed count.
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Clearing undoes the set step exactly: the count and Paritaet each drop by one,
                // so a set followed by a clear leaves both counters unchanged.
                button177.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet--;
                // The flag at index 176 is cleared to match the White color.
                Spielfeld[176] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The same checks run on the lowered values. For example, clearing at count 13
                // gives 12, and the count label turns green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||  AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4 )
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label uses the same rule as in the set branch, applied to the lowered
                // Paritaet.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 178, an even-numbered cell, whose parity step is the reverse of cell 177's:
        /// setting lowers Paritaet by one and clearing raises it.
        /// </summary>
        private void button178_Click(object sender, EventArgs e)
        {
            // clear2 again comes first, ahead of any read of the button color or the counters.
            clear2();
            if (button178.BackColor == Color.White)
            {
                button178.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Even cells push Paritaet down. For example, with count 47 and Paritaet -3,
                // setting this cell gives 48 and -4; both pass, so btnStart turns green.
                Paritaet--;
                // Index 177 is this cell's slot, one below its button number.
                Spielfeld[177] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The count check uses the raised value: going from 71 to 72 is listed and passes,
                // while 73 is not listed.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12 )
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4 )
                    {
                        // At 72 this check rejects Paritaet 2 and -2. For example, reaching 72
                        // while Paritaet moves from -1 to -2 leaves btnStart DarkRed.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // An unlisted count forces btnStart to DarkRed, whatever the parity.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // The parity label gets its own result: with count 72 and Paritaet -2 it turns
                    // DarkRed while the count label stays green.
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Clearing an even cell raises Paritaet and lowers the count, the exact inverse of
                // the set branch.
                button178.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet++;
                // Index 177 is reset to false alongside the White color.
                Spielfeld[177] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: clearing at count 49 with Paritaet -1 gives 48 and 0, so both labels
                // and btnStart turn green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is recolored from the raised Paritaet, with the same 72
                // exception.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Cell 179 is odd like cell 177: setting raises Paritaet and clearing lowers it.
        /// </summary>
        private void button179_Click(object sender, EventArgs e)
        {
            // clear2 is called before any state is touched, as in the other handlers.
            clear2();
            if (button179.BackColor == Color.White)
            {
                button179.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: count 23 with Paritaet 3 becomes 24 and 4; both pass, so btnStart turns
                // green.
                Paritaet++;
                // Slot 178 holds this cell's flag.
                Spielfeld[178] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: 24 passes, while 25 would fail even if Paritaet were fine; in that case
                // the parity label below could still turn green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4 )
                    {
                        // Paritaet 4 or -4 is accepted even at count 72; only 2 and -2 are refused
                        // there.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // DarkRed count label and btnStart for any unlisted count.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label check is repeated on its own, so its color does not depend on
                // whether the count is listed.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Clearing lowers the count and Paritaet by one each, reversing the set branch.
                button179.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Example: clearing at count 13 with Paritaet 1 gives 12 and 0; both pass, so
                // btnStart turns green.
                Paritaet--;
                // Slot 178 is cleared together with the White color.
                Spielfeld[178] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The count check runs again on the lowered count.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||  AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label color is recomputed from the lowered Paritaet.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Cell 180 is even: setting lowers Paritaet and clearing raises it.
        /// </summary>
        private void button180_Click(object sender, EventArgs e)
        {
            clear2();
            if (button180.BackColor == Color.White)
            {
                button180.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: Paritaet -4 drops to -5, an odd value, so the parity label and btnStart
                // turn DarkRed whatever the count.
                Paritaet--;
                // Flag slot 179 belongs to this cell.
                Spielfeld[179] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Same list of passing counts, multiples of six from 12 to 72.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||  AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Example: count 36 with Paritaet -2 passes here, because the refusal of 2
                        // and -2 applies only at 72.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    // btnStart goes DarkRed with the count label whenever the count is unlisted.
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // The 72 exception also decides the parity label color.
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Clearing an even cell lowers the count and raises Paritaet by one.
                button180.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Example: Paritaet 4 rises to 5, which is odd and not listed, so the parity label
                // turns DarkRed.
                Paritaet++;
                // Slot 179 is cleared to match the White color.
                Spielfeld[179] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The count check runs on the lowered count.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||  AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is recolored from the raised Paritaet.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Cell 181 is odd: setting raises Paritaet and clearing lowers it.
        /// </summary>
        private void button181_Click(object sender, EventArgs e)
        {
            clear2();
            if (button181.BackColor == Color.White)
            {
                button181.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: Paritaet 4 rises to 5 and is no longer listed, so btnStart goes DarkRed
                // even at a listed count.
                Paritaet++;
                // Flag slot 180 belongs to this cell.
                Spielfeld[180] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The count must land on a listed multiple of six for the count label to turn
                // green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||  AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12 )
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4 )
                    {
                        // Example: count 72 with Paritaet 0 passes this test, and btnStart turns
                        // green.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label color is computed apart from the count test, apart from the 72
                // exception.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Clearing reverses the set step: both counters drop by one.
                button181.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet--;
                // Slot 180 is reset to false.
                Spielfeld[180] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: clearing at count 72 gives 71, which is unlisted, so btnStart turns
                // DarkRed even if Paritaet is 0.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||  AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12 )
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is recolored from the lowered Paritaet.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Cell 182 is even: setting lowers Paritaet and clearing raises it.
        /// </summary>
        private void button182_Click(object sender, EventArgs e)
        {
            clear2();
            if (button182.BackColor == Color.White)
            {
                button182.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: Paritaet 1 drops to 0, which passes at every listed count, including
                // 72.
                Paritaet--;
                // Flag slot 181 belongs to this cell.
                Spielfeld[181] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 59 becomes 60, a listed value, so the count label turns green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||  AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4 )
                    {
                        // At a count of 72 only Paritaet 0, 4 and -4 keep btnStart green.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label follows the same rule as btnStart's parity test.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Clearing lowers the count and raises Paritaet, undoing the set branch step for
                // step.
                button182.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet++;
                // Slot 181 is cleared together with the White color.
                Spielfeld[181] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: clearing at count 61 with Paritaet -3 gives 60 and -2; both pass
                // because the count is below 72.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||  AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12 )
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4 )
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // The 72 exception applies to the parity label here too.
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Cell 183 is odd: setting raises Paritaet and clearing lowers it.
        /// </summary>
        private void button183_Click(object sender, EventArgs e)
        {
            clear2();
            if (button183.BackColor == Color.White)
            {
                button183.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: Paritaet -1 rises to 0, which passes at any listed count.
                Paritaet++;
                // Flag slot 182 belongs to this cell.
                Spielfeld[182] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The count check runs on the raised count.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||  AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12 )
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4 )
                    {
                        // Example: going from count 71 to 72 while Paritaet moves from 1 to 2
                        // turns btnStart and the parity label DarkRed.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is judged on its own, using the current count for the 72 rule.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Clearing lowers both the count and Paritaet by one.
                button183.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet--;
                // Slot 182 is reset to false.
                Spielfeld[182] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: clearing at count 67 with Paritaet -3 gives 66 and -4, which both pass.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||  AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12 )
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4 )
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is recolored from the lowered Paritaet.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Cell 184 is even: setting lowers Paritaet and clearing raises it.
        /// </summary>
        private void button184_Click(object sender, EventArgs e)
        {
            // clear2 is called before the color test here too.
            clear2();
            if (button184.BackColor == Color.White)
            {
                button184.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: Paritaet 0 drops to -1, which is odd, so the parity label and btnStart
                // turn DarkRed.
                Paritaet--;
                // Flag slot 183 belongs to this cell.
                Spielfeld[183] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 17 becomes 18, which is listed, so the count label turns green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||  AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12 )
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4 )
                    {
                        // Example: count 18 with Paritaet 0 passes both checks, and btnStart turns
                        // green.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // An unlisted count turns the count label and btnStart DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label check is independent of the count list but keeps the 72
                // exception.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Clearing lowers the count and raises Paritaet by one.
                button184.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet++;
                // Slot 183 is cleared to match the White color.
                Spielfeld[183] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: clearing at count 12 gives 11, which fails; no listed value lies below
                // 12, so in this check any count under 12 shows DarkRed.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||  AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12 )
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4 )
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // Example: Paritaet -5 rising to -4 turns the parity label green at any count,
                // since -4 passes even at 72.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }
    }
}
