/*
 * Handles clicks on the eleven grid buttons button198 through button208. Each button toggles one
 * cell of the shared Spielfeld array, and button N writes Spielfeld[N - 1]. A click does nothing
 * unless LoesenIstFertig is true; otherwise clear2 runs first, and the button's current BackColor
 * then decides the direction. White becomes DarkGray, sets the cell and adds one to
 * AnzahlGesetzterFelder; any other color becomes White, clears the cell and subtracts one. After
 * each toggle the new count is written to lbl_gesetzte_Felder, and that label's text color and
 * btnloesung's background turn Green when the count is a multiple of 12 from 24 to 216, otherwise
 * DarkRed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles Spielfeld[197]. The array is indexed from zero, so the slot is the button number
        /// minus one, and every handler in this group uses the same offset.
        /// </summary>
        private void button198_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is dropped entirely: no color, counter,
            // array or label changes, so the board cannot be edited in that state.
            if (this.LoesenIstFertig)
            {
                // clear2 runs on every accepted click before the toggle. The branch below reads
                // button198.BackColor only after clear2 returns, so any change clear2 makes to
                // this button's color decides which way the toggle goes.
                this.clear2();
                // System.Drawing.Color equality also compares whether a color is named, so only
                // the named Color.White matches. A white built from ARGB values, or any other
                // color, goes to the else branch and is treated as a set cell.
                if (this.button198.BackColor == Color.White)
                {
                    // The gray color is what the test above reads on the next click, so it, and
                    // not Spielfeld[197], is what marks the cell as set for this handler.
                    this.button198.BackColor = Color.DarkGray;
                    // The counter is raised before the label update and the check below, so both
                    // see the count that includes this cell; for example, 23 becomes 24 here.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[197] = true;
                    // The label always shows the raw count, whether or not it is an accepted
                    // value; only its text color signals acceptance.
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Accepts exactly the seventeen multiples of 12 from 24 to 216, the same as
                    // count % 12 == 0 with 24 <= count <= 216. The values 12, 0 and anything above
                    // 216 are rejected. Trace: 23 set cells plus this click gives 24, which
                    // matches; 24 plus this click gives 25, which does not.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24 )

                    {
                        // A matching count turns both the label text and the btnloesung background
                        // green, so the two controls always show the same verdict.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any other count, including 12 or any count below 24, paints both
                        // controls DarkRed.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }               
                }
                else
                {
                    // Every non-White color reaches this branch and is reset to White, so a second
                    // click on the same cell undoes the first.
                    this.button198.BackColor = Color.White;
                    // This mirrors the increment in the other branch. Starting from 37 it gives
                    // 36, which the check below accepts.
                    this.AnzahlGesetzterFelder--;
                    // Clearing the slot keeps Spielfeld[197] in step with the button color that
                    // was just reset.
                    this.Spielfeld[197] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The same seventeen-value test runs after a removal, so taking a cell away
                    // can also turn the verdict green; for example, 25 drops to 24.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Same toggle as button198_Click, bound to button199 and Spielfeld[198].
        /// </summary>
        private void button199_Click(object sender, EventArgs e)
        {
            // When LoesenIstFertig is false the method returns without touching any state.
            if (this.LoesenIstFertig)
            {
                // This runs before the color test, so the test sees button199's color as clear2
                // leaves it.
                this.clear2();
                if (this.button199.BackColor == Color.White)
                {
                    // DarkGray is the set marker. The next click on button199 sees a non-White
                    // color and takes the removal branch.
                    this.button199.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // In this method slot 198 receives true only here and false only in the other
                    // branch, matching the color just assigned.
                    this.Spielfeld[198] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 35 cells already set, this click makes 36, one of the listed
                    // values, so the green branch follows.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24 )

                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // With 36 cells set, a further click gives 37, which is not listed, so
                        // both controls turn DarkRed.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Going back to White lets the next click on this button set the cell again.
                    this.button199.BackColor = Color.White;
                    // The decrement comes before the label and the check, so both use the reduced
                    // count. No bound is checked here, so the value simply follows the clicks
                    // made.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[198] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // After a removal the same test applies; for example, 49 minus one gives 48,
                    // which is accepted.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button200 and Spielfeld[199] under the same rules as the neighbouring handlers.
        /// </summary>
        private void button200_Click(object sender, EventArgs e)
        {
            // The board can be edited through this button only while LoesenIstFertig holds.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // The toggle direction comes from the button's color, not from Spielfeld[199], so
                // the two must stay in step for AnzahlGesetzterFelder to match the number of gray
                // cells.
                if (this.button200.BackColor == Color.White)
                {
                    this.button200.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Marks cell 199 as occupied in the shared array.
                    this.Spielfeld[199] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Any count between two listed steps, such as 61 through 71, falls through to
                    // the DarkRed branch.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24 )

                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // After the reset to White, the button counts as empty again for the next
                    // click.
                    this.button200.BackColor = Color.White;
                    // Example: 205 drops to 204, which is a listed value, so the check below goes
                    // green.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[199] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // This test is written out in full in each branch of each handler, so a change
                    // to the accepted values has to be repeated in all twenty-two copies in this
                    // group.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Handles button201, whose cell is Spielfeld[200].
        /// </summary>
        private void button201_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                // clear2 is called before any state in this handler changes.
                this.clear2();
                if (this.button201.BackColor == Color.White)
                {
                    this.button201.BackColor = Color.DarkGray;
                    // AnzahlGesetzterFelder is a single total shared by all buttons, so this click
                    // adds one to it no matter which other cells are set.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[200] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Only the count is tested, not which cells are set, so any 72 set cells give
                    // the same green result as any other 72.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24 )

                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Clicking a cell that is not White removes it.
                    this.button201.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // The array entry is cleared together with the color so that the two agree
                    // again.
                    this.Spielfeld[200] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 217 minus one gives 216, the largest accepted value. 229 minus one
                    // gives 228, which is above the list and stays DarkRed.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggle for button202, stored in Spielfeld[201].
        /// </summary>
        private void button202_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // Any color other than the named White counts as set here, not only DarkGray.
                if (this.button202.BackColor == Color.White)
                {
                    this.button202.BackColor = Color.DarkGray;
                    // Example: 107 becomes 108, which is listed.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[201] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // At 108 the green branch runs, and the label text and btnloesung turn green
                    // together.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24 )

                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Counts not in the list leave both controls DarkRed until a later click
                        // lands on a listed value.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button202.BackColor = Color.White;
                    // Example: 108 becomes 107, which is not listed, so DarkRed follows.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[201] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button203 and its slot Spielfeld[202].
        /// </summary>
        private void button203_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // The branch is chosen from the color clear2 has left on button203.
                if (this.button203.BackColor == Color.White)
                {
                    this.button203.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // The array write follows the color change, so after this branch the button
                    // and Spielfeld[202] both show the cell as set.
                    this.Spielfeld[202] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The accepted totals rise in steps of 12: 24, 36, 48 and so on up to 216,
                    // seventeen values in all.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24 )

                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // The cell is emptied by its color first; that color is what the next click on
                    // button203 will test.
                    this.button203.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[202] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 133 minus one gives 132, which is listed, so the removal turns the
                    // verdict green.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button204 and Spielfeld[203].
        /// </summary>
        private void button204_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button204.BackColor == Color.White)
                {
                    this.button204.BackColor = Color.DarkGray;
                    // Example: 143 becomes 144 here.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[203] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 144 is in the list, so the green branch runs for that trace.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
                        
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button204.BackColor = Color.White;
                    // Example: 145 becomes 144, which gives the same green result on the way down.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[203] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The direction of the click does not matter to this test; only the resulting
                    // total is compared.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button205 and Spielfeld[204]. The 204 in the index is only the array slot and
        /// has nothing to do with the 204 among the accepted counts below.
        /// </summary>
        private void button205_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // A set cell shows DarkGray, so a click on it is routed to the removal branch.
                if (this.button205.BackColor == Color.White)
                {
                    this.button205.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Writes slot 204 of the array, one below the button number.
                    this.Spielfeld[204] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 203 plus one gives 204, an accepted count.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24 )
                        
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button205.BackColor = Color.White;
                    // Example: 181 minus one gives 180, which is accepted.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[204] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button206 and Spielfeld[205].
        /// </summary>
        private void button206_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button206.BackColor == Color.White)
                {
                    // Gray marks this cell as set for later clicks on button206.
                    this.button206.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[205] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 167 plus one gives 168, which is listed; 168 plus one gives 169,
                    // which is not.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
                        
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button206.BackColor = Color.White;
                    // Lowering the shared total here also changes the verdict for every other
                    // button's next click, since all handlers test the same counter.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[205] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 157 minus one gives 156, which is accepted.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button207 and Spielfeld[206].
        /// </summary>
        private void button207_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                // clear2 runs before the toggle here, as in every handler of this group.
                this.clear2();
                if (this.button207.BackColor == Color.White)
                {
                    this.button207.BackColor = Color.DarkGray;
                    // Example: 191 becomes 192 here.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[206] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // 192 is listed, so that trace ends green; 193 would end DarkRed.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)                      
                       
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button207.BackColor = Color.White;
                    // Example: 85 becomes 84, which is accepted.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[206] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // The label text was already updated above, so only the colors depend on this
                    // test.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Last handler of this group: it toggles button208 and Spielfeld[207].
        /// </summary>
        private void button208_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // The named Color.White means empty; any other color means the cell is currently
                // set.
                if (this.button208.BackColor == Color.White)
                {
                    this.button208.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Sets slot 207, the highest index written in this group.
                    this.Spielfeld[207] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 11 plus one gives 12, which is not accepted because the list starts
                    // at 24, so both controls turn DarkRed.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
                        
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button208.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clearing slot 207 keeps the array matching the White color just restored.
                    this.Spielfeld[207] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 97 minus one gives 96, which is accepted; 96 minus one gives 95,
                    // which is not.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 ||
                        this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 ||
                        this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 ||
                        this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 ||
                        this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

    }
}
