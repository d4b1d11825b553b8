/*
 * Click handlers for eleven grid cells, buttons 33 to 43, each of which flips one cell between
 * free (White) and set (DarkGray). Each flip keeps three pieces of shared form state in step: the
 * button colour, the matching slot of the Spielfeld array (button n writes index n−1) and the
 * running total AnzahlGesetzterFelder. A click does anything only while LoesenIstFertig is true.
 * It then calls clear2 before reading the colour, so the test sees the button as clear2 leaves it.
 * After every toggle the total is written to lbl_gesetzte_Felder, and both that label's text
 * colour and btnloesung's background turn Green when the total is a multiple of 12 from 24 to 216,
 * and DarkRed otherwise.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles cell 33, stored in Spielfeld[32]. The zero-based slot is one below the button
        /// number, so a handler made for another cell needs both the button name and the index
        /// changed.
        /// </summary>
        private void button33_Click(object sender, EventArgs e)
        {
            // The whole handler is gated on LoesenIstFertig. While it is false, the click leaves
            // the colour, the total, Spielfeld and both labels untouched, and clear2 is not
            // called.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the BackColor test, so which branch is taken depends on the
                // colour the button has after clear2 returns.
                clear2();
                // This is an equality test against the named Color.White. System.Drawing compares
                // Color values including their named state, so a white built with
                // Color.FromArgb(255, 255, 255) would not match and the click would take the
                // removing branch. Any colour other than White is treated as a set cell.
                if (button33.BackColor == Color.White)
                {
                    // Setting a cell changes colour, counter and Spielfeld slot together, and the
                    // else branch undoes exactly these three, so a change to one branch must be
                    // mirrored in the other.
                    button33.BackColor = Color.DarkGray;
                    // The ++ here and the AnzahlGesetzterFelder + 1 in the other handlers have the
                    // same effect.
                    AnzahlGesetzterFelder++;
                    Spielfeld[32] = true;

                    // The label text is refreshed before the colour check, so the text and its
                    // colour describe the same total.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // True exactly for the multiples of 12 from 24 (2 × 12) up to 216 (18 × 12),
                    // seventeen values in all. A total of 0 or 12, one above 216, or any total
                    // that is not a multiple of 12 falls to DarkRed. Example: with 35 cells set,
                    // setting this one gives 36 = 3 × 12, so both controls turn Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156
                        || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84
                        || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // Green goes to two controls at once: the count label's text and the
                        // background of btnloesung.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Both controls get DarkRed together, so they always show the same verdict
                        // after a click.
                        lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // Removing a cell reverses the three changes made in the setting branch.
                    button33.BackColor = Color.White;
                    // The total is lowered by exactly one, whatever its current value.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Writing false to the same slot 32 that the setting branch set true keeps
                    // Spielfeld in step with the button colour.
                    Spielfeld[32] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Same seventeen-value test as in the setting branch. Example: going from 25
                    // down to 24 = 2 × 12 turns both controls Green, while going from 24 down to
                    // 23 turns them DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156
                        || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84
                        || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Cell 34, stored in Spielfeld[33], with the same gating, clear2 call, toggle and colour
        /// rule as the cell 33 handler.
        /// </summary>
        private void button34_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // White means free, so this branch sets the cell. Every other colour leads to the
                // clearing branch.
                if (button34.BackColor == Color.White)
                {
                    button34.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 33 is this cell's only slot. Pointing it at another index would
                    // desynchronise two cells' Spielfeld entries from their buttons.
                    Spielfeld[33] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: from 59 set cells, setting cell 34 gives 60 = 5 × 12, so the result
                    // is Green. A further set from 60 gives 61, so the result is DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156
                        || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84
                        || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    button34.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    // Clearing writes false to the same slot 33 that the setting branch wrote
                    // true, so Spielfeld[33] follows this button's colour.
                    Spielfeld[33] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: from 73 down to 72 = 6 × 12 gives Green. From 72 down to 71 gives
                    // DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156
                        || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84
                        || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Cell 35, stored in Spielfeld[34]. Setting adds one to the shared total and clearing
        /// subtracts one, so the total moves by exactly one per accepted click.
        /// </summary>
        private void button35_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // The colour that clear2 leaves on button35 decides the branch below, which is why
                // this call comes first.
                clear2();
                if (button35.BackColor == Color.White)
                {
                    button35.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // The slot index is 34, one below the button number 35.
                    Spielfeld[34] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 83 cells set, setting cell 35 reaches 84 = 7 × 12, so the
                    // result is Green. With 95 set, the next set gives 96 = 8 × 12, also Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156
                        || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84
                        || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    // Any non-White colour arrives here, and the button is forced back to White.
                    button35.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[34] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: from 85 down to 84 = 7 × 12 gives Green. From 84 down to 83 gives
                    // DarkRed again.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156
                        || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84
                        || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Cell 36, stored in Spielfeld[35], following the same three-part toggle of colour,
        /// counter and array slot.
        /// </summary>
        private void button36_Click(object sender, EventArgs e)
        {
            // Without this guard the click does nothing at all, not even the clear2 call.
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button36.BackColor == Color.White)
                {
                    button36.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Slot 35 belongs to button36 alone in this handler.
                    Spielfeld[35] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 107 + 1 = 108 = 9 × 12 gives Green. 108 + 1 = 109 is not a multiple
                    // of 12, so the result is DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156
                        || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84
                        || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    // Reverting to White makes the next click take the setting branch again,
                    // unless clear2 changes the colour first.
                    button36.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[35] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 121 − 1 = 120 = 10 × 12 gives Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156
                        || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84
                        || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Cell 37, stored in Spielfeld[36]. The pattern of gate, clear2, toggle, label and verdict
        /// matches the other cell handlers here.
        /// </summary>
        private void button37_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // DarkGray is written on set and White on clear, so repeated clicks alternate
                // between the two branches.
                if (button37.BackColor == Color.White)
                {
                    button37.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // The zero-based slot 36 pairs with button37.
                    Spielfeld[36] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 131 cells set, setting cell 37 reaches 132 = 11 × 12, so the
                    // result is Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156
                        || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84
                        || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    // The clearing branch for cell 37 restores White, lowers the total and writes
                    // false to Spielfeld[36].
                    button37.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[36] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: from 145 down to 144 = 12 × 12 gives Green. From 144 down to 143
                    // gives DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156
                        || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84
                        || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Cell 38, stored in Spielfeld[37]. Clicks are accepted only while LoesenIstFertig is
        /// true.
        /// </summary>
        private void button38_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // Called on every accepted click before the colour is read, in both the setting
                // and the clearing case.
                clear2();
                if (button38.BackColor == Color.White)
                {
                    button38.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Slot 37 is the array entry for button38. The other handlers each write their
                    // own single slot.
                    Spielfeld[37] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 143 + 1 = 144 = 12 × 12 gives Green. 155 + 1 = 156 = 13 × 12 also
                    // gives Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156
                        || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84
                        || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    // The button goes back to White, which is the only colour the test above
                    // treats as free.
                    button38.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[37] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 157 − 1 = 156 = 13 × 12 gives Green. 156 − 1 = 155 gives DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156
                        || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84
                        || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Cell 39, stored in Spielfeld[38], using the same shared counter and result colours as
        /// its neighbours.
        /// </summary>
        private void button39_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button39.BackColor == Color.White)
                {
                    // DarkGray marks the cell as set. Only White is tested, so the exact set
                    // colour matters only for display.
                    button39.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // The index is 38, one below the button number 39.
                    Spielfeld[38] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: from 167 cells, setting cell 39 gives 168 = 14 × 12, so the result
                    // is Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156
                        || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84
                        || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    // Clearing cell 39 undoes the colour, count and slot changes made when it was
                    // set.
                    button39.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[38] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: from 169 down to 168 = 14 × 12 gives Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156
                        || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84
                        || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Cell 40, stored in Spielfeld[39]. The handler has no return value and communicates only
        /// through shared form state and the two coloured controls.
        /// </summary>
        private void button40_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button40.BackColor == Color.White)
                {
                    // Colour, total and slot are updated in this order, and the label is refreshed
                    // only after the total has changed.
                    button40.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Slot 39 mirrors button40's colour.
                    Spielfeld[39] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 179 + 1 = 180 = 15 × 12 gives Green. 180 + 1 = 181 gives DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156
                        || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84
                        || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    // The clearing path for cell 40 resets the button to White.
                    button40.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[39] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 193 − 1 = 192 = 16 × 12 gives Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156
                        || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84
                        || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Cell 41, stored in Spielfeld[40], with the same single-step toggle as the other
        /// handlers.
        /// </summary>
        private void button41_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button41.BackColor == Color.White)
                {
                    // Setting cell 41 darkens the button and raises the shared total by one.
                    button41.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 40 is one below the button number 41.
                    Spielfeld[40] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: from 191 cells, setting cell 41 reaches 192 = 16 × 12, so the
                    // result is Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156
                        || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84
                        || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    // Back to White, so this cell counts as free in the next BackColor test.
                    button41.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[40] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 205 − 1 = 204 = 17 × 12 gives Green. 204 − 1 = 203 gives DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156
                        || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84
                        || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Cell 42, stored in Spielfeld[41]. Clicks while LoesenIstFertig is false are ignored.
        /// </summary>
        private void button42_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button42.BackColor == Color.White)
                {
                    // Setting cell 42 follows the same three steps: colour, total, then slot.
                    button42.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Slot 41 belongs to button42.
                    Spielfeld[41] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 203 + 1 = 204 = 17 × 12 gives Green. 215 + 1 = 216 = 18 × 12 also
                    // gives Green, the largest total in the list.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156
                        || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84
                        || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    // Clearing cell 42 reverts its colour to White.
                    button42.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[41] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: from 217 down to 216 gives Green. From 216 down to 215 gives
                    // DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156
                        || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84
                        || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        /// Cell 43, stored in Spielfeld[42], the last handler in this group of eleven.
        /// </summary>
        private void button43_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button43.BackColor == Color.White)
                {
                    // Setting cell 43 darkens the button and raises the total.
                    button43.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 42 is one below the button number 43.
                    Spielfeld[42] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 216 + 1 = 217 lies above the largest listed value, so the result is
                    // DarkRed. From 23, setting this cell gives 24, the smallest listed value, so
                    // the result is Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156
                        || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84
                        || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    // Clearing cell 43 writes White, one less, and false to Spielfeld[42].
                    button43.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[42] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: from 13 down to 12 gives DarkRed, because 12 is not in the list.
                    // From 37 down to 36 = 3 × 12 gives Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156
                        || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84
                        || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
