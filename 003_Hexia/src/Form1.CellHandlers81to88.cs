/*
 * Toggles eight board cells between unset (White) and set (DimGray), one click handler per cell.
 * Each handler first calls clear2, then flips its button's colour, moves the shared
 * AnzahlGesetzterFelder counter by one, and moves the shared Paritaet sum by the cell's fixed
 * weight: +1 for cells 81, 83, 85 and 87, and -1 for cells 82, 84, 86 and 88. The handler also
 * records the new state in its own Spielfeld slot, whose index is the button number minus one. It
 * then rewrites both labels and recolours lblGesetzteFelder, lblParitaet and btnStart from the
 * updated totals. All eight handlers use the same copy of the colour rules, so the verdict shown
 * depends only on the totals after the click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
        #region Buttons'Click's
        /// <summary>
        /// Toggles cell 81, which has weight +1 in Paritaet and is stored in Spielfeld[80]. The
        /// button's BackColor is the only toggle state read: White means unset, and any other
        /// colour is treated as set and gets cleared. Both branches run the same recolouring checks
        /// on the updated totals. The colours therefore depend only on the new count and parity,
        /// not on which way the click went.
        /// </summary>
        private void button81_Click(object sender, EventArgs e)
        {
            // Runs before the colour test on both branches, while AnzahlGesetzterFelder and
            // Paritaet still hold their pre-click values.
            clear2();
            // The direction comes from the button colour, not from Spielfeld[80]. Each branch
            // writes both the colour and that slot, so the two stay paired.
            if (button81.BackColor == Color.White)
            {
                button81.BackColor = Color.DimGray;
                // Count and parity each move by exactly one, so setting and then unsetting the
                // same cell restores both totals.
                AnzahlGesetzterFelder++;
                Paritaet++;
                Spielfeld[80] = true;
                // The labels are rewritten before recolouring, and every colour test below reads
                // the already-updated fields.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The count passes only for multiples of six from 12 to 72. Any other value, such
                // as 0, 6, 13 or 78, takes the else branch. Example: going from 11 to 12 set cells
                // turns the count label green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    // A valid count alone does not turn btnStart green; the parity tests nested
                    // below must also pass.
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Accepted parity values are the even numbers from -4 to 4. Odd values, and
                    // any magnitude above 4, make btnStart red even when the count is valid.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) {
                        // At a full count of 72 only 0 and ±4 are accepted. Example: count 71→72
                        // with Paritaet 1→2 gives a green count label but a red btnStart, while
                        // Paritaet 0 at 72 gives green.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) {
                            btnStart.BackColor = Color.Green;
                        } else {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    } else {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Without a valid count, btnStart is forced red whatever Paritaet holds.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is judged apart from the count check. With 13 cells and
                // Paritaet 2 it turns green while btnStart stays red. At 72 cells, though, ±2
                // still turns it red.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    } else {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                } else {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // On the unset path the cell returns to White, and both totals move opposite to
                // the set path.
                button81.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // This reverses cell 81's +1 weight. The count may drop out of the valid set here:
                // for example, 12→11 turns the count label and btnStart red.
                Paritaet--;
                Spielfeld[80] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // These are the set branch's checks applied to the lowered count. For example,
                // 13→12 can turn btnStart green again if the new Paritaet is accepted.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        } else {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    } else {
                        btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // This is the same special case as in the set branch: at count 72 the parity label
                // shows red for ±2.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    } else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                } else {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 82, which has weight -1 and is stored in Spielfeld[81]. Apart from the
        /// weight sign and the slot, its flow matches button81_Click line for line. Any change to
        /// the colour rules has to be copied into all eight handlers, or they will disagree on the
        /// same totals.
        /// </summary>
        private void button82_Click(object sender, EventArgs e)
        {
            // Called before the toggle, while the totals still reflect the state before this
            // click.
            clear2();
            if (button82.BackColor == Color.White) {
                button82.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Setting this cell lowers Paritaet. For example, 1→0 gives a value accepted at
                // any count.
                Paritaet--;
                Spielfeld[81] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The count is checked against the same list of twelve through seventy-two in
                // steps of six.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Example: count 47→48 with Paritaet -3→-4 turns all three controls green,
                    // since -4 is accepted and 48 is not 72.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) {
                            btnStart.BackColor = Color.Green;
                        } else {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    } else {
                        btnStart.BackColor = Color.DarkRed;
                    }
                } else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // Example: with count 49 and Paritaet -2, the parity label turns green, but the
                // count label and btnStart are red.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    } else {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                } else {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Any colour other than White reaches this branch.
                button82.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Unsetting a -1 field raises Paritaet again, mirroring the set branch.
                Paritaet++;
                // Slot 81 is cleared together with the colour so that the two stay paired.
                Spielfeld[81] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 73→72 with Paritaet -3→-2 turns the count label green. btnStart
                // and the parity label turn red under the 72 rule.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) {
                            btnStart.BackColor = Color.Green;
                        } else {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    } else {
                        btnStart.BackColor = Color.DarkRed;
                    }
                } else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    } else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                } else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 83, which has weight +1 and is stored in Spielfeld[82]. It uses the same
        /// set and unset branches and colour rules as the other handlers.
        /// </summary>
        private void button83_Click(object sender, EventArgs e)
        {
            clear2();
            if (button83.BackColor == Color.White)
            {
                button83.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: Paritaet 4→5 leaves the accepted range, so btnStart and the parity
                // label turn red whatever the count is.
                Paritaet++;
                Spielfeld[82] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // No count above 72 is listed. So 77→78 set cells gives a red count label and a
                // red btnStart.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // btnStart turns green here only if the parity value is accepted and the pair
                    // is not 72 with ±2.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) {
                            btnStart.BackColor = Color.Green;
                        } else {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    } else {
                        btnStart.BackColor = Color.DarkRed;
                    }
                } else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // This recolours the parity label from the new Paritaet, using only the count-72
                // exception from the count side.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) {
                        lblParitaet.ForeColor = Color.Green;
                    } else {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                } else {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                button83.BackColor = Color.White;
                // The count drops by one before the labels are refreshed.
                AnzahlGesetzterFelder--;
                // This undoes the +1 from the set branch.
                Paritaet--;
                Spielfeld[82] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 19→18 with Paritaet 1→0 turns all three controls green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) {
                            btnStart.BackColor = Color.Green;
                        } else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    } else {
                        btnStart.BackColor = Color.DarkRed;
                    }
                } else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // Unsetting can also move Paritaet out of range. For example, -4→-5 turns the
                // parity label red.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    } else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                } else {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 84, which has weight -1 and is stored in Spielfeld[83]. Its structure
        /// matches the other seven handlers.
        /// </summary>
        private void button84_Click(object sender, EventArgs e)
        {
            clear2();
            if (button84.BackColor == Color.White)
            {
                button84.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: Paritaet -4→-5 falls below the accepted range, so the parity label and
                // btnStart turn red.
                Paritaet--;
                Spielfeld[83] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The count must land on one of the listed multiples of six for the count label to
                // turn green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Parity is only consulted once the count is already valid. Otherwise the else
                    // branch below sets btnStart red directly.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) {
                            btnStart.BackColor = Color.Green;
                        } else {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    } else {
                        btnStart.BackColor = Color.DarkRed;
                    }
                } else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is recoloured even when the count is invalid, so it can be
                // green while btnStart is red.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) {
                        lblParitaet.ForeColor = Color.Green;
                    } else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                } else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                button84.BackColor = Color.White;
                // Both totals are lowered or raised before Spielfeld[83] is cleared and the labels
                // are refreshed.
                AnzahlGesetzterFelder--;
                // This undoes the -1 from the set branch.
                Paritaet++;
                Spielfeld[83] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 67→66 with Paritaet -5→-4 turns everything green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        } else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    } else {
                        btnStart.BackColor = Color.DarkRed;
                    }
                } else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // At 72 cells a Paritaet of ±2 reaches the red branch of this nested test.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) {
                        lblParitaet.ForeColor = Color.Green;
                    } else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                } else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 85, which has weight +1 and is stored in Spielfeld[84]. It follows the same
        /// toggle and recolouring steps as the handlers above.
        /// </summary>
        private void button85_Click(object sender, EventArgs e)
        {
            clear2();
            if (button85.BackColor == Color.White)
            {
                button85.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Setting this cell raises Paritaet by one.
                Paritaet++;
                Spielfeld[84] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Reaching a listed count turns the count label green, even if parity then blocks
                // btnStart.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // The 72 exception covers only ±2. Example: count 72 with Paritaet 4
                        // passes, so btnStart turns green.
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        } else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    } else {
                        btnStart.BackColor = Color.DarkRed;
                    }
                } else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The same parity rule is applied again, this time to the parity label.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    } else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                } else {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                button85.BackColor = Color.White;
                // This is the unset path: the count goes down by one here.
                AnzahlGesetzterFelder--;
                // This undoes the +1 from the set branch.
                Paritaet--;
                Spielfeld[84] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 43→42 with Paritaet 3→2 gives green controls, because 42 is not
                // 72.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        } else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    } else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                } else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // This test is repeated verbatim in each branch of each handler.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    } else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                } else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 86, which has weight -1 and is stored in Spielfeld[85]. It shares the shape
        /// of every other handler in this region.
        /// </summary>
        private void button86_Click(object sender, EventArgs e)
        {
            clear2();
            if (button86.BackColor == Color.White)
            {
                button86.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: count 35→36 with Paritaet 3→2 turns all three controls green.
                Paritaet--;
                Spielfeld[85] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // The count label's colour is decided here alone; parity does not affect it.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Even with a valid count, btnStart stays red unless this parity test passes.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        } else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    } else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                } else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // This colour for the parity label is independent of whether btnStart just turned
                // green.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    } else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                } else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                button86.BackColor = Color.White;
                // This drops the count for the cleared cell.
                AnzahlGesetzterFelder--;
                // This undoes the -1 from the set branch.
                Paritaet++;
                Spielfeld[85] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 31→30 with Paritaet 4→5 gives a green count label but a red
                // btnStart and parity label.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        } else
                        {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    } else
                    {
                        btnStart.BackColor = Color.DarkRed;
                    }
                } else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // This decides the parity label's colour after the unset.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                    {
                        lblParitaet.ForeColor = Color.Green;
                    } else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                } else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 87, which has weight +1 and is stored in Spielfeld[86]. It uses the same
        /// rules as the other handlers.
        /// </summary>
        private void button87_Click(object sender, EventArgs e)
        {
            clear2();
            if (button87.BackColor == Color.White)
            {
                button87.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: count 59→60 with Paritaet -1→0 turns all three controls green.
                Paritaet++;
                Spielfeld[86] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // This is the count check used in both branches, unchanged.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // 0 and ±4 pass at any listed count, while ±2 passes at every listed count
                    // except 72.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) {
                            btnStart.BackColor = Color.Green;
                        } else {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    } else {
                        btnStart.BackColor = Color.DarkRed;
                    }
                } else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label is recoloured last, after btnStart.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) {
                        lblParitaet.ForeColor = Color.Green;
                    } else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                } else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                button87.BackColor = Color.White;
                // The count is lowered by one for the cleared cell.
                AnzahlGesetzterFelder--;
                // This undoes the +1 from the set branch.
                Paritaet--;
                Spielfeld[86] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 55→54 with Paritaet -3→-4 gives green everywhere.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) {
                            btnStart.BackColor = Color.Green;
                        } else {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    } else {
                        btnStart.BackColor = Color.DarkRed;
                    }
                } else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // This is the same parity-label rule as in the set branch.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) {
                        lblParitaet.ForeColor = Color.Green;
                    } else {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                } else {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 88, which has weight -1 and is stored in Spielfeld[87]. It is the last
        /// handler in the region and has the same shape as the others.
        /// </summary>
        private void button88_Click(object sender, EventArgs e)
        {
            clear2();
            if (button88.BackColor == Color.White)
            {
                button88.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Example: count 72→73 with Paritaet 1→0. The count label and btnStart turn red,
                // and the parity label turns green.
                Paritaet--;
                Spielfeld[87] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Counts above 72 are never in the list, so setting a 73rd cell turns btnStart
                // red.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // These are the nested parity and count-72 checks that decide btnStart.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) {
                            btnStart.BackColor = Color.Green;
                        } else {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    } else {
                        btnStart.BackColor = Color.DarkRed;
                    }
                } else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // The parity label ignores the count check apart from the 72 exception.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) {
                        lblParitaet.ForeColor = Color.Green;
                    } else
                    {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                } else {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                button88.BackColor = Color.White;
                // This decrements the count before the parity weight is reversed.
                AnzahlGesetzterFelder--;
                // This undoes the -1 from the set branch.
                Paritaet++;
                Spielfeld[87] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 13→12 with Paritaet -1→0 turns all three controls green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) {
                        if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2))
                        {
                            btnStart.BackColor = Color.Green;
                        } else {
                            btnStart.BackColor = Color.DarkRed;
                        }
                    } else {
                        btnStart.BackColor = Color.DarkRed;
                    }
                } else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
                // This recolours the parity label from the restored Paritaet.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4) {
                    if (AnzahlGesetzterFelder != 72 || (Paritaet != 2 && Paritaet != -2)) {
                        lblParitaet.ForeColor = Color.Green;
                    } else {
                        lblParitaet.ForeColor = Color.DarkRed;
                    }
                } else {
                    // Odd values and values beyond ±4 end here.
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }
        #endregion
    }
}
