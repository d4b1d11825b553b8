/*
 * Toggles eight board cells, buttons 121 through 128, between an unset White state and a set
 * DimGray state. Each click keeps three shared form fields in step: the Spielfeld flag at the
 * index one below the button number, the set-cell counter AnzahlGesetzterFelder, and the signed
 * balance Paritaet. Odd-numbered cells raise Paritaet when set and even-numbered cells lower it.
 * Each handler calls clear2 before touching any state, then flips the cell and writes both
 * counters to their labels. It then recolours lblGesetzteFelder, lblParitaet and btnStart from the
 * same count and balance checks. The button's BackColor is the only record of whether a cell is
 * set, so it has to stay in step with Spielfeld and both counters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handles cell 121, stored at Spielfeld[120], which adds one to Paritaet when set. The set
        /// and clear branches mirror each other, so setting and then clearing the cell returns both
        /// counters to their earlier values.
        /// </summary>
        private void button121_Click(object sender, EventArgs e)
        {
            // clear2 runs on every click, before the colour test, whichever way the cell is about
            // to be toggled.
            clear2();

            // White is the only colour treated as unset. Any other BackColor, not just DimGray,
            // sends the click down the clearing branch, which decrements the count.
            if (button121.BackColor == Color.White)
            {
                button121.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Odd cells push the balance up. For example, setting 121 and then 122 from a
                // balance of 0 gives 1 and then 0 again.
                Paritaet++;
                // The array index is the button number minus one, so cell 121 lives at slot 120.
                Spielfeld[120] = true;
                // Both labels are rewritten before the colour checks, so the text always matches
                // the counters even when the colours turn DarkRed.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The accepted counts are exactly the multiples of 6 from 12 to 72. For example,
                // 36 passes, while 37 or 6 falls to the else branch.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // The balance must be even and lie within -4 to 4. A balance of 1 or 6 fails
                    // here even when the count was accepted, so Start turns DarkRed.
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        // At the top count of 72 the allowed balances narrow to 0, 4 and -4. Count
                        // 72 with balance 2 turns Start DarkRed, while count 66 with balance 2
                        // still leaves it Green.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            // Start turns Green only when the count is in the list and the balance
                            // passes, including the rule for 72.
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // A count outside the list makes Start DarkRed whatever the balance is. The
                    // balance label below is therefore coloured separately.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The balance label repeats the balance test and its 72 rule but not the count
                // test. At count 14 with balance 0 it shows Green while Start stays DarkRed.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    {
                        // This is the only case where an otherwise acceptable even balance is
                        // shown DarkRed: a balance of 2 or -2 at a full count of 72.
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // The clearing branch undoes each change from the setting branch, lowering the
                // count and Paritaet and unflagging Spielfeld[120], then reruns the same colour
                // checks.
                button121.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing an odd cell lowers the balance, cancelling the increment made when it
                // was set.
                Paritaet--;
                Spielfeld[120] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The checks see the values after the decrement. Clearing a cell at count 37
                // brings it to 36, which can turn the count label Green again.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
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

                // The balance label is recoloured from the decremented balance. For example,
                // clearing 121 at balance 3 leaves 2, which shows Green unless the count is 72.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handles cell 122, stored at Spielfeld[121]. Unlike 121, it lowers Paritaet when set and
        /// raises it when cleared.
        /// </summary>
        private void button122_Click(object sender, EventArgs e)
        {
            // clear2 is called first here as well, ahead of any change to the cell, the counters
            // or the colours.
            clear2();

            // The BackColor comparison decides the direction of the toggle. A button left in any
            // colour other than White is treated as set.
            if (button122.BackColor == Color.White)
            {
                button122.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Even cells pull the balance down. From 0, setting 122 alone gives -1, which
                // fails the even-balance test and colours lblParitaet DarkRed.
                Paritaet--;
                // This flag mirrors the DimGray colour of button122. Both change together in this
                // branch and revert together in the clearing branch.
                Spielfeld[121] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The count condition is repeated in each branch of every handler in this group.
                // Changing the accepted counts means editing all of these copies the same way.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // A balance of -4 passes, but -5 or -6 fails. For example, six even cells set
                    // with no odd ones gives -6 and turns Start DarkRed.
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        // At count 72 a balance of -2 is rejected just like 2, even though -2
                        // passes at any lower accepted count.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // The count label turns DarkRed whenever the count is off the list, for
                    // example at 71 or 73.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The balance label is coloured without regard to the count, so it can be Green
                // while the count label is DarkRed.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // The clearing branch restores White and unflags Spielfeld[121], so a later click
                // takes the setting branch again.
                button122.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing an even cell raises Paritaet, reversing the decrement from when it was
                // set. For example, -1 becomes 0 again.
                Paritaet++;
                Spielfeld[121] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // These checks run on the reduced count. Clearing from 73 gives 72 and from 13
                // gives 12, and both are accepted counts.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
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

                // After clearing, a balance that moves from -5 to -4 comes back into range and the
                // balance label turns Green.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handles cell 123, stored at Spielfeld[122]. Like the other odd cells it raises Paritaet
        /// when set.
        /// </summary>
        private void button123_Click(object sender, EventArgs e)
        {
            // clear2 precedes the colour test, so it runs whichever branch the click takes.
            clear2();

            // The test reads the button's colour rather than Spielfeld[122], so the colour is what
            // decides whether this click sets or clears the cell.
            if (button123.BackColor == Color.White)
            {
                button123.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Setting an odd cell moves the balance up by one. From 4 this gives 5, which
                // falls outside the allowed range.
                Paritaet++;
                Spielfeld[122] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // These five values are the only balances ever accepted. Every odd balance
                    // fails, as does any even balance beyond 4 or -4.
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        // The 72 rule is checked only after the general balance test passes, so at
                        // count 72 it removes only 2 and -2 from the accepted set.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            // Start is Green here, for example at count 48 with balance 0, or at
                            // count 72 with balance -4.
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // When the count is rejected, Start is forced DarkRed without consulting the
                    // balance at all.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // This second balance test always runs, whether or not the count passed, and it
                // sets only the colour of lblParitaet.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // The clearing branch takes cell 123 back to White, lowers both counters and
                // clears its Spielfeld slot.
                button123.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing an odd cell lowers the balance by one. From 3 it becomes 2, which is
                // accepted unless the count has become 72.
                Paritaet--;
                Spielfeld[122] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The count test uses the new, lower total, so clearing from 67 to 66 makes the
                // count label Green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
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

                // The balance label reflects the balance after the decrement and ignores whether
                // the count is now on the list.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handles cell 124, stored at Spielfeld[123]. It lowers Paritaet when set and raises it
        /// when cleared.
        /// </summary>
        private void button124_Click(object sender, EventArgs e)
        {
            // clear2 is invoked before the cell's colour is read or changed.
            clear2();

            // Any BackColor other than White sends this click to the clearing branch.
            if (button124.BackColor == Color.White)
            {
                button124.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Even cell: setting it lowers the balance. From 1 this gives 0, which passes the
                // balance test.
                Paritaet--;
                // The flag is set in the same branch as the DimGray colour, so the array matches
                // the button after every click.
                Spielfeld[123] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Only eleven counts are accepted, 12, 18, 24 and so on up to 72. Any total above
                // 72 or below 12 is rejected here.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // For example, count 30 with balance -2 passes this test and the 72 rule
                    // below, so Start turns Green.
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        // Count 72 with balance -2 turns Start DarkRed even though the count label
                        // stays Green.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // The count label and Start are both set DarkRed, as in every handler here
                    // when the count misses the list.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // This check is evaluated even when the count failed, so the balance colour
                // updates on every click.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // The clearing branch whitens cell 124, lowers the count and unflags
                // Spielfeld[123].
                button124.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing an even cell lowers the count but raises the balance. From -5 this
                // gives -4, which is back in range.
                Paritaet++;
                Spielfeld[123] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The reduced count is checked against the same list. Dropping from 61 to 60 turns
                // the count label Green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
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

                // The balance label is updated from the raised balance, applying the 72 rule only
                // when the reduced count is exactly 72.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handles cell 125, stored at Spielfeld[124], an odd cell that raises Paritaet when set.
        /// </summary>
        private void button125_Click(object sender, EventArgs e)
        {
            // clear2 runs first, before this handler alters any field or colour.
            clear2();

            // The toggle direction comes from the colour alone. White means set the cell now, and
            // anything else means clear it.
            if (button125.BackColor == Color.White)
            {
                button125.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // The balance rises by one. Setting 125 and 127 from 0 gives 2, which is accepted
                // at count 66 but not at 72.
                Paritaet++;
                Spielfeld[124] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Both the count list and the balance test must pass before Start can become
                // Green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // The balance test passes only for even values between -4 and 4. For example,
                    // balance 3 turns Start DarkRed even at count 54.
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        // The 72 rule applies only when the count is exactly 72. At 66 a balance
                        // of 2 or -2 still passes.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // An unlisted count overrides the balance result and leaves Start DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The balance label is judged separately from the count, so it can stay Green
                // while the count is still climbing towards an accepted value.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // The clearing branch restores White and undoes the count, balance and flag
                // changes for slot 124.
                button125.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing an odd cell lowers the balance. From 5 it becomes 4, which is accepted
                // again.
                Paritaet--;
                Spielfeld[124] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The list is checked on the lowered count. Clearing from 12 to 11 leaves the
                // minimum and turns the count label DarkRed.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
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

                // The balance label is recoloured from the lowered balance, with the same 72 rule
                // as in the setting branch.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handles cell 126, stored at Spielfeld[125], an even cell that lowers Paritaet when set.
        /// </summary>
        private void button126_Click(object sender, EventArgs e)
        {
            // clear2 is called before the colour comparison, on both setting and clearing clicks.
            clear2();

            // Only an exactly White button is treated as unset. Every other colour leads to the
            // clearing branch.
            if (button126.BackColor == Color.White)
            {
                button126.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Setting an even cell lowers the balance by one. From -3 this gives -4, the
                // lowest accepted value.
                Paritaet--;
                Spielfeld[125] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // A count of 72 is the top of the list. Setting a cell at 72 gives 73, which is
                // rejected.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // The balance passes only as 0, ±2 or ±4. For example, -4 is accepted but -5
                    // is not.
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        // At count 72, a balance of -2 from setting this cell still leaves Start
                        // DarkRed.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // The count failed, so both the count label and Start turn DarkRed regardless
                    // of the balance.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The balance test is repeated so the balance label is coloured on every click,
                // independently of the count.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // The clearing branch returns cell 126 to White and reverts its counter changes
                // and its Spielfeld slot.
                button126.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing an even cell raises the balance. From -2 it becomes -1, which turns the
                // balance label DarkRed.
                Paritaet++;
                Spielfeld[125] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The count list is tested against the decremented total, for example 43 dropping
                // to 42, which passes.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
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

                // The balance label reflects the raised balance. If the count has just dropped
                // from 73 to 72, a balance of 2 is shown DarkRed.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handles cell 127, stored at Spielfeld[126], an odd cell that raises Paritaet when set.
        /// </summary>
        private void button127_Click(object sender, EventArgs e)
        {
            // clear2 runs on every click of this cell before anything else.
            clear2();

            // The colour test picks the branch. A cell in any colour but White is treated as set
            // and is cleared.
            if (button127.BackColor == Color.White)
            {

                button127.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // The balance rises by one. From -1 this gives 0, which is accepted at every
                // listed count.
                Paritaet++;
                Spielfeld[126] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Start can only turn Green at one of the eleven listed counts. For example, 24 is
                // accepted, while 25 and 23 are not.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // For example, count 18 with balance 4 passes, while count 18 with balance 5
                    // does not.
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        // The narrower 72 rule sits inside the balance test, so at count 72 only
                        // balances of 0, 4 and -4 allow a Green Start.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // With an unlisted count, Start is DarkRed even if the balance is acceptable.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The balance label uses its own copy of the balance and 72 rules, separate from
                // the count check above.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {

                // The clearing branch restores White, decrements the count and balance and unflags
                // slot 126.
                button127.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing an odd cell lowers the balance by one, reversing the increment made
                // when the cell was set.
                Paritaet--;
                Spielfeld[126] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The decremented count is tested. Clearing from 55 to 54 makes the count label
                // Green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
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

                // The balance label is recoloured from the decremented balance, applying the 72
                // rule to the new count.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handles cell 128, stored at Spielfeld[127], the last cell in this group. It is an even
        /// cell that lowers Paritaet when set.
        /// </summary>
        private void button128_Click(object sender, EventArgs e)
        {
            // clear2 is called first, before the colour test and any change to shared state.
            clear2();

            // The branch depends only on whether BackColor is exactly White, not on the Spielfeld
            // flag.
            if (button128.BackColor == Color.White)
            {
                button128.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Even cell: setting it lowers the balance. From 3 this gives 2, which passes
                // unless the count has reached 72.
                Paritaet--;
                // Slot 127 is the highest index written in this group, one below the button number
                // 128.
                Spielfeld[127] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The count condition is identical to every other copy here, so all copies must
                // change together.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Odd balances and balances beyond ±4 fall to the DarkRed branch below.
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        // At count 72 the balances 2 and -2 are rejected, and the balance label
                        // below applies the same rule.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // An unlisted count turns the count label DarkRed and forces Start DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The balance label is always recoloured here, whatever the count result was.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
                    }
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // The clearing branch whitens cell 128 and reverts its count, balance and
                // Spielfeld changes.
                button128.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing an even cell raises the balance by one. From -4 this gives -3, which
                // turns the balance label DarkRed.
                Paritaet++;
                Spielfeld[127] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The count is tested after the decrement. Clearing from 19 to 18 brings it back
                // onto the list.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            btnStart.BackColor = Color.Green;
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

                // The balance label is recoloured from the raised balance. For example, it shows
                // Green at 0 and DarkRed at 1.
                if (Paritaet == 0 || Paritaet == (-2) || Paritaet == 2 || Paritaet == 4 || Paritaet == (-4))
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                    else
                    {
                        lblParitaet.ForeColor = Color.Green;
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
