/*
 * Eight click handlers toggle cells 225 to 232 of the board on the form, each by the same pattern.
 * A click flips the button between White (unset) and DimGray (set), mirrors that in the shared
 * bool array Spielfeld, and moves the shared counters AnzahlGesetzterFelder and Paritaet by one.
 * Odd-numbered buttons add +1 to Paritaet when set and even-numbered ones add -1, so adjacent
 * cells pull the parity in opposite directions. After every toggle the counters are written to the
 * two labels, and colours are recomputed to mark whether the current count and parity allow
 * starting: btnStart turns green only when both checks pass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handles cell 225, which counts +1 toward Paritaet when set. The handler reads only its
        /// own button colour and the two shared counters, so its result depends on every other cell
        /// toggled before it. For example, with 11 cells set and Paritaet at 1, setting this cell
        /// gives 12 and 2: 12 is in the allowed count list, 2 is allowed, and 12 is not 72, so
        /// btnStart turns green.
        /// </summary>
        private void button225_Click(object sender, EventArgs e)
        {
            // clear2 runs first on every click, before any colour or counter changes, in all eight
            // handlers.
            clear2();
            // Only exact White counts as unset; any other back colour, including DimGray, falls
            // through to the unset branch below.
            if (button225.BackColor == Color.White)
            {
                button225.BackColor = Color.DimGray;

                // Count and parity move together, so each click changes both by exactly one step.
                AnzahlGesetzterFelder++;
                Paritaet += 1;

                // The array index is the button number minus one, so button225 maps to slot 224.
                Spielfeld[224] = true;

                // The labels are refreshed before the colour checks, so the text always shows the
                // values the colours were judged on.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // The accepted counts are the multiples of six from 12 to 72. For example, 30
                // turns the count label green, while 31 or 6 turn it dark red.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Start is allowed when Paritaet is one of -4, -2, 0, 2, 4, except that at 72
                    // cells only 0 and ±4 pass. For example, 72 with Paritaet 2 fails the second
                    // clause and turns btnStart dark red, while 72 with 4 turns it green.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green;
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    // If the count is off the list, btnStart is forced dark red whatever the
                    // parity is.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label ignores the count list and uses only the parity rule with its
                // 72 exception. With 13 cells and Paritaet 0, the label is green while btnStart
                // stays dark red.
                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green;
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                // Unsetting mirrors the set branch exactly. Two clicks in a row leave Spielfeld,
                // the count and Paritaet as they were, apart from whatever clear2 does.
                button225.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // This subtracts the +1 this cell added when it was set. Using the wrong sign here
                // would make the parity drift by two per round trip.
                Paritaet -= 1;

                // The matching array slot is cleared, so other code reading Spielfeld sees the
                // cell as empty.
                Spielfeld[224] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // The same colour evaluation as in the set branch runs on the decreased count.
                // Dropping from 13 to 12 can turn btnStart green again.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green;
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green;
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Handles cell 226, the first of the even-numbered cells, which push Paritaet down by one
        /// when set. For example, with 11 set cells and Paritaet 1, setting this cell gives 12 and
        /// 0, and both checks pass.
        /// </summary>
        private void button226_Click(object sender, EventArgs e)
        {
            clear2();
            // The state test is the button colour again, so the button's colour and Spielfeld[225]
            // must stay in step for the toggle to read correctly.
            if (button226.BackColor == Color.White)
            {
                button226.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                // This is the minus sign for even-numbered buttons. Setting 225 and 226 together
                // leaves Paritaet unchanged.
                Paritaet -= 1;

                // Slot 225 is used, one below the button number, as in every handler here.
                Spielfeld[225] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // The start test is identical across all handlers. For example, count 48 with
                    // Paritaet -4 passes and btnStart turns green, while Paritaet -6 fails the
                    // parity set and turns it dark red.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green;
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green;
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                button226.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // Unsetting an even-numbered cell adds one back, undoing the -1 applied when it
                // was set.
                Paritaet += 1;

                Spielfeld[225] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // The check uses the count after the decrement. Going from 67 to 66 re-enters the
                // allowed list.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green;
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green;
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Handles cell 227, which follows the odd-numbered +1 pattern of button225 and writes slot
        /// 226.
        /// </summary>
        private void button227_Click(object sender, EventArgs e)
        {
            clear2();
            if (button227.BackColor == Color.White)
            {
                button227.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                // With 225, 226 and 227 all set, their contributions sum to +1.
                Paritaet += 1;

                Spielfeld[226] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Parity ±2 passes below 72. At count 24 with Paritaet -2, btnStart turns
                    // green.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green;
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green;
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                button227.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // The -1 here reverses the +1 from setting this cell.
                Paritaet -= 1;

                Spielfeld[226] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // A count of 72 after unsetting is impossible from 73 only if the count never
                    // exceeds 72. The colour logic does not bound the count, so 73 just shows dark
                    // red.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green;
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green;
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Handles cell 228, an even-numbered cell with the -1 contribution, mapped to
        /// Spielfeld[227].
        /// </summary>
        private void button228_Click(object sender, EventArgs e)
        {
            clear2();
            if (button228.BackColor == Color.White)
            {
                button228.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                // The sign here must stay opposite to that of 227 and 229. Swapping it would
                // change the total parity of any layout that includes this cell.
                Paritaet -= 1;

                Spielfeld[227] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Worked case: 36 cells with Paritaet 6 fails because 6 is outside -4 to 4, so
                    // btnStart is dark red even though the count label is green.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green;
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green;
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                button228.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // +1 undoes this cell's -1 on unset.
                Paritaet += 1;

                Spielfeld[227] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Even after unsetting, a count of 72 with Paritaet -2 keeps btnStart and the
                    // parity label dark red.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green;
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green;
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Handles cell 229, an odd-numbered cell with the +1 contribution, mapped to
        /// Spielfeld[228].
        /// </summary>
        private void button229_Click(object sender, EventArgs e)
        {
            clear2();
            if (button229.BackColor == Color.White)
            {
                button229.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                // The counter is unbounded, so repeated sets of odd cells can push it past 4, and
                // the checks then report red.
                Paritaet += 1;

                Spielfeld[228] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Counts between list entries, such as 50, never reach this branch. Here count
                    // 54 with Paritaet 0 gives green.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green;
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green;
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                button229.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // Reverses this cell's +1.
                Paritaet -= 1;

                Spielfeld[228] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // The 72 exception is evaluated again after a decrement, so a count that lands
                    // on 72 is judged by the stricter parity rule.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green;
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green;
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Handles cell 230, an even-numbered cell with the -1 contribution, mapped to
        /// Spielfeld[229].
        /// </summary>
        private void button230_Click(object sender, EventArgs e)
        {
            clear2();
            if (button230.BackColor == Color.White)
            {
                button230.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                // Setting 229 and 230 together changes Paritaet by zero and the count by two.
                Paritaet -= 1;

                Spielfeld[229] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Count 60 with Paritaet 4 passes, since ±4 are allowed at every listed count,
                    // 72 included.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green;
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green;
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                button230.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // Adds back the one subtracted when this cell was set.
                Paritaet += 1;

                Spielfeld[229] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // The same two-part test applies: the count must be in the list, and the
                    // parity must be in the set with the 72 exception.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green;
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green;
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Handles cell 231, an odd-numbered cell with the +1 contribution, mapped to
        /// Spielfeld[230].
        /// </summary>
        private void button231_Click(object sender, EventArgs e)
        {
            clear2();
            if (button231.BackColor == Color.White)
            {
                button231.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                // Together with button232 this pair again nets zero parity when both are set.
                Paritaet += 1;

                Spielfeld[230] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Count 18 with Paritaet 3 fails the parity set, since odd values never pass,
                    // so btnStart is dark red.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green;
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green;
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                button231.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // Undoes the +1 contribution on unset.
                Paritaet -= 1;

                Spielfeld[230] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // After this decrement the start colour is recomputed from scratch, so no
                    // earlier green state carries over.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green;
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green;
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Handles cell 232, an even-numbered cell with the -1 contribution, mapped to
        /// Spielfeld[231], the highest slot written here.
        /// </summary>
        private void button232_Click(object sender, EventArgs e)
        {
            clear2();
            if (button232.BackColor == Color.White)
            {
                button232.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                // Subtracts one, matching the other even-numbered handlers.
                Paritaet -= 1;

                Spielfeld[231] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Count 42 with Paritaet -4 turns btnStart green. Count 72 with Paritaet -2
                    // turns it dark red.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green;
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green;
                else lblParitaet.ForeColor = Color.DarkRed;
            }
            else
            {
                button232.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // +1 restores the parity to its value before this cell was set.
                Paritaet += 1;

                Spielfeld[231] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // This is the last recomputation of the start colour, with the same outcome
                    // rules as every other handler.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green;
                    else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label follows only the parity rule, so it may be green while the
                // count label is dark red.
                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green;
                else lblParitaet.ForeColor = Color.DarkRed;
            }
        }
    }
}
