/*
 * Handles clicks on the cell buttons button297 through button304. Each click flips one cell
 * between White (unset) and DimGray (set) and mirrors that state into Spielfeld at the index one
 * below the button number. Every click runs clear2 first, then moves the shared counters
 * AnzahlGesetzterFelder and Paritaet by one each, writes both to their labels, and recolors
 * lblGesetzteFelder, lblParitaet and btnStart from the new values. Odd-numbered buttons raise
 * Paritaet when set and lower it when cleared, and even-numbered buttons do the opposite, so
 * clearing a cell exactly undoes setting it. btnStart ends Green only when the count is a multiple
 * of six from 12 to 72 and Paritaet is -4, -2, 0, 2 or 4, except that a count of 72 with Paritaet
 * 2 or -2 keeps it DarkRed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles the cell for button297, which is stored at Spielfeld[296] and, being
        /// odd-numbered, adds one to Paritaet when set and takes one away when cleared; the
        /// recoloring that follows depends only on the two counters after the change, not on which
        /// cell was clicked.
        /// </summary>
        private void button297_Click(object sender, EventArgs e)
        {
            // clear2 is called before the colour test and before either counter moves, on both the
            // set and the clear path.
            clear2();
            // The button's BackColor is what the handler reads to decide the cell's state;
            // Spielfeld is only written here. Any colour other than White, not only DimGray, takes
            // the clearing branch and decrements both counters.
            if (button297.BackColor == Color.White)
            {
                button297.BackColor = Color.DimGray;
                // The count of set cells goes up by exactly one per set click, so after n set
                // clicks and m clear clicks across these handlers it has moved by n minus m.
                AnzahlGesetzterFelder++;
                // Because both counters move by one on every click, they always flip between odd
                // and even together; starting from equal evenness, an even count therefore goes
                // with an even Paritaet.
                Paritaet++;
                // Spielfeld is zero-based while the button numbers start the cells at 1, so
                // button297 maps to index 296.
                Spielfeld[296] = true;
                // Labels get the new numbers first; only their ForeColor depends on the checks
                // below.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The eleven values are the multiples of six from 12 to 72, so the test equals
                // count % 6 == 0 with 12 <= count <= 72. For example, 30 passes, while 31, 6 and
                // 78 all fail and take the DarkRed branch.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    // Only the count label is marked valid here; btnStart still depends on the
                    // Paritaet check inside.
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Accepts the five even values from -4 to 4. With a valid count, a Paritaet of
                    // 6 or -6 falls to the else branch and leaves btnStart DarkRed.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // The single exception: a full count of 72 is only accepted with Paritaet
                        // 0, 4 or -4. For example, count 72 with Paritaet 2 gives DarkRed here,
                        // while count 66 with Paritaet 2 gives Green.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            // Reached only when the count is in the list, Paritaet is in range,
                            // and the 72 exception does not apply; this is the one path in this
                            // half that turns btnStart Green.
                            btnStart.BackColor = Color.Green;
                        }
                    }
                    else
                    {
                        // Count is valid but Paritaet is outside -4 to 4 or odd, so btnStart stays
                        // blocked even though lblGesetzteFelder was just set Green.
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // An invalid count forces both the count label and btnStart to DarkRed
                    // regardless of Paritaet.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The Paritaet label is judged separately from the count: with count 13 and
                // Paritaet 0, lblParitaet turns Green while btnStart stays DarkRed. Only the count
                // 72 case links the two.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // Repeats the exception from the btnStart check, so at count 72 with Paritaet
                    // -2 both lblParitaet and btnStart show DarkRed.
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                // Clearing path; it restores White so the next click on this button takes the
                // setting branch again.
                button297.BackColor = Color.White;
                // The count can go below zero here if the button was not White for reasons other
                // than a set click, since no lower bound is checked.
                AnzahlGesetzterFelder--;
                // Reverses the +1 applied when this odd-numbered cell was set, so a set followed
                // by a clear leaves Paritaet unchanged.
                Paritaet--;
                // Keeps Spielfeld[296] in step with the White colour just restored.
                Spielfeld[296] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The checks run on the count after the decrement. For example, clearing a cell at
                // 13 gives 12, which is in the list, so lblGesetzteFelder turns Green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Same Paritaet window as on the setting path; the rules do not depend on
                    // whether the last click set or cleared a cell.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // After a clear the count can only be 72 if it was 73 before, so this
                        // exception is reachable on this path only when more than 72 cells were
                        // set.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                        else
                        {
                            // Green is possible after a clear too, for example going from count 25
                            // with Paritaet -1 to count 24 with Paritaet -2.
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
                    // Most clears land on a count outside the list, for example 24 down to 23,
                    // which disables btnStart here.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The Paritaet label colour is recomputed on every click, so a value that was
                // Green can turn DarkRed after a single clear, for example Paritaet going from -4
                // to -5.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }
        /// <summary>
        /// Toggles the cell for button298 at Spielfeld[297]. As an even-numbered cell its Paritaet
        /// signs are the reverse of button297: set subtracts one and clear adds one. The colour
        /// checks are the same as in every handler in this file.
        /// </summary>
        private void button298_Click(object sender, EventArgs e)
        {
            // As in every handler here, clear2 runs first, before the state test.
            clear2();
            // Tests White to choose between setting and clearing, the same rule as for button297.
            if (button298.BackColor == Color.White)
            {
                button298.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Subtracting here, where button297 adds, lets a set odd cell and a set even cell
                // cancel out: setting both from Paritaet 0 gives +1 then -1, back to 0.
                Paritaet--;
                // Index 297 belongs to button298, one below its number.
                Spielfeld[297] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Evaluated on the count after the increment; setting the twelfth cell moves the
                // count from 11 to 12 and turns the label Green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Example: count 12 reached with Paritaet -4 passes, while Paritaet -6 at the
                    // same count fails and leaves btnStart DarkRed.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Setting a cell can reach 72 from 71; at that point Paritaet must be 0, 4
                        // or -4 for btnStart to turn Green.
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
                    // Any count not in the list, including 0 to 11 and anything above 72, lands
                    // here.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // Paritaet is checked again for its own label, independent of whether the count
                // branch above went Green or DarkRed.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                // Clearing path for button298; restores White and undoes the set.
                button298.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Adds one back, the mirror image of the subtraction on the setting path.
                Paritaet++;
                // Spielfeld[297] returns to false together with the White colour.
                Spielfeld[297] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: clearing at count 67 gives 66, which is in the list.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // A count in the list with Paritaet 3 is possible only if the counters were
                    // not started at the same evenness, since each click here moves both by one.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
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
                // Same Paritaet label rule as on the setting path, recomputed from the new value.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }
        /// <summary>
        /// Toggles the cell for button299 at Spielfeld[298]; odd-numbered, so it follows the same
        /// signs as button297: +1 to Paritaet when set, -1 when cleared.
        /// </summary>
        private void button299_Click(object sender, EventArgs e)
        {
            // clear2 runs first here as well.
            clear2();
            // A cell coloured anything but White is treated as set and is cleared by this click.
            if (button299.BackColor == Color.White)
            {
                button299.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: from count 35 and Paritaet 1, setting this cell gives count 36 and
                // Paritaet 2, which turns btnStart Green.
                Paritaet++;
                // Index 298 is one below the button number 299.
                Spielfeld[298] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Count test after the increment; 36 from the example above is in the list.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // The exception needs count exactly 72, so count 36 with Paritaet 2 passes
                        // and only the full board rejects ±2.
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
                    // Both counter rules must hold at once; a failed count alone already keeps
                    // btnStart DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // Example: Paritaet 4 gives a Green lblParitaet at any count except where the
                // count rule alone decides btnStart.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                // Clearing path for button299.
                button299.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Undoes the +1 from setting this odd cell.
                Paritaet--;
                // Spielfeld[298] goes back to false.
                Spielfeld[298] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 19 down to 18 is in the list; 18 down to 17 is not.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // After this clear, count 72 needs a previous count of 73, above the top
                        // of the list.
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
                // The Paritaet label follows the five accepted values, except for the 72 case.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }
        /// <summary>
        /// Toggles the cell for button300 at Spielfeld[299]; even-numbered, so Paritaet goes down
        /// by one when set and up by one when cleared, the reverse of button299.
        /// </summary>
        private void button300_Click(object sender, EventArgs e)
        {
            // clear2 is again the first call.
            clear2();
            // White means unset; any other BackColor is treated as set.
            if (button300.BackColor == Color.White)
            {
                button300.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: from count 47 and Paritaet 5, setting this cell gives 48 and 4, both in
                // range, so btnStart turns Green.
                Paritaet--;
                // Index 299 for button300.
                Spielfeld[299] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Count checked after the increment, so 48 from the example above passes.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Paritaet 4 from the example is the upper edge of the accepted range; 5 or 6
                    // would fail.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Count 48 is not 72, so the ±2 exception cannot apply to the example.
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
                    // A count outside the list leaves the count label DarkRed even when Paritaet
                    // is fine.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // lblParitaet is colored even when btnStart was already blocked by the count.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                // Clearing path for button300.
                button300.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Adds one back, undoing the set.
                Paritaet++;
                // Spielfeld[299] returns to false.
                Spielfeld[299] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The decrement happens before this test, so the old count does not matter.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // A full board after a clear is only possible from a count above 72.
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
                // Same Paritaet label rule as above.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }
        /// <summary>
        /// Toggles the cell for button301 at Spielfeld[300]; odd-numbered, so +1 to Paritaet when
        /// set and -1 when cleared.
        /// </summary>
        private void button301_Click(object sender, EventArgs e)
        {
            // clear2 runs before the state test.
            clear2();
            // BackColor decides the branch; White leads to setting.
            if (button301.BackColor == Color.White)
            {
                button301.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: from count 71 and Paritaet 1, setting this cell gives count 72 and
                // Paritaet 2, which the 72 rule below rejects.
                Paritaet++;
                // Index 300 for button301.
                Spielfeld[300] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Count 72 from the example is the top value in the list and turns
                // lblGesetzteFelder Green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // In the example, count 72 with Paritaet 2 matches this test, so btnStart
                        // stays DarkRed although Paritaet is inside -4 to 4.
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
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // The same example also makes lblParitaet DarkRed, so the two labels disagree:
                    // the count label is Green and the Paritaet label is DarkRed.
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                // Clearing path for button301.
                button301.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Reverses the +1 applied when setting.
                Paritaet--;
                // Spielfeld[300] returns to false.
                Spielfeld[300] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 61 down to 60 is in the list.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Reachable only when the count was 73 before this clear.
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
                // Paritaet label recomputed after the clear.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }
        /// <summary>
        /// Toggles the cell for button302 at Spielfeld[301]; even-numbered, so Paritaet goes down
        /// when set and up when cleared.
        /// </summary>
        private void button302_Click(object sender, EventArgs e)
        {
            // clear2 runs first, as in the other seven handlers.
            clear2();
            // The setting branch is taken only for White.
            if (button302.BackColor == Color.White)
            {
                button302.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: from count 53 and Paritaet -3, setting this cell gives 54 and -4, the
                // lower edge of the accepted range.
                Paritaet--;
                // Index 301 for button302.
                Spielfeld[301] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // 54 is in the list, so the count label turns Green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // -4 passes, so btnStart turns Green for the example; -5 or -6 would not.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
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
                    // Both turn DarkRed for any count not divisible by six or outside 12 to 72.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // Label rule for Paritaet, shared by every handler in this file.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                // Clearing path for button302.
                button302.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Undoes the decrement from the setting path.
                Paritaet++;
                // Spielfeld[301] returns to false.
                Spielfeld[301] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 43 down to 42 is in the list.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Only a count of exactly 72 triggers the ±2 exception.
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
                // Paritaet label recomputed after the clear.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }
        /// <summary>
        /// Toggles the cell for button303 at Spielfeld[302]; odd-numbered, so +1 to Paritaet when
        /// set and -1 when cleared.
        /// </summary>
        private void button303_Click(object sender, EventArgs e)
        {
            // clear2 runs before the state test.
            clear2();
            // BackColor is the state the handler reads, not Spielfeld[302].
            if (button303.BackColor == Color.White)
            {
                button303.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: from count 11 and Paritaet -1, setting this cell gives 12 and 0, the
                // smallest count that can turn btnStart Green.
                Paritaet++;
                // Index 302 for button303.
                Spielfeld[302] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Count 12 is the lowest value in the list; 11 or 6 would fail.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Paritaet 0 from the example is accepted.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Count 12 is not 72, so Green follows for the example.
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
                // Paritaet label recomputed after the set.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                // Clearing path for button303.
                button303.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Reverses the +1 from setting this odd cell.
                Paritaet--;
                // Spielfeld[302] returns to false.
                Spielfeld[302] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: clearing at count 12 gives 11, which is not in the list, so btnStart
                // goes DarkRed.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Same 72 exception as on every other path.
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
                // Paritaet label recomputed after the clear.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }
        /// <summary>
        /// Toggles the cell for button304 at Spielfeld[303]; even-numbered, so Paritaet goes down
        /// by one when set and up by one when cleared.
        /// </summary>
        private void button304_Click(object sender, EventArgs e)
        {
            // clear2 runs first here too.
            clear2();
            // White selects the setting branch; anything else clears.
            if (button304.BackColor == Color.White)
            {
                button304.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: from count 71 and Paritaet 1, setting this even cell gives 72 and 0,
                // which the 72 rule accepts, unlike the +1 case for button301 that gives 2.
                Paritaet--;
                // Index 303 for button304.
                Spielfeld[303] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Count 72 from the example is in the list.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Paritaet 0 does not match ±2, so btnStart turns Green at the full count.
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
                // Paritaet label recomputed after the set.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                // Clearing path for button304.
                button304.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet++;
                // Spielfeld[303] returns to false.
                Spielfeld[303] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 73 down to 72 is in the list, and the 72 exception below then
                // applies.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // After this clear, count 72 with Paritaet 2 or -2 keeps btnStart DarkRed,
                        // just as after a set.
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
                // Paritaet label recomputed after the clear; this is the last colour update for
                // the click.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2)) lblParitaet.ForeColor = Color.DarkRed;
                    else lblParitaet.ForeColor = Color.Green;
                }
                else lblParitaet.ForeColor = Color.DarkRed;
            }

        }
    }
}
