/*
 * Handles clicks on board cells 185 to 192, each of which toggles between White (empty) and
 * DimGray (set). The button's BackColor is the only toggle state the handler reads. Each click
 * keeps three pieces of shared form state in step with that colour: the Spielfeld entry at the
 * button number minus one, the set-cell total AnzahlGesetzterFelder, and the signed counter
 * Paritaet. Odd-numbered buttons add one to Paritaet when set and even-numbered ones subtract one,
 * and clearing undoes the same step. After every change the handler recolours both counter labels
 * and btnStart from the new totals, and btnStart turns green only when the count check and the
 * parity check both pass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles cell 185. Setting it adds one to Paritaet and clearing it takes one away, so a
        /// set followed by a clear leaves both counters where they started.
        /// </summary>
        private void button185_Click(object sender, EventArgs e)
        {
            // Runs first on every click, before the colour is read or any counter moves, in both
            // the set and the clear path.
            clear2();
            // The colour doubles as the cell state. White means empty, and any other colour,
            // normally DimGray, sends the click to the clearing branch.
            if (button185.BackColor == Color.White)
            {
                button185.BackColor = Color.DimGray;
                // The total and the parity move together so that the checks below see both new
                // values. For example, a count of 11 with parity 1 becomes 12 with parity 2.
                AnzahlGesetzterFelder++;
                Paritaet++;
                // Spielfeld is zero-based, so button 185 writes slot 184. The slot must stay in
                // step with the button colour, because nothing else resynchronises them here.
                Spielfeld[184] = true;
                // The label texts are written before they are coloured, so each label's text and
                // colour describe the same totals.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Accepts only totals that are multiples of six from 12 up to 72. Counts such as
                // 0, 6, 13 or 78 fall through to the DarkRed branch.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Parity passes when it is even and between minus four and four. Odd values,
                    // or values beyond four either way, leave btnStart DarkRed.
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At the full total of 72 the accepted parities narrow to 0, 4 and -4.
                        // Tracing count 12 with parity 2: 12 is in the list, 2 passes, and the
                        // count is not 72, so btnStart turns green.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;
                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    // Any count outside the list makes btnStart DarkRed whatever the parity, which
                    // is why green needs both checks to pass.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The parity label is coloured by the parity test alone, apart from the 72 special
                // case. It can therefore show green while btnStart stays DarkRed because of the
                // count.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // With count 72 and parity 2, this marks the parity label DarkRed, even though
                    // 2 would pass at any other count in the list.
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Clearing reverses each step of the set branch: the colour goes back to White,
                // the count drops by one and the parity drops by one.
                button185.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet--;
                // Writes the same slot 184 that the set branch filled, so the board array and the
                // colour agree again.
                Spielfeld[184] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();


                // The clearing branch runs the same checks on the reduced totals. For example,
                // count 13 with parity 3 drops to 12 with parity 2, which turns btnStart green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;
                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // Parity after a removal is judged the same way. A parity of 5 dropping to 4 turns
                // the label from DarkRed to green.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 186. Its parity step runs opposite to cell 185: setting it subtracts one
        /// and clearing it adds one.
        /// </summary>
        private void button186_Click(object sender, EventArgs e)
        {
            // Called before the colour test, in the same position as in every handler here.
            clear2();
            // Only White counts as empty, so a set cell always reaches the clearing branch on its
            // next click.
            if (button186.BackColor == Color.White)
            {
                button186.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Even-numbered cells in this range pull Paritaet down when set. With 185 and 186
                // both set, the pair contributes zero in total.
                Paritaet--;
                // Button 186 owns slot 185, one below its number.
                Spielfeld[185] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 17 with parity -1. Setting this cell gives 18 and -2, both of
                // which pass, so btnStart becomes green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Example: count 71 with parity 3. Setting this cell gives 72 and 2, and
                        // this branch turns btnStart DarkRed.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;
                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    // The count label and btnStart go DarkRed together whenever the total is not
                    // one of the listed multiples of six.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    // With the same 72 and 2, the parity label also goes DarkRed, matching
                    // btnStart.
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Clearing mirrors the set branch, so here Paritaet goes up by one instead of
                // down.
                button186.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet++;
                // Releases slot 185 so the board array matches the White colour just restored.
                Spielfeld[185] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Example: count 19 with parity -3. Clearing gives 18 and -2, which passes both
                // checks and turns btnStart green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;
                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // Same parity rule as the set branch: even values from -4 to 4 are green, except
                // ±2 at a count of 72.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 187 with the odd-cell rule, like cell 185: plus one to Paritaet on set and
        /// minus one on clear.
        /// </summary>
        private void button187_Click(object sender, EventArgs e)
        {
            // Called before the colour test on every click of this cell.
            clear2();
            if (button187.BackColor == Color.White)
            {
                button187.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Odd-numbered cells push Paritaet up when set, balancing the even-numbered cells
                // that pull it down.
                Paritaet++;
                // Button 187 owns slot 186.
                Spielfeld[186] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 53 with parity -1. Setting this cell gives 54 and 0; 54 is in the
                // list and 0 passes, so both labels and btnStart turn green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;
                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // A parity of 5 or -5 fails here whatever the count, so the parity label goes
                // DarkRed.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Restores White so the next click takes the set branch again.
                button187.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Paritaet--;
                // Clears slot 186 to match the restored colour.
                Spielfeld[186] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Example: count 25 with parity 1. Clearing gives 24 and 0, so btnStart turns
                // green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;
                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The parity label is coloured from the parity just reduced, independent of
                // whether the count passed.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 188 with the even-cell rule: minus one to Paritaet on set and plus one on
        /// clear.
        /// </summary>
        private void button188_Click(object sender, EventArgs e)
        {
            // Called before the colour test on every click of this cell.
            clear2();
            if (button188.BackColor == Color.White)
            {
                button188.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Decrements because 188 is even-numbered, the opposite of cells 187 and 189 on
                // either side.
                Paritaet--;
                // Button 188 owns slot 187.
                Spielfeld[187] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 41 with parity -3. Setting this cell gives 42 and -4; -4 still
                // passes below 72, so btnStart turns green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // At 72 only ±2 is singled out, so -4 and 4 stay green even at the full
                        // total.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;
                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Clearing undoes the set: the colour goes back to White and the count drops by
                // one.
                button188.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Increments on clear, reversing the decrement made when the cell was set.
                Paritaet++;
                Spielfeld[187] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Example: count 61 with parity -1. Clearing gives 60 and 0, which passes both
                // checks.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;
                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // Same parity test as the set branch, applied to the raised value.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 189 with the odd-cell rule: plus one on set and minus one on clear.
        /// </summary>
        private void button189_Click(object sender, EventArgs e)
        {
            // Called before the colour test on every click of this cell.
            clear2();
            if (button189.BackColor == Color.White)
            {
                button189.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Odd-numbered, so setting it moves Paritaet up by one.
                Paritaet++;
                // Button 189 owns slot 188.
                Spielfeld[188] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 71 with parity 3. Setting this cell gives 72 and 4; 4 is not
                // singled out at 72, so btnStart turns green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        // Only ±2 at the full total is rejected here; 0, 4 and -4 still give
                        // green.
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;
                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    // Counts such as 13 or 77 reach this branch and turn both the count label and
                    // btnStart DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Clearing reverses the set step and restores White.
                button189.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Decrements on clear, undoing the increment made when the cell was set.
                Paritaet--;
                // Releases slot 188.
                Spielfeld[188] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Example: count 37 with parity 0. Clearing gives 36 and -1; 36 turns the count
                // label green, but -1 is odd, so btnStart goes DarkRed.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;
                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The same -1 turns the parity label DarkRed as well.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 190 with the even-cell rule: minus one on set and plus one on clear.
        /// </summary>
        private void button190_Click(object sender, EventArgs e)
        {
            // Called before the colour test on every click of this cell.
            clear2();
            if (button190.BackColor == Color.White)
            {
                button190.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Even-numbered, so setting it pulls Paritaet down by one.
                Paritaet--;
                // Button 190 owns slot 189.
                Spielfeld[189] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 29 with parity -4. Setting this cell gives 30 and -5; the count
                // label turns green, but -5 is outside the range, so btnStart goes DarkRed.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;
                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The same -5 turns the parity label DarkRed.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Clearing restores White and reverses both counter steps.
                button190.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Increments on clear to cancel the decrement from setting.
                Paritaet++;
                // Releases slot 189.
                Spielfeld[189] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Example: count 49 with parity -1. Clearing gives 48 and 0, so everything turns
                // green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;
                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // Parity is recoloured after the increment, so a value moving from -5 to -4 turns
                // green.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 191 with the odd-cell rule: plus one on set and minus one on clear.
        /// </summary>
        private void button191_Click(object sender, EventArgs e)
        {
            // Called before the colour test on every click of this cell.
            clear2();
            if (button191.BackColor == Color.White)
            {
                button191.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Odd-numbered, so setting it raises Paritaet by one.
                Paritaet++;
                // Button 191 owns slot 190.
                Spielfeld[190] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 12 with parity 0. Setting this cell gives 13 and 1, so the count
                // label, btnStart and the parity label all turn DarkRed.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;
                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // The parity label is judged on its own here, so an even parity stays green even
                // when the count fails.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Clearing restores White so the cell reads as empty on the next click.
                button191.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Decrements on clear, undoing the set step.
                Paritaet--;
                // Releases slot 190.
                Spielfeld[190] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Example: count 72 with parity 1. Clearing gives 71 and 0, so the count label and
                // btnStart go DarkRed while the parity label turns green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;
                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // Parity is judged after the decrement, so odd results always give DarkRed.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles cell 192 with the even-cell rule: minus one on set and plus one on clear.
        /// </summary>
        private void button192_Click(object sender, EventArgs e)
        {
            // Called before the colour test on every click of this cell.
            clear2();
            if (button192.BackColor == Color.White)
            {
                button192.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Even-numbered, so setting it lowers Paritaet by one.
                Paritaet--;
                // Button 192 owns slot 191.
                Spielfeld[191] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();
                // Example: count 71 with parity 1. Setting this cell gives 72 and 0, which passes
                // even at the full total, so btnStart turns green.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;
                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // At 72 with parity 0 the special case does not apply, so this label stays green.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
            else
            {
                // Clearing restores White and reverses both counter steps.
                button192.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Increments on clear to cancel the decrement from setting.
                Paritaet++;
                // Releases slot 191 to match the White colour.
                Spielfeld[191] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                lblParitaet.Text = Paritaet.ToString();

                // Example: count 1 with parity -1. Clearing gives 0 and 0; 0 is not in the list,
                // so the count label and btnStart go DarkRed.
                if (AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                    {
                        if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                            btnStart.BackColor = Color.DarkRed;
                        else
                            btnStart.BackColor = Color.Green;
                    }
                    else
                        btnStart.BackColor = Color.DarkRed;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }

                // With parity 0 from that example, the parity label still turns green even though
                // the count failed.
                if (Paritaet == 0 || Paritaet == -2 || Paritaet == 2 || Paritaet == 4 || Paritaet == -4)
                {
                    if (AnzahlGesetzterFelder == 72 && (Paritaet == 2 || Paritaet == -2))
                        lblParitaet.ForeColor = Color.DarkRed;
                    else
                        lblParitaet.ForeColor = Color.Green;
                }
                else
                {
                    lblParitaet.ForeColor = Color.DarkRed;
                }
            }
        }
    }
}
