/*
 * Toggles eight board cells, numbered 217 to 224, between unset (White) and set (DimGray) when
 * their buttons are clicked. Each toggle keeps three pieces of shared form state in step: the
 * count AnzahlGesetzterFelder, the signed balance Paritaet, and the boolean array Spielfeld at the
 * zero-based index one below the button number. Each handler first calls clear2, then flips the
 * cell, updates both counters and their labels, and recolours lblGesetzteFelder, lblParitaet and
 * btnStart green or dark red. Odd-numbered cells add 1 to Paritaet when set and even-numbered ones
 * subtract 1; clearing reverses the step, so clicking a cell twice restores both counters. The
 * start button turns green only when the count is a multiple of 6 from 12 to 72 and Paritaet is an
 * even value from -4 to 4, except that a count of 72 also rejects a balance of 2 or -2.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Click handler for cell 217, an odd-numbered cell. Setting it raises Paritaet by 1 and
        /// clearing it lowers Paritaet by 1, while AnzahlGesetzterFelder moves by 1 in the same
        /// direction as the toggle.
        /// </summary>
        private void button217_Click(object sender, EventArgs e)
        {
            // clear2 runs before any state change on every click, in both the set and the clear
            // branch, so its effect happens even when the click removes a cell.
            clear2();
            // The button's own BackColor records whether the cell is set. White is the only colour
            // treated as unset and leads to setting the cell; any other colour takes the clearing
            // branch below.
            if (button217.BackColor == Color.White)
            {
                button217.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                Paritaet = Paritaet + 1;
                // Spielfeld is zero-based, so cell 217 maps to index 216. The array entry and the
                // button colour are changed together, which keeps the board array and the display
                // in agreement.
                Spielfeld[216] = true;
                // Both labels get their new numbers before being recoloured, so the text and
                // colour shown come from the same update.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The accepted counts are exactly the eleven multiples of 6 from 12 to 72. For
                // example, 48 passes and turns the count label green, while 47 or 49 goes to the
                // dark red branch, which also forces the start button dark red whatever Paritaet
                // is.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Paritaet must be even and within -4 to 4. A balance of 3 or -6 makes the
                    // start button dark red even when the count is acceptable.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Because && binds tighter than ||, this reads as "count is not 72, or
                        // Paritaet is neither 2 nor -2". At a count of 48 all five balances pass,
                        // but at 72 only 0, 4 and -4 pass, so 72 with Paritaet 2 gives a dark red
                        // start button.
                        if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
                        {
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            // Reached only when the count is exactly 72 and Paritaet is 2 or -2.
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        // An odd balance or one outside -4 to 4, such as 1 or 6, blocks the start
                        // button even though the count label has just turned green.
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // A count outside the eleven accepted values makes both the count label and
                    // the start button dark red, and the Paritaet test for the button is skipped.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The Paritaet label is judged apart from the count-multiple check but uses the
                // same balance rule. It can turn green while the count is still 13, and it depends
                // on the count only through the 72 exception below.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                    else
                    {
                        // At a count of 72, the balances 2 and -2 also make the Paritaet label
                        // dark red, matching the start button rule.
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
                // Clearing undoes exactly the three changes made when setting: the colour goes
                // back to White, the count drops by 1, and Paritaet drops by 1 for this
                // odd-numbered cell.
                button217.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Paritaet = Paritaet - 1;
                // Index 216 is set back to false so the array matches the White button again.
                Spielfeld[216] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The full colour evaluation is repeated after a removal, because lowering the
                // count can also land on an accepted value. Going from 49 down to 48, for example,
                // turns the count label green again.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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

                // The Paritaet label is recoloured from the lowered balance. For example, clearing
                // this cell with Paritaet at 1 leaves 0, which is green at any count.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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
        /// Click handler for cell 218. It mirrors the cell 217 handler, except that as an
        /// even-numbered cell, setting it lowers Paritaet by 1 and clearing it raises Paritaet by
        /// 1.
        /// </summary>
        private void button218_Click(object sender, EventArgs e)
        {
            // clear2 is called first, as in the other handlers, before any cell state is read or
            // changed.
            clear2();
            // The branch depends only on this button's current BackColor, not on Spielfeld[217].
            // White leads to setting the cell and any other colour leads to clearing it.
            if (button218.BackColor == Color.White)
            {
                button218.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Worked example: with Paritaet at 1 before the click, setting cell 218 brings it
                // to 0, which is inside the accepted even range.
                Paritaet = Paritaet - 1;
                // Index 217 is cell 218 shifted to zero-based indexing.
                Spielfeld[217] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: if 11 cells were set before, this click makes 12, the smallest accepted
                // count, so the count label goes green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Continuing the example, Paritaet 0 with count 12 passes both this check and
                    // the one below, so the start button ends green.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // This extra condition only matters at 72 cells. There a balance of 2 or
                        // -2 fails, while 0, 4 and -4 still pass.
                        if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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
                        // An odd balance such as -1 lands here and leaves the start button dark
                        // red.
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Counts between accepted values, such as 13 through 17, end here.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The Paritaet label is recoloured from the balance rule even when the count did
                // not match, so it can be green while the count label is dark red.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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
                // Clearing cell 218 undoes its set step. The count drops by 1, and because this
                // cell subtracts when set, Paritaet rises by 1.
                button218.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Example: Paritaet -3 before the click becomes -2 after clearing, which is
                // acceptable for the Paritaet label unless the count is 72.
                Paritaet = Paritaet + 1;
                Spielfeld[217] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // After a removal the count is checked again in full. Dropping from 13 to 12, for
                // example, makes the count label green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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

                // The Paritaet label is recoloured last, after btnStart, using the updated
                // balance.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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
        /// Click handler for cell 219, an odd-numbered cell with the same +1 Paritaet step on
        /// setting as cell 217.
        /// </summary>
        private void button219_Click(object sender, EventArgs e)
        {
            // clear2 comes before the state change here as well.
            clear2();
            if (button219.BackColor == Color.White)
            {
                button219.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Example: Paritaet at -1 before setting cell 219 becomes 0.
                Paritaet = Paritaet + 1;
                // Cell 219 is stored at Spielfeld[218].
                Spielfeld[218] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 59 before the click becomes 60, which is one of the accepted
                // multiples of 6.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // A balance of 4 passes here because it is the largest accepted value; 5 or 6
                    // would fail.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Example: count 72 with Paritaet 4 passes, because only 2 and -2 are
                        // excluded at 72. Count 72 with Paritaet -2 fails.
                        if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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
                    // btnStart gets a colour on every path through this evaluation, so its state
                    // never carries over from an earlier click.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The balance test is repeated here for the label. Any change to the accepted
                // balances has to be made in both places to keep the label and the start button
                // consistent.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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
                // Clearing cell 219 reverses its set step, lowering both the count and Paritaet by
                // 1.
                button219.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Example: Paritaet 1 becomes 0 when this cell is cleared.
                Paritaet = Paritaet - 1;
                Spielfeld[218] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 25 becomes 24 after clearing, an accepted count.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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

                // The Paritaet label also gets a colour on every path, so no earlier colour
                // remains after a click.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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
        /// Click handler for cell 220, an even-numbered cell: Paritaet goes down by 1 when it is
        /// set and up by 1 when it is cleared.
        /// </summary>
        private void button220_Click(object sender, EventArgs e)
        {
            // As in every handler here, clear2 is called before the toggle.
            clear2();
            // White means the cell is currently unset, so this branch sets it.
            if (button220.BackColor == Color.White)
            {
                button220.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Example: Paritaet 5 before the click becomes 4, which brings the balance back
                // inside the accepted range.
                Paritaet = Paritaet - 1;
                // Zero-based index 219 holds cell 220.
                Spielfeld[219] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 71 becomes 72, the largest accepted value; any count above 72
                // fails this test.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At count 72, a balance of 4 reached from 5 passes. Had the balance gone
                        // from 3 to 2, the start button would be dark red.
                        if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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
                        // Reached when the count is accepted but the balance is odd or beyond -4
                        // to 4.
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
                    if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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
                // Clearing cell 220 gives the opposite step: the count drops by 1 and Paritaet
                // rises by 1.
                button220.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Example: Paritaet -5 becomes -4, the smallest accepted balance.
                Paritaet = Paritaet + 1;
                Spielfeld[219] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 67 becomes 66, an accepted count. Count 72 becoming 71 instead
                // turns the count label and the start button dark red.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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

                // Clearing this cell can take the count away from 72, which lifts the exception.
                // With Paritaet 2 and the count now 71, the label turns green.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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
        /// Click handler for cell 221, an odd-numbered cell, so it raises Paritaet by 1 when set
        /// and lowers it by 1 when cleared.
        /// </summary>
        private void button221_Click(object sender, EventArgs e)
        {
            // clear2 runs first here too.
            clear2();
            if (button221.BackColor == Color.White)
            {
                button221.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Example: Paritaet 1 becomes 2.
                Paritaet = Paritaet + 1;
                // Cell 221 is stored at Spielfeld[220].
                Spielfeld[220] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 35 becomes 36, an accepted value.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Continuing the example, count 36 with Paritaet 2 passes, because the 2
                        // and -2 exclusion applies only when the count is 72.
                        if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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
                    // A count that is not accepted leaves the start button dark red here, even if
                    // the balance is 0.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The Paritaet label follows the balance rule again. With Paritaet 2 and count 36
                // from the example, it turns green.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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
                // Clearing cell 221 lowers both the count and Paritaet by 1.
                button221.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Example: Paritaet -3 becomes -4.
                Paritaet = Paritaet - 1;
                // Index 220 is reset along with the colour so that the board array and the button
                // stay matched.
                Spielfeld[220] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 31 becomes 30.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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

                // With the example balance of -4, the label turns green at any count.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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
        /// Click handler for cell 222, an even-numbered cell, so it lowers Paritaet by 1 when set
        /// and raises it by 1 when cleared.
        /// </summary>
        private void button222_Click(object sender, EventArgs e)
        {
            // clear2 is invoked ahead of the toggle.
            clear2();
            if (button222.BackColor == Color.White)
            {
                button222.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Example: Paritaet 3 becomes 2 after setting this cell.
                Paritaet = Paritaet - 1;
                // Cell 222 is stored at Spielfeld[221].
                Spielfeld[221] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 17 becomes 18.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Count 18 with Paritaet 2 passes; the same balance at count 72 would not.
                        if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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

                // Example: after the set above, Paritaet 2 at count 18 gives a green label.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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
                // Clearing cell 222 drops the count by 1 and raises Paritaet by 1.
                button222.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Example: Paritaet -1 becomes 0.
                Paritaet = Paritaet + 1;
                Spielfeld[221] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 43 becomes 42.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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

                // With Paritaet 0 from the example, the label turns green at any count, including
                // 72.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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
        /// Click handler for cell 223, an odd-numbered cell, so it raises Paritaet by 1 when set.
        /// </summary>
        private void button223_Click(object sender, EventArgs e)
        {
            // clear2 is called before the toggle here as well.
            clear2();
            if (button223.BackColor == Color.White)
            {
                button223.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Example: Paritaet 2 becomes 3.
                Paritaet = Paritaet + 1;
                // Cell 223 is stored at Spielfeld[222].
                Spielfeld[222] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 53 becomes 54.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Continuing the example, a balance of 3 fails because only even balances
                    // pass, so the start button goes dark red even at the accepted count 54.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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

                // The same odd balance of 3 makes the Paritaet label dark red.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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
                // Clearing cell 223 lowers both the count and Paritaet by 1.
                button223.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Example: Paritaet 3 becomes 2.
                Paritaet = Paritaet - 1;
                Spielfeld[222] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 19 becomes 18.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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

                // Continuing the example, Paritaet 2 at count 18 turns the label green.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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
        /// Click handler for cell 224, the last cell in this group and even-numbered, so it lowers
        /// Paritaet by 1 when set.
        /// </summary>
        private void button224_Click(object sender, EventArgs e)
        {
            // clear2 runs first, as in every handler here.
            clear2();
            if (button224.BackColor == Color.White)
            {
                button224.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Example: Paritaet -3 becomes -4.
                Paritaet = Paritaet - 1;
                // Cell 224 is stored at Spielfeld[223].
                Spielfeld[223] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 11 becomes 12, the smallest accepted count.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Count 12 with Paritaet -4 passes, so the start button turns green.
                        if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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
                    if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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
                // Clearing cell 224 drops the count by 1 and raises Paritaet by 1.
                button224.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // Example: Paritaet -5 becomes -4.
                Paritaet = Paritaet + 1;
                Spielfeld[223] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 13 becomes 12. Going from 12 down to 11 instead turns the count
                // label dark red.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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

                // This is the final recolouring of the Paritaet label. At count 72 a balance of -2
                // is dark red, while at 71 the same -2 is green.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || Paritaet != 2 && Paritaet != -2)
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
