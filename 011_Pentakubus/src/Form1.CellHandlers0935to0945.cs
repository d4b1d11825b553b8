/*
 * These eleven click handlers toggle one board cell each, and only while LoesenIstFertig is true.
 * A click turns the button from White (unset) to DarkGray (set) or back, moves
 * AnzahlGesetzterFelder up or down by one, and writes true or false into Spielfeld at the button
 * number minus one, so button935 through button945 own indices 934 through 944. After each toggle
 * the count is shown in lbl_gesetzte_Felder. That label's text colour and btnloesung turn Green
 * when the count is a multiple of 12 from 24 to 216, and DarkRed otherwise. The button colour, the
 * counter and the Spielfeld entry form one shared state, and every handler changes all three
 * together.
 */
using System;

namespace Pentakubus
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Click handler for the cell held in Spielfeld[934]. It flips that cell, keeps the shared
        /// counter in step, and recolours the count label and btnloesung to match the new total.
        /// </summary>
        private void button935_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is ignored completely: no colour, counter,
            // Spielfeld or label change happens.
            if (LoesenIstFertig)
            {
                // clear2 runs on every accepted click, set or unset, and it runs before the
                // BackColor test. The branch below therefore reads the button as clear2 leaves it.
                clear2();

                // The button colour itself is the cell's state. Only White counts as unset; any
                // other colour, not just DarkGray, sends the click to the else branch, which
                // treats the cell as set and decrements.
                if (this.button935.BackColor == System.Drawing.Color.White)
                {
                    this.button935.BackColor = System.Drawing.Color.DarkGray;
                    // The counter is raised before the label text and the colour test, so both
                    // show the total that includes this cell.
                    AnzahlGesetzterFelder++;
                    // The index is the button number minus one (935 - 1 = 934), so Spielfeld is
                    // zero-based while the button names start at 1.
                    Spielfeld[934] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The 17 listed values are exactly the multiples of 12 from 24 to 216.
                    // Example: the count goes from 35 to 36, which is in the list, so the label
                    // and btnloesung turn Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24 )
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Any count outside the list lands here. That includes 0 to 23, every
                        // non-multiple of 12 such as 37, and totals above 216 such as 228.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // Unsetting mirrors the set path in reverse: the colour goes back to White,
                    // the counter drops by one and the cell becomes false, so a second click
                    // undoes the first.
                    this.button935.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[934] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The same test runs after the decrement. Example: the count falls from 37 to
                    // 36, which is in the list, so removing a cell can also turn the display
                    // Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24 )
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Click handler for Spielfeld[935]. It has the same shape as the other handlers here; only
        /// the button field and the array index differ.
        /// </summary>
        private void button936_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 is called only after the LoesenIstFertig check passes, so a rejected
                // click never reaches it.
                clear2();

                // The test compares against White only, so the else branch also catches a button
                // left in some colour other than White or DarkGray.
                if (this.button936.BackColor == System.Drawing.Color.White)
                {
                    this.button936.BackColor = System.Drawing.Color.DarkGray;
                    // The counter, the Spielfeld entry and the button colour move together.
                    // Skipping any one of these three lines would leave the displayed total out of
                    // step with the board.
                    AnzahlGesetzterFelder++;
                    // 936 - 1 = 935; this cell's entry sits one slot after the one written by
                    // button935.
                    Spielfeld[935] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example of a miss: a count of 215 rising to 216 turns Green, but a further
                    // click to 217 falls to the DarkRed branch.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24 )
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // The reset path restores White, which is the colour the test above uses to
                    // recognise an unset cell.
                    this.button936.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[935] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 24 dropping to 23 leaves the list, because 24 is the smallest
                    // listed value, so this decrement turns the display DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24 )
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Click handler for Spielfeld[936]. It follows the same guard, toggle, count and recolour
        /// order as its neighbours.
        /// </summary>
        private void button937_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();

                // The branch is chosen before the colour is changed; reversing the order would
                // make each click read its own new colour.
                if (this.button937.BackColor == System.Drawing.Color.White)
                {
                    this.button937.BackColor = System.Drawing.Color.DarkGray;
                    // The increment is unchecked against any upper limit; the colour test below
                    // only decides Green or DarkRed and never blocks the click.
                    AnzahlGesetzterFelder++;
                    // 937 - 1 = 936.
                    Spielfeld[936] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Equality against a fixed list is used rather than a range, so 30, which lies
                    // between 24 and 216 but is not a multiple of 12, still ends up DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24 )
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Both the label's text colour and btnloesung's background are set
                        // together, so they always show the same verdict after a click.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // The else branch also runs when clear2 has left this button in a colour other
                    // than White, and it still decrements the counter by one.
                    this.button937.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[936] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The result depends only on the new total, not on which cell was clicked; the
                    // same count gives the same colour in every handler.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24 )
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Click handler for Spielfeld[937].
        /// </summary>
        private void button938_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 is called before the toggle decision in this handler as well, keeping the
                // same call order as the others.
                clear2();

                // Reading BackColor makes the on-screen colour the source of truth for this cell;
                // the value in Spielfeld[937] is written but not read here.
                if (this.button938.BackColor == System.Drawing.Color.White)
                {
                    this.button938.BackColor = System.Drawing.Color.DarkGray;
                    // One click changes the counter by exactly one, so the total moves through
                    // each value on the way to a multiple of 12.
                    AnzahlGesetzterFelder++;
                    // 938 - 1 = 937.
                    Spielfeld[937] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 47 rising to 48 is a multiple of 12 (4 x 12), so the display turns
                    // Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24 )
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // Restoring White here lets the next click take the set path again.
                    this.button938.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[937] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 60 falling to 59 is not in the list, so the display turns DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24 )
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Click handler for Spielfeld[938].
        /// </summary>
        private void button939_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();

                if (this.button939.BackColor == System.Drawing.Color.White)
                {
                    // DarkGray marks the cell as set. Any later click on this button, while the
                    // guard holds, takes the else branch and reverts it.
                    this.button939.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // 939 - 1 = 938.
                    Spielfeld[938] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 107 rising to 108 matches the list (9 x 12), so the display turns
                    // Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24 )
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // The decrement path does not compare the counter with zero before
                    // subtracting.
                    this.button939.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[938] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 121 falling to 120 matches the list (10 x 12), so the display turns
                    // Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24 )
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Click handler for Spielfeld[939].
        /// </summary>
        private void button940_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();

                // White means the cell is unset, so this click marks it as set.
                if (this.button940.BackColor == System.Drawing.Color.White)
                {
                    this.button940.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // 940 - 1 = 939.
                    Spielfeld[939] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();


                    // Example: 143 rising to 144 matches the list (12 x 12), so the display turns
                    // Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24 )
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    this.button940.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing the entry keeps Spielfeld[939] in step with the White button, so
                    // the cell is not still recorded as set.
                    Spielfeld[939] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 145 falling to 144 matches the list, so the display turns Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24 )
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Click handler for Spielfeld[940].
        /// </summary>
        private void button941_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();

                if (this.button941.BackColor == System.Drawing.Color.White)
                {
                    // The colour is changed first; the counter and the array entry follow in the
                    // next two lines.
                    this.button941.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // 941 - 1 = 940.
                    Spielfeld[940] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 12 rising to 13 is not listed, and 12 itself is not listed either,
                    // so a count of 12 also shows DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24 )
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    this.button941.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder--;
                    // The label text is rewritten on every click, so it always shows the current
                    // counter after this decrement.
                    Spielfeld[940] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();


                    // Example: 169 falling to 168 matches the list (14 x 12), so the display turns
                    // Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24 )
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Click handler for Spielfeld[941].
        /// </summary>
        private void button942_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();

                if (this.button942.BackColor == System.Drawing.Color.White)
                {
                    // DarkGray is the set colour in every handler; the test above checks only for
                    // White.
                    this.button942.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // 942 - 1 = 941.
                    Spielfeld[941] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 179 rising to 180 matches the list (15 x 12), so the display turns
                    // Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24 )
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    this.button942.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder--;
                    // After this line, Spielfeld[941] once again agrees with the White button.
                    Spielfeld[941] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 193 falling to 192 matches the list (16 x 12), so the display turns
                    // Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24 )
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Click handler for Spielfeld[942].
        /// </summary>
        private void button943_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();

                // The colour decides the branch because the handler reads no other state for this
                // cell before toggling.
                if (this.button943.BackColor == System.Drawing.Color.White)
                {
                    this.button943.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // 943 - 1 = 942.
                    Spielfeld[942] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 203 rising to 204 matches the list (17 x 12), so the display turns
                    // Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24 )
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    this.button943.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder--;
                    // The entry is cleared in the same click that turns the button White.
                    Spielfeld[942] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 217 falling to 216 matches the list (18 x 12), the largest listed
                    // value, so the display turns Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24 )
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Click handler for Spielfeld[943].
        /// </summary>
        private void button944_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();

                if (this.button944.BackColor == System.Drawing.Color.White)
                {
                    this.button944.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // 944 - 1 = 943.
                    Spielfeld[943] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 71 rising to 72 matches the list (6 x 12), so the display turns
                    // Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24 )
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    this.button944.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder--;
                    // The entry is cleared at the same index the set path wrote, so a set click
                    // followed by an unset click leaves both Spielfeld and the counter where they
                    // started.
                    Spielfeld[943] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 85 falling to 84 matches the list (7 x 12), so the display turns
                    // Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24 )
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Click handler for Spielfeld[944], the last index in this group of handlers.
        /// </summary>
        private void button945_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // Here too clear2 is called before the colour is read.
                clear2();

                if (this.button945.BackColor == System.Drawing.Color.White)
                {
                    this.button945.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // 945 - 1 = 944, the highest index written by these handlers.
                    Spielfeld[944] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 95 rising to 96 matches the list (8 x 12), so the display turns
                    // Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24 )
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    this.button945.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder--;
                    // The entry is cleared at the same index, 944, that the set path writes.
                    Spielfeld[944] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 97 falling to 96 matches the list, so the display turns Green; a
                    // further click down to 95 would turn it DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24 )
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }


    }
}
