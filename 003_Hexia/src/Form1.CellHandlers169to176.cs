/*
 * Eight click handlers each toggle one board cell between set (DimGray) and unset (White), and
 * mirror that state in Spielfeld at the index one below the button number. Every toggle moves
 * AnzahlGesetzterFelder by one and Paritaet by one. The sign of the Paritaet step alternates
 * between neighbouring buttons: 169, 171, 173 and 175 add one when set, while 170, 172, 174 and
 * 176 subtract one. After each change the handler rewrites both counter labels and recolours them
 * and btnStart, so btnStart turns green only when both labels are green. clear2 runs first in
 * every handler, and the counters and Spielfeld are form state shared with the other handlers of
 * this partial class.
 */
namespace Hexia
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    

    public partial class Form1 : Form
    {
        // Click-Events Buttons

        private void button169_Click(object sender, EventArgs e)
        {
            // clear2 runs before the button colour is read, so whatever it does happens on every
            // click, whichever branch follows.
            clear2();
            // The button's BackColor is the only record of whether this cell is set; any colour
            // other than White, not only DimGray, sends the click down the unset branch.
            if (button169.BackColor == System.Drawing.Color.White)
            {
                // DimGray marks the cell as set, and the next click compares against White to
                // decide to undo this step.
                button169.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Setting this cell adds one to Paritaet and unsetting subtracts one, so two
                // clicks in a row return both counters to their earlier values.
                Paritaet += 1;
                // Spielfeld is zero-based against the button numbers, so button169 writes index
                // 168.
                Spielfeld[168] = true;
                // Both labels get their new numbers before any colour is chosen, and the colour
                // tests below read the already updated fields.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Only multiples of six from 12 to 72 count as valid; for example 11 to 12 passes,
                // 13 fails, and 78 fails because 72 is the last entry.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
                {
                    // The count label goes green as soon as the count is in the list, whatever the
                    // parity is.
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Accepted parity values are the even numbers from -4 to 4; any odd value or
                    // any magnitude above 4 ends in the DarkRed branch.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At exactly 72 set cells, parity 2 and -2 are rejected while 0, 4 and -4
                        // stay accepted; below 72 all five values pass. For example, 72 cells with
                        // Paritaet 2 gives DarkRed, and 72 with -4 gives Green.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            // Green here needs all three conditions: a listed count, an accepted
                            // parity, and not the 72 with ±2 case.
                            btnStart.BackColor = Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        // A listed count with an odd parity, or one beyond ±4, still leaves
                        // btnStart red.
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Outside the count list both the count label and btnStart go red without
                    // looking at parity.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The parity label repeats the parity test without the count-list check, so it can
                // be green while btnStart is red; 14 cells with Paritaet 2 gives a red count, a
                // green parity and a red start button.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // The 72 exception is applied to the label too, so at 72 cells with ±2 the
                    // parity label and btnStart both show DarkRed.
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    { lblParitaet.ForeColor = Color.Green; }
                    else { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                // The unset branch mirrors the set branch with opposite steps and then runs the
                // identical colour evaluation.
                button169.BackColor = System.Drawing.Color.White;
                // Removing a cell can also reach a valid count; 13 going to 12 turns the count
                // label green.
                AnzahlGesetzterFelder -= 1;
                // Subtracting here cancels the +1 this cell added when it was set.
                Paritaet -= 1;
                // Clearing index 168 keeps Spielfeld in step with the white button colour.
                Spielfeld[168] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The colour evaluation is repeated unchanged so the display reflects the lowered
                // count and the restored parity.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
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

                // As in the set branch, this parity colouring ignores whether the count is listed,
                // except for the 72 case.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    { lblParitaet.ForeColor = Color.Green; }
                    else { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Toggles the cell for button170; its Paritaet steps are reversed, so setting subtracts
        /// one and unsetting adds one.
        /// </summary>
        private void button170_Click(object sender, EventArgs e)
        {
            clear2();
            // A White button means the cell is free, so this click sets it; any other colour makes
            // this click an unset.
            if (button170.BackColor == System.Drawing.Color.White)
            {
                button170.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Example: with 11 cells and Paritaet 1, setting this cell gives 12 cells and
                // Paritaet 0, so the count label, parity label and btnStart all turn green.
                Paritaet -= 1;
                // Button170 maps to Spielfeld index 169.
                Spielfeld[169] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The same list of valid counts, 12 to 72 in steps of six, is tested after the
                // increment.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At 72 cells the ±2 exception applies here as well; 71 cells at Paritaet
                        // 3 going to 72 at 2 ends in DarkRed.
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

                // Parity label colouring is independent of the count list apart from the 72 rule.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    { lblParitaet.ForeColor = Color.Green; }
                    else { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                // Going back to White makes the next click take the set branch again.
                button170.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder -= 1;
                // Adding one undoes the -1 made when this cell was set, which keeps set-then-unset
                // neutral.
                Paritaet += 1;
                // Clearing index 169 matches the White colour set above.
                Spielfeld[169] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The unset branch must recompute every colour because dropping the count by one
                // can leave or enter the valid list; 12 going to 11 turns both the count label and
                // btnStart red.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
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

                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    { lblParitaet.ForeColor = Color.Green; }
                    else { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Toggles the cell for button171; like button169, setting adds one to Paritaet.
        /// </summary>
        private void button171_Click(object sender, EventArgs e)
        {
            clear2();
            // The colour check decides the direction of the toggle, so the button colour and
            // Spielfeld[170] must only be changed together.
            if (button171.BackColor == System.Drawing.Color.White)
            {
                button171.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Example of the 72 rule: 71 cells at Paritaet 1 become 72 at 2, so the count
                // label is green but the parity label and btnStart turn DarkRed.
                Paritaet += 1;
                // Button171 maps to index 170.
                Spielfeld[170] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Parity test after the increment; values 1, 3 or 5 fail here and send
                    // btnStart to DarkRed.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // The inner test only rejects the pair of count 72 with parity ±2; every
                        // other accepted parity passes.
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

                // This parity colouring runs after the count block, so it can set the label green
                // even when the count block made btnStart red.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    { lblParitaet.ForeColor = Color.Green; }
                    else { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                // Unset path for button171: the cell becomes White and both counters step back.
                button171.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder -= 1;
                // Paritaet falls by one, reversing this cell's set step; from 2 at 72 cells,
                // unsetting gives 71 and 1, which leaves everything red.
                Paritaet -= 1;
                // Index 170 is cleared to match the White button.
                Spielfeld[170] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The whole evaluation runs again on the lowered numbers.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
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

                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    { lblParitaet.ForeColor = Color.Green; }
                    else { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Toggles the cell for button172, which lowers Paritaet on set like button170.
        /// </summary>
        private void button172_Click(object sender, EventArgs e)
        {
            clear2();
            // A click on a set cell takes the else branch below and removes it from both counters.
            if (button172.BackColor == System.Drawing.Color.White)
            {
                button172.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Example of an out-of-range parity: from -4, setting this cell gives -5, which
                // fails the parity test and turns the parity label and btnStart DarkRed.
                Paritaet -= 1;
                // Button172 maps to index 171.
                Spielfeld[171] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Count validity is checked on the new total only; the earlier value does not
                // matter.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // An accepted parity here still needs the 72 exception check before btnStart
                    // turns green.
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

                // The parity label result can differ from btnStart whenever the count is not in
                // the list.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    { lblParitaet.ForeColor = Color.Green; }
                    else { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                // Unsetting button172 restores White so the next click sets the cell again.
                button172.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder -= 1;
                // Adding one reverses this cell's set step; from -5 the parity returns to -4,
                // which is accepted again.
                Paritaet += 1;
                // Index 171 is cleared in step with the button colour.
                Spielfeld[171] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The recolouring after unset uses the same rules as after set, so the display
                // depends only on the final numbers.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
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

                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    { lblParitaet.ForeColor = Color.Green; }
                    else { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Toggles the cell for button173, which raises Paritaet on set.
        /// </summary>
        private void button173_Click(object sender, EventArgs e)
        {
            clear2();
            // White is the free state; DimGray or any other colour is treated as set and is undone
            // by this click.
            if (button173.BackColor == System.Drawing.Color.White)
            {
                button173.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Example: 35 cells at Paritaet 3 become 36 at 4, a listed count and an accepted
                // parity, so all three controls turn green.
                Paritaet += 1;
                // Button173 maps to index 172.
                Spielfeld[172] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // 36 is in the list because the valid counts step by six from 12.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Parity 4 is accepted even at 72 cells; only ±2 is excluded there.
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

                // The parity label is coloured last, after btnStart has been decided.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    { lblParitaet.ForeColor = Color.Green; }
                    else { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                // Unsetting button173 lowers both counters by one.
                button173.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder -= 1;
                // Subtracting reverses the +1 from setting; 36 at 4 goes back to 35 at 3, which
                // turns everything red.
                Paritaet -= 1;
                // Index 172 is cleared together with the White colour.
                Spielfeld[172] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Both labels and btnStart are recomputed from the lowered values.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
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

                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    { lblParitaet.ForeColor = Color.Green; }
                    else { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Toggles the cell for button174, which lowers Paritaet on set.
        /// </summary>
        private void button174_Click(object sender, EventArgs e)
        {
            clear2();
            // The direction of the toggle comes only from comparing the current colour with White.
            if (button174.BackColor == System.Drawing.Color.White)
            {
                button174.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Example: 17 cells at Paritaet 1 become 18 at 0, which is valid on both counts,
                // so btnStart turns green.
                Paritaet -= 1;
                // Button174 maps to index 173.
                Spielfeld[173] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // 18 is the second entry of the count list, after 12.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // The 72 exception cannot trigger at 18 cells, so any accepted parity
                        // turns btnStart green here.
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

                // The parity label follows the same accepted set and the same 72 rule as btnStart.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    { lblParitaet.ForeColor = Color.Green; }
                    else { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                // Unsetting button174 turns it White and steps both counters back.
                button174.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder -= 1;
                // Adding one cancels this cell's earlier -1; 18 at 0 returns to 17 at 1.
                Paritaet += 1;
                // Index 173 is cleared to match.
                Spielfeld[173] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // 17 is not listed, so after this unset the count label and btnStart go red.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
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

                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    { lblParitaet.ForeColor = Color.Green; }
                    else { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Toggles the cell for button175, which raises Paritaet on set.
        /// </summary>
        private void button175_Click(object sender, EventArgs e)
        {
            clear2();
            // Every handler checks the colour fresh on each click, so a colour changed elsewhere
            // changes what the next click does here.
            if (button175.BackColor == System.Drawing.Color.White)
            {
                button175.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Example: 71 cells at Paritaet -1 become 72 at 0, so the 72 rule does not apply
                // and btnStart turns green.
                Paritaet += 1;
                // Button175 maps to index 174.
                Spielfeld[174] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // 72 is the highest listed count; a further set cell makes 73, which turns the
                // count label and btnStart red.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At 72 cells with parity 0, 4 or -4 this test passes; only 2 and -2 fail.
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

                // With 72 cells and parity 0 the parity label is green, matching btnStart.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    { lblParitaet.ForeColor = Color.Green; }
                    else { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                // Unsetting button175 lowers both counters by one.
                button175.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder -= 1;
                // Subtracting reverses this cell's +1; 72 at 0 becomes 71 at -1, which is red on
                // both counts.
                Paritaet -= 1;
                // Index 174 is cleared with the White colour.
                Spielfeld[174] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example of reaching a valid count by unsetting: 73 cells becoming 72 turns the
                // count label green again.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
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

                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    { lblParitaet.ForeColor = Color.Green; }
                    else { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }

        /// <summary>
        /// Toggles the cell for button176, which lowers Paritaet on set; it is the last cell
        /// handled in this group.
        /// </summary>
        private void button176_Click(object sender, EventArgs e)
        {
            clear2();
            // As in the other handlers, White selects the set branch and every other colour
            // selects the unset branch.
            if (button176.BackColor == System.Drawing.Color.White)
            {
                button176.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Example: 47 cells at Paritaet -3 become 48 at -4, the lowest accepted parity, so
                // everything turns green.
                Paritaet -= 1;
                // Button176 maps to index 175, the highest index written by these handlers.
                Spielfeld[175] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // 48 is listed, being a multiple of six between 12 and 72.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Parity -4 is outside the 72 exception, so it stays accepted at any
                        // listed count.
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

                // The parity label shows green for -4 here, in step with btnStart.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    { lblParitaet.ForeColor = Color.Green; }
                    else { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
            else
            {
                // Unsetting button176 restores White and both counters.
                button176.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder -= 1;
                // Adding one undoes this cell's -1; 48 at -4 returns to 47 at -3.
                Paritaet += 1;
                // Index 175 is cleared to match the button colour.
                Spielfeld[175] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // 47 is not listed, so this unset turns the count label and btnStart red, and the
                // odd parity turns the parity label red as well.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72)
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

                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    { lblParitaet.ForeColor = Color.Green; }
                    else { lblParitaet.ForeColor = Color.DarkRed; }
                }
                else { lblParitaet.ForeColor = Color.DarkRed; }
            }
        }
    }
}
