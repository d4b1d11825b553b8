/*
 * Handles clicks on eleven grid cells, buttons 1210 through 1220, each of which toggles one cell
 * between empty and set. Each handler keeps three pieces of shared form state in step: the
 * button's BackColor, the Spielfeld slot one below the button number, and the
 * AnzahlGesetzterFelder counter. A click has any effect only while LoesenIstFertig is true, and
 * clear2 then runs before the cell changes. After each toggle the counter is written to
 * lbl_gesetzte_Felder. That label's text color and btnloesung's background both turn Green when
 * the count is a multiple of 12 from 24 to 216, and DarkRed otherwise.
 */
namespace Pentakubus
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles the cell for button1210, which is stored at Spielfeld[1209]; in every handler
        /// here the array index is the button number minus one.
        /// </summary>
        private void button1210_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is ignored entirely: no color, slot,
            // counter or label changes, and clear2 is not called.
            if (LoesenIstFertig == true)
            {
                // clear2 runs on every accepted click, before the toggle, whether the cell is
                // being set or cleared, so whatever it does happens before the new count is shown.
                clear2();
                // The branch is chosen by the button's own BackColor, not by Spielfeld[1209].
                // White means empty, and any other color counts as set and leads to the clearing
                // branch.
                if (button1210.BackColor == Color.White)
                {
                    // DarkGray marks the cell as set, so the next accepted click on it takes the
                    // else branch.
                    button1210.BackColor = Color.DarkGray;
                    // Each set cell raises the counter by exactly one; for example 23 becomes 24.
                    AnzahlGesetzterFelder++;
                    // The slot is flipped in the same step, so Spielfeld agrees with the button
                    // color once the handler returns.
                    Spielfeld[1209] = true;
                    // The label gets the new count before it is colored, so its text and color
                    // always describe the same value.
                    this.lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // The accepted counts are the seventeen multiples of 12 from 24 up to 216.
                    // Because 0, 12 and 228 are not listed, those counts stay DarkRed. Trace: 23
                    // before this click becomes 24, which matches, so both controls turn Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // The label text and btnloesung get the same color, so the two always show
                        // the same verdict.
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Any count outside the list, such as 25, 12 or 0, colors both controls
                        // DarkRed.
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // White returns the cell to empty, so the next accepted click sets it again.
                    button1210.BackColor = Color.White;
                    // Clearing lowers the counter by one; for example 25 becomes 24.
                    AnzahlGesetzterFelder--;
                    // Clearing the slot keeps Spielfeld[1209] matching the White color just set.
                    Spielfeld[1209] = false;
                    this.lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // This is the same list as in the set branch, so clearing can also land on a
                    // Green count: 25 minus one gives 24, which is Green, and 24 minus one gives
                    // 23, which is DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }
        /// <summary>
        /// Performs the same toggle for button1211, backed by Spielfeld[1210]. A set followed by a
        /// clear on this cell leaves the counter where it started, for example 60 to 61 and back to
        /// 60.
        /// </summary>
        private void button1211_Click(object sender, EventArgs e)
        {
            // The explicit comparison with true acts exactly like testing the bool directly; a
            // false value skips the whole body.
            if (LoesenIstFertig == true)
            {
                // clear2 is called even when the click only clears a cell, because the call sits
                // before the branch.
                clear2();
                // The button color decides the branch here. If the color and Spielfeld[1210] ever
                // disagree, the color wins and the slot is overwritten to match it.
                if (button1211.BackColor == Color.White)
                {
                    button1211.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 1210 is one below the button number 1211.
                    Spielfeld[1210] = true;
                    this.lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Trace: a count of 59 before the click becomes 60 here, which is in the list,
                    // so the label and btnloesung go Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Example: 61 is not a multiple of 12, so both controls are colored
                        // DarkRed.
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    button1211.BackColor = Color.White;
                    // Clearing from 61 yields 60, which the check below turns Green.
                    AnzahlGesetzterFelder--;
                    Spielfeld[1210] = false;
                    this.lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // The test runs on the already decremented value, so the verdict always
                    // reflects the count after this click.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }
        /// <summary>
        /// Toggles button1212, backed by Spielfeld[1211]. Trace: with 96 cells set, setting this
        /// one gives 97 and turns both controls DarkRed. Clicking it again restores 96 and turns
        /// them Green.
        /// </summary>
        private void button1212_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 comes before the color test, so it cannot see the toggle this click is
                // about to make.
                clear2();
                // Only White is treated as empty; DarkGray, or any other color the button might
                // hold, sends the click to the clearing branch.
                if (button1212.BackColor == Color.White)
                {
                    button1212.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // This branch sets slot 1211 to true, and the else branch sets it to false, so
                    // the slot mirrors the button color.
                    Spielfeld[1211] = true;
                    this.lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // The seventeen equality tests are the same as requiring count % 12 == 0 and
                    // 24 <= count <= 216. Changing either end means editing every copy of this
                    // list in both branches of each handler.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    button1212.BackColor = Color.White;
                    // Every clear lowers the counter by one, the exact reverse of the increment in
                    // the set branch.
                    AnzahlGesetzterFelder--;
                    Spielfeld[1211] = false;
                    this.lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Trace: 97 minus one gives 96, which matches, so this click turns both
                    // controls Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }
        /// <summary>
        /// Toggles button1213, whose cell is Spielfeld[1212].
        /// </summary>
        private void button1213_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // A button colored anything other than White when clicked is treated as set: it is
                // cleared to White and the counter is decremented.
                if (button1213.BackColor == Color.White)
                {
                    button1213.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // The slot is written after the counter changes and before the label update;
                    // the order among these three steps does not affect the result.
                    Spielfeld[1212] = true;
                    this.lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Upper end: 216 is the largest matching count. A count of 215 plus this set
                    // gives 216, which is Green, while 217 or more is DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Example: 217 is a multiple of neither 12 nor in range, so both controls
                        // are colored DarkRed.
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    button1213.BackColor = Color.White;
                    // Trace: 217 minus one gives 216, which brings Green back.
                    AnzahlGesetzterFelder--;
                    Spielfeld[1212] = false;
                    this.lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // The verdict depends only on the new count, not on which cell changed or in
                    // which direction.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }
        /// <summary>
        /// Toggles button1214, whose cell is Spielfeld[1213].
        /// </summary>
        private void button1214_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 is skipped whenever the gate is closed, so a disallowed click leaves
                // every state untouched.
                clear2();
                // The BackColor read here is the only input that selects between setting and
                // clearing.
                if (button1214.BackColor == Color.White)
                {
                    button1214.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[1213] = true;
                    this.lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Lower end: 24 is the smallest matching count, so 23 plus this set gives 24,
                    // which is Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Small counts such as 1, 12 or 23 all fall here and show DarkRed.
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    button1214.BackColor = Color.White;
                    // Trace: 24 minus one gives 23, which drops below the smallest listed value.
                    AnzahlGesetzterFelder--;
                    Spielfeld[1213] = false;
                    this.lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Because 12 is not listed, clearing from 13 down to 12 still leaves DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }
        /// <summary>
        /// Toggles button1215, whose cell is Spielfeld[1214]. Each accepted click changes the
        /// counter by exactly one, up or down, and never changes it by more.
        /// </summary>
        private void button1215_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // Both branches below depend on clear2 having already run for this click.
                clear2();
                if (button1215.BackColor == Color.White)
                {
                    button1215.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 1214 is one below the button number 1215.
                    Spielfeld[1214] = true;
                    this.lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Trace: 143 before the click becomes 144, which is 12 times 12, so the result
                    // is Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    button1215.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Setting the slot to false in step with the White color keeps Spielfeld and
                    // the buttons aligned.
                    Spielfeld[1214] = false;
                    this.lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Trace: 145 minus one gives 144, which is Green; another clear elsewhere
                    // gives 143, which is DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }
        /// <summary>
        /// Toggles button1216, whose cell is Spielfeld[1215].
        /// </summary>
        private void button1216_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // The branch depends on the color at click time, so two quick clicks set the cell
                // and then clear it again.
                if (button1216.BackColor == Color.White)
                {
                    button1216.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Slot 1215 becomes true only on this path.
                    Spielfeld[1215] = true;
                    this.lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Trace: 107 before the click becomes 108, which is in the list, so the result
                    // is Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // Counts between two listed values, such as 109 through 119, all show
                        // DarkRed.
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    button1216.BackColor = Color.White;
                    // Trace: 109 minus one gives 108, which is Green again.
                    AnzahlGesetzterFelder--;
                    Spielfeld[1215] = false;
                    this.lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }
        /// <summary>
        /// Toggles button1217, whose cell is Spielfeld[1216].
        /// </summary>
        private void button1217_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 runs once per accepted click, whichever branch follows.
                clear2();
                if (button1217.BackColor == Color.White)
                {
                    button1217.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 1216 is one below the button number 1217.
                    Spielfeld[1216] = true;
                    this.lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Trace: 35 before the click becomes 36, which is Green; a further set
                    // elsewhere gives 37, which is DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    button1217.BackColor = Color.White;
                    // Trace: 37 minus one gives 36, which passes the check below.
                    AnzahlGesetzterFelder--;
                    Spielfeld[1216] = false;
                    this.lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }
        /// <summary>
        /// Toggles button1218, whose cell is Spielfeld[1217].
        /// </summary>
        private void button1218_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // White means empty and leads to setting; any other color leads to clearing.
                if (button1218.BackColor == Color.White)
                {
                    button1218.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 1217 is one below the button number 1218.
                    Spielfeld[1217] = true;
                    this.lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Trace: 191 before the click becomes 192, which is Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    button1218.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clearing the slot here keeps Spielfeld[1217] false while the button shows
                    // White.
                    Spielfeld[1217] = false;
                    this.lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Trace: 193 minus one gives 192, which is Green; 192 minus one gives 191,
                    // which is DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }
        /// <summary>
        /// Toggles button1219, whose cell is Spielfeld[1218].
        /// </summary>
        private void button1219_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // The color test must follow clear2 and precede every state change, because the
                // chosen branch fixes both the counter direction and the new slot value.
                if (button1219.BackColor == Color.White)
                {
                    button1219.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 1218 is one below the button number 1219.
                    Spielfeld[1218] = true;
                    this.lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Trace: 71 before the click becomes 72, which is Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    button1219.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Resetting the slot keeps it in line with the counter, which has just been
                    // decremented.
                    Spielfeld[1218] = false;
                    this.lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Trace: 73 minus one gives 72, which is Green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }
        /// <summary>
        /// Toggles button1220, whose cell is Spielfeld[1219], the highest index written by these
        /// handlers.
        /// </summary>
        private void button1220_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // As in the other handlers, clear2 runs before the cell state changes.
                clear2();
                if (button1220.BackColor == Color.White)
                {
                    button1220.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Index 1219 is one below the button number 1220.
                    Spielfeld[1219] = true;
                    this.lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Trace: 167 before the click becomes 168, which is Green; 169 would be
                    // DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    button1220.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Spielfeld[1219] returns to false together with the White color.
                    Spielfeld[1219] = false;
                    this.lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
                    // Trace: 169 minus one gives 168, which is Green; 168 minus one gives 167,
                    // which is DarkRed.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 ||
                        AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                        AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 ||
                        AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                        AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 ||
                        AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }
    }
}
