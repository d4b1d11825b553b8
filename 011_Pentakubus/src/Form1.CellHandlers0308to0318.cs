/*
 * Handles clicks on eleven board cells, button308 to button318. Each click toggles one slot of the
 * shared Spielfeld array and adjusts the shared AnzahlGesetzterFelder counter. All eleven handlers
 * have the same shape: they do nothing unless LoesenIstFertig is true, call clear2 first, and then
 * flip the cell between White and DarkGray. The slot index is the button number minus one, so
 * button308 writes Spielfeld[307] and button318 writes Spielfeld[317]. After each flip,
 * lbl_gesetzte_Felder shows the new count. That label's text colour and btnloesung's background
 * turn Green when the count is a multiple of 12 from 24 to 216, and DarkRed otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Toggles button308, which maps to Spielfeld[307]. The handler keeps three things in step:
        /// the button colour, the array slot and AnzahlGesetzterFelder. Changing one of them
        /// without the others makes the displayed count disagree with the board.
        /// </summary>
        private void button308_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false, the click is ignored entirely: no colour, slot or
            // counter changes, and clear2 is not called.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the cell colour is read, on both the set path and the unset
                // path.
                clear2();
                // The cell state is read from the colour itself, and only exact White counts as
                // unset. Any other BackColor, DarkGray or otherwise, falls to the else branch,
                // which paints the cell White and decrements the counter.
                if (button308.BackColor == Color.White)
                {
                    button308.BackColor = Color.DarkGray;
                    // The counter is incremented before the label update and the colour test, so
                    // both reflect the new count. For example, 143 becomes 144, and the test below
                    // then picks Green.
                    AnzahlGesetzterFelder++;
                    // Index 307 belongs to button308. Using a different index here would leave
                    // Spielfeld out of step with what the grid shows.
                    Spielfeld[307] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Accepts exactly the seventeen multiples of 12 from 24 to 216. The values 0,
                    // 12 and 228 are not in the list, so they give DarkRed even though they are
                    // multiples of 12. A count of 145 also gives DarkRed.
                    if (AnzahlGesetzterFelder == 216 ||
AnzahlGesetzterFelder == 204 ||
AnzahlGesetzterFelder == 192 ||
AnzahlGesetzterFelder == 180 ||
AnzahlGesetzterFelder == 168 ||
AnzahlGesetzterFelder == 156 ||
AnzahlGesetzterFelder == 144 ||
AnzahlGesetzterFelder == 132 ||
AnzahlGesetzterFelder == 120 ||
AnzahlGesetzterFelder == 108 ||
AnzahlGesetzterFelder == 96 ||
AnzahlGesetzterFelder == 84 ||
AnzahlGesetzterFelder == 72 ||
AnzahlGesetzterFelder == 60 ||
AnzahlGesetzterFelder == 48 ||
AnzahlGesetzterFelder == 36 ||
AnzahlGesetzterFelder == 24)
                    {
                        // The label text and btnloesung's background always receive the same
                        // colour, and each branch sets both together.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
 // Any count outside the list lands here, including counts below 24 and negative counts.
 lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Unset path: the cell goes back to White, so the next click takes the set
                    // branch again.
                    button308.BackColor = Color.White;
                    // The counter is decremented with no lower-bound check. This branch is reached
                    // only when the button is not White.
                    AnzahlGesetzterFelder--;
                    // Clears the same slot that the set branch fills.
                    Spielfeld[307] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Same seventeen-value test as on the set path, applied to the lowered count.
                    // Going from 145 to 144 gives Green; going from 144 to 143 gives DarkRed.
                    if (AnzahlGesetzterFelder == 216 ||
    AnzahlGesetzterFelder == 204 ||
    AnzahlGesetzterFelder == 192 ||
    AnzahlGesetzterFelder == 180 ||
    AnzahlGesetzterFelder == 168 ||
    AnzahlGesetzterFelder == 156 ||
    AnzahlGesetzterFelder == 144 ||
    AnzahlGesetzterFelder == 132 ||
    AnzahlGesetzterFelder == 120 ||
    AnzahlGesetzterFelder == 108 ||
    AnzahlGesetzterFelder == 96 ||
    AnzahlGesetzterFelder == 84 ||
    AnzahlGesetzterFelder == 72 ||
    AnzahlGesetzterFelder == 60 ||
    AnzahlGesetzterFelder == 48 ||
    AnzahlGesetzterFelder == 36 ||
    AnzahlGesetzterFelder == 24)
                    {
                       lbl_gesetzte_Felder.ForeColor = Color.Green;
btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                       lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button309 and Spielfeld[308] in the same order as the button308 handler: guard,
        /// clear2, colour test, then counter, slot, label and colours.
        /// </summary>
        private void button309_Click(object sender, EventArgs e)
        {
            {
                // With LoesenIstFertig false, the method returns without touching any state.
                if (LoesenIstFertig == true)
                {
                    clear2();
                    // Exact White means not yet set; every other colour is treated as set and
                    // toggled off.
                    if (button309.BackColor == Color.White)
                    {
                        button309.BackColor = Color.DarkGray;
                        AnzahlGesetzterFelder++;
                        // Index 308 is the button number 309 minus one.
                        Spielfeld[308] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Green for 24, 36 and so on up to 216 in steps of 12. For example, a set
                        // click moving the count from 35 to 36 turns both controls Green.
                        if (AnzahlGesetzterFelder == 216 ||
AnzahlGesetzterFelder == 204 ||
AnzahlGesetzterFelder == 192 ||
AnzahlGesetzterFelder == 180 ||
AnzahlGesetzterFelder == 168 ||
AnzahlGesetzterFelder == 156 ||
AnzahlGesetzterFelder == 144 ||
AnzahlGesetzterFelder == 132 ||
AnzahlGesetzterFelder == 120 ||
AnzahlGesetzterFelder == 108 ||
AnzahlGesetzterFelder == 96 ||
AnzahlGesetzterFelder == 84 ||
AnzahlGesetzterFelder == 72 ||
AnzahlGesetzterFelder == 60 ||
AnzahlGesetzterFelder == 48 ||
AnzahlGesetzterFelder == 36 ||
AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                         lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
btnloesung.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        // A second click reverses the set path: the cell turns White, the counter
                        // drops by one and the slot becomes false.
                        button309.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                        Spielfeld[308] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // After the decrement, going from 36 to 35 turns the label and btnloesung
                        // DarkRed.
                        if (AnzahlGesetzterFelder == 216 ||
    AnzahlGesetzterFelder == 204 ||
    AnzahlGesetzterFelder == 192 ||
    AnzahlGesetzterFelder == 180 ||
    AnzahlGesetzterFelder == 168 ||
    AnzahlGesetzterFelder == 156 ||
    AnzahlGesetzterFelder == 144 ||
    AnzahlGesetzterFelder == 132 ||
    AnzahlGesetzterFelder == 120 ||
    AnzahlGesetzterFelder == 108 ||
    AnzahlGesetzterFelder == 96 ||
    AnzahlGesetzterFelder == 84 ||
    AnzahlGesetzterFelder == 72 ||
    AnzahlGesetzterFelder == 60 ||
    AnzahlGesetzterFelder == 48 ||
    AnzahlGesetzterFelder == 36 ||
    AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                         lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
btnloesung.BackColor = Color.DarkRed;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button310 into Spielfeld[309]. Its rule matches the other cell handlers, so any
        /// change to the rule has to be made in every one of them to keep the board consistent.
        /// </summary>
        private void button310_Click(object sender, EventArgs e)
        {
            {
                if (LoesenIstFertig == true)
                {
                    // Called on every accepted click, whichever way the cell then toggles.
                    clear2();
                    if (button310.BackColor == Color.White)
                    {
                        button310.BackColor = Color.DarkGray;
                        // The counter and the slot change together. The label below then shows the
                        // new total, for example 48 after 47.
                        AnzahlGesetzterFelder++;
                        Spielfeld[309] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // 48 is in the list, so that click shows Green; 49 is not, so the next set
                        // click shows DarkRed.
                        if (AnzahlGesetzterFelder == 216 ||
AnzahlGesetzterFelder == 204 ||
AnzahlGesetzterFelder == 192 ||
AnzahlGesetzterFelder == 180 ||
AnzahlGesetzterFelder == 168 ||
AnzahlGesetzterFelder == 156 ||
AnzahlGesetzterFelder == 144 ||
AnzahlGesetzterFelder == 132 ||
AnzahlGesetzterFelder == 120 ||
AnzahlGesetzterFelder == 108 ||
AnzahlGesetzterFelder == 96 ||
AnzahlGesetzterFelder == 84 ||
AnzahlGesetzterFelder == 72 ||
AnzahlGesetzterFelder == 60 ||
AnzahlGesetzterFelder == 48 ||
AnzahlGesetzterFelder == 36 ||
AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                         lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
btnloesung.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        // Reached for DarkGray or any colour other than White.
                        button310.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                        Spielfeld[309] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Going from 49 down to 48 restores Green; going from 48 down to 47 gives
                        // DarkRed.
                        if (AnzahlGesetzterFelder == 216 ||
    AnzahlGesetzterFelder == 204 ||
    AnzahlGesetzterFelder == 192 ||
    AnzahlGesetzterFelder == 180 ||
    AnzahlGesetzterFelder == 168 ||
    AnzahlGesetzterFelder == 156 ||
    AnzahlGesetzterFelder == 144 ||
    AnzahlGesetzterFelder == 132 ||
    AnzahlGesetzterFelder == 120 ||
    AnzahlGesetzterFelder == 108 ||
    AnzahlGesetzterFelder == 96 ||
    AnzahlGesetzterFelder == 84 ||
    AnzahlGesetzterFelder == 72 ||
    AnzahlGesetzterFelder == 60 ||
    AnzahlGesetzterFelder == 48 ||
    AnzahlGesetzterFelder == 36 ||
    AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                          lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
btnloesung.BackColor = Color.DarkRed;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button311, which maps to Spielfeld[310], using the shared guard, toggle and
        /// colour rule.
        /// </summary>
        private void button311_Click(object sender, EventArgs e)
        {
            {
                // When LoesenIstFertig is false, the click is silently dropped.
                if (LoesenIstFertig == true)
                {
                    clear2();
                    if (button311.BackColor == Color.White)
                    {
                        button311.BackColor = Color.DarkGray;
                        AnzahlGesetzterFelder++;
                        // Index 310 for button311.
                        Spielfeld[310] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // The largest accepted count is 216, so a set click taking the count from
                        // 216 to 217 shows DarkRed.
                        if (AnzahlGesetzterFelder == 216 ||
AnzahlGesetzterFelder == 204 ||
AnzahlGesetzterFelder == 192 ||
AnzahlGesetzterFelder == 180 ||
AnzahlGesetzterFelder == 168 ||
AnzahlGesetzterFelder == 156 ||
AnzahlGesetzterFelder == 144 ||
AnzahlGesetzterFelder == 132 ||
AnzahlGesetzterFelder == 120 ||
AnzahlGesetzterFelder == 108 ||
AnzahlGesetzterFelder == 96 ||
AnzahlGesetzterFelder == 84 ||
AnzahlGesetzterFelder == 72 ||
AnzahlGesetzterFelder == 60 ||
AnzahlGesetzterFelder == 48 ||
AnzahlGesetzterFelder == 36 ||
AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
btnloesung.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        // Unset path for button311: the cell turns White and the count falls by
                        // one.
                        button311.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                        Spielfeld[310] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // An unset click taking 217 back to 216 shows Green again.
                        if (AnzahlGesetzterFelder == 216 ||
    AnzahlGesetzterFelder == 204 ||
    AnzahlGesetzterFelder == 192 ||
    AnzahlGesetzterFelder == 180 ||
    AnzahlGesetzterFelder == 168 ||
    AnzahlGesetzterFelder == 156 ||
    AnzahlGesetzterFelder == 144 ||
    AnzahlGesetzterFelder == 132 ||
    AnzahlGesetzterFelder == 120 ||
    AnzahlGesetzterFelder == 108 ||
    AnzahlGesetzterFelder == 96 ||
    AnzahlGesetzterFelder == 84 ||
    AnzahlGesetzterFelder == 72 ||
    AnzahlGesetzterFelder == 60 ||
    AnzahlGesetzterFelder == 48 ||
    AnzahlGesetzterFelder == 36 ||
    AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
btnloesung.BackColor = Color.DarkRed;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button312, which maps to Spielfeld[311].
        /// </summary>
        private void button312_Click(object sender, EventArgs e)
        {
            {
                if (LoesenIstFertig == true)
                {
                    clear2();
                    // Only Color.White itself passes this test. Any other colour sends the click
                    // down the unset path.
                    if (button312.BackColor == Color.White)
                    {
                        button312.BackColor = Color.DarkGray;
                        AnzahlGesetzterFelder++;
                        // Slot 311 mirrors button312's DarkGray state.
                        Spielfeld[311] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // 24 is the smallest accepted count: 23 to 24 turns Green, while 24 to 25
                        // turns DarkRed.
                        if (AnzahlGesetzterFelder == 216 ||
AnzahlGesetzterFelder == 204 ||
AnzahlGesetzterFelder == 192 ||
AnzahlGesetzterFelder == 180 ||
AnzahlGesetzterFelder == 168 ||
AnzahlGesetzterFelder == 156 ||
AnzahlGesetzterFelder == 144 ||
AnzahlGesetzterFelder == 132 ||
AnzahlGesetzterFelder == 120 ||
AnzahlGesetzterFelder == 108 ||
AnzahlGesetzterFelder == 96 ||
AnzahlGesetzterFelder == 84 ||
AnzahlGesetzterFelder == 72 ||
AnzahlGesetzterFelder == 60 ||
AnzahlGesetzterFelder == 48 ||
AnzahlGesetzterFelder == 36 ||
AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
btnloesung.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        button312.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                        // Clears slot 311 so it again matches the White button.
                        Spielfeld[311] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Lowering 25 to 24 gives Green; lowering 24 to 23 gives DarkRed, because
                        // nothing below 24 is accepted.
                        if (AnzahlGesetzterFelder == 216 ||
    AnzahlGesetzterFelder == 204 ||
    AnzahlGesetzterFelder == 192 ||
    AnzahlGesetzterFelder == 180 ||
    AnzahlGesetzterFelder == 168 ||
    AnzahlGesetzterFelder == 156 ||
    AnzahlGesetzterFelder == 144 ||
    AnzahlGesetzterFelder == 132 ||
    AnzahlGesetzterFelder == 120 ||
    AnzahlGesetzterFelder == 108 ||
    AnzahlGesetzterFelder == 96 ||
    AnzahlGesetzterFelder == 84 ||
    AnzahlGesetzterFelder == 72 ||
    AnzahlGesetzterFelder == 60 ||
    AnzahlGesetzterFelder == 48 ||
    AnzahlGesetzterFelder == 36 ||
    AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                              lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
btnloesung.BackColor = Color.DarkRed;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button313, which maps to Spielfeld[312].
        /// </summary>
        private void button313_Click(object sender, EventArgs e)
        {
            {
                if (LoesenIstFertig == true)
                {
                    // clear2 runs before the colour test, so the test sees the button colour as it
                    // stands after that call.
                    clear2();
                    if (button313.BackColor == Color.White)
                    {
                        button313.BackColor = Color.DarkGray;
                        AnzahlGesetzterFelder++;
                        // Index 312, one below the button number.
                        Spielfeld[312] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Example: 59 to 60 is Green, and 60 to 61 is DarkRed.
                        if (AnzahlGesetzterFelder == 216 ||
AnzahlGesetzterFelder == 204 ||
AnzahlGesetzterFelder == 192 ||
AnzahlGesetzterFelder == 180 ||
AnzahlGesetzterFelder == 168 ||
AnzahlGesetzterFelder == 156 ||
AnzahlGesetzterFelder == 144 ||
AnzahlGesetzterFelder == 132 ||
AnzahlGesetzterFelder == 120 ||
AnzahlGesetzterFelder == 108 ||
AnzahlGesetzterFelder == 96 ||
AnzahlGesetzterFelder == 84 ||
AnzahlGesetzterFelder == 72 ||
AnzahlGesetzterFelder == 60 ||
AnzahlGesetzterFelder == 48 ||
AnzahlGesetzterFelder == 36 ||
AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
btnloesung.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        button313.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                        // Resets slot 312 in step with the White button.
                        Spielfeld[312] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Stepping down from 61 to 60 is Green again.
                        if (AnzahlGesetzterFelder == 216 ||
    AnzahlGesetzterFelder == 204 ||
    AnzahlGesetzterFelder == 192 ||
    AnzahlGesetzterFelder == 180 ||
    AnzahlGesetzterFelder == 168 ||
    AnzahlGesetzterFelder == 156 ||
    AnzahlGesetzterFelder == 144 ||
    AnzahlGesetzterFelder == 132 ||
    AnzahlGesetzterFelder == 120 ||
    AnzahlGesetzterFelder == 108 ||
    AnzahlGesetzterFelder == 96 ||
    AnzahlGesetzterFelder == 84 ||
    AnzahlGesetzterFelder == 72 ||
    AnzahlGesetzterFelder == 60 ||
    AnzahlGesetzterFelder == 48 ||
    AnzahlGesetzterFelder == 36 ||
    AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                          lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
btnloesung.BackColor = Color.DarkRed;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button314, which maps to Spielfeld[313].
        /// </summary>
        private void button314_Click(object sender, EventArgs e)
        {
            {
                if (LoesenIstFertig == true)
                {
                    clear2();
                    if (button314.BackColor == Color.White)
                    {
                        button314.BackColor = Color.DarkGray;
                        AnzahlGesetzterFelder++;
                        // Index 313 for button314.
                        Spielfeld[313] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Example: reaching 120 gives Green, while 121 or 119 gives DarkRed.
                        if (AnzahlGesetzterFelder == 216 ||
AnzahlGesetzterFelder == 204 ||
AnzahlGesetzterFelder == 192 ||
AnzahlGesetzterFelder == 180 ||
AnzahlGesetzterFelder == 168 ||
AnzahlGesetzterFelder == 156 ||
AnzahlGesetzterFelder == 144 ||
AnzahlGesetzterFelder == 132 ||
AnzahlGesetzterFelder == 120 ||
AnzahlGesetzterFelder == 108 ||
AnzahlGesetzterFelder == 96 ||
AnzahlGesetzterFelder == 84 ||
AnzahlGesetzterFelder == 72 ||
AnzahlGesetzterFelder == 60 ||
AnzahlGesetzterFelder == 48 ||
AnzahlGesetzterFelder == 36 ||
AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                             lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
btnloesung.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        button314.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                        // Slot 313 goes false together with the decrement above.
                        Spielfeld[313] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // A decrement from 121 to 120 lands on an accepted value and shows Green.
                        if (AnzahlGesetzterFelder == 216 ||
    AnzahlGesetzterFelder == 204 ||
    AnzahlGesetzterFelder == 192 ||
    AnzahlGesetzterFelder == 180 ||
    AnzahlGesetzterFelder == 168 ||
    AnzahlGesetzterFelder == 156 ||
    AnzahlGesetzterFelder == 144 ||
    AnzahlGesetzterFelder == 132 ||
    AnzahlGesetzterFelder == 120 ||
    AnzahlGesetzterFelder == 108 ||
    AnzahlGesetzterFelder == 96 ||
    AnzahlGesetzterFelder == 84 ||
    AnzahlGesetzterFelder == 72 ||
    AnzahlGesetzterFelder == 60 ||
    AnzahlGesetzterFelder == 48 ||
    AnzahlGesetzterFelder == 36 ||
    AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                              lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
btnloesung.BackColor = Color.DarkRed;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button315, which maps to Spielfeld[314].
        /// </summary>
        private void button315_Click(object sender, EventArgs e)
        {
            {
                if (LoesenIstFertig == true)
                {
                    clear2();
                    if (button315.BackColor == Color.White)
                    {
                        button315.BackColor = Color.DarkGray;
                        AnzahlGesetzterFelder++;
                        // Index 314 for button315.
                        Spielfeld[314] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Example: 179 to 180 shows Green; one more set click, to 181, shows
                        // DarkRed.
                        if (AnzahlGesetzterFelder == 216 ||
AnzahlGesetzterFelder == 204 ||
AnzahlGesetzterFelder == 192 ||
AnzahlGesetzterFelder == 180 ||
AnzahlGesetzterFelder == 168 ||
AnzahlGesetzterFelder == 156 ||
AnzahlGesetzterFelder == 144 ||
AnzahlGesetzterFelder == 132 ||
AnzahlGesetzterFelder == 120 ||
AnzahlGesetzterFelder == 108 ||
AnzahlGesetzterFelder == 96 ||
AnzahlGesetzterFelder == 84 ||
AnzahlGesetzterFelder == 72 ||
AnzahlGesetzterFelder == 60 ||
AnzahlGesetzterFelder == 48 ||
AnzahlGesetzterFelder == 36 ||
AnzahlGesetzterFelder == 24)
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.Green;
btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
btnloesung.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        button315.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                        // Slot 314 is cleared together with the White colour.
                        Spielfeld[314] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Coming down from 181 to 180 shows Green.
                        if (AnzahlGesetzterFelder == 216 ||
    AnzahlGesetzterFelder == 204 ||
    AnzahlGesetzterFelder == 192 ||
    AnzahlGesetzterFelder == 180 ||
    AnzahlGesetzterFelder == 168 ||
    AnzahlGesetzterFelder == 156 ||
    AnzahlGesetzterFelder == 144 ||
    AnzahlGesetzterFelder == 132 ||
    AnzahlGesetzterFelder == 120 ||
    AnzahlGesetzterFelder == 108 ||
    AnzahlGesetzterFelder == 96 ||
    AnzahlGesetzterFelder == 84 ||
    AnzahlGesetzterFelder == 72 ||
    AnzahlGesetzterFelder == 60 ||
    AnzahlGesetzterFelder == 48 ||
    AnzahlGesetzterFelder == 36 ||
    AnzahlGesetzterFelder == 24)
                        {
                             lbl_gesetzte_Felder.ForeColor = Color.Green;
btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                         lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
btnloesung.BackColor = Color.DarkRed;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button316, which maps to Spielfeld[315].
        /// </summary>
        private void button316_Click(object sender, EventArgs e)
        {
            {
                if (LoesenIstFertig == true)
                {
                    clear2();
                    if (button316.BackColor == Color.White)
                    {
                        button316.BackColor = Color.DarkGray;
                        AnzahlGesetzterFelder++;
                        // Index 315 for button316.
                        Spielfeld[315] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Example: 192 is accepted, but 190 and 194 are not.
                        if (AnzahlGesetzterFelder == 216 ||
AnzahlGesetzterFelder == 204 ||
AnzahlGesetzterFelder == 192 ||
AnzahlGesetzterFelder == 180 ||
AnzahlGesetzterFelder == 168 ||
AnzahlGesetzterFelder == 156 ||
AnzahlGesetzterFelder == 144 ||
AnzahlGesetzterFelder == 132 ||
AnzahlGesetzterFelder == 120 ||
AnzahlGesetzterFelder == 108 ||
AnzahlGesetzterFelder == 96 ||
AnzahlGesetzterFelder == 84 ||
AnzahlGesetzterFelder == 72 ||
AnzahlGesetzterFelder == 60 ||
AnzahlGesetzterFelder == 48 ||
AnzahlGesetzterFelder == 36 ||
AnzahlGesetzterFelder == 24)
                        {
                           lbl_gesetzte_Felder.ForeColor = Color.Green;
btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                            lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
btnloesung.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        button316.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                        // Slot 315 is cleared together with the White colour.
                        Spielfeld[315] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // The colours follow the lowered count: 193 to 192 is Green.
                        if (AnzahlGesetzterFelder == 216 ||
    AnzahlGesetzterFelder == 204 ||
    AnzahlGesetzterFelder == 192 ||
    AnzahlGesetzterFelder == 180 ||
    AnzahlGesetzterFelder == 168 ||
    AnzahlGesetzterFelder == 156 ||
    AnzahlGesetzterFelder == 144 ||
    AnzahlGesetzterFelder == 132 ||
    AnzahlGesetzterFelder == 120 ||
    AnzahlGesetzterFelder == 108 ||
    AnzahlGesetzterFelder == 96 ||
    AnzahlGesetzterFelder == 84 ||
    AnzahlGesetzterFelder == 72 ||
    AnzahlGesetzterFelder == 60 ||
    AnzahlGesetzterFelder == 48 ||
    AnzahlGesetzterFelder == 36 ||
    AnzahlGesetzterFelder == 24)
                        {
                             lbl_gesetzte_Felder.ForeColor = Color.Green;
btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                           lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
btnloesung.BackColor = Color.DarkRed;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button317, which maps to Spielfeld[316].
        /// </summary>
        private void button317_Click(object sender, EventArgs e)
        {
            {
                if (LoesenIstFertig == true)
                {
                    clear2();
                    if (button317.BackColor == Color.White)
                    {
                        button317.BackColor = Color.DarkGray;
                        AnzahlGesetzterFelder++;
                        // Index 316 for button317.
                        Spielfeld[316] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Example: 203 to 204 turns Green.
                        if (AnzahlGesetzterFelder == 216 ||
AnzahlGesetzterFelder == 204 ||
AnzahlGesetzterFelder == 192 ||
AnzahlGesetzterFelder == 180 ||
AnzahlGesetzterFelder == 168 ||
AnzahlGesetzterFelder == 156 ||
AnzahlGesetzterFelder == 144 ||
AnzahlGesetzterFelder == 132 ||
AnzahlGesetzterFelder == 120 ||
AnzahlGesetzterFelder == 108 ||
AnzahlGesetzterFelder == 96 ||
AnzahlGesetzterFelder == 84 ||
AnzahlGesetzterFelder == 72 ||
AnzahlGesetzterFelder == 60 ||
AnzahlGesetzterFelder == 48 ||
AnzahlGesetzterFelder == 36 ||
AnzahlGesetzterFelder == 24)
                        {
                             lbl_gesetzte_Felder.ForeColor = Color.Green;
btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                           lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
btnloesung.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        button317.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                        // Slot 316 is cleared together with the White colour.
                        Spielfeld[316] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Going from 204 down to 203 turns DarkRed.
                        if (AnzahlGesetzterFelder == 216 ||
    AnzahlGesetzterFelder == 204 ||
    AnzahlGesetzterFelder == 192 ||
    AnzahlGesetzterFelder == 180 ||
    AnzahlGesetzterFelder == 168 ||
    AnzahlGesetzterFelder == 156 ||
    AnzahlGesetzterFelder == 144 ||
    AnzahlGesetzterFelder == 132 ||
    AnzahlGesetzterFelder == 120 ||
    AnzahlGesetzterFelder == 108 ||
    AnzahlGesetzterFelder == 96 ||
    AnzahlGesetzterFelder == 84 ||
    AnzahlGesetzterFelder == 72 ||
    AnzahlGesetzterFelder == 60 ||
    AnzahlGesetzterFelder == 48 ||
    AnzahlGesetzterFelder == 36 ||
    AnzahlGesetzterFelder == 24)
                        {
                             lbl_gesetzte_Felder.ForeColor = Color.Green;
btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                         lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
btnloesung.BackColor = Color.DarkRed;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button318, which maps to Spielfeld[317], the highest slot written by these
        /// handlers.
        /// </summary>
        private void button318_Click(object sender, EventArgs e)
        {
            {
                // The same LoesenIstFertig guard applies; when it is false, the button, slot and
                // counter keep their values.
                if (LoesenIstFertig == true)
                {
                    clear2();
                    if (button318.BackColor == Color.White)
                    {
                        button318.BackColor = Color.DarkGray;
                        AnzahlGesetzterFelder++;
                        // Index 317 for button318.
                        Spielfeld[317] = true;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Example: 215 to 216 turns Green, and 216 is the top accepted value.
                        if (AnzahlGesetzterFelder == 216 ||
AnzahlGesetzterFelder == 204 ||
AnzahlGesetzterFelder == 192 ||
AnzahlGesetzterFelder == 180 ||
AnzahlGesetzterFelder == 168 ||
AnzahlGesetzterFelder == 156 ||
AnzahlGesetzterFelder == 144 ||
AnzahlGesetzterFelder == 132 ||
AnzahlGesetzterFelder == 120 ||
AnzahlGesetzterFelder == 108 ||
AnzahlGesetzterFelder == 96 ||
AnzahlGesetzterFelder == 84 ||
AnzahlGesetzterFelder == 72 ||
AnzahlGesetzterFelder == 60 ||
AnzahlGesetzterFelder == 48 ||
AnzahlGesetzterFelder == 36 ||
AnzahlGesetzterFelder == 24)
                        {
                           lbl_gesetzte_Felder.ForeColor = Color.Green;
btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                           lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
btnloesung.BackColor = Color.DarkRed;
                        }
                    }
                    else
                    {
                        button318.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                        // Slot 317 is cleared together with the White colour.
                        Spielfeld[317] = false;
                        lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                        // Going from 216 down to 215 gives DarkRed; going from 217 down to 216
                        // gives Green.
                        if (AnzahlGesetzterFelder == 216 ||
    AnzahlGesetzterFelder == 204 ||
    AnzahlGesetzterFelder == 192 ||
    AnzahlGesetzterFelder == 180 ||
    AnzahlGesetzterFelder == 168 ||
    AnzahlGesetzterFelder == 156 ||
    AnzahlGesetzterFelder == 144 ||
    AnzahlGesetzterFelder == 132 ||
    AnzahlGesetzterFelder == 120 ||
    AnzahlGesetzterFelder == 108 ||
    AnzahlGesetzterFelder == 96 ||
    AnzahlGesetzterFelder == 84 ||
    AnzahlGesetzterFelder == 72 ||
    AnzahlGesetzterFelder == 60 ||
    AnzahlGesetzterFelder == 48 ||
    AnzahlGesetzterFelder == 36 ||
    AnzahlGesetzterFelder == 24)
                        {
                             lbl_gesetzte_Felder.ForeColor = Color.Green;
btnloesung.BackColor = Color.Green;
                        }
                        else
                        {
                       lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
btnloesung.BackColor = Color.DarkRed;
                        }
                    }
                }
            }
        }
    }
}
