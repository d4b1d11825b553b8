/*
 * Click handlers for thirteen grid buttons, button14 through button26, each toggling one cell of
 * the Spielfeld array between set and unset. Every handler calls clear2 first, then reads its own
 * button's BackColor to pick a direction. White means the cell becomes set: the button turns
 * DimGray and AnzahlGesetzterFelder rises by one. Any other color means the cell is cleared: the
 * button turns White and the count drops by one. Button N maps to Spielfeld[N - 1], so these
 * handlers cover indices 13 to 25, and each click rewrites lblGesetzteFelder and recolors it and
 * btnStart Green or DarkRed from the new count.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles Spielfeld[13]. The button's color, that array entry and the shared counter must
        /// change together, because the next click decides its direction from the color alone and
        /// never reads Spielfeld.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            // clear2 runs before any state changes, on both the set and the unset path, so its
            // effect happens on every click of this cell.
            clear2();
            // Only exact White counts as unset. A button in any other color, not just DimGray,
            // takes the else branch and is cleared.
            if (this.button14.BackColor == Color.White)
            {
                this.button14.BackColor = Color.DimGray;
                // The counter is raised before the label text and the color test, so both see the
                // count including this cell; 11 set cells become 12.
                this.AnzahlGesetzterFelder += 1;
                this.Spielfeld[13] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Accepts exactly fourteen counts: 12, 18, 24 and so on up to 90, that is,
                // multiples of 6 from 12 to 90. The values 0, 6 and 96 are multiples of 6 but
                // still fall through to DarkRed. Every copy of this test in both branches and all
                // handlers must be changed together to alter the accepted counts.
                if (this.AnzahlGesetzterFelder == 12 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 90)
                {
                    // With 11 cells set, setting this one gives 12 and lands here, so both the
                    // label and btnStart turn Green.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Any count outside the list, such as 13 after setting a cell at 12, turns
                    // both controls DarkRed. The color is recomputed from scratch on every click,
                    // so no earlier verdict lingers.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.button14.BackColor = Color.White;
                // The decrement mirrors the increment above. The counter therefore matches the
                // number of set cells only while every change to a button's color goes through
                // handlers like these.
                this.AnzahlGesetzterFelder--;
                this.Spielfeld[13] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // The same acceptance test is applied to the lowered count. Clearing a cell at 13
                // gives 12 and turns Green; clearing one at 12 gives 11 and turns DarkRed.
                if (this.AnzahlGesetzterFelder == 12 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 90)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Same toggle as button14, bound to Spielfeld[14]. In each handler here the array index is
        /// the button's number minus one.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            // Called first here as in the other handlers, so this cell's update happens after
            // clear2 has run.
            clear2();
            if (this.button15.BackColor == Color.White)
            {
                this.button15.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                // Index 14 belongs to button15 alone. Writing a different index here would
                // desynchronise the array from the button colors.
                this.Spielfeld[14] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // With 17 set cells, clicking this white button makes 18. That count is in the
                // list, so both controls turn Green.
                if (this.AnzahlGesetzterFelder == 12 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 90)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.button15.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Resets only this cell's entry. The other Spielfeld entries and button colors
                // stay as they were.
                this.Spielfeld[14] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // At 19 set cells, unsetting gives 18 and turns Green; at 18, unsetting gives 17
                // and turns DarkRed.
                if (this.AnzahlGesetzterFelder == 12 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 90)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[15] using the same color-driven rule and the same counter as its
        /// neighbours.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            clear2();
            // The comparison is on Color values. A button whose BackColor was set to an equivalent
            // but differently created white color may not compare equal and would be treated as
            // set.
            if (this.button16.BackColor == Color.White)
            {
                this.button16.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                // Marks index 15 as set, at the same moment the counter and the color change,
                // keeping all three in step.
                this.Spielfeld[15] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // A count of 24 or 30 is accepted. A count of 25 or 29 between them is not, so the
                // verdict flips on nearly every click.
                if (this.AnzahlGesetzterFelder == 12 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 90)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.button16.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Clears index 15 while the button goes back to White, so a later click of this
                // button will set it again.
                this.Spielfeld[15] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: with 25 set cells, clearing this one gives 24, which is in the list, so
                // Green.
                if (this.AnzahlGesetzterFelder == 12 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 90)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handler for button17, tied to Spielfeld[16]. Apart from the button and the index, it
        /// matches every other handler in this set.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            clear2();
            if (this.button17.BackColor == Color.White)
            {
                this.button17.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                this.Spielfeld[16] = true;
                // The label always shows the raw count, accepted or not. Only its ForeColor
                // carries the verdict.
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // With 29 set cells, setting this one gives 30, which is accepted and turns both
                // controls Green.
                if (this.AnzahlGesetzterFelder == 12 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 90)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.button17.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Index 16 returns to false while the counter drops, so the array entry and the
                // counter agree again.
                this.Spielfeld[16] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: with 31 set cells, clearing gives 30 and Green; with 30, clearing gives
                // 29 and DarkRed.
                if (this.AnzahlGesetzterFelder == 12 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 90)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[17] for button18. The direction again comes only from whether the
        /// button is currently White.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            clear2();
            if (this.button18.BackColor == Color.White)
            {
                this.button18.BackColor = Color.DimGray;
                // Increment before the test, so a click that takes the count from 35 to 36 is
                // judged at 36.
                this.AnzahlGesetzterFelder += 1;
                this.Spielfeld[17] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // 36 is in the list, so reaching it by setting this cell turns Green. Going on to
                // 37 turns DarkRed.
                if (this.AnzahlGesetzterFelder == 12 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 90)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.button18.BackColor = Color.White;
                // Decrement before the test: clearing at 37 is judged at 36, which is accepted.
                this.AnzahlGesetzterFelder--;
                this.Spielfeld[17] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // The unset branch uses the same fourteen values, so a count is judged the same
                // whichever direction produced it.
                if (this.AnzahlGesetzterFelder == 12 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 90)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handler for button19 and Spielfeld[18], with the same set/clear rules as the rest of the
        /// file.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            clear2();
            if (this.button19.BackColor == Color.White)
            {
                // DimGray is the set color written here. Any non-White color later sends the
                // button down the clearing branch.
                this.button19.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                this.Spielfeld[18] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: with 41 set cells, setting this one gives 42, which is accepted, so
                // Green.
                if (this.AnzahlGesetzterFelder == 12 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 90)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                // Restoring White is what allows the next click to take the set branch again.
                this.button19.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                this.Spielfeld[18] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // With 43 set cells, clearing gives 42 and Green; with 42, clearing gives 41 and
                // DarkRed.
                if (this.AnzahlGesetzterFelder == 12 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 90)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[19] for button20. Only btnStart's BackColor is touched here; its other
        /// properties are left unchanged.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            clear2();
            if (this.button20.BackColor == Color.White)
            {
                this.button20.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                // Sets index 19 together with the counter so that any code reading Spielfeld sees
                // the same cells the colors show.
                this.Spielfeld[19] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // 48 is accepted, so 47 set cells plus this one gives Green. 49 gives DarkRed.
                if (this.AnzahlGesetzterFelder == 12 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 90)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    // btnStart shares the label's verdict color, so both always show the same
                    // Green or DarkRed after a click.
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.button20.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Clears index 19. The counter, already lowered, is then judged by the same list.
                this.Spielfeld[19] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: with 49 set cells, clearing this one gives 48, which is in the list, so
                // Green.
                if (this.AnzahlGesetzterFelder == 12 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 90)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handler for button21, bound to Spielfeld[20].
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            clear2();
            if (this.button21.BackColor == Color.White)
            {
                this.button21.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                // Index 20 is set only on this path, right after the count rises by one.
                this.Spielfeld[20] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // With 53 set cells, setting this one gives 54, which is accepted. The next
                // accepted value above it is 60.
                if (this.AnzahlGesetzterFelder == 12 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 90)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.button21.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Clearing index 20 keeps the array in step with the White button just restored.
                this.Spielfeld[20] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // At 55 set cells, clearing gives 54 and Green; at 54, clearing gives 53 and
                // DarkRed.
                if (this.AnzahlGesetzterFelder == 12 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 90)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[21] for button22, with the same rules, shared counter and shared label
        /// as every handler here.
        /// </summary>
        private void button22_Click(object sender, EventArgs e)
        {
            clear2();
            if (this.button22.BackColor == Color.White)
            {
                this.button22.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                // Marks index 21 as set in the same step as the color change.
                this.Spielfeld[21] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: with 59 set cells, setting this one gives 60, which is accepted, so
                // Green.
                if (this.AnzahlGesetzterFelder == 12 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 90)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.button22.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Index 21 is reset when the button leaves any non-White color for White.
                this.Spielfeld[21] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // At 61 set cells, clearing gives 60 and Green; at 60, clearing gives 59 and
                // DarkRed.
                if (this.AnzahlGesetzterFelder == 12 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 90)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handler for button23 and Spielfeld[22].
        /// </summary>
        private void button23_Click(object sender, EventArgs e)
        {
            clear2();
            if (this.button23.BackColor == Color.White)
            {
                this.button23.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                // Sets index 22 alongside the counter and the DimGray color.
                this.Spielfeld[22] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // With 65 set cells, setting this one gives 66, which is accepted. 67 would turn
                // DarkRed.
                if (this.AnzahlGesetzterFelder == 12 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 90)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.button23.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Clears index 22 while the counter drops by one.
                this.Spielfeld[22] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: with 67 set cells, clearing this one gives 66, which is in the list, so
                // Green.
                if (this.AnzahlGesetzterFelder == 12 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 90)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles Spielfeld[23] for button24, deciding direction from the button's current color.
        /// </summary>
        private void button24_Click(object sender, EventArgs e)
        {
            clear2();
            if (this.button24.BackColor == Color.White)
            {
                this.button24.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                // Index 23 is set only after the counter has risen, so the following test sees the
                // updated total.
                this.Spielfeld[23] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // With 71 set cells, setting this one gives 72, which is accepted, so Green.
                if (this.AnzahlGesetzterFelder == 12 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 90)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.button24.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Index 23 returns to false as the button goes back to White.
                this.Spielfeld[23] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // At 73 set cells, clearing gives 72 and Green; at 72, clearing gives 71 and
                // DarkRed.
                if (this.AnzahlGesetzterFelder == 12 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 90)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handler for button25, tied to Spielfeld[24].
        /// </summary>
        private void button25_Click(object sender, EventArgs e)
        {
            clear2();
            if (this.button25.BackColor == Color.White)
            {
                this.button25.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                // Marks index 24 as set in step with the counter.
                this.Spielfeld[24] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // With 77 set cells, setting this one gives 78, which is accepted. 79 falls back
                // to DarkRed.
                if (this.AnzahlGesetzterFelder == 12 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 90)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.button25.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Clears index 24 together with the lowered counter.
                this.Spielfeld[24] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // Example: with 79 set cells, clearing this one gives 78, which is in the list, so
                // Green.
                if (this.AnzahlGesetzterFelder == 12 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 90)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handler for button26 and Spielfeld[25], the highest index these handlers touch.
        /// </summary>
        private void button26_Click(object sender, EventArgs e)
        {
            clear2();
            if (this.button26.BackColor == Color.White)
            {
                this.button26.BackColor = Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                // Index 25 is set here, in step with the counter and the DimGray color.
                this.Spielfeld[25] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // 84 and 90 are the two highest accepted counts. Reaching 96 by setting further
                // cells gives DarkRed even though 96 is a multiple of 6.
                if (this.AnzahlGesetzterFelder == 12 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 90)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Counts above 90, such as 91 or 96, always land here, as do all counts below
                    // 12.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                this.button26.BackColor = Color.White;
                this.AnzahlGesetzterFelder--;
                // Clears index 25, the last entry these handlers reach.
                this.Spielfeld[25] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                // At 91 set cells, clearing gives 90 and Green; at 90, clearing gives 89 and
                // DarkRed.
                if (this.AnzahlGesetzterFelder == 12 || this.AnzahlGesetzterFelder == 18 || this.AnzahlGesetzterFelder == 24 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 42 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 54 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 66 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 78 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 90)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    // DarkRed after clearing means the lowered count is outside the fourteen
                    // accepted values, for example 89 or 11.
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }
    }
}
