/*
 * Toggles thirteen board cells from buttons button443 to button455, each writing Spielfeld at the
 * index one lower than its button number. The button's BackColor decides the direction of each
 * click. White means the cell is free, so the click sets it, darkens the button and raises
 * AnzahlGesetzterFelder. Any other color clears the cell and lowers the count. Every click first
 * calls clear2, then shows the new count in lblGesetzteFelder and colors that label and btnStart
 * green when the count is a multiple of six from 12 to 90, and dark red otherwise. Button color,
 * array entry and counter must change together, or later clicks move the count in the wrong
 * direction.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace Tetra
{
    public partial class Form1 : Form
    {
        #region Steineingrenzung_bzw_Ausschluss_Typ_J_RechtsSpiegelverkehrt!!
        /// <summary>
        /// Handles clicks on button443, which owns board index 442. The array index is the button
        /// number minus one, and any new handler in this range must keep that offset. Nothing here
        /// checks bounds, so Spielfeld needs at least 443 entries or this line throws
        /// IndexOutOfRangeException.
        /// </summary>
        private void button443_Click(object sender, EventArgs e)
        {
            // clear2 runs before the toggle on both paths, so it also runs when the click only
            // removes a cell.
            clear2();
            // The button's color holds the toggle state. White means the cell is free. Every other
            // color, not only DimGray, sends the click down the removal branch.
            if (button443.BackColor == Color.White)
            {
                // DimGray marks the cell as set, so the next click on this button finds a
                // non-White color and takes the else branch.
                button443.BackColor = Color.DimGray;
                // The counter goes up before the label and the color test below read it, so both
                // already include this cell.
                AnzahlGesetzterFelder++;
                // Index 442 is this button's board slot. Code that reads Spielfeld sees the cell
                // as occupied once this line has run.
                Spielfeld[442] = true;
                // Appending the string literal turns the int into its decimal text, so a count of
                // 47 shows as 47.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder + "";

                // Exactly fourteen values pass: the multiples of six from 12 to 90. With 11 cells
                // set, clicking a white cell gives 12 and turns both controls green. Counts of 0,
                // 6 or 96 stay dark red even though they are multiples of six.
                if (AnzahlGesetzterFelder == 90 ||
                AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 78 ||
                AnzahlGesetzterFelder == 72 ||
                AnzahlGesetzterFelder == 66 ||
                AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 54 ||
                AnzahlGesetzterFelder == 48 ||
                AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 30 ||
                AnzahlGesetzterFelder == 24 ||
                AnzahlGesetzterFelder == 18 ||
                AnzahlGesetzterFelder == 12)
                {
                    // On an accepted count only colors change. Nothing in this handler enables or
                    // disables btnStart; it only recolors it.
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    // Any count outside the fourteen listed values falls here, including negative
                    // counts and counts above 90.
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                // Going back to White makes the next click on this button take the set branch
                // again.
                button443.BackColor = Color.White;

                // The count goes down on every click that reaches this branch, whether or not the
                // cell was counted before. There is no floor at zero, so the counter can become
                // negative.
                AnzahlGesetzterFelder--;
                // Clearing index 442 keeps the array in step with the White color just restored.
                Spielfeld[442] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder + "";

                // The removal path runs the same fourteen-value test after the decrement. Going
                // down from 13 to 12 therefore shows green, just as reaching 12 from 11 does.
                if (AnzahlGesetzterFelder == 90 ||
                AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 78 ||
                AnzahlGesetzterFelder == 72 ||
                AnzahlGesetzterFelder == 66 ||
                AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 54 ||
                AnzahlGesetzterFelder == 48 ||
                AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 30 ||
                AnzahlGesetzterFelder == 24 ||
                AnzahlGesetzterFelder == 18 ||
                AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

            }

        }
        /// <summary>
        /// Same toggle for button444, mapped to Spielfeld[443]. The branch bodies copy
        /// button443_Click, so a change to the accepted counts or to the colors must be made in
        /// every handler of this region to keep them in agreement.
        /// </summary>
        private void button444_Click(object sender, EventArgs e)
        {
            clear2();
            // Trace from a white button with the counter at 17: this branch runs, the button turns
            // DimGray, the counter becomes 18 and the label reads 18. Since 18 is listed, both
            // controls turn green.
            if (button444.BackColor == Color.White)
            {
                button444.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 443, one below the button number, follows the same offset as the
                // neighbouring handlers.
                Spielfeld[443] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder + "";

                if (AnzahlGesetzterFelder == 90 ||
                AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 78 ||
                AnzahlGesetzterFelder == 72 ||
                AnzahlGesetzterFelder == 66 ||
                AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 54 ||
                AnzahlGesetzterFelder == 48 ||
                AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 30 ||
                AnzahlGesetzterFelder == 24 ||
                AnzahlGesetzterFelder == 18 ||
                AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

            }
            else
            {
                // A second click undoes the first exactly. Continuing the trace, the counter goes
                // from 18 back to 17 and both controls return to dark red.
                button444.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // Index 443 is reset together with the color above, so the array and the button
                // agree again.
                Spielfeld[443] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder + "";

                // The test runs after the decrement, so the colors describe the count without this
                // cell.
                if (AnzahlGesetzterFelder == 90 ||
                AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 78 ||
                AnzahlGesetzterFelder == 72 ||
                AnzahlGesetzterFelder == 66 ||
                AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 54 ||
                AnzahlGesetzterFelder == 48 ||
                AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 30 ||
                AnzahlGesetzterFelder == 24 ||
                AnzahlGesetzterFelder == 18 ||
                AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

            }



        }
        /// <summary>
        /// Handles button445 and maps it to Spielfeld[444], so the array must hold at least 445
        /// entries.
        /// </summary>
        private void button445_Click(object sender, EventArgs e)
        {
            clear2();
            // The control's appearance, not the value in Spielfeld[444], decides whether this
            // click sets or clears. If the two ever disagree, the color wins.
            if (button445.BackColor == Color.White)
            {
                button445.BackColor = Color.DimGray;
                // The increment has no upper limit. Clicks past 90 keep counting, and every later
                // value shows dark red.
                AnzahlGesetzterFelder++;
                Spielfeld[444] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder + "";

                // On the set path, 89 cells plus this one makes 90, the largest accepted value,
                // and shows green. Setting any further cell gives 91 and turns both controls dark
                // red.
                if (AnzahlGesetzterFelder == 90 ||
                AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 78 ||
                AnzahlGesetzterFelder == 72 ||
                AnzahlGesetzterFelder == 66 ||
                AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 54 ||
                AnzahlGesetzterFelder == 48 ||
                AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 30 ||
                AnzahlGesetzterFelder == 24 ||
                AnzahlGesetzterFelder == 18 ||
                AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                button445.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // Index 444 goes false in the same step that returns the button to White.
                Spielfeld[444] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder + "";

                // Clearing this cell when 85 are set gives 84, a listed value, so the controls
                // turn green.
                if (AnzahlGesetzterFelder == 90 ||
                AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 78 ||
                AnzahlGesetzterFelder == 72 ||
                AnzahlGesetzterFelder == 66 ||
                AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 54 ||
                AnzahlGesetzterFelder == 48 ||
                AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 30 ||
                AnzahlGesetzterFelder == 24 ||
                AnzahlGesetzterFelder == 18 ||
                AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

            }
        }
        /// <summary>
        /// button446 drives Spielfeld[445]. Like its neighbours, it never checks whether the total
        /// has reached a limit before adding a cell.
        /// </summary>
        private void button446_Click(object sender, EventArgs e)
        {
            // clear2 runs before the color test, so any change it makes to this button's color
            // affects which branch follows.
            clear2();
            if (button446.BackColor == Color.White)
            {
                button446.BackColor = Color.DimGray;
                // The counter and index 445 are updated together before any text changes, so the
                // label always shows the count after the click.
                AnzahlGesetzterFelder++;
                Spielfeld[445] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder + "";

                // Green counts are exactly six apart. From 24 the next green count upward is 30,
                // so the five counts in between all show dark red.
                if (AnzahlGesetzterFelder == 90 ||
                AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 78 ||
                AnzahlGesetzterFelder == 72 ||
                AnzahlGesetzterFelder == 66 ||
                AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 54 ||
                AnzahlGesetzterFelder == 48 ||
                AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 30 ||
                AnzahlGesetzterFelder == 24 ||
                AnzahlGesetzterFelder == 18 ||
                AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    // Dark red appears on the label text and on the Start button's background at
                    // the same time. Both controls always get the same color.
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

            }
            else
            {
                button446.BackColor = Color.White;

                // Decrementing from 0 gives -1, which is not listed, so the controls turn dark red
                // and the label shows the minus sign.
                AnzahlGesetzterFelder--;
                Spielfeld[445] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder + "";

                // The colors are recomputed in full on every click. Nothing here depends on which
                // color the controls showed before.
                if (AnzahlGesetzterFelder == 90 ||
                AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 78 ||
                AnzahlGesetzterFelder == 72 ||
                AnzahlGesetzterFelder == 66 ||
                AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 54 ||
                AnzahlGesetzterFelder == 48 ||
                AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 30 ||
                AnzahlGesetzterFelder == 24 ||
                AnzahlGesetzterFelder == 18 ||
                AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

            }
        }
        /// <summary>
        /// button447 toggles Spielfeld[446] using the same steps as the other handlers in this
        /// region.
        /// </summary>
        private void button447_Click(object sender, EventArgs e)
        {
            clear2();
            // A button recolored to something other than White or DimGray counts as set. Clicking
            // it runs the removal path, lowers the counter and turns it White.
            if (button447.BackColor == Color.White)
            {
                button447.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 446 is written after the counter goes up, with no check on its previous
                // value, so a cell already true stays true while the count still rises.
                Spielfeld[446] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder + "";

                // The chain of equalities stops at the first match. A count of 90 matches on the
                // first comparison, while 12 needs all fourteen. The order changes only how many
                // comparisons run, not the outcome.
                if (AnzahlGesetzterFelder == 90 ||
                AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 78 ||
                AnzahlGesetzterFelder == 72 ||
                AnzahlGesetzterFelder == 66 ||
                AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 54 ||
                AnzahlGesetzterFelder == 48 ||
                AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 30 ||
                AnzahlGesetzterFelder == 24 ||
                AnzahlGesetzterFelder == 18 ||
                AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    // This branch also covers counts below 12, such as the first eleven cells
                    // placed.
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

            }
            else
            {
                button447.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // Spielfeld[446] becomes false whether or not it was true before, so clearing is
                // idempotent for the array even though the counter still drops.
                Spielfeld[446] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder + "";

                // The removal branch uses the same fourteen values as the set branch, so one count
                // always gets one color, whichever direction reached it.
                if (AnzahlGesetzterFelder == 90 ||
                AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 78 ||
                AnzahlGesetzterFelder == 72 ||
                AnzahlGesetzterFelder == 66 ||
                AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 54 ||
                AnzahlGesetzterFelder == 48 ||
                AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 30 ||
                AnzahlGesetzterFelder == 24 ||
                AnzahlGesetzterFelder == 18 ||
                AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

            }
        }
        /// <summary>
        /// Handles button448, writing index 447 of Spielfeld.
        /// </summary>
        private void button448_Click(object sender, EventArgs e)
        {
            clear2();
            if (button448.BackColor == Color.White)
            {
                button448.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Marks board index 447 as occupied at the same moment the counter includes it.
                Spielfeld[447] = true;
                // The label is rewritten from the counter, not by adding to its current text, so
                // it cannot drift from AnzahlGesetzterFelder.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder + "";

                // With 29 cells set, this click reaches 30 and shows green. One more cell anywhere
                // gives 31 and dark red, because accepted values are six apart.
                if (AnzahlGesetzterFelder == 90 ||
                AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 78 ||
                AnzahlGesetzterFelder == 72 ||
                AnzahlGesetzterFelder == 66 ||
                AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 54 ||
                AnzahlGesetzterFelder == 48 ||
                AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 30 ||
                AnzahlGesetzterFelder == 24 ||
                AnzahlGesetzterFelder == 18 ||
                AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

            }
            else
            {
                // White here undoes the DimGray set in the branch above, restoring the free look
                // the color test checks for.
                button448.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // Index 447 returns to false, matching the White button.
                Spielfeld[447] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder + "";

                // Removing this cell at 37 gives 36, a listed value, so green is shown.
                if (AnzahlGesetzterFelder == 90 ||
                AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 78 ||
                AnzahlGesetzterFelder == 72 ||
                AnzahlGesetzterFelder == 66 ||
                AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 54 ||
                AnzahlGesetzterFelder == 48 ||
                AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 30 ||
                AnzahlGesetzterFelder == 24 ||
                AnzahlGesetzterFelder == 18 ||
                AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

            }
        }
        /// <summary>
        /// button449 maps to Spielfeld[448] through the usual minus-one offset.
        /// </summary>
        private void button449_Click(object sender, EventArgs e)
        {
            clear2();
            if (button449.BackColor == Color.White)
            {
                // This color change is what the next click reads back, so it must stay DimGray, or
                // at least not White, for clearing to work.
                button449.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Writes index 448 only after the count has been raised, so the array and the
                // count both include the cell by the time the label is refreshed.
                Spielfeld[448] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder + "";

                // Placing this cell when 65 are set gives 66 and turns both controls green.
                if (AnzahlGesetzterFelder == 90 ||
                AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 78 ||
                AnzahlGesetzterFelder == 72 ||
                AnzahlGesetzterFelder == 66 ||
                AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 54 ||
                AnzahlGesetzterFelder == 48 ||
                AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 30 ||
                AnzahlGesetzterFelder == 24 ||
                AnzahlGesetzterFelder == 18 ||
                AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

            }
            else
            {
                button449.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // Index 448 is cleared after the count has dropped, keeping the pair consistent
                // before the label reads the count.
                Spielfeld[448] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder + "";

                // Clearing this cell at 49 gives 48, a listed value, so the controls turn green;
                // clearing at 48 instead gives 47 and dark red.
                if (AnzahlGesetzterFelder == 90 ||
                AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 78 ||
                AnzahlGesetzterFelder == 72 ||
                AnzahlGesetzterFelder == 66 ||
                AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 54 ||
                AnzahlGesetzterFelder == 48 ||
                AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 30 ||
                AnzahlGesetzterFelder == 24 ||
                AnzahlGesetzterFelder == 18 ||
                AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

            }
        }
        /// <summary>
        /// button450 controls board index 449.
        /// </summary>
        private void button450_Click(object sender, EventArgs e)
        {
            clear2();
            // Checks White first so an untouched or previously cleared cell is set on this click.
            if (button450.BackColor == Color.White)
            {
                button450.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 449 is this button's only board entry; no other index changes in this
                // handler.
                Spielfeld[449] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder + "";

                // Accepted totals run from 12 to 90 in steps of six. Reaching 72 from 71 with this
                // click gives green; 73 does not.
                if (AnzahlGesetzterFelder == 90 ||
                AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 78 ||
                AnzahlGesetzterFelder == 72 ||
                AnzahlGesetzterFelder == 66 ||
                AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 54 ||
                AnzahlGesetzterFelder == 48 ||
                AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 30 ||
                AnzahlGesetzterFelder == 24 ||
                AnzahlGesetzterFelder == 18 ||
                AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

            }
            else
            {
                // The second click on a DimGray button lands here and restores White.
                button450.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // Spielfeld[449] is set false even if it was never true, since this branch trusts
                // only the button color.
                Spielfeld[449] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder + "";

                // Clearing this cell at 55 gives 54, which is listed and shows green.
                if (AnzahlGesetzterFelder == 90 ||
                AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 78 ||
                AnzahlGesetzterFelder == 72 ||
                AnzahlGesetzterFelder == 66 ||
                AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 54 ||
                AnzahlGesetzterFelder == 48 ||
                AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 30 ||
                AnzahlGesetzterFelder == 24 ||
                AnzahlGesetzterFelder == 18 ||
                AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

            }
        }
        /// <summary>
        /// button451 owns Spielfeld[450].
        /// </summary>
        private void button451_Click(object sender, EventArgs e)
        {
            clear2();
            // Every color other than White is treated as set, which keeps the toggle working even
            // if the set color is changed elsewhere.
            if (button451.BackColor == Color.White)
            {
                button451.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 450 becomes true in step with the increment just above.
                Spielfeld[450] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder + "";

                // With 53 cells set, placing this one makes 54 and turns both controls green. With
                // 54 set it makes 55 and dark red.
                if (AnzahlGesetzterFelder == 90 ||
                AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 78 ||
                AnzahlGesetzterFelder == 72 ||
                AnzahlGesetzterFelder == 66 ||
                AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 54 ||
                AnzahlGesetzterFelder == 48 ||
                AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 30 ||
                AnzahlGesetzterFelder == 24 ||
                AnzahlGesetzterFelder == 18 ||
                AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

            }
            else
            {
                // Returning to White lets the next click take the set path.
                button451.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // Index 450 is cleared together with the decrement before the label is redrawn.
                Spielfeld[450] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder + "";

                // Removing this cell at 61 gives 60, listed, so green; removing at 12 gives 11 and
                // dark red.
                if (AnzahlGesetzterFelder == 90 ||
                AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 78 ||
                AnzahlGesetzterFelder == 72 ||
                AnzahlGesetzterFelder == 66 ||
                AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 54 ||
                AnzahlGesetzterFelder == 48 ||
                AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 30 ||
                AnzahlGesetzterFelder == 24 ||
                AnzahlGesetzterFelder == 18 ||
                AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

            }
        }
        /// <summary>
        /// button452 writes Spielfeld[451], following the same minus-one offset as the rest of this
        /// region.
        /// </summary>
        private void button452_Click(object sender, EventArgs e)
        {
            clear2();
            // The toggle direction comes from the color read here, before anything in this handler
            // changes it.
            if (button452.BackColor == Color.White)
            {
                button452.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 451 is written after the count goes up, matching the order used by the
                // other handlers.
                Spielfeld[451] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder + "";

                // At 77 cells set, this click gives 78, a listed value, and both controls turn
                // green.
                if (AnzahlGesetzterFelder == 90 ||
                AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 78 ||
                AnzahlGesetzterFelder == 72 ||
                AnzahlGesetzterFelder == 66 ||
                AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 54 ||
                AnzahlGesetzterFelder == 48 ||
                AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 30 ||
                AnzahlGesetzterFelder == 24 ||
                AnzahlGesetzterFelder == 18 ||
                AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

            }
            else
            {
                // A click on a non-White button always comes here and resets it to White.
                button452.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // Index 451 goes back to false along with the decrement.
                Spielfeld[451] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder + "";

                // From 19, removing this cell gives 18 and green. From 18 it gives 17 and dark
                // red.
                if (AnzahlGesetzterFelder == 90 ||
                AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 78 ||
                AnzahlGesetzterFelder == 72 ||
                AnzahlGesetzterFelder == 66 ||
                AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 54 ||
                AnzahlGesetzterFelder == 48 ||
                AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 30 ||
                AnzahlGesetzterFelder == 24 ||
                AnzahlGesetzterFelder == 18 ||
                AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

            }
        }
        /// <summary>
        /// button453 toggles board index 452.
        /// </summary>
        private void button453_Click(object sender, EventArgs e)
        {
            clear2();
            // The White test decides between adding and removing. Nothing else in the handler
            // checks the cell's previous state.
            if (button453.BackColor == Color.White)
            {
                button453.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Spielfeld[452] reflects the DimGray color just set.
                Spielfeld[452] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder + "";

                // With 41 cells set, adding this one gives 42 and green. Adding it at 42 gives 43
                // and dark red.
                if (AnzahlGesetzterFelder == 90 ||
                AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 78 ||
                AnzahlGesetzterFelder == 72 ||
                AnzahlGesetzterFelder == 66 ||
                AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 54 ||
                AnzahlGesetzterFelder == 48 ||
                AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 30 ||
                AnzahlGesetzterFelder == 24 ||
                AnzahlGesetzterFelder == 18 ||
                AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

            }
            else
            {
                // White marks index 452 as free again for the next color test.
                button453.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // The array entry is cleared in the same branch that lowers the count, so both
                // stay matched to the color.
                Spielfeld[452] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder + "";

                // Going down from 25 to 24 gives green. Going down from 24 to 23 gives dark red.
                if (AnzahlGesetzterFelder == 90 ||
                AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 78 ||
                AnzahlGesetzterFelder == 72 ||
                AnzahlGesetzterFelder == 66 ||
                AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 54 ||
                AnzahlGesetzterFelder == 48 ||
                AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 30 ||
                AnzahlGesetzterFelder == 24 ||
                AnzahlGesetzterFelder == 18 ||
                AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

            }
        }
        /// <summary>
        /// button454 maps to Spielfeld[453].
        /// </summary>
        private void button454_Click(object sender, EventArgs e)
        {
            clear2();
            // A White button means this click adds a cell; anything else removes one.
            if (button454.BackColor == Color.White)
            {
                button454.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 453 is set only on this path; the else branch clears it.
                Spielfeld[453] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder + "";

                // Starting at 83 cells, adding this cell reaches 84 and shows green.
                if (AnzahlGesetzterFelder == 90 ||
                AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 78 ||
                AnzahlGesetzterFelder == 72 ||
                AnzahlGesetzterFelder == 66 ||
                AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 54 ||
                AnzahlGesetzterFelder == 48 ||
                AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 30 ||
                AnzahlGesetzterFelder == 24 ||
                AnzahlGesetzterFelder == 18 ||
                AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

            }
            else
            {
                // Restores White so a later click adds the cell again.
                button454.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // Index 453 is cleared while the counter drops by one.
                Spielfeld[453] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder + "";

                // Removing this cell at 79 gives 78, a listed value, so green; at 78 it gives 77
                // and dark red.
                if (AnzahlGesetzterFelder == 90 ||
                AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 78 ||
                AnzahlGesetzterFelder == 72 ||
                AnzahlGesetzterFelder == 66 ||
                AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 54 ||
                AnzahlGesetzterFelder == 48 ||
                AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 30 ||
                AnzahlGesetzterFelder == 24 ||
                AnzahlGesetzterFelder == 18 ||
                AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

            }
        }
        /// <summary>
        /// button455 writes Spielfeld[454], the highest index this region touches, so the array
        /// must hold at least 455 entries.
        /// </summary>
        private void button455_Click(object sender, EventArgs e)
        {
            clear2();
            // As in every handler here, only White counts as free; DimGray or any other color
            // leads to removal.
            if (button455.BackColor == Color.White)
            {
                button455.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 454 is set after the increment and before the label update.
                Spielfeld[454] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder + "";

                // With 59 cells set, placing this one gives 60 and turns both controls green. One
                // more anywhere gives 61 and dark red.
                if (AnzahlGesetzterFelder == 90 ||
                AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 78 ||
                AnzahlGesetzterFelder == 72 ||
                AnzahlGesetzterFelder == 66 ||
                AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 54 ||
                AnzahlGesetzterFelder == 48 ||
                AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 30 ||
                AnzahlGesetzterFelder == 24 ||
                AnzahlGesetzterFelder == 18 ||
                AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                // White returns the button to its free state for the next click.
                button455.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // Index 454 is cleared in step with the decrement above it.
                Spielfeld[454] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder + "";

                // Going down from 31 to 30 shows green, and from 30 to 29 shows dark red, because
                // only the fourteen listed counts are green.
                if (AnzahlGesetzterFelder == 90 ||
                AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 78 ||
                AnzahlGesetzterFelder == 72 ||
                AnzahlGesetzterFelder == 66 ||
                AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 54 ||
                AnzahlGesetzterFelder == 48 ||
                AnzahlGesetzterFelder == 42 ||
                AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 30 ||
                AnzahlGesetzterFelder == 24 ||
                AnzahlGesetzterFelder == 18 ||
                AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }

            }
        }
        #endregion
    }
}
