/*
 * Handles clicks on eight board cells, buttons 153 to 160, each of which toggles one cell between
 * White (unset) and DimGray (set). A click updates three pieces of shared form state in step: the
 * cell's bool in Spielfeld, the running count AnzahlGesetzterFelder and the signed balance
 * Paritaet. After each update the handlers rewrite both labels and recolor them and btnStart from
 * the same two checks: the count must be a multiple of six from 12 to 72, and the balance must be
 * even, between -4 and 4, and not ±2 when the count is 72. Odd-numbered buttons push Paritaet up
 * when set and even-numbered ones push it down, so the sign alternates from cell to cell.
 */
using System;
using System.Windows.Forms;

using System.Drawing;

namespace Hexia
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Toggles cell 153, one of the cells whose set state adds +1 to Paritaet. Setting and
        /// unsetting are exact inverses, so setting then unsetting the same cell returns both
        /// counters to where they were.
        /// </summary>
        private void button153_Click(object sender, EventArgs e)
        {
            // clear2 is called before the color test, so it runs on every click, whether the cell
            // is being set or unset.
            clear2();
            // The cell's state is read from its back color alone. Only White counts as unset; any
            // other color, not just DimGray, sends the click down the unset branch.
            if (button153.BackColor == Color.White)
            {
                button153.BackColor = Color.DimGray;
                // Count and balance are changed before the labels and colors are recomputed, so
                // every check below sees the values that include this click.
                AnzahlGesetzterFelder += 1;
                Paritaet += 1;
                // Spielfeld is indexed from zero, so button153 writes slot 152; every handler here
                // uses its button number minus one.
                Spielfeld[152] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // The accepted counts are exactly the multiples of six from 12 through 72. Any
                // other count, including 0 and 6, turns the count label and btnStart DarkRed.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // btnStart turns Green only when the count is valid and Paritaet is -4, -2, 0,
                    // 2 or 4, with ±2 excluded at count 72. Example: count 11 and balance 1, then
                    // set this cell, gives 12 and 2, so it turns Green. Count 71 and balance 1
                    // gives 72 and 2, so it turns DarkRed. At 72 a balance of 0 or ±4 still
                    // passes.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green; else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    // An invalid count forces btnStart DarkRed whatever the balance, so the
                    // balance check only decides the color when the count is acceptable.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The balance label is colored by the balance rule alone, without the
                // multiple-of-six test. The count still matters through the 72 exception. Example:
                // count 13 with balance 0 gives a Green balance label while the count label and
                // btnStart stay DarkRed. Any odd balance is always DarkRed.
                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green; else lblParitaet.ForeColor = Color.DarkRed;
            }

            else
            {
                // Unsetting reverses the set branch exactly: White again, count down by one, and
                // Paritaet down by one because this cell added one when set.
                button153.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Paritaet -= 1;
                Spielfeld[152] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The same checks run after the decrement, so removing a cell can make a board
                // valid again. Example: count 13 and balance 1, then unset this cell, gives 12 and
                // 0, so the count label and btnStart turn Green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green; else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green; else lblParitaet.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Toggles cell 154. It has the same shape as the handler for 153, but the sign is
        /// reversed: setting this cell lowers Paritaet and unsetting raises it.
        /// </summary>
        private void button154_Click(object sender, EventArgs e)
        {
            clear2();
            if (button154.BackColor == Color.White)
            {
                button154.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Example: with balance 0, setting this cell gives -1, which is odd, so the
                // balance label goes DarkRed until another cell changes the balance by one.
                Paritaet -= 1;
                // Writes slot 153, which is zero-based for button154.
                Spielfeld[153] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Negative balances are treated like positive ones. At count 72, -2 fails just
                    // as 2 does, while -4 passes.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green; else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green; else lblParitaet.ForeColor = Color.DarkRed;
            }

            else
            {
                button154.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Raising Paritaet here undoes the -1 applied when the cell was set, which keeps
                // the balance equal to set odd cells minus set even cells among these buttons.
                Paritaet += 1;
                Spielfeld[153] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green; else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // Example: count 73 and balance -3, then unset this cell, gives 72 and -2. The
                // count label turns Green, but the 72 exception makes both btnStart and the
                // balance label DarkRed.
                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green; else lblParitaet.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Toggles cell 155. Like 153, setting it adds one to Paritaet and unsetting takes one
        /// away.
        /// </summary>
        private void button155_Click(object sender, EventArgs e)
        {
            clear2();
            if (button155.BackColor == Color.White)
            {
                button155.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                Paritaet += 1;
                // Slot 154 in Spielfeld belongs to button155; a wrong index here would
                // desynchronise the array from the visible colors.
                Spielfeld[154] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // The Green path needs both checks to pass. Example: count 48 with balance 4
                    // turns btnStart Green, while count 48 with balance 6 turns it DarkRed,
                    // because 6 is outside -4 to 4.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green; else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green; else lblParitaet.ForeColor = Color.DarkRed;
            }

            else
            {
                button155.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // The decrement mirrors the set branch's +1 for this odd-numbered cell.
                Paritaet -= 1;
                Spielfeld[154] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green; else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // Recomputed after the unset, so the balance label can turn Green again. Example:
                // balance 3 becomes 2, and when the count is not 72 the label turns Green.
                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green; else lblParitaet.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Toggles cell 156, an even-numbered cell, so setting it lowers Paritaet by one.
        /// </summary>
        private void button156_Click(object sender, EventArgs e)
        {
            clear2();
            if (button156.BackColor == Color.White)
            {
                button156.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Example: count 23 and balance 1, then set this cell, gives 24 and 0, so the
                // count label, balance label and btnStart all turn Green.
                Paritaet -= 1;
                // Writes slot 155.
                Spielfeld[155] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green; else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green; else lblParitaet.ForeColor = Color.DarkRed;
            }

            else
            {
                button156.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Undoes the set branch's -1, so toggling twice leaves the balance unchanged.
                Paritaet += 1;
                Spielfeld[155] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green; else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The balance label ends each unset with a color that matches the current
                // counters, whatever it showed before.
                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green; else lblParitaet.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Toggles cell 157. Setting it adds one to Paritaet, following the odd-number pattern.
        /// </summary>
        private void button157_Click(object sender, EventArgs e)
        {
            clear2();
            if (button157.BackColor == Color.White)
            {
                button157.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                Paritaet += 1;
                // Writes slot 156 of Spielfeld.
                Spielfeld[156] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Example: count 59 and balance -5, then set this cell, gives 60 and -4, which
                    // passes, so btnStart turns Green.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green; else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    // DarkRed here covers every count outside the list of twelve to seventy-two in
                    // steps of six, including counts above 72.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green; else lblParitaet.ForeColor = Color.DarkRed;
            }

            else
            {
                button157.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Paritaet -= 1;
                // Clears slot 156 so the array again matches the White color.
                Spielfeld[156] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green; else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // As on the set path, the label is colored from the updated balance.
                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green; else lblParitaet.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Toggles cell 158, an even-numbered cell, so setting it lowers Paritaet.
        /// </summary>
        private void button158_Click(object sender, EventArgs e)
        {
            clear2();
            if (button158.BackColor == Color.White)
            {
                button158.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Example: count 35 and balance 3, then set this cell, gives 36 and 2, so
                // everything turns Green.
                Paritaet -= 1;
                // Writes slot 157.
                Spielfeld[157] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green; else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green; else lblParitaet.ForeColor = Color.DarkRed;
            }

            else
            {
                button158.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                Paritaet += 1;
                // Clears slot 157 after the counters change; the order does not affect the color
                // checks, which read only the counters.
                Spielfeld[157] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green; else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // A balance reached by unsetting is judged by the same rule as one reached by
                // setting.
                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green; else lblParitaet.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Toggles cell 159. Setting it adds one to Paritaet, following the odd-number pattern.
        /// </summary>
        private void button159_Click(object sender, EventArgs e)
        {
            clear2();
            if (button159.BackColor == Color.White)
            {
                button159.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                Paritaet += 1;
                // Writes slot 158.
                Spielfeld[158] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Example: count 65 and balance 1, then set this cell, gives 66 and 2; the 72
                    // exception does not apply, so btnStart turns Green.
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green; else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green; else lblParitaet.ForeColor = Color.DarkRed;
            }

            else
            {
                button159.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Paritaet falls by one to undo the +1 this cell added when it was set.
                Paritaet -= 1;
                Spielfeld[158] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green; else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // Example: count 37 and balance 1, then unset this cell, gives 36 and 0, so the
                // balance label turns Green.
                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green; else lblParitaet.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Toggles cell 160, the last cell in this group; setting it lowers Paritaet.
        /// </summary>
        private void button160_Click(object sender, EventArgs e)
        {
            clear2();
            if (button160.BackColor == Color.White)
            {
                button160.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Example: count 71 and balance -1, then set this cell, gives 72 and -2, so the
                // count label turns Green but btnStart and the balance label turn DarkRed.
                Paritaet -= 1;
                // Writes slot 159, the highest index touched by these handlers.
                Spielfeld[159] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green; else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green; else lblParitaet.ForeColor = Color.DarkRed;
            }

            else
            {
                button160.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Raises Paritaet to undo the -1 from setting, so a pair of clicks on this cell
                // leaves the balance where it started.
                Paritaet += 1;
                Spielfeld[159] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) btnStart.BackColor = Color.Green; else btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // Last recolor of this handler; after it, both labels and btnStart reflect the
                // counters left by this click.
                if ((Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) && (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))) lblParitaet.ForeColor = Color.Green; else lblParitaet.ForeColor = Color.DarkRed;
            }
        }
    }
}
