/*
 * Handles clicks on thirteen board buttons, button79 through button91, each toggling one cell
 * between set (DimGray) and unset (White). Every handler follows the same path. It calls clear2
 * first, then flips the button colour and moves the shared counter AnzahlGesetzterFelder up or
 * down by one. It then writes the matching Spielfeld slot, which is the button number minus one,
 * so 78 through 90, and shows the new count in lblGesetzteFelder. Last, one rule colours both that
 * label and btnStart: green when the count is a multiple of six from 12 to 90, dark red otherwise.
 * The button colour, the Spielfeld flag and the counter have to change together, because these
 * handlers never recount the board.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        #region ButtonClick
        /// <summary>
        /// Toggles board slot 78. The colour of button79 is the state this handler reads: White
        /// means unset, and any other colour is treated as set.
        /// </summary>
        private void button79_Click(object sender, EventArgs e)
        {
            // Runs before the toggle on every click, whichever branch follows, so its effect
            // happens both when a cell is set and when it is cleared.
            clear2();
            // Color equality in System.Drawing compares the colour's name as well as its ARGB
            // value. Only the named Color.White counts as unset here, so a white built with
            // Color.FromArgb would take the clearing branch.
            if (button79.BackColor == Color.White)
            {
                // DimGray marks the cell as set; on the next click this button is no longer White
                // and takes the clearing branch.
                button79.BackColor = Color.DimGray;
                // Incremented before the label is written and before the check below, so both use
                // the count that includes this cell.
                AnzahlGesetzterFelder++;
                // The index is the button number minus one, so button79 owns slot 78.
                Spielfeld[78] = true;
                // The text is refreshed in both branches, so the label always shows the count
                // after this click.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                // Fourteen values turn the indicators green: every multiple of six from 12 to 90.
                // Example: going from 17 to 18 matches, while 19 does not. Counts of 0 and 6 are
                // not in the list, so they stay dark red.
                if ((AnzahlGesetzterFelder == 90) || (AnzahlGesetzterFelder == 84) || (AnzahlGesetzterFelder == 78) || (AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // btnStart takes the same colour as the label, so the start button's look
                    // follows the same count rule.
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Dark red is the outcome for every count that is not one of the listed
                    // values, including zero and every odd count.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                // Reached for any colour other than White, not only DimGray, so a button painted
                // another colour is also treated as set and decremented.
                button79.BackColor = Color.White;
                // Decrementing after the colour change mirrors the order in the set branch, so the
                // label and the check below see the reduced count.
                AnzahlGesetzterFelder--;
                // Clearing writes false to the same slot that the set branch marks true.
                Spielfeld[78] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                // The check is repeated because removing a cell can also land on a listed value.
                // Going from 13 down to 12 turns both controls green, while 12 down to 11 turns
                // them dark red.
                if ((AnzahlGesetzterFelder == 90) || (AnzahlGesetzterFelder == 84) || (AnzahlGesetzterFelder == 78) || (AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Same toggle for board slot 79. Only the button reference and the index differ from the
        /// handler above, so a change to the count rule has to be made in each handler.
        /// </summary>
        private void button80_Click(object sender, EventArgs e)
        {
            clear2();
            if (button80.BackColor == Color.White)
            {
                button80.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Slot 79 is the one this button owns. Writing a neighbouring index would leave
                // the board flags and the button colours disagreeing.
                Spielfeld[79] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                // Example: with 83 cells set, clicking this white button makes the count 84, which
                // is listed, so label and start button turn green.
                if ((AnzahlGesetzterFelder == 90) || (AnzahlGesetzterFelder == 84) || (AnzahlGesetzterFelder == 78) || (AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                // Clearing restores White, which is the colour the test above treats as the empty
                // state.
                button80.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[79] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                // Example: from 85, clearing this cell gives 84, which is green. Clearing a cell
                // from 84 gives 83, which is dark red.
                if ((AnzahlGesetzterFelder == 90) || (AnzahlGesetzterFelder == 84) || (AnzahlGesetzterFelder == 78) || (AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles board slot 80 and keeps the counter and the indicator colours in step with it.
        /// </summary>
        private void button81_Click(object sender, EventArgs e)
        {
            clear2();
            // The branch is chosen from the button's current BackColor, not from Spielfeld[80], so
            // the colour decides which way the toggle goes.
            if (button81.BackColor == Color.White)
            {
                button81.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // The flag and the counter change in the same branch. Moving either out of it
                // would let them drift apart from the button colour.
                Spielfeld[80] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                // The upper bound is 90. A count of 96 or more would not match any listed value
                // and would show dark red.
                if ((AnzahlGesetzterFelder == 90) || (AnzahlGesetzterFelder == 84) || (AnzahlGesetzterFelder == 78) || (AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button81.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Writes false to slot 80, undoing the true written when this cell was set.
                Spielfeld[80] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                if ((AnzahlGesetzterFelder == 90) || (AnzahlGesetzterFelder == 84) || (AnzahlGesetzterFelder == 78) || (AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handles board slot 81 the same way: flip the colour, adjust the count by one, store the
        /// flag, then refresh the label text and both colours.
        /// </summary>
        private void button82_Click(object sender, EventArgs e)
        {
            clear2();
            if (button82.BackColor == Color.White)
            {
                button82.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[81] = true;
                // The label shows the plain count. Its colour, not its text, signals whether the
                // count fits the rule.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                if ((AnzahlGesetzterFelder == 90) || (AnzahlGesetzterFelder == 84) || (AnzahlGesetzterFelder == 78) || (AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Lands here for any count outside the fourteen listed values, including the
                    // multiples of six below 12.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button82.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[81] = false;
                // Label text is written before its colour, so both reflect the decremented count
                // when the handler returns.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                if ((AnzahlGesetzterFelder == 90) || (AnzahlGesetzterFelder == 84) || (AnzahlGesetzterFelder == 78) || (AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles board slot 82 for button83.
        /// </summary>
        private void button83_Click(object sender, EventArgs e)
        {
            // Called first, so whatever it changes is done before this handler touches the colour,
            // the counter or the board.
            clear2();
            if (button83.BackColor == Color.White)
            {
                button83.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[82] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                // Example: 29 set cells plus this one gives 30, which matches, so label and
                // btnStart go green.
                if ((AnzahlGesetzterFelder == 90) || (AnzahlGesetzterFelder == 84) || (AnzahlGesetzterFelder == 78) || (AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button83.BackColor = Color.White;
                // After this decrement the count is compared against the same list as in the set
                // branch, so adding and removing follow one rule.
                AnzahlGesetzterFelder--;
                Spielfeld[82] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                if ((AnzahlGesetzterFelder == 90) || (AnzahlGesetzterFelder == 84) || (AnzahlGesetzterFelder == 78) || (AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles board slot 83.
        /// </summary>
        private void button84_Click(object sender, EventArgs e)
        {
            clear2();
            // A button in DimGray fails this test and takes the clearing path below.
            if (button84.BackColor == Color.White)
            {
                button84.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[83] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                // The fourteen equality tests are the same as asking for a count divisible by six
                // and between 12 and 90 inclusive.
                if ((AnzahlGesetzterFelder == 90) || (AnzahlGesetzterFelder == 84) || (AnzahlGesetzterFelder == 78) || (AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button84.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Slot 83 goes false together with the White colour, so the board flag and the
                // button agree again.
                Spielfeld[83] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                if ((AnzahlGesetzterFelder == 90) || (AnzahlGesetzterFelder == 84) || (AnzahlGesetzterFelder == 78) || (AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles board slot 84.
        /// </summary>
        private void button85_Click(object sender, EventArgs e)
        {
            clear2();
            if (button85.BackColor == Color.White)
            {
                button85.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Button number 85 maps to slot 84. The offset of one holds for every handler in
                // this group.
                Spielfeld[84] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                // Example: from 41 to 42 is green, while 43 would be dark red.
                if ((AnzahlGesetzterFelder == 90) || (AnzahlGesetzterFelder == 84) || (AnzahlGesetzterFelder == 78) || (AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button85.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[84] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                // Example: clearing from 55 to 54 matches the list and turns both controls green.
                if ((AnzahlGesetzterFelder == 90) || (AnzahlGesetzterFelder == 84) || (AnzahlGesetzterFelder == 78) || (AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles board slot 85.
        /// </summary>
        private void button86_Click(object sender, EventArgs e)
        {
            clear2();
            if (button86.BackColor == Color.White)
            {
                button86.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[85] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                // Example: reaching 66 matches, while reaching 65 or 67 does not.
                if ((AnzahlGesetzterFelder == 90) || (AnzahlGesetzterFelder == 84) || (AnzahlGesetzterFelder == 78) || (AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button86.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // This false write undoes exactly the true write of the set branch for slot 85.
                Spielfeld[85] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                if ((AnzahlGesetzterFelder == 90) || (AnzahlGesetzterFelder == 84) || (AnzahlGesetzterFelder == 78) || (AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles board slot 86.
        /// </summary>
        private void button87_Click(object sender, EventArgs e)
        {
            clear2();
            if (button87.BackColor == Color.White)
            {
                button87.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[86] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                // Example: adding to 71 gives 72, which is green.
                if ((AnzahlGesetzterFelder == 90) || (AnzahlGesetzterFelder == 84) || (AnzahlGesetzterFelder == 78) || (AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button87.BackColor = Color.White;
                // Each click moves the count by exactly one and the listed values are six apart,
                // so two clicks in a row can never both end on green.
                AnzahlGesetzterFelder--;
                Spielfeld[86] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                if ((AnzahlGesetzterFelder == 90) || (AnzahlGesetzterFelder == 84) || (AnzahlGesetzterFelder == 78) || (AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles board slot 87.
        /// </summary>
        private void button88_Click(object sender, EventArgs e)
        {
            clear2();
            if (button88.BackColor == Color.White)
            {
                button88.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[87] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                // Example: 77 plus one is 78, which is green.
                if ((AnzahlGesetzterFelder == 90) || (AnzahlGesetzterFelder == 84) || (AnzahlGesetzterFelder == 78) || (AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button88.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[87] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                // Example: 79 minus one is 78, which is green, and the next removal to 77 turns
                // both controls dark red.
                if ((AnzahlGesetzterFelder == 90) || (AnzahlGesetzterFelder == 84) || (AnzahlGesetzterFelder == 78) || (AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles board slot 88.
        /// </summary>
        private void button89_Click(object sender, EventArgs e)
        {
            clear2();
            if (button89.BackColor == Color.White)
            {
                button89.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[88] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                // Example: 89 plus one reaches 90, the highest count that turns the indicators
                // green.
                if ((AnzahlGesetzterFelder == 90) || (AnzahlGesetzterFelder == 84) || (AnzahlGesetzterFelder == 78) || (AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button89.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[88] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                // Example: 91 minus one is 90, which is green. A further removal from 90 to 89 is
                // dark red.
                if ((AnzahlGesetzterFelder == 90) || (AnzahlGesetzterFelder == 84) || (AnzahlGesetzterFelder == 78) || (AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles board slot 89.
        /// </summary>
        private void button90_Click(object sender, EventArgs e)
        {
            clear2();
            if (button90.BackColor == Color.White)
            {
                button90.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Slot 89 belongs to button90. The handler name, the button field and this index
                // must stay aligned when editing.
                Spielfeld[89] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                // Example: 59 plus one is 60, which is green.
                if ((AnzahlGesetzterFelder == 90) || (AnzahlGesetzterFelder == 84) || (AnzahlGesetzterFelder == 78) || (AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button90.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[89] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                if ((AnzahlGesetzterFelder == 90) || (AnzahlGesetzterFelder == 84) || (AnzahlGesetzterFelder == 78) || (AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles board slot 90, the highest index written in this group, so Spielfeld must hold
        /// at least 91 entries.
        /// </summary>
        private void button91_Click(object sender, EventArgs e)
        {
            clear2();
            if (button91.BackColor == Color.White)
            {
                button91.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[90] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                // Example: 11 plus one gives 12, the smallest count that turns the indicators
                // green.
                if ((AnzahlGesetzterFelder == 90) || (AnzahlGesetzterFelder == 84) || (AnzahlGesetzterFelder == 78) || (AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button91.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing sets the flag for slot 90 back to false.
                Spielfeld[90] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                // Example: 13 minus one is 12, which is green, and 12 minus one is 11, which is
                // dark red.
                if ((AnzahlGesetzterFelder == 90) || (AnzahlGesetzterFelder == 84) || (AnzahlGesetzterFelder == 78) || (AnzahlGesetzterFelder == 72) || (AnzahlGesetzterFelder == 66) || (AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 54) || (AnzahlGesetzterFelder == 48) || (AnzahlGesetzterFelder == 42) || (AnzahlGesetzterFelder == 36) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 24) || (AnzahlGesetzterFelder == 18) || (AnzahlGesetzterFelder == 12))
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }
        #endregion
    }
}
