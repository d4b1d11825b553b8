/*
 * Handles clicks on eight board cells, buttons 193 to 200. Each click flips one entry of the
 * shared Spielfeld array between set and unset, and the button's own BackColor records which state
 * the cell is in. Every toggle moves the shared counters AnzahlGesetzterFelder and Paritaet by one
 * each and writes both to their labels; the direction of the Paritaet step is fixed per button.
 * The same validation then runs again: the count must be a multiple of six from 12 to 72, and
 * Paritaet must be -4, -2, 0, 2 or 4, with 2 and -2 rejected at exactly 72 cells. The result
 * colors the two labels and btnStart green or dark red. All eight handlers share this logic and
 * differ only in button, array index and the sign of the Paritaet step.
 */
using System;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles Spielfeld[192]. As an odd-numbered button it adds one to Paritaet when set and
        /// takes one away when cleared, so a set followed by a clear leaves both counters where
        /// they started.
        /// </summary>
        private void button193_Click(object sender, EventArgs e)
        {
            // clear2 runs first on every click, before the color is read or any counter changes,
            // whichever branch follows.
            clear2();
            // Only White counts as unset. A button showing any other color takes the clearing
            // branch, because the handler checks nothing but BackColor to learn this cell's state.
            if (button193.BackColor == System.Drawing.Color.White)
            {
                // Switching to DimGray is what sends the next click on this button into the
                // clearing branch below.
                button193.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder++;
                // Each click moves both counters by exactly one, so their sum changes by -2, 0 or
                // +2 and its evenness never changes inside these handlers.
                Paritaet++;
                // The array index is the button number minus one, so button193 owns
                // Spielfeld[192].
                Spielfeld[192] = true;
                // Concatenating with an empty string turns the int into its decimal text; both
                // labels are refreshed before any color is chosen.
                lblGesetzteFelder.Text = "" + AnzahlGesetzterFelder;
                lblParitaet.Text = "" + Paritaet;
                // Accepts only multiples of six from 12 to 72. For example 48 passes, while 50, 6
                // and 78 all fail and fall through to the dark red branch.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    // The count label's color depends on the count alone; none of the parity
                    // checks below change it.
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    // Paritaet must be one of -4, -2, 0, 2 or 4. An odd value such as 3, or a
                    // value outside the range such as 6, keeps btnStart dark red.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At exactly 72 set cells a parity of 2 or -2 is rejected, which leaves 0,
                        // 4 and -4 as the accepted values. At any smaller valid count, such as 66,
                        // a parity of 2 still passes.
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        {
                            // Reached only when both the count and the parity pass, for example 36
                            // cells with Paritaet -2.
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            // Example: 72 cells with Paritaet 2 end up here even though 2 is in
                            // the list accepted one level up.
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                else
                {
                    // An invalid count turns btnStart dark red whatever Paritaet holds; parity is
                    // not consulted in this branch.
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                // The parity label is judged apart from the count check. With 30 cells and
                // Paritaet 3, the count label turns green while this label turns dark red. Only
                // the 72-cell exception below ties it to the count.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                    {
                        // Green here does not require a valid count. With 13 cells and Paritaet 0
                        // this label is green while btnStart stays dark red.
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // With 72 cells and Paritaet -2, both this label and btnStart go dark red
                        // while the count label stays green.
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
            }
            else
            {
                // Clearing reverses every step of the set branch: the color goes back to White,
                // the count drops by one and Paritaet drops by one, since this button raised it
                // when set.
                button193.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder--;
                Paritaet--;
                // The cell's array entry is reset together with the counters, so Spielfeld and the
                // two counters change in the same click.
                Spielfeld[192] = false;
                lblGesetzteFelder.Text = "" + AnzahlGesetzterFelder;
                lblParitaet.Text = "" + Paritaet;
                // The checks after clearing are the same as those after setting, so removing a
                // cell can also turn btnStart green. For example, the count can fall from 43 to 42
                // while Paritaet ends at 0.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Example of a clear reaching this test: 73 cells with Paritaet 3 become
                        // 72 with Paritaet 2, so the exception applies and btnStart goes dark red.
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                else
                {
                    // A clear that leaves, say, 11 cells lands here, because 12 is the smallest
                    // count accepted.
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                // Re-evaluated after the clear as well, so the parity label can change color even
                // when the count label does not.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
            }
        }

        /// <summary>
        /// Toggles Spielfeld[193] like the handler above, but with the opposite parity sign:
        /// setting this even-numbered button subtracts one from Paritaet, and clearing it adds one
        /// back.
        /// </summary>
        private void button194_Click(object sender, EventArgs e)
        {
            // clear2 is called before the color test here too, so it also runs on clicks that
            // clear the cell.
            clear2();
            if (button194.BackColor == System.Drawing.Color.White)
            {
                button194.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder++;
                // Setting this cell lowers Paritaet. Starting from 1 it becomes 0, which every
                // parity check accepts.
                Paritaet--;
                // Index 193 belongs to button194, following the rule of button number minus one.
                Spielfeld[193] = true;
                lblGesetzteFelder.Text = "" + AnzahlGesetzterFelder;
                lblParitaet.Text = "" + Paritaet;
                // With 11 cells set, setting this one gives 12, the smallest accepted count. With
                // 72 already set, one more gives 73 and fails.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Example: setting this cell when the count is 71 and Paritaet is 3 gives
                        // 72 and 2. The count passes, but this exception sends btnStart to dark
                        // red.
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        {
                            // With 72 cells, Paritaet -4 still reaches this line, because only 2
                            // and -2 are excluded at that count.
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                else
                {
                    // Both the count label and btnStart are set here, but lblParitaet is left to
                    // the independent check that follows.
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                // Paritaet can reach these checks with any sign. Setting several even-numbered
                // cells in a row can push it below -4, which makes the label dark red.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Reached only at 72 cells with Paritaet 2 or -2. Every other value in the
                        // accepted list gives green above.
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
            }
            else
            {
                // Clearing an even-numbered cell raises Paritaet again, mirroring the set branch.
                button194.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder--;
                // Example: Paritaet -1 becomes 0 on this clear, which the parity tests below
                // accept.
                Paritaet++;
                Spielfeld[193] = false;
                lblGesetzteFelder.Text = "" + AnzahlGesetzterFelder;
                lblParitaet.Text = "" + Paritaet;
                // Example: dropping from 13 to 12 cells passes this check, while dropping from 12
                // to 11 fails it.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        {
                            // Example: clearing at 55 cells with Paritaet -3 gives 54 and -2. At
                            // 54 the 72-cell exception does not apply, so btnStart turns green.
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                else
                {
                    // Any count that is not in the list, including zero, is marked dark red.
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                // This test runs on both branches of the count check, so lblParitaet is always
                // recolored after a clear.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
            }
        }

        /// <summary>
        /// Toggles Spielfeld[194]. Like every odd-numbered button here, setting adds one to
        /// Paritaet and clearing subtracts one.
        /// </summary>
        private void button195_Click(object sender, EventArgs e)
        {
            clear2();
            // The same BackColor test decides the branch. The handler checks nothing else to see
            // whether Spielfeld[194] is set.
            if (button195.BackColor == System.Drawing.Color.White)
            {
                button195.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: setting this cell with Paritaet at -5 brings it to -4, the lowest value
                // the checks accept.
                Paritaet++;
                Spielfeld[194] = true;
                lblGesetzteFelder.Text = "" + AnzahlGesetzterFelder;
                lblParitaet.Text = "" + Paritaet;
                // Example: 53 set cells become 54 on this click, a multiple of six within range,
                // so the count label turns green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At 54 cells the exception cannot apply, so any listed parity, including
                        // 2 and -2, gives a green btnStart.
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                else
                {
                    // When the count fails, btnStart goes dark red even if Paritaet is 0.
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                // Paritaet 4 or -4 passes here at any count, including 72.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
            }
            else
            {
                // Clearing puts the button back to White, which sends the next click on it into
                // the set branch.
                button195.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder--;
                // Example: clearing at 55 cells with Paritaet 3 gives 54 and 2, so the count
                // label, the parity label and btnStart all turn green.
                Paritaet--;
                Spielfeld[194] = false;
                lblGesetzteFelder.Text = "" + AnzahlGesetzterFelder;
                lblParitaet.Text = "" + Paritaet;
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    // The five listed values are the even numbers from -4 to 4. Any odd Paritaet
                    // gives dark red.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {                        
                        // This exception reads the count as well as the parity, so the parity
                        // outcome changes at the top count.
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                // After a clear that leaves 72 cells with Paritaet -2, this branch sets the label
                // dark red through the exception below.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
            }
        }

        /// <summary>
        /// Toggles Spielfeld[195]. Setting subtracts one from Paritaet and clearing adds it back,
        /// the same signs as button194 and button198.
        /// </summary>
        private void button196_Click(object sender, EventArgs e)
        {
            clear2();
            // A cell set on an earlier click shows DimGray and so reaches the else branch.
            if (button196.BackColor == System.Drawing.Color.White)
            {
                button196.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: setting at 59 cells with Paritaet -3 gives 60 and -4, which passes
                // every check and turns btnStart green.
                Paritaet--;
                Spielfeld[195] = true;
                lblGesetzteFelder.Text = "" + AnzahlGesetzterFelder;
                lblParitaet.Text = "" + Paritaet;
                // 60 is in the list, being ten times six, so this click can turn the count label
                // green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At 60 cells this exception cannot be true, so the outcome depends only
                        // on the parity list one level up.
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                else
                {
                    // Changing the count by one always moves it off a multiple of six. If the
                    // previous count was valid, this click turns the count label dark red.
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                // Example: setting at 59 cells with Paritaet 2 gives 60 and 1. The count label
                // turns green, but this test sends lblParitaet dark red.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
            }
            else
            {
                // Clearing restores White as the unset marker for this cell.
                button196.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder--;
                // The clear raises Paritaet. From -5 it becomes -4, just inside the accepted
                // range.
                Paritaet++;
                Spielfeld[195] = false;
                lblGesetzteFelder.Text = "" + AnzahlGesetzterFelder;
                lblParitaet.Text = "" + Paritaet;
                // Example: clearing from 67 cells gives 66, which is accepted, whereas clearing
                // from 66 gives 65, which is not.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                // The parity label is recolored even when the count check above has already turned
                // btnStart dark red.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
            }
        }

        /// <summary>
        /// Toggles Spielfeld[196]. As an odd-numbered button, setting raises Paritaet and clearing
        /// lowers it.
        /// </summary>
        private void button197_Click(object sender, EventArgs e)
        {
            // clear2 again precedes every state change made in this handler.
            clear2();
            if (button197.BackColor == System.Drawing.Color.White)
            {
                button197.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: setting at 35 cells with Paritaet 4 gives 36 and 5. The count label
                // turns green, but btnStart and lblParitaet turn dark red.
                Paritaet++;
                Spielfeld[196] = true;
                lblGesetzteFelder.Text = "" + AnzahlGesetzterFelder;
                lblParitaet.Text = "" + Paritaet;
                // The list stops at 72, so a count beyond it, such as 78, is rejected even though
                // it is a multiple of six.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // The count is 72 here only if 71 cells were set before this click.
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                else
                {
                    // With btnStart dark red from this branch, nothing later in the handler turns
                    // it green, since the parity block below only sets lblParitaet.
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                // Paritaet -4 passes here, and so does 4, because the allowed values are symmetric
                // around zero.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
            }
            else
            {
                // Clearing resets the color, which is the only flag the next click will read.
                button197.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder--;
                // Clearing lowers Paritaet by one. From 1 it reaches 0, which is always accepted.
                Paritaet--;
                Spielfeld[196] = false;
                lblGesetzteFelder.Text = "" + AnzahlGesetzterFelder;
                lblParitaet.Text = "" + Paritaet;
                // A clear can make the count valid again. For example, 19 becomes 18 and turns the
                // count label green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                else
                {
                    // After a clear to a count off the multiples of six, btnStart is dark red
                    // whatever Paritaet is.
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
            }
        }

        /// <summary>
        /// Toggles Spielfeld[197]. Setting subtracts one from Paritaet and clearing adds one.
        /// </summary>
        private void button198_Click(object sender, EventArgs e)
        {
            clear2();
            // The BackColor check decides whether this click sets or clears index 197.
            if (button198.BackColor == System.Drawing.Color.White)
            {
                button198.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: setting with Paritaet -4 pushes it to -5, which is outside the accepted
                // range, so lblParitaet turns dark red.
                Paritaet--;
                Spielfeld[197] = true;
                lblGesetzteFelder.Text = "" + AnzahlGesetzterFelder;
                lblParitaet.Text = "" + Paritaet;
                // Example: setting at 41 cells gives 42, which passes.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Example: 72 cells with Paritaet 0 pass this test and give a green
                        // btnStart.
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                else
                {
                    // Both the count label and btnStart go dark red here; the parity color is
                    // decided afterwards.
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                // Here the exception matters only when this click brought the count to exactly 72.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
            }
            else
            {
                // Clearing an even-numbered cell gives back the one it took from Paritaet.
                button198.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder--;
                // Example: clearing at 67 cells with Paritaet -5 gives 66 and -4, so all three
                // controls turn green.
                Paritaet++;
                Spielfeld[197] = false;
                lblGesetzteFelder.Text = "" + AnzahlGesetzterFelder;
                lblParitaet.Text = "" + Paritaet;
                // The count after the clear is tested, not the count before it.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                // Parity 2 or -2 gives green here unless the count is exactly 72.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
            }
        }

        /// <summary>
        /// Toggles Spielfeld[198]. Setting raises Paritaet and clearing lowers it, like the other
        /// odd-numbered buttons.
        /// </summary>
        private void button199_Click(object sender, EventArgs e)
        {
            clear2();
            // Clicking the same button again reverses the previous click, because the color set in
            // one branch selects the other branch next time.
            if (button199.BackColor == System.Drawing.Color.White)
            {
                button199.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: setting at 17 cells with Paritaet -1 gives 18 and 0, which passes both
                // checks.
                Paritaet++;
                Spielfeld[198] = true;
                lblGesetzteFelder.Text = "" + AnzahlGesetzterFelder;
                lblParitaet.Text = "" + Paritaet;
                // 18 is three times six and in range, so the count label turns green on that
                // click.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At 18 cells the exception cannot be true, so any listed Paritaet leaves
                        // btnStart green.
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                // Paritaet 0 is accepted at every count, including 72.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
            }
            else
            {
                // Clearing restores White, so this cell counts as unset for the next click.
                button199.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder--;
                // Example: clearing at 73 cells with Paritaet 1 gives 72 and 0. Zero is not
                // excluded at 72, so btnStart turns green.
                Paritaet--;
                Spielfeld[198] = false;
                lblGesetzteFelder.Text = "" + AnzahlGesetzterFelder;
                lblParitaet.Text = "" + Paritaet;
                // From 73 the clear reaches 72, the largest count accepted.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // With 72 cells and Paritaet 0 this condition is true, so the green branch
                        // runs.
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                // Each handler recomputes lblParitaet's color from the current values; nothing
                // left over from an earlier click affects it.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
            }
        }

        /// <summary>
        /// Toggles Spielfeld[199], the last cell handled here. Setting subtracts one from Paritaet
        /// and clearing adds it back.
        /// </summary>
        private void button200_Click(object sender, EventArgs e)
        {
            clear2();
            // A White button is unset, so this click sets Spielfeld[199]; any other color clears
            // it.
            if (button200.BackColor == System.Drawing.Color.White)
            {
                button200.BackColor = System.Drawing.Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: setting at 23 cells with Paritaet 1 gives 24 and 0, which turns all
                // three controls green.
                Paritaet--;
                // Index 199 is the highest index written by these handlers, which touch only
                // indices 192 through 199.
                Spielfeld[199] = true;
                lblGesetzteFelder.Text = "" + AnzahlGesetzterFelder;
                lblParitaet.Text = "" + Paritaet;
                // 24 is in the list, so the count label turns green for that example.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At 24 cells this condition is true for every listed Paritaet.
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                else
                {
                    // An odd count such as 25 can never be a multiple of six, so it always lands
                    // here.
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                // Example: Paritaet -4 with 24 cells gives a green parity label.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
            }
            else
            {
                // Clearing resets the color that marks this cell as set.
                button200.BackColor = System.Drawing.Color.White;
                AnzahlGesetzterFelder--;
                // Example: clearing at 73 cells with Paritaet -3 gives 72 and -2. The 72-cell
                // exception then turns btnStart and lblParitaet dark red.
                Paritaet++;
                Spielfeld[199] = false;
                lblGesetzteFelder.Text = "" + AnzahlGesetzterFelder;
                lblParitaet.Text = "" + Paritaet;
                // The count after clearing is tested against the same list as after setting.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // This is false only at 72 cells with Paritaet 2 or -2, as in the clearing
                        // example above.
                        if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                        {
                            btnStart.BackColor = System.Drawing.Color.Green;
                        }
                        else
                        {
                            btnStart.BackColor = System.Drawing.Color.DarkRed;
                        }
                    }
                    else btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
                // This parity check is the last step of the handler; no later code overrides the
                // colors set here.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (!(AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)))
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
                    }
                }
                else lblParitaet.ForeColor = System.Drawing.Color.DarkRed;
            }
        }
    }
}
