/*
 * Handles clicks on thirteen grid buttons, button235 through button247, each of which toggles one
 * board cell between unset (White) and set (DimGray). Every handler first calls clear2, then flips
 * its button's color and moves the shared AnzahlGesetzterFelder counter by one in the matching
 * direction. It also writes the matching Spielfeld entry, whose index is one below the button's
 * number. The new count is then shown in lblGesetzteFelder, and both that label's text and
 * btnStart's background turn Green when the count is a multiple of 6 from 12 to 90, and DarkRed
 * otherwise. The handlers share only the counter, the Spielfeld array and the two status controls,
 * so clicks on any of them, in any order, add up to one running count.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles Spielfeld slot 234 through button235 and refreshes the count display; it returns
        /// nothing and keeps no state of its own beyond the shared form fields.
        /// </summary>
        private void button235_Click(object sender, EventArgs e)
        {
            // clear2 runs on every click, before the color check, so whatever it changes is
            // already in place before this button's state is read and before the count moves.
            clear2();
            // The button's BackColor alone decides the branch: exactly White means unset and leads
            // to setting the cell, and any other color, DimGray included, goes to the unset
            // branch. System.Drawing.Color equality compares more than the ARGB value, so a white
            // built with Color.FromArgb would not match Color.White here.
            if (button235.BackColor == Color.White)
            {
                button235.BackColor = Color.DimGray;
                // Each set click raises the counter by exactly one; with 11 cells already set,
                // this click makes it 12, which the check below paints Green.
                AnzahlGesetzterFelder++;
                // Index 234 is the button number minus one, because Spielfeld is zero-based while
                // these buttons are numbered from 235; the same offset holds in every handler
                // here.
                Spielfeld[234] = true;
                // The label is written after the increment, so it shows the count including this
                // click, not the one before it.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The fourteen accepted counts are the multiples of 6 from 12 to 90; 0, 6 and 96
                // are also multiples of 6 but are not listed, so they get DarkRed.
                if (AnzahlGesetzterFelder == 90 
                    || AnzahlGesetzterFelder == 84 
                    || AnzahlGesetzterFelder == 78 
                    || AnzahlGesetzterFelder == 72 
                    || AnzahlGesetzterFelder == 66 
                    || AnzahlGesetzterFelder == 60 
                    || AnzahlGesetzterFelder == 54 
                    || AnzahlGesetzterFelder == 48 
                    || AnzahlGesetzterFelder == 42 
                    || AnzahlGesetzterFelder == 36 
                    || AnzahlGesetzterFelder == 30 
                    || AnzahlGesetzterFelder == 24 
                    || AnzahlGesetzterFelder == 18 
                    || AnzahlGesetzterFelder == 12)
                {
                    // Label text and start button get the same color, so the two controls always
                    // signal the same state after a click.
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Any count not in the list, such as 13 after one more set click from 12,
                    // paints both controls DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                // The else branch reverses a set: the button goes back to White, so the next click
                // on it takes the set branch again.
                button235.BackColor = Color.White;
                // The decrement mirrors the increment above, so setting and then unsetting the
                // same button leaves the count where it started.
                AnzahlGesetzterFelder--;
                Spielfeld[234] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The check is repeated after the decrement because removing a cell can also move
                // the count onto or off the list: 13 down to 12 turns Green, 12 down to 11 turns
                // DarkRed.
                if (AnzahlGesetzterFelder == 90 
                    || AnzahlGesetzterFelder == 84 
                    || AnzahlGesetzterFelder == 78 
                    || AnzahlGesetzterFelder == 72 
                    || AnzahlGesetzterFelder == 66 
                    || AnzahlGesetzterFelder == 60 
                    || AnzahlGesetzterFelder == 54 
                    || AnzahlGesetzterFelder == 48 
                    || AnzahlGesetzterFelder == 42 
                    || AnzahlGesetzterFelder == 36 
                    || AnzahlGesetzterFelder == 30 
                    || AnzahlGesetzterFelder == 24 
                    || AnzahlGesetzterFelder == 18 
                    || AnzahlGesetzterFelder == 12)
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
        /// Same toggle as button235 but for Spielfeld slot 235; the thirteen handlers differ only
        /// in which button they read and write and which array slot they change.
        /// </summary>
        private void button236_Click(object sender, EventArgs e)
        {
            clear2();
            // The branch is chosen from the button color, not from Spielfeld[235], so if the two
            // ever disagree the color wins and the slot is overwritten to match it.
            if (button236.BackColor == Color.White)
            {
                button236.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Assigning true rather than inverting the slot makes the result independent of
                // whatever value the slot held before.
                Spielfeld[235] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: with 89 cells set, setting this one gives 90, the highest accepted
                // count, so both controls turn Green; one more set anywhere gives 91 and DarkRed.
                if (AnzahlGesetzterFelder == 90 
                    || AnzahlGesetzterFelder == 84 
                    || AnzahlGesetzterFelder == 78 
                    || AnzahlGesetzterFelder == 72 
                    || AnzahlGesetzterFelder == 66 
                    || AnzahlGesetzterFelder == 60 
                    || AnzahlGesetzterFelder == 54 
                    || AnzahlGesetzterFelder == 48 
                    || AnzahlGesetzterFelder == 42 
                    || AnzahlGesetzterFelder == 36 
                    || AnzahlGesetzterFelder == 30 
                    || AnzahlGesetzterFelder == 24 
                    || AnzahlGesetzterFelder == 18 
                    || AnzahlGesetzterFelder == 12)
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
                button236.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Assigning false clears the slot whatever its earlier value, keeping it tied to
                // the button's new White color.
                Spielfeld[235] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case on unset: from 18 the count drops to 17, which is not listed, so the
                // branch below paints DarkRed.
                if (AnzahlGesetzterFelder == 90 
                    || AnzahlGesetzterFelder == 84 
                    || AnzahlGesetzterFelder == 78 
                    || AnzahlGesetzterFelder == 72 
                    || AnzahlGesetzterFelder == 66 
                    || AnzahlGesetzterFelder == 60 
                    || AnzahlGesetzterFelder == 54 
                    || AnzahlGesetzterFelder == 48 
                    || AnzahlGesetzterFelder == 42 
                    || AnzahlGesetzterFelder == 36 
                    || AnzahlGesetzterFelder == 30 
                    || AnzahlGesetzterFelder == 24 
                    || AnzahlGesetzterFelder == 18 
                    || AnzahlGesetzterFelder == 12)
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
        /// Toggles Spielfeld slot 236 via button237; the accepted-count list is written out
        /// separately in each branch of each handler, so changing the list means editing every copy
        /// to keep the handlers in agreement.
        /// </summary>
        private void button237_Click(object sender, EventArgs e)
        {
            clear2();
            if (button237.BackColor == Color.White)
            {
                button237.BackColor = Color.DimGray;
                // Only the running counter is adjusted; the handler never recounts Spielfeld, so
                // the shown number is the sum of all set and unset clicks made through these
                // handlers.
                AnzahlGesetzterFelder++;
                Spielfeld[236] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The test is exact equality against fixed values, so counts between the listed
                // numbers never qualify: 47 and 49 are DarkRed while 48 is Green.
                if (AnzahlGesetzterFelder == 90 
                    || AnzahlGesetzterFelder == 84 
                    || AnzahlGesetzterFelder == 78 
                    || AnzahlGesetzterFelder == 72 
                    || AnzahlGesetzterFelder == 66 
                    || AnzahlGesetzterFelder == 60 
                    || AnzahlGesetzterFelder == 54 
                    || AnzahlGesetzterFelder == 48 
                    || AnzahlGesetzterFelder == 42 
                    || AnzahlGesetzterFelder == 36 
                    || AnzahlGesetzterFelder == 30 
                    || AnzahlGesetzterFelder == 24 
                    || AnzahlGesetzterFelder == 18 
                    || AnzahlGesetzterFelder == 12)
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
                // Resetting the color first means the button already shows as unset by the time
                // the counter and label are updated in the following lines.
                button237.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[236] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Dropping from 25 to 24 lands on a listed value, so unsetting a cell can turn the
                // controls Green just as setting one can.
                if (AnzahlGesetzterFelder == 90 
                    || AnzahlGesetzterFelder == 84 
                    || AnzahlGesetzterFelder == 78 
                    || AnzahlGesetzterFelder == 72 
                    || AnzahlGesetzterFelder == 66 
                    || AnzahlGesetzterFelder == 60 
                    || AnzahlGesetzterFelder == 54 
                    || AnzahlGesetzterFelder == 48 
                    || AnzahlGesetzterFelder == 42 
                    || AnzahlGesetzterFelder == 36 
                    || AnzahlGesetzterFelder == 30 
                    || AnzahlGesetzterFelder == 24 
                    || AnzahlGesetzterFelder == 18 
                    || AnzahlGesetzterFelder == 12)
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
        /// Toggles Spielfeld slot 237 through button238; apart from that index and the button it
        /// reads, every step matches the other handlers.
        /// </summary>
        private void button238_Click(object sender, EventArgs e)
        {
            // clear2 is called even when this click ends up unsetting the cell, since the call
            // sits before the branch.
            clear2();
            if (button238.BackColor == Color.White)
            {
                button238.BackColor = Color.DimGray;
                // The counter changes before the label and colors are updated, so both the text
                // and the color check see the same new value.
                AnzahlGesetzterFelder++;
                Spielfeld[237] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: 29 set cells plus this one gives 30, a listed value, so the Green
                // branch runs.
                if (AnzahlGesetzterFelder == 90 
                    || AnzahlGesetzterFelder == 84 
                    || AnzahlGesetzterFelder == 78 
                    || AnzahlGesetzterFelder == 72 
                    || AnzahlGesetzterFelder == 66 
                    || AnzahlGesetzterFelder == 60 
                    || AnzahlGesetzterFelder == 54 
                    || AnzahlGesetzterFelder == 48 
                    || AnzahlGesetzterFelder == 42 
                    || AnzahlGesetzterFelder == 36 
                    || AnzahlGesetzterFelder == 30 
                    || AnzahlGesetzterFelder == 24 
                    || AnzahlGesetzterFelder == 18 
                    || AnzahlGesetzterFelder == 12)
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
                // A click on a DimGray button lands here and turns it White; a button in any other
                // non-White color lands here as well.
                button238.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[237] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // From 31 the unset makes 30, which is listed, so the controls turn Green.
                if (AnzahlGesetzterFelder == 90 
                    || AnzahlGesetzterFelder == 84 
                    || AnzahlGesetzterFelder == 78 
                    || AnzahlGesetzterFelder == 72 
                    || AnzahlGesetzterFelder == 66 
                    || AnzahlGesetzterFelder == 60 
                    || AnzahlGesetzterFelder == 54 
                    || AnzahlGesetzterFelder == 48 
                    || AnzahlGesetzterFelder == 42 
                    || AnzahlGesetzterFelder == 36 
                    || AnzahlGesetzterFelder == 30 
                    || AnzahlGesetzterFelder == 24 
                    || AnzahlGesetzterFelder == 18 
                    || AnzahlGesetzterFelder == 12)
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
        /// Toggles Spielfeld slot 238 through button239; the handler does not check the count's
        /// range before changing it, it only moves it by one and reports the result.
        /// </summary>
        private void button239_Click(object sender, EventArgs e)
        {
            clear2();
            if (button239.BackColor == Color.White)
            {
                button239.BackColor = Color.DimGray;
                // With 35 cells set this makes 36, another listed value, and the Green branch
                // follows.
                AnzahlGesetzterFelder++;
                Spielfeld[238] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Both outcomes of this check assign colors, so a Green left over from an earlier
                // click never survives a change to an unlisted count.
                if (AnzahlGesetzterFelder == 90 
                    || AnzahlGesetzterFelder == 84 
                    || AnzahlGesetzterFelder == 78 
                    || AnzahlGesetzterFelder == 72 
                    || AnzahlGesetzterFelder == 66 
                    || AnzahlGesetzterFelder == 60 
                    || AnzahlGesetzterFelder == 54 
                    || AnzahlGesetzterFelder == 48 
                    || AnzahlGesetzterFelder == 42 
                    || AnzahlGesetzterFelder == 36 
                    || AnzahlGesetzterFelder == 30 
                    || AnzahlGesetzterFelder == 24 
                    || AnzahlGesetzterFelder == 18 
                    || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Only btnStart's BackColor changes here; nothing in this handler enables or
                    // disables the button.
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
                button239.BackColor = Color.White;
                // Each unset click lowers the counter by exactly one, matching the one added when
                // the same button was set.
                AnzahlGesetzterFelder--;
                Spielfeld[238] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: 37 down to 36 is listed, so the Green branch runs even though a
                // cell was removed.
                if (AnzahlGesetzterFelder == 90 
                    || AnzahlGesetzterFelder == 84 
                    || AnzahlGesetzterFelder == 78 
                    || AnzahlGesetzterFelder == 72 
                    || AnzahlGesetzterFelder == 66 
                    || AnzahlGesetzterFelder == 60 
                    || AnzahlGesetzterFelder == 54 
                    || AnzahlGesetzterFelder == 48 
                    || AnzahlGesetzterFelder == 42 
                    || AnzahlGesetzterFelder == 36 
                    || AnzahlGesetzterFelder == 30 
                    || AnzahlGesetzterFelder == 24 
                    || AnzahlGesetzterFelder == 18 
                    || AnzahlGesetzterFelder == 12)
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
        /// Toggles Spielfeld slot 239 through button240; its effect on the shared state is the same
        /// as every neighbour's, differing only in the slot index.
        /// </summary>
        private void button240_Click(object sender, EventArgs e)
        {
            clear2();
            // A button still White from its initial state takes the set branch on its first click.
            if (button240.BackColor == Color.White)
            {
                button240.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Slot 239 is button240's number minus one.
                Spielfeld[239] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: from 53 this set gives 54, listed, so both controls go Green; from
                // 54 it would give 55 and DarkRed.
                if (AnzahlGesetzterFelder == 90 
                    || AnzahlGesetzterFelder == 84 
                    || AnzahlGesetzterFelder == 78 
                    || AnzahlGesetzterFelder == 72 
                    || AnzahlGesetzterFelder == 66 
                    || AnzahlGesetzterFelder == 60 
                    || AnzahlGesetzterFelder == 54 
                    || AnzahlGesetzterFelder == 48 
                    || AnzahlGesetzterFelder == 42 
                    || AnzahlGesetzterFelder == 36 
                    || AnzahlGesetzterFelder == 30 
                    || AnzahlGesetzterFelder == 24 
                    || AnzahlGesetzterFelder == 18 
                    || AnzahlGesetzterFelder == 12)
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
                button240.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // After this line the slot reads false again, the same value it holds while the
                // button is White.
                Spielfeld[239] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: 61 down to 60 is listed and shows Green; 60 down to 59 is not and
                // shows DarkRed.
                if (AnzahlGesetzterFelder == 90 
                    || AnzahlGesetzterFelder == 84 
                    || AnzahlGesetzterFelder == 78 
                    || AnzahlGesetzterFelder == 72 
                    || AnzahlGesetzterFelder == 66 
                    || AnzahlGesetzterFelder == 60 
                    || AnzahlGesetzterFelder == 54 
                    || AnzahlGesetzterFelder == 48 
                    || AnzahlGesetzterFelder == 42 
                    || AnzahlGesetzterFelder == 36 
                    || AnzahlGesetzterFelder == 30 
                    || AnzahlGesetzterFelder == 24 
                    || AnzahlGesetzterFelder == 18 
                    || AnzahlGesetzterFelder == 12)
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
        /// Toggles Spielfeld slot 240 through button241, updating the counter, label and
        /// start-button color in the same order as the other handlers.
        /// </summary>
        private void button241_Click(object sender, EventArgs e)
        {
            clear2();
            // Because the branch reads the live BackColor, two quick clicks on the same button
            // alternate set and unset, each moving the count by one.
            if (button241.BackColor == Color.White)
            {
                button241.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[240] = true;
                // The count is shown with ToString in its plain integer form.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: 65 plus this set is 66, listed, so Green follows.
                if (AnzahlGesetzterFelder == 90 
                    || AnzahlGesetzterFelder == 84 
                    || AnzahlGesetzterFelder == 78 
                    || AnzahlGesetzterFelder == 72 
                    || AnzahlGesetzterFelder == 66 
                    || AnzahlGesetzterFelder == 60 
                    || AnzahlGesetzterFelder == 54 
                    || AnzahlGesetzterFelder == 48 
                    || AnzahlGesetzterFelder == 42 
                    || AnzahlGesetzterFelder == 36 
                    || AnzahlGesetzterFelder == 30 
                    || AnzahlGesetzterFelder == 24 
                    || AnzahlGesetzterFelder == 18 
                    || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    // DarkRed is written to both controls together, matching the Green branch
                    // above.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button241.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clears slot 240, the slot this handler sets in its other branch.
                Spielfeld[240] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // From 67 the unset gives 66, listed, so Green.
                if (AnzahlGesetzterFelder == 90 
                    || AnzahlGesetzterFelder == 84 
                    || AnzahlGesetzterFelder == 78 
                    || AnzahlGesetzterFelder == 72 
                    || AnzahlGesetzterFelder == 66 
                    || AnzahlGesetzterFelder == 60 
                    || AnzahlGesetzterFelder == 54 
                    || AnzahlGesetzterFelder == 48 
                    || AnzahlGesetzterFelder == 42 
                    || AnzahlGesetzterFelder == 36 
                    || AnzahlGesetzterFelder == 30 
                    || AnzahlGesetzterFelder == 24 
                    || AnzahlGesetzterFelder == 18 
                    || AnzahlGesetzterFelder == 12)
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
        /// Toggles Spielfeld slot 241 through button242, with the same branch structure and
        /// accepted list as the other handlers.
        /// </summary>
        private void button242_Click(object sender, EventArgs e)
        {
            clear2();
            if (button242.BackColor == Color.White)
            {
                button242.BackColor = Color.DimGray;
                // With 71 set this becomes 72, one of the listed counts.
                AnzahlGesetzterFelder++;
                Spielfeld[241] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The list runs in descending order, but the order only affects how far the ||
                // chain is evaluated, not which counts pass.
                if (AnzahlGesetzterFelder == 90 
                    || AnzahlGesetzterFelder == 84 
                    || AnzahlGesetzterFelder == 78 
                    || AnzahlGesetzterFelder == 72 
                    || AnzahlGesetzterFelder == 66 
                    || AnzahlGesetzterFelder == 60 
                    || AnzahlGesetzterFelder == 54 
                    || AnzahlGesetzterFelder == 48 
                    || AnzahlGesetzterFelder == 42 
                    || AnzahlGesetzterFelder == 36 
                    || AnzahlGesetzterFelder == 30 
                    || AnzahlGesetzterFelder == 24 
                    || AnzahlGesetzterFelder == 18 
                    || AnzahlGesetzterFelder == 12)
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
                button242.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Writes false into slot 241, matching the button's White color.
                Spielfeld[241] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: 73 down to 72 is listed and turns Green; 72 down to 71 turns
                // DarkRed.
                if (AnzahlGesetzterFelder == 90 
                    || AnzahlGesetzterFelder == 84 
                    || AnzahlGesetzterFelder == 78 
                    || AnzahlGesetzterFelder == 72 
                    || AnzahlGesetzterFelder == 66 
                    || AnzahlGesetzterFelder == 60 
                    || AnzahlGesetzterFelder == 54 
                    || AnzahlGesetzterFelder == 48 
                    || AnzahlGesetzterFelder == 42 
                    || AnzahlGesetzterFelder == 36 
                    || AnzahlGesetzterFelder == 30 
                    || AnzahlGesetzterFelder == 24 
                    || AnzahlGesetzterFelder == 18 
                    || AnzahlGesetzterFelder == 12)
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
        /// Toggles Spielfeld slot 242 through button243, sharing the one counter with every other
        /// handler here.
        /// </summary>
        private void button243_Click(object sender, EventArgs e)
        {
            clear2();
            if (button243.BackColor == Color.White)
            {
                button243.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Slot 242 is button243's number minus one.
                Spielfeld[242] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: 77 plus this set is 78, listed, so both controls turn Green.
                if (AnzahlGesetzterFelder == 90 
                    || AnzahlGesetzterFelder == 84 
                    || AnzahlGesetzterFelder == 78 
                    || AnzahlGesetzterFelder == 72 
                    || AnzahlGesetzterFelder == 66 
                    || AnzahlGesetzterFelder == 60 
                    || AnzahlGesetzterFelder == 54 
                    || AnzahlGesetzterFelder == 48 
                    || AnzahlGesetzterFelder == 42 
                    || AnzahlGesetzterFelder == 36 
                    || AnzahlGesetzterFelder == 30 
                    || AnzahlGesetzterFelder == 24 
                    || AnzahlGesetzterFelder == 18 
                    || AnzahlGesetzterFelder == 12)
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
                // Setting White here is what lets the next click on this button take the set
                // branch again.
                button243.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[242] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // From 79 the unset makes 78, listed, so Green; from 78 it would make 77 and
                // DarkRed.
                if (AnzahlGesetzterFelder == 90 
                    || AnzahlGesetzterFelder == 84 
                    || AnzahlGesetzterFelder == 78 
                    || AnzahlGesetzterFelder == 72 
                    || AnzahlGesetzterFelder == 66 
                    || AnzahlGesetzterFelder == 60 
                    || AnzahlGesetzterFelder == 54 
                    || AnzahlGesetzterFelder == 48 
                    || AnzahlGesetzterFelder == 42 
                    || AnzahlGesetzterFelder == 36 
                    || AnzahlGesetzterFelder == 30 
                    || AnzahlGesetzterFelder == 24 
                    || AnzahlGesetzterFelder == 18 
                    || AnzahlGesetzterFelder == 12)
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
        /// Toggles Spielfeld slot 243 through button244; the counter is not bounded here, so its
        /// value depends only on how many set and unset clicks came before.
        /// </summary>
        private void button244_Click(object sender, EventArgs e)
        {
            clear2();
            if (button244.BackColor == Color.White)
            {
                button244.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Marks slot 243, the one this button writes.
                Spielfeld[243] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: 83 plus one is 84, listed, so the Green branch runs.
                if (AnzahlGesetzterFelder == 90 
                    || AnzahlGesetzterFelder == 84 
                    || AnzahlGesetzterFelder == 78 
                    || AnzahlGesetzterFelder == 72 
                    || AnzahlGesetzterFelder == 66 
                    || AnzahlGesetzterFelder == 60 
                    || AnzahlGesetzterFelder == 54 
                    || AnzahlGesetzterFelder == 48 
                    || AnzahlGesetzterFelder == 42 
                    || AnzahlGesetzterFelder == 36 
                    || AnzahlGesetzterFelder == 30 
                    || AnzahlGesetzterFelder == 24 
                    || AnzahlGesetzterFelder == 18 
                    || AnzahlGesetzterFelder == 12)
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
                button244.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clears slot 243, undoing the set branch above.
                Spielfeld[243] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // From 85 the unset gives 84, listed, so Green.
                if (AnzahlGesetzterFelder == 90 
                    || AnzahlGesetzterFelder == 84 
                    || AnzahlGesetzterFelder == 78 
                    || AnzahlGesetzterFelder == 72 
                    || AnzahlGesetzterFelder == 66 
                    || AnzahlGesetzterFelder == 60 
                    || AnzahlGesetzterFelder == 54 
                    || AnzahlGesetzterFelder == 48 
                    || AnzahlGesetzterFelder == 42 
                    || AnzahlGesetzterFelder == 36 
                    || AnzahlGesetzterFelder == 30 
                    || AnzahlGesetzterFelder == 24 
                    || AnzahlGesetzterFelder == 18 
                    || AnzahlGesetzterFelder == 12)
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
        /// Toggles Spielfeld slot 244 through button245, in the same order of steps as the other
        /// handlers.
        /// </summary>
        private void button245_Click(object sender, EventArgs e)
        {
            clear2();
            if (button245.BackColor == Color.White)
            {
                button245.BackColor = Color.DimGray;
                // With 89 set this makes 90, the top of the accepted list.
                AnzahlGesetzterFelder++;
                Spielfeld[244] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Any count past 90, such as 91 from this click when 90 were already set, is not
                // listed and shows DarkRed.
                if (AnzahlGesetzterFelder == 90 
                    || AnzahlGesetzterFelder == 84 
                    || AnzahlGesetzterFelder == 78 
                    || AnzahlGesetzterFelder == 72 
                    || AnzahlGesetzterFelder == 66 
                    || AnzahlGesetzterFelder == 60 
                    || AnzahlGesetzterFelder == 54 
                    || AnzahlGesetzterFelder == 48 
                    || AnzahlGesetzterFelder == 42 
                    || AnzahlGesetzterFelder == 36 
                    || AnzahlGesetzterFelder == 30 
                    || AnzahlGesetzterFelder == 24 
                    || AnzahlGesetzterFelder == 18 
                    || AnzahlGesetzterFelder == 12)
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
                button245.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Slot 244 goes back to false as the button returns to White.
                Spielfeld[244] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // From 91 the unset brings the count back to 90, listed, so Green again.
                if (AnzahlGesetzterFelder == 90 
                    || AnzahlGesetzterFelder == 84 
                    || AnzahlGesetzterFelder == 78 
                    || AnzahlGesetzterFelder == 72 
                    || AnzahlGesetzterFelder == 66 
                    || AnzahlGesetzterFelder == 60 
                    || AnzahlGesetzterFelder == 54 
                    || AnzahlGesetzterFelder == 48 
                    || AnzahlGesetzterFelder == 42 
                    || AnzahlGesetzterFelder == 36 
                    || AnzahlGesetzterFelder == 30 
                    || AnzahlGesetzterFelder == 24 
                    || AnzahlGesetzterFelder == 18 
                    || AnzahlGesetzterFelder == 12)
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
        /// Toggles Spielfeld slot 245 through button246; as with every handler here, one click
        /// changes one button, one slot and the counter by one.
        /// </summary>
        private void button246_Click(object sender, EventArgs e)
        {
            clear2();
            if (button246.BackColor == Color.White)
            {
                button246.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Slot 245 is button246's number minus one.
                Spielfeld[245] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: 11 plus this set is 12, the lowest listed count, so Green; from 5
                // the set gives 6, which is not listed, so DarkRed.
                if (AnzahlGesetzterFelder == 90 
                    || AnzahlGesetzterFelder == 84 
                    || AnzahlGesetzterFelder == 78 
                    || AnzahlGesetzterFelder == 72 
                    || AnzahlGesetzterFelder == 66 
                    || AnzahlGesetzterFelder == 60 
                    || AnzahlGesetzterFelder == 54 
                    || AnzahlGesetzterFelder == 48 
                    || AnzahlGesetzterFelder == 42 
                    || AnzahlGesetzterFelder == 36 
                    || AnzahlGesetzterFelder == 30 
                    || AnzahlGesetzterFelder == 24 
                    || AnzahlGesetzterFelder == 18 
                    || AnzahlGesetzterFelder == 12)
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
                button246.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Writes false into slot 245, paired with the White color set just above.
                Spielfeld[245] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: 12 down to 11 falls below the lowest listed value, so the controls
                // turn DarkRed.
                if (AnzahlGesetzterFelder == 90 
                    || AnzahlGesetzterFelder == 84 
                    || AnzahlGesetzterFelder == 78 
                    || AnzahlGesetzterFelder == 72 
                    || AnzahlGesetzterFelder == 66 
                    || AnzahlGesetzterFelder == 60 
                    || AnzahlGesetzterFelder == 54 
                    || AnzahlGesetzterFelder == 48 
                    || AnzahlGesetzterFelder == 42 
                    || AnzahlGesetzterFelder == 36 
                    || AnzahlGesetzterFelder == 30 
                    || AnzahlGesetzterFelder == 24 
                    || AnzahlGesetzterFelder == 18 
                    || AnzahlGesetzterFelder == 12)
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
        /// Toggles Spielfeld slot 246 through button247, the highest slot among these handlers,
        /// with the same steps as the rest.
        /// </summary>
        private void button247_Click(object sender, EventArgs e)
        {
            clear2();
            if (button247.BackColor == Color.White)
            {
                button247.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Slot 246 is button247's number minus one.
                Spielfeld[246] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: 41 plus this set is 42, listed, so both controls turn Green.
                if (AnzahlGesetzterFelder == 90 
                    || AnzahlGesetzterFelder == 84 
                    || AnzahlGesetzterFelder == 78 
                    || AnzahlGesetzterFelder == 72 
                    || AnzahlGesetzterFelder == 66 
                    || AnzahlGesetzterFelder == 60 
                    || AnzahlGesetzterFelder == 54 
                    || AnzahlGesetzterFelder == 48 
                    || AnzahlGesetzterFelder == 42 
                    || AnzahlGesetzterFelder == 36 
                    || AnzahlGesetzterFelder == 30 
                    || AnzahlGesetzterFelder == 24 
                    || AnzahlGesetzterFelder == 18 
                    || AnzahlGesetzterFelder == 12)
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
                button247.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clears slot 246, pairing it with the button's return to White.
                Spielfeld[246] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // From 43 the unset gives 42, listed, so Green; from 42 it would give 41 and
                // DarkRed.
                if (AnzahlGesetzterFelder == 90 
                    || AnzahlGesetzterFelder == 84 
                    || AnzahlGesetzterFelder == 78 
                    || AnzahlGesetzterFelder == 72 
                    || AnzahlGesetzterFelder == 66 
                    || AnzahlGesetzterFelder == 60 
                    || AnzahlGesetzterFelder == 54 
                    || AnzahlGesetzterFelder == 48 
                    || AnzahlGesetzterFelder == 42 
                    || AnzahlGesetzterFelder == 36 
                    || AnzahlGesetzterFelder == 30 
                    || AnzahlGesetzterFelder == 24 
                    || AnzahlGesetzterFelder == 18 
                    || AnzahlGesetzterFelder == 12)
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
    }
}
