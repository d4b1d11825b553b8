/*
 * Each handler toggles one board cell button between White and DimGray. It keeps three pieces of
 * shared form state in step with that button: the AnzahlGesetzterFelder counter, the signed
 * Paritaet counter, and the Spielfeld flag at the button's number minus one. A click calls clear2,
 * picks the set or unset branch from the button's current BackColor, applies the paired counter
 * changes, writes both counters to their labels, and recolors lblGesetzteFelder, lblParitaet and
 * btnStart from the new values. Buttons 377, 379, 381 and 383 raise Paritaet when set; 378, 380,
 * 382 and 384 lower it, and every unset reverses its own set exactly. The color rules are copied
 * verbatim into both branches of every handler, so any change to them must be made in all sixteen
 * copies here.
 */
using System;
using System.Collections.Concurrent;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Click handler for button377, which owns Spielfeld[376]; setting this cell adds one to
        /// Paritaet and unsetting it subtracts one.
        /// </summary>
        private void button377_Click(object sender, EventArgs e)
        {
            // clear2 runs first on every click, before the color test and before any counter is
            // touched, on both the set and the unset path.
            clear2();
            // The branch is chosen from the button's color, not from Spielfeld[376], so BackColor
            // is the real record of whether this cell is set. Any BackColor other than
            // Color.White, not only DimGray, takes the unset branch. System.Drawing.Color equality
            // also compares known-color identity, so a white made with Color.FromArgb does not
            // match Color.White here.
            if (button377.BackColor == System.Drawing.Color.White)
            {
                // The next click tests this color, so it must change together with the counters
                // below; otherwise the two toggle paths would stop being inverses of each other.
                button377.BackColor = System.Drawing.Color.DimGray;
                // Both counters and the board flag are updated before any label or color work, so
                // every check below judges the state after this click. Example: a count of 11 with
                // Paritaet -1 becomes 12 and 0.
                AnzahlGesetzterFelder++;
                Paritaet++;
                Spielfeld[376] = true; 
                // Both labels show the raw integers; Paritaet can be negative and then prints with
                // a leading minus sign.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = (Paritaet).ToString();
            
            // The accepted counts are exactly the eleven multiples of six from 12 to 72. Every
            // other value fails, including 0 through 11 and anything above 72. Example: 30 passes
            // and 31 fails.
            if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
            {
                // The count label turns green as soon as the count is on the list, even if the
                // parity test below then leaves btnStart DarkRed.
                lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                // Paritaet passes only when it is even and between -4 and 4. Example: a count of
                // 24 with Paritaet 3 gives a green count label but a DarkRed btnStart.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    // By De Morgan this is false only when the count is 72 and Paritaet is 2 or
                    // -2, so at 72 only 0, 4 and -4 pass. Example: 71 and 1 before the click
                    // become 72 and 2, which reaches the DarkRed branch.
                    if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                    {
                        btnStart.BackColor = System.Drawing.Color.Green;
                    } 
                    else{
                        // The full-count case with Paritaet plus or minus two blocks btnStart even
                        // though both earlier tests passed.
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // The count is acceptable but Paritaet is odd or outside -4..4, so btnStart
                    // stays blocked.
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

            }
            else
            {
                // An off-list count makes both the count label and btnStart DarkRed, whatever
                // Paritaet is; the parity label is still judged on its own just below.
                lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                btnStart.BackColor = System.Drawing.Color.DarkRed;
            }

            // The parity label is judged separately from the count list. Example: a count of 13
            // with Paritaet 0 leaves lblParitaet green while lblGesetzteFelder and btnStart are
            // DarkRed.
            if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
            {
                // The same 72 exception applies, so at 72 with Paritaet 2 the count label is green
                // but the parity label is DarkRed.
                if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                {
                    lblParitaet.ForeColor = System.Drawing.Color.Green;
                }
                else
                {
                    // Reached only when the count is 72 and Paritaet is 2 or -2.
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                // An odd Paritaet, or one beyond plus or minus four, always colors the parity
                // label DarkRed.
                lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
            }
            
            }
            else
            {
                // The unset path mirrors the set path: White again, the count down by one,
                // Paritaet down by one for this cell, and the flag cleared. There is no lower
                // bound, so a count of 0 would become -1. Because -1 is off the list, that state
                // shows DarkRed.
                button377.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder--;
                Paritaet--;
                Spielfeld[376] = false; 
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The label text is refreshed before the color checks so that text and color
                // always describe the same values.
                lblParitaet.Text = (Paritaet).ToString();

                // The same rules rerun after the unset. Example: a count of 13 with Paritaet 1
                // drops to 12 and 0, turning all three controls green.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        // Count on the list but parity outside the accepted set, for example 18
                        // with Paritaet -5 after this unset, so btnStart stays DarkRed.
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

                // Parity coloring after an unset uses the identical test as after a set, including
                // the special case at a count of 72.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }
            }
            
        }

        /// <summary>
        /// Click handler for button378, which owns Spielfeld[377]. Its Paritaet direction is
        /// opposite to button377: set subtracts one and unset adds one.
        /// </summary>
        private void button378_Click(object sender, EventArgs e)
        {
            clear2();
            // As in the other handlers, the color alone decides the branch; Spielfeld[377] is
            // written but never read here.
            if (button378.BackColor == System.Drawing.Color.White)
            {
                button378.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder++;
                // The count still rises while Paritaet falls. Example: 47 and 1 before the click
                // become 48 and 0, which is accepted on both tests.
                Paritaet--;
                // The index is one less than the button number, so Spielfeld is zero-based
                // relative to the button names.
                Spielfeld[377] = true; 
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = (Paritaet).ToString();

                // The list check repeats the one in button377_Click; only multiples of six from 12
                // to 72 count as complete.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        // Example for this cell: 71 and -1 before setting become 72 and -2. The
                        // count test passes but this test fails, so btnStart turns DarkRed.
                        if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

                // Separate parity-label test: even if the count is 49 and off the list, a Paritaet
                // of -4 still shows green here.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }

            }
            else
            {
                // The unset adds back the one that setting removed. A set followed by an unset on
                // this cell leaves both counters where they started.
                button378.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder--;
                Paritaet++;
                Spielfeld[377] = false; 
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = (Paritaet).ToString();
                // Example: 73 and -3 before unsetting become 72 and -2, so the count label is
                // green, but btnStart and lblParitaet are DarkRed by the 72 exception.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

                // lblParitaet is colored after btnStart on every path, so both reflect the final
                // counters of this click.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }
            }

        }

        /// <summary>
        /// Click handler for button379, which owns Spielfeld[378]; like button377, setting it adds
        /// one to Paritaet.
        /// </summary>
        private void button379_Click(object sender, EventArgs e)
        {
            clear2();
            // A button whose color was never set to White, or was changed elsewhere to a third
            // color, is treated as set here and cleared on the first click.
            if (button379.BackColor == System.Drawing.Color.White)
            {
                button379.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder++;
                // Each click changes the count and Paritaet by exactly one each, so the evenness
                // of their sum is the same after the click as before it.
                Paritaet++;
                Spielfeld[378] = true; 
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = (Paritaet).ToString();

                // Example: 35 and 3 before setting become 36 and 4. Thirty-six is on the list and
                // four is accepted, so btnStart turns green.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        // At counts below 72 this test is always true, so only the earlier parity
                        // set matters there.
                        if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

                // An odd Paritaet such as 5 fails here regardless of the count.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }

            }
            else
            {
                // Reverses the set: the color goes back to White, and both counters and
                // Spielfeld[378] drop back.
                button379.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder--;
                Paritaet--;
                Spielfeld[378] = false; 
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = (Paritaet).ToString();
                // Example: 61 and 1 before unsetting become 60 and 0, which is accepted, so all
                // three controls turn green.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

                // The parity label keeps its own verdict even when the count check above has just
                // failed.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Click handler for button380, which owns Spielfeld[379]; setting it subtracts one from
        /// Paritaet.
        /// </summary>
        private void button380_Click(object sender, EventArgs e)
        {
            clear2();
            // The same White test decides between the set and unset paths for this cell.
            if (button380.BackColor == System.Drawing.Color.White)
            {
                button380.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: 53 and -3 before setting become 54 and -4, both accepted, so btnStart
                // turns green.
                Paritaet--;
                Spielfeld[379] = true; 
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = (Paritaet).ToString();

                // Counts such as 54 pass this test; 55 does not, and then both the count label and
                // btnStart turn DarkRed.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        // The exception here only matters when this click lands the count exactly
                        // on 72.
                        if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

                // The parity check is repeated after the btnStart logic so that lblParitaet gets
                // its own color on every path.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }


            }
            else
            {
                // Unsetting adds one to Paritaet, undoing the subtraction made when this cell was
                // set.
                button380.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder--;
                Paritaet++;
                Spielfeld[379] = false; 
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = (Paritaet).ToString();
                // Example: 25 and -5 before unsetting become 24 and -4, so every control is green.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }


                // Both the set and the unset branch end with this same parity-label block.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Click handler for button381, which owns Spielfeld[380]; setting it adds one to Paritaet.
        /// </summary>
        private void button381_Click(object sender, EventArgs e)
        {
            clear2();
            if (button381.BackColor == System.Drawing.Color.White)
            {
                button381.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: 65 and 3 before setting become 66 and 4, which passes both tests.
                Paritaet++;
                Spielfeld[380] = true; 
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = (Paritaet).ToString();

                // An unchanged copy of the count list; editing one copy without the others would
                // make cells disagree on what counts as complete.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        // Example at full count: 71 and -1 become 72 and 0, which is accepted,
                        // since only plus or minus two is refused at 72.
                        if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

                // Paritaet must be one of -4, -2, 0, 2 or 4 for green, with 2 and -2 further
                // refused at a count of 72.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }

            }
            else
            {
                // Unsetting subtracts one from Paritaet, reversing this cell's set.
                button381.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder--;
                Paritaet--;
                Spielfeld[380] = false; 
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = (Paritaet).ToString();
                // Example: 19 and 3 before unsetting become 18 and 2, both accepted, so btnStart
                // turns green.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }


                // lblParitaet turns DarkRed when this unset leaves an odd Paritaet or a value
                // outside -4..4.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Click handler for button382, which owns Spielfeld[381]; setting it subtracts one from
        /// Paritaet.
        /// </summary>
        private void button382_Click(object sender, EventArgs e)
        {
            clear2();
            if (button382.BackColor == System.Drawing.Color.White)
            {
                button382.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: 41 and 3 before setting become 42 and 2. Forty-two is below 72, so a
                // Paritaet of 2 is still accepted.
                Paritaet--;
                Spielfeld[381] = true; 
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = (Paritaet).ToString();

                // The count list is checked first; a failing count skips the parity tests for
                // btnStart entirely.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        // The exception cannot trigger here unless this click brings the count to
                        // exactly 72.
                        if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

                // The parity label is judged even when btnStart was already made DarkRed by the
                // count check.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }

            }
            else
            {
                button382.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder--;
                // The increment on unset mirrors the decrement on set, so toggling this cell twice
                // leaves Paritaet unchanged.
                Paritaet++;
                Spielfeld[381] = false; 
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = (Paritaet).ToString();
                // Example: 43 and -1 before unsetting become 42 and 0, which is accepted on both
                // tests.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }


                // Uses the same parity-label rule as every other branch in this file.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Click handler for button383, which owns Spielfeld[382]; setting it adds one to Paritaet.
        /// </summary>
        private void button383_Click(object sender, EventArgs e)
        {
            clear2();
            if (button383.BackColor == System.Drawing.Color.White)
            {
                button383.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: 11 and 5 before setting become 12 and 6. The count is on the list but 6
                // is out of range, so btnStart and lblParitaet are DarkRed.
                Paritaet++;
                Spielfeld[382] = true; 
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = (Paritaet).ToString();
                // Twelve is the smallest accepted count, so any state with fewer set cells always
                // shows DarkRed for the count.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

                // The upper parity limit is four in both directions; plus or minus six or more
                // always fails.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }

            }
            else
            {
                // Unsetting subtracts one from Paritaet, the reverse of this cell's set.
                button383.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder--;
                Paritaet--;
                Spielfeld[382] = false; 
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = (Paritaet).ToString();
                // Example: 73 and 5 before unsetting become 72 and 4. Four is one of the three
                // values accepted at 72, so everything turns green.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }


                // The final parity-label block for this cell repeats the shared rule.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Click handler for button384, which owns Spielfeld[383]; setting it subtracts one from
        /// Paritaet.
        /// </summary>
        private void button384_Click(object sender, EventArgs e)
        {
            clear2();
            if (button384.BackColor == System.Drawing.Color.White)
            {
                button384.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: 71 and 1 before setting become 72 and 0, which passes every test and
                // turns btnStart green.
                Paritaet--;
                Spielfeld[383] = true; 
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = (Paritaet).ToString();
                // Seventy-two is the largest accepted count; setting another cell after that gives
                // 73, which fails.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        // With 71 and 3 before setting, the result 72 and 2 reaches the DarkRed
                        // branch instead.
                        if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

                // The parity label repeats the shared rule, including the refusal of plus or minus
                // two at 72.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }

            }
            else
            {
                button384.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder--;
                // Unsetting adds one back to Paritaet, restoring the value this cell had removed.
                Paritaet++;
                Spielfeld[383] = false; 
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = (Paritaet).ToString();
                // Example: 13 and -1 before unsetting become 12 and 0, so all three controls turn
                // green.
                if ((AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                    {
                        if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = System.Drawing.Color.DarkRed;
                    }

                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

                // This is the last recoloring step of the handler; no later step changes the three
                // controls.
                if ((Paritaet == 0) || (Paritaet == -2) || (Paritaet == 2) || (Paritaet == 4) || (Paritaet == -4))
                {
                    if ((AnzahlGesetzterFelder != 72) || ((((Paritaet != 2)) && ((Paritaet != -2)))))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                }
            }
        }

    }
}
