/*
 * Handles clicks on eleven grid buttons, numbered 418 through 428, each of which toggles one cell
 * of the shared Spielfeld array between set and unset. A handler does anything only while
 * LoesenIstFertig is true, and it always calls clear2 before it toggles. The button's own
 * BackColor decides the direction: White becomes DarkGray and marks the cell set, and any other
 * colour becomes White and clears the cell. Every toggle moves the shared counter
 * AnzahlGesetzterFelder up or down by one and writes it to lbl_gesetzte_Felder. The new count is
 * then compared with the seventeen multiples of twelve from 24 to 216, and the label text and
 * btnloesung are painted green on a match and dark red otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Toggles the cell shown by button418, which is stored at Spielfeld[417]. Throughout these
        /// handlers the array index is the button number minus one, so button 418 maps to index
        /// 417.
        /// </summary>
        private void button418_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is ignored completely, and no colour,
            // counter or array entry changes.
            if (LoesenIstFertig)
            {
                // clear2 runs on every accepted click, before the toggle and whichever way the
                // toggle goes.
                clear2();
                // The button colour is the cell state that gets read here, and Spielfeld[417]
                // mirrors it. Both are written together in each branch, so the next click reads
                // the colour and reverses the right change.
                if (this.button418.BackColor == System.Drawing.Color.White)
                {
                    this.button418.BackColor = System.Drawing.Color.DarkGray;
                    // The counter changes before the label is written, so the label shows the
                    // count after this click.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[417] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The single | evaluates all seventeen comparisons, but on bools it gives the
                    // same result as ||. The listed values are the multiples of 12 from 24 to 216.
                    // Example: 47 set cells plus this click gives 48, which is listed, so the
                    // display turns green.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168
                        | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108
                        | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
                    {
                        // The label text and btnloesung always receive the same colour, so after
                        // any click they agree.
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }

                    else
                    {
                        // Any count not in the list lands here, including 0, 12 and everything
                        // above 216. For example, 216 + 1 = 217 turns dark red.
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // This branch is reached for any colour other than White, not only DarkGray,
                    // and in every such case it clears the cell and lowers the count.
                    this.button418.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[417] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The same test is applied to the lowered count: 49 - 1 = 48 is green, while
                    // 48 - 1 = 47 is dark red.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168
                        | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108
                        | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }

                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Same toggle for button419 and Spielfeld[418]. The index appears in both branches and
        /// must change together with the button name.
        /// </summary>
        private void button419_Click(object sender, EventArgs e)
        {
            // Without LoesenIstFertig the method falls through, and AnzahlGesetzterFelder keeps
            // its value.
            if (LoesenIstFertig)
            {
                clear2();
                // A White button counts as unset. Setting it adds one cell to the shared total.
                if (this.button419.BackColor == System.Drawing.Color.White)
                {
                    this.button419.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Spielfeld[418] is written in the same branch as the colour change, which
                    // keeps the array and the grid in step.
                    Spielfeld[418] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 24 is the smallest green value. With 23 cells set, this click brings the
                    // count to 24 and turns the display green.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168
                        | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108
                        | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }

                    else
                    {
                        // One step past a listed value gives red: 24 + 1 = 25.
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // Clearing the cell returns the button to White, so the next click takes the
                    // setting branch again.
                    this.button419.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[418] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // On the way down, 25 - 1 = 24 is green, while 24 - 1 = 23 is dark red.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168
                        | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108
                        | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }

                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button420, stored at Spielfeld[419].
        /// </summary>
        private void button420_Click(object sender, EventArgs e)
        {
            // Every accepted click needs LoesenIstFertig to be true at the time of the click.
            if (LoesenIstFertig)
            {
                clear2();
                // The comparison uses System.Drawing.Color equality on the stored BackColor, and
                // White is the only value that leads to setting the cell.
                if (this.button420.BackColor == System.Drawing.Color.White)
                {
                    this.button420.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[419] = true;
                    // The label shows the counter as plain decimal text, for example "60".
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // With 59 cells set, this click gives 60, which is a multiple of 12 in the
                    // range, so the display is green.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168
                        | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108
                        | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }

                    else
                    {
                        // 60 + 1 = 61 is not a multiple of 12, so the display is dark red.
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // The colour goes back to White first, and the count and array follow in the
                    // same branch.
                    this.button420.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[419] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 61 - 1 = 60 is green again, and 60 - 1 = 59 is dark red.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168
                        | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108
                        | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }

                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }
        
        //button421.Click-Funktion
        private void button421_Click(object sender, EventArgs e)
        {
            // Toggles button421, stored at Spielfeld[420]. The handler is skipped while
            // LoesenIstFertig is false.
            if (LoesenIstFertig)
            {
                // clear2 is called before the colour check, so whatever it does happens even when
                // the click unsets the cell.
                clear2();
                // A White button is treated as unset, and any other colour as set.
                if (this.button421.BackColor == System.Drawing.Color.White)
                {
                    this.button421.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 420 belongs to button421, following the rule that the index is the
                    // button number minus one.
                    Spielfeld[420] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 107 + 1 = 108 is listed, so green; 108 is 9 × 12.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168
                        | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108
                        | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }

                    else
                    {
                        // 108 + 1 = 109 falls between listed values, so the display turns dark
                        // red.
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // Any colour other than White leads here and resets the button to White.
                    this.button421.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[420] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 109 - 1 = 108 is green, while 108 - 1 = 107 is dark red.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168
                        | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108
                        | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }

                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }
        

        /// <summary>
        /// Toggles button422, stored at Spielfeld[421].
        /// </summary>
        private void button422_Click(object sender, EventArgs e)
        {
            // The early gate also keeps clear2 from running while LoesenIstFertig is false.
            if (LoesenIstFertig)
            {
                clear2();
                // The branch choice depends only on the button colour, not on the current value of
                // Spielfeld[421].
                if (this.button422.BackColor == System.Drawing.Color.White)
                {
                    this.button422.BackColor = System.Drawing.Color.DarkGray;
                    // The shared counter goes up by one for each White-to-DarkGray change made by
                    // any of these handlers.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[421] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 143 + 1 = 144 gives green, since 144 = 12 × 12.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168
                        | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108
                        | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }

                    else
                    {
                        // 144 + 1 = 145 gives dark red.
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // Unsetting reverses all three effects of setting: the colour, the counter and
                    // the array entry.
                    this.button422.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[421] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 145 - 1 = 144 is green, and 144 - 1 = 143 is dark red.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168
                        | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108
                        | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }

                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button423, stored at Spielfeld[422].
        /// </summary>
        private void button423_Click(object sender, EventArgs e)
        {
            // Clicks made before LoesenIstFertig becomes true leave no trace in the counter.
            if (LoesenIstFertig)
            {
                clear2();
                // The toggle reads BackColor on every click, so a colour set elsewhere to White or
                // to another value decides the next direction.
                if (this.button423.BackColor == System.Drawing.Color.White)
                {
                    this.button423.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[422] = true;
                    // The label is updated in both branches, so it always shows the newest count.
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 168 is listed (14 × 12), so 167 + 1 = 168 gives green.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168
                        | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108
                        | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }

                    else
                    {
                        // 168 + 1 = 169 is not listed and gives dark red.
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // The button becomes White, marking the cell free for the next click.
                    this.button423.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[422] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 169 - 1 = 168 gives green, while 168 - 1 = 167 gives dark red.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168
                        | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108
                        | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }

                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button424, stored at Spielfeld[423].
        /// </summary>
        private void button424_Click(object sender, EventArgs e)
        {
            // All work sits inside this check, so false skips the whole handler.
            if (LoesenIstFertig)
            {
                clear2();
                // White means unset, and the click sets the cell.
                if (this.button424.BackColor == System.Drawing.Color.White)
                {
                    this.button424.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Spielfeld[423] and button424's colour must describe the same cell state.
                    Spielfeld[423] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 180 is listed (15 × 12), so 179 + 1 = 180 gives green.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168
                        | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108
                        | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }

                    else
                    {
                        // 180 + 1 = 181 gives dark red.
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // Any colour other than White is treated as set, and the click clears it.
                    this.button424.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[423] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 181 - 1 = 180 gives green, and 180 - 1 = 179 gives dark red.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168
                        | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108
                        | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }

                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button425, stored at Spielfeld[424].
        /// </summary>
        private void button425_Click(object sender, EventArgs e)
        {
            // Gate shared with the other handlers: nothing happens while LoesenIstFertig is false.
            if (LoesenIstFertig)
            {
                clear2();
                // The toggle direction comes from the button's colour alone.
                if (this.button425.BackColor == System.Drawing.Color.White)
                {
                    this.button425.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[424] = true;
                    // The label always reflects the counter after the change, not before it.
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 192 is listed (16 × 12), so 191 + 1 = 192 gives green.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168
                        | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108
                        | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }

                    else
                    {
                        // 192 + 1 = 193 gives dark red.
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // Reset to White, then the counter and Spielfeld[424] follow.
                    this.button425.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[424] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 193 - 1 = 192 gives green, and 192 - 1 = 191 gives dark red.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168
                        | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108
                        | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }

                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button426, stored at Spielfeld[425].
        /// </summary>
        private void button426_Click(object sender, EventArgs e)
        {
            // Nothing is changed unless LoesenIstFertig is true.
            if (LoesenIstFertig)
            {
                clear2();
                // The White test selects the setting branch, and every other colour selects
                // clearing.
                if (this.button426.BackColor == System.Drawing.Color.White)
                {
                    this.button426.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 425 belongs to button426.
                    Spielfeld[425] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 204 is listed (17 × 12), so 203 + 1 = 204 gives green.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168
                        | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108
                        | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }

                    else
                    {
                        // 204 + 1 = 205 gives dark red.
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // Clearing the cell lowers the shared total by one.
                    this.button426.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[425] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 205 - 1 = 204 gives green, and 204 - 1 = 203 gives dark red.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168
                        | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108
                        | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }

                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button427, stored at Spielfeld[426].
        /// </summary>
        private void button427_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false, the click leaves the colour, counter and array
            // untouched.
            if (LoesenIstFertig)
            {
                clear2();
                // The colour is read before it is changed, so each click flips it exactly once.
                if (this.button427.BackColor == System.Drawing.Color.White)
                {
                    this.button427.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Spielfeld[426] goes true in step with the DarkGray colour.
                    Spielfeld[426] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 216 is the largest listed value (18 × 12), so 215 + 1 = 216 gives green.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168
                        | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108
                        | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }

                    else
                    {
                        // Above 216 the display stays dark red, for example 216 + 1 = 217.
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // The cell is cleared and the button turns White again.
                    this.button427.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[426] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 217 - 1 = 216 gives green, and 216 - 1 = 215 gives dark red.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168
                        | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108
                        | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }

                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button428, stored at Spielfeld[427].
        /// </summary>
        private void button428_Click(object sender, EventArgs e)
        {
            // Clicks are only processed while LoesenIstFertig is true.
            if (LoesenIstFertig)
            {
                clear2();
                // White means free, so the click marks the cell set and adds one to the counter.
                if (this.button428.BackColor == System.Drawing.Color.White)
                {
                    this.button428.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Spielfeld[427] becomes true together with the DarkGray colour.
                    Spielfeld[427] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 35 + 1 = 36 is listed, so the label and btnloesung turn green.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168
                        | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108
                        | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }

                    else
                    {
                        // Example: 36 + 1 = 37 is not a multiple of 12, so both turn dark red.
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // A non-White button is reset to White, which clears the cell.
                    this.button428.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[427] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // 37 - 1 = 36 gives green, and 12 - 1 = 11 gives dark red because 12 and below
                    // are never listed.
                    if (AnzahlGesetzterFelder == 216 | AnzahlGesetzterFelder == 204 | AnzahlGesetzterFelder == 192 | AnzahlGesetzterFelder == 180 | AnzahlGesetzterFelder == 168
                        | AnzahlGesetzterFelder == 156 | AnzahlGesetzterFelder == 144 | AnzahlGesetzterFelder == 132 | AnzahlGesetzterFelder == 120 | AnzahlGesetzterFelder == 108
                        | AnzahlGesetzterFelder == 96 | AnzahlGesetzterFelder == 84 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 60 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 36 | AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        btnloesung.BackColor = System.Drawing.Color.Green;
                    }

                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }
    }
}
