/*
 * Click handlers for board buttons 109 to 123, each marking or unmarking one cell, but only while
 * LoesenIstFertig is true. Each handler first calls clear2 and then reads its own button's
 * BackColor. White means unset, so the button turns DimGray, AnzahlGesetzterFelder goes up by one
 * and Spielfeld at the button number minus one becomes true; any other colour reverses all three.
 * The shared counter is then written to lbl_gesetzte_Felder, and both that label and btnloesung
 * turn green when the count is a multiple of 8 from 16 to 80, otherwise dark red. Each handler
 * updates the button colour, the Spielfeld entry and the counter together, which keeps them in
 * step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Gemini
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Toggles board cell 109 while LoesenIstFertig is true. Setting turns the button DimGray and
        /// adds one to the count; unsetting turns it White and takes one away. Either way the label
        /// text and the green or dark red check are refreshed afterwards.
        /// </summary>
        private void button109_Click(object sender, EventArgs e)
        {
            // The guard comes before everything else, so a click while LoesenIstFertig is false
            // changes nothing: no clear2 call, no colour, no count, no Spielfeld entry and no
            // label update.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the colour test. If clear2 changes button109's BackColor,
                // moving this call below the test would change which branch the same click takes.
                clear2();   // wenn wir nach dem Lösen, nach Erfolg oder Mislingen, weiter editieren wollen
                // Only an exact White counts as unset. DimGray or any other colour falls into the
                // else branch, which unsets the cell and lowers the count, so the count stays
                // right only while every board button is either White or DimGray.
                if (button109.BackColor == Color.White)
                {
                    button109.BackColor = (Color.DimGray);
                    AnzahlGesetzterFelder += 1;
                    // Spielfeld is indexed by button number minus one, so button109 maps to index
                    // 108. Every handler in this file uses the same offset.
                    Spielfeld[108] = true;
                    // The text is written before the colour test, so the number shown and its
                    // colour always describe the same new count.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Green exactly when the new count is 16, 24, 32, 40, 48, 56, 64, 72 or 80,
                    // the multiples of 8 in that range. For example, 23 set cells plus this one
                    // gives 24 and turns green, while 8 or 88 stays dark red because neither is in
                    // the list.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        // The label and btnloesung always get the same colour, so btnloesung shows
                        // the same green or dark red as the count.
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    // The unset branch mirrors the set branch step for step: White again, count
                    // down by one, Spielfeld[108] false.
                    button109.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[108] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Same list as the set branch, checked against the lowered count. Going from
                    // 25 to 24 turns green, and going from 24 to 23 turns dark red.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Same toggle as button109_Click, for board cell 110. It does nothing until
        /// LoesenIstFertig is true.
        /// </summary>
        private void button110_Click(object sender, EventArgs e)
        {
            // Clicks before LoesenIstFertig becomes true are ignored entirely, exactly as in
            // button109_Click.
            if (LoesenIstFertig == true)
            {
                clear2();   // wenn wir nach dem Lösen, nach Erfolg oder Mislingen, weiter editieren wollen
                // The test reads button110 directly and ignores sender, so the handler's effect is
                // tied to button110 and Spielfeld[109] whichever control raised the event.
                if (button110.BackColor == Color.White)
                {
                    button110.BackColor = (Color.DimGray);
                    AnzahlGesetzterFelder += 1;
                    // Index 109 for button110, the same minus-one offset as the other handlers.
                    Spielfeld[109] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // A count of 79 before this click becomes 80, the largest value in the list,
                    // and turns green; a count of 80 before becomes 81 and turns dark red.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button110.BackColor = Color.White;
                    // Nothing here recomputes the count from Spielfeld. The counter equals the
                    // number of set cells after the click only if it already did before.
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[109] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Unsetting can also turn the display green: 17 set cells minus this one is
                    // 16, the smallest value in the list.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

                }
            }
        }

        /// <summary>
        /// Same toggle as button109_Click, for board cell 111. The branch again depends on the
        /// colour left after clear2.
        /// </summary>
        private void button111_Click(object sender, EventArgs e)
        {
            // Guard as in the other handlers; the whole toggle is skipped unless LoesenIstFertig
            // is true.
            if (LoesenIstFertig == true)
            {
                clear2();   // wenn wir nach dem Lösen, nach Erfolg oder Mislingen, weiter editieren wollen
                // Whichever colour clear2 leaves on button111 decides the direction. White leads
                // to a set, anything else to an unset.
                if (button111.BackColor == Color.White)
                {
                    button111.BackColor = (Color.DimGray);
                    AnzahlGesetzterFelder += 1;
                    // button111 maps to Spielfeld[110].
                    Spielfeld[110] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // With 55 set cells, this click makes 56, which is in the list and turns
                    // green; with 56 already set it makes 57, which is not in the list and turns
                    // dark red.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button111.BackColor = Color.White;
                    // The decrement and the Spielfeld reset happen together, so the count and the
                    // number of true entries move by the same amount.
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[110] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // From 33 set cells, removing this one gives 32 and green; from 32 it gives 31
                    // and dark red.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Toggles button112 and Spielfeld[111] with the same branch choice, counter step and green
        /// or dark red check as button109_Click, and only while LoesenIstFertig is true.
        /// </summary>
        private void button112_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // Called on every accepted click, even when the cell was not touched by a solve,
                // since nothing here checks whether a solve has run.
                clear2();   // wenn wir nach dem Lösen, nach Erfolg oder Mislingen, weiter editieren wollen
                // Any colour other than White, not only DimGray, leads to the unset branch.
                if (button112.BackColor == Color.White)
                {
                    button112.BackColor = (Color.DimGray);
                    AnzahlGesetzterFelder += 1;
                    // button112 maps to Spielfeld[111].
                    Spielfeld[111] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The count list is written out again in each branch of each handler, so
                    // changing which counts show green means editing every copy in this file. Here
                    // 47 plus one gives 48, which turns green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button112.BackColor = Color.White;
                    // The count drops by one whatever its value, and the following check shows the
                    // lowered number.
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[111] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 49 set cells minus this one is 48, which turns green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Toggles button113 and Spielfeld[112] the same way as the other handlers, doing nothing
        /// while LoesenIstFertig is false.
        /// </summary>
        private void button113_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();   // wenn wir nach dem Lösen, nach Erfolg oder Mislingen, weiter editieren wollen
                // White means the cell is currently unset and this click sets it.
                if (button113.BackColor == Color.White)
                {
                    button113.BackColor = (Color.DimGray);
                    AnzahlGesetzterFelder += 1;
                    // button113 maps to Spielfeld[112].
                    Spielfeld[112] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 63 plus this cell gives 64, which is in the list and turns green; 64 plus
                    // this cell gives 65 and turns dark red.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button113.BackColor = Color.White;
                    // The reverse of the set branch: one less set cell, matching the White colour
                    // given just above.
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[112] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 65 set cells minus this one is 64, which turns green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Toggles button114 and Spielfeld[113], following button109_Click step for step.
        /// </summary>
        private void button114_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();   // wenn wir nach dem Lösen, nach Erfolg oder Mislingen, weiter editieren wollen
                // As in every handler here, the handler reads its own button rather than sender.
                if (button114.BackColor == Color.White)
                {
                    button114.BackColor = (Color.DimGray);
                    AnzahlGesetzterFelder += 1;
                    // button114 maps to Spielfeld[113].
                    Spielfeld[113] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 39 set cells plus this one gives 40 and turns green; 40 plus this one gives
                    // 41 and turns dark red.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button114.BackColor = Color.White;
                    // Lowers the shared counter that every handler in this file reads and writes.
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[113] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 41 set cells minus this one is 40, which turns green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Toggles button115 and Spielfeld[114] when LoesenIstFertig is true, and otherwise ignores
        /// the click.
        /// </summary>
        private void button115_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 runs before any state of this handler changes, so a click that sets the
                // cell sees whatever clear2 left on the board first.
                clear2();   // wenn wir nach dem Lösen, nach Erfolg oder Mislingen, weiter editieren wollen
                if (button115.BackColor == Color.White)
                {
                    button115.BackColor = (Color.DimGray);
                    AnzahlGesetzterFelder += 1;
                    // button115 maps to Spielfeld[114].
                    Spielfeld[114] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 71 set cells plus this one gives 72, which is in the list and turns green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button115.BackColor = Color.White;
                    // The decrement keeps the count in step with the cell just turned White.
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[114] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 73 set cells minus this one is 72, which turns green; 72 minus this one is
                    // 71, which turns dark red.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Toggles button116 and Spielfeld[115]; built the same way as button109_Click.
        /// </summary>
        private void button116_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();   // wenn wir nach dem Lösen, nach Erfolg oder Mislingen, weiter editieren wollen
                // The colour test is the only record of the previous state read here;
                // Spielfeld[115] is written but never read in this handler.
                if (button116.BackColor == Color.White)
                {
                    button116.BackColor = (Color.DimGray);
                    AnzahlGesetzterFelder += 1;
                    // button116 maps to Spielfeld[115].
                    Spielfeld[115] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 31 set cells plus this one gives 32 and turns green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button116.BackColor = Color.White;
                    // One set cell fewer; the display below is recomputed from the lowered count.
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[115] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 57 set cells minus this one is 56, which turns green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Toggles button117 and Spielfeld[116], only while LoesenIstFertig is true.
        /// </summary>
        private void button117_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();   // wenn wir nach dem Lösen, nach Erfolg oder Mislingen, weiter editieren wollen
                // White leads to a set, and any other colour leads to an unset.
                if (button117.BackColor == Color.White)
                {
                    button117.BackColor = (Color.DimGray);
                    AnzahlGesetzterFelder += 1;
                    // button117 maps to Spielfeld[116].
                    Spielfeld[116] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 15 set cells plus this one gives 16, the smallest count in the list, and
                    // turns green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button117.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    // The entry is cleared together with the White colour and the lower count, so
                    // all three agree again.
                    Spielfeld[116] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 81 set cells minus this one is 80, which turns green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

                }
            }
        }

        /// <summary>
        /// Toggles button118 and Spielfeld[117] in the same way as the other handlers.
        /// </summary>
        private void button118_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // Called before the colour is read, as in every handler in this file.
                clear2();   // wenn wir nach dem Lösen, nach Erfolg oder Mislingen, weiter editieren wollen
                if (button118.BackColor == Color.White)
                {
                    button118.BackColor = (Color.DimGray);
                    AnzahlGesetzterFelder += 1;
                    // button118 maps to Spielfeld[117].
                    Spielfeld[117] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 23 set cells plus this one gives 24, which turns green; 24 plus this one
                    // gives 25, which turns dark red.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button118.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    // Reset in step with the White colour set just above.
                    Spielfeld[117] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 49 set cells minus this one is 48, which turns green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }

                }
            }
        }

        /// <summary>
        /// Toggles button119 and Spielfeld[118], only while LoesenIstFertig is true.
        /// </summary>
        private void button119_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();   // wenn wir nach dem Lösen, nach Erfolg oder Mislingen, weiter editieren wollen
                // A DimGray button counts as set, so this branch is skipped and the cell is
                // cleared.
                if (button119.BackColor == Color.White)
                {
                    button119.BackColor = (Color.DimGray);
                    AnzahlGesetzterFelder += 1;
                    // button119 maps to Spielfeld[118].
                    Spielfeld[118] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 87 set cells plus this one gives 88, which is past the largest count in the
                    // list and turns dark red.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button119.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    // Reset together with the count and the colour.
                    Spielfeld[118] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 17 set cells minus this one is 16, which turns green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Toggles button120 and Spielfeld[119], as in button109_Click.
        /// </summary>
        private void button120_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();   // wenn wir nach dem Lösen, nach Erfolg oder Mislingen, weiter editieren wollen
                // The direction of the toggle depends only on this colour test.
                if (button120.BackColor == Color.White)
                {
                    button120.BackColor = (Color.DimGray);
                    AnzahlGesetzterFelder += 1;
                    // button120 maps to Spielfeld[119].
                    Spielfeld[119] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 7 set cells plus this one gives 8, which is below the smallest count in the
                    // list and turns dark red.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button120.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    // Reset in step with the colour and the count.
                    Spielfeld[119] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 65 set cells minus this one is 64, which turns green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Toggles button121 and Spielfeld[120], only while LoesenIstFertig is true.
        /// </summary>
        private void button121_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();   // wenn wir nach dem Lösen, nach Erfolg oder Mislingen, weiter editieren wollen
                // The handler reads button121 itself, not sender.
                if (button121.BackColor == Color.White)
                {
                    button121.BackColor = (Color.DimGray);
                    AnzahlGesetzterFelder += 1;
                    // button121 maps to Spielfeld[120].
                    Spielfeld[120] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 55 set cells plus this one gives 56 and turns green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button121.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    // Reset together with the White colour and the lower count.
                    Spielfeld[120] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 41 set cells minus this one is 40, which turns green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Same toggle as button109_Click, for board cell 122.
        /// </summary>
        private void button122_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();   // wenn wir nach dem Lösen, nach Erfolg oder Mislingen, weiter editieren wollen
                // Whichever colour clear2 leaves on button122 decides whether this click sets or
                // clears the cell.
                if (button122.BackColor == Color.White)
                {
                    button122.BackColor = (Color.DimGray);
                    AnzahlGesetzterFelder += 1;
                    // button122 maps to Spielfeld[121].
                    Spielfeld[121] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 79 set cells plus this one gives 80 and turns green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button122.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    // Reset in step with the colour and the count.
                    Spielfeld[121] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 25 set cells minus this one is 24, which turns green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }

        /// <summary>
        /// Same toggle as button109_Click, for board cell 123, the last one in this row of
        /// handlers.
        /// </summary>
        private void button123_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();   // wenn wir nach dem Lösen, nach Erfolg oder Mislingen, weiter editieren wollen
                // The handler reads button123 itself, not sender.
                if (button123.BackColor == Color.White)
                {
                    button123.BackColor = (Color.DimGray);
                    AnzahlGesetzterFelder += 1;
                    // button123 maps to Spielfeld[122], the highest index written in this file.
                    Spielfeld[122] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 47 set cells plus this one gives 48, which turns green; 48 plus this one
                    // gives 49, which turns dark red.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
                else
                {
                    button123.BackColor = Color.White;
                    AnzahlGesetzterFelder -= 1;
                    // Reset together with the White colour and the lower count.
                    Spielfeld[122] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 33 set cells minus this one is 32, which turns green.
                    if (AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green; btnloesung.BackColor = Color.Green;
                    }
                    else { lbl_gesetzte_Felder.ForeColor = Color.DarkRed; btnloesung.BackColor = Color.DarkRed; }
                }
            }
        }
    }
}
