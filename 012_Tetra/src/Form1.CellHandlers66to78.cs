/*
 * Click handlers for thirteen buttons, button66 through button78, each toggle one cell between
 * White and DimGray and mirror that change into the shared Spielfeld array at the index one below
 * the button's number. Every handler first calls clear2. It then moves the shared
 * AnzahlGesetzterFelder counter up or down by one, writes the counter into lblGesetzteFelder, and
 * recolours both that label and btnStart. Green appears only when the counter equals a multiple of
 * six from 12 to 90; any other value, such as 0, 6, 13 or 96, shows DarkRed. The button's
 * BackColor is the only state read to pick the direction, so the colour, the Spielfeld entry and
 * the counter have to change together to stay consistent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;

namespace Tetra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles the cell for button66, stored at Spielfeld[65]. Two mirrored branches differ
        /// only in the direction of the colour, counter and flag change, and both end with the same
        /// green-or-red test on the new count.
        /// </summary>
        private void button66_Click(object sender, EventArgs e)
        {
            // clear2 runs before the colour test on every click, whether the click sets or clears
            // the cell, so its effect happens even when a cell is only being removed.
            clear2();
            // Only an exact White counts as empty. DimGray or any other colour sends the click
            // down the clearing path, which lowers the counter.
            if (button66.BackColor == Color.White)
            {
                button66.BackColor = Color.DimGray;
                // The counter is raised before the label and the test read it, so both see the
                // count including this cell. For example, 11 becomes 12, and the test that follows
                // shows green.
                AnzahlGesetzterFelder++;
                Spielfeld[65] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The fourteen listed values are the multiples of 6 from 12 to 90. For example, 24
                // matches and turns the label and the start button green, while 25, 6 or 96 fall
                // through to the DarkRed branch.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
                button66.BackColor = Color.White;
                // Clearing lowers the counter before it is shown, so removing a cell from a count
                // of 13 leaves 12, which the test below reports as green.
                AnzahlGesetzterFelder--;
                Spielfeld[65] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Same toggle for button67 and Spielfeld[66]. Across these handlers the array index is
        /// always one less than the number in the button name.
        /// </summary>
        private void button67_Click(object sender, EventArgs e)
        {
            clear2();
            // The branch is chosen from the button colour alone. Spielfeld[66] is written here but
            // never read, so the flag follows the colour rather than the other way round.
            if (button67.BackColor == Color.White)
            {
                button67.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // The flag does not feed into what is shown; the label text and the colour test
                // read only AnzahlGesetzterFelder.
                Spielfeld[66] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: with five cells already set, setting button67 gives 6. That is
                // below the smallest listed value, 12, so the display turns DarkRed.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
                button67.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing writes false at the same index 66 that the setting branch marks true,
                // so repeated clicks swap Spielfeld[66] between true and false in step with the
                // colour.
                Spielfeld[66] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Handler for button68, mapped to Spielfeld[67].
        /// </summary>
        private void button68_Click(object sender, EventArgs e)
        {
            clear2();
            if (button68.BackColor == Color.White)
            {
                // DimGray marks a set cell. The next click sees a colour other than White and
                // takes the clearing branch, so two clicks return the colour, counter and flag to
                // their starting values.
                button68.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[67] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // If this click brings the count to 30, the value matches the list and shows
                // green; a count of 31 shows DarkRed.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // btnStart takes the same colour as the label in both outcomes. This handler
                    // changes only its BackColor.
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
                button68.BackColor = Color.White;
                // Clearing from a count of 1 gives 0, which is not in the list, so the label shows
                // 0 in DarkRed.
                AnzahlGesetzterFelder--;
                Spielfeld[67] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Handler for button69, mapped to Spielfeld[68]. Like the others, it works only through
        /// fields shared across the form.
        /// </summary>
        private void button69_Click(object sender, EventArgs e)
        {
            clear2();
            if (button69.BackColor == Color.White)
            {
                // The colour is changed first, and that colour is what the next click on button69
                // tests, so the toggle depends on this assignment.
                button69.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[68] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The test compares against exact values. A count of 84 is green, 90 is the
                // largest green value, and any count above 90 shows DarkRed.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
                // The colour is set back to exactly White because the next click tests for White
                // to treat this cell as empty again.
                button69.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[68] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // After a removal the test runs again on the lower count: 43 becomes 42 and turns
                // green, while 42 becomes 41 and turns DarkRed.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Handler for button70, mapped to Spielfeld[69].
        /// </summary>
        private void button70_Click(object sender, EventArgs e)
        {
            clear2();
            if (button70.BackColor == Color.White)
            {
                button70.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 69 is written here, following the same rule that button N maps to index N
                // minus 1.
                Spielfeld[69] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // A rise from 47 to 48 switches the display to green; the next cell set anywhere,
                // giving 49, switches it back to DarkRed.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
                button70.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // The clearing branch writes false at index 69, the same slot the setting branch
                // marks true.
                Spielfeld[69] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Both branches test the same list, so reaching a listed value shows green whether
                // it was reached by setting a cell or by clearing one.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Handler for button71, mapped to Spielfeld[70].
        /// </summary>
        private void button71_Click(object sender, EventArgs e)
        {
            clear2();
            if (button71.BackColor == Color.White)
            {
                button71.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[70] = true;
                // The text is refreshed on every click before the colour is chosen, so the label
                // shows the current count even when its colour stays the same.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // A rise from 53 to 54 shows green, and from 54 to 55 shows DarkRed. Each click
                // that enters or leaves a listed multiple of 6 therefore flips the colour.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
                button71.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing marks index 70 false only after the counter has already been lowered by
                // one.
                Spielfeld[70] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For the clearing branch, 61 drops to 60 and shows green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Handler for button72, mapped to Spielfeld[71].
        /// </summary>
        private void button72_Click(object sender, EventArgs e)
        {
            clear2();
            if (button72.BackColor == Color.White)
            {
                button72.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 71 is set true in the same branch that turned the button DimGray and
                // raised the counter.
                Spielfeld[71] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // With 65 cells set, a click here reaches 66 and shows green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
                button72.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Index 71 is set back to false in the branch that turned the button White and
                // lowered the counter.
                Spielfeld[71] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing from 67 to 66 also shows green, which shows that the colour depends
                // only on the resulting count and not on the direction of the click.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Handler for button73, mapped to Spielfeld[72].
        /// </summary>
        private void button73_Click(object sender, EventArgs e)
        {
            clear2();
            if (button73.BackColor == Color.White)
            {
                // The number in the name, 73, differs from the array index, 72, so a search for
                // this cell's flag has to use the lower number.
                button73.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[72] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // A count of 72 is green, while its neighbours 71 and 73 show DarkRed.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
                button73.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Index 72 goes false here, matching the true written by the setting branch above.
                Spielfeld[72] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing from 37 to 36 reaches a listed value and turns both the label and
                // btnStart green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Handler for button74, mapped to Spielfeld[73].
        /// </summary>
        private void button74_Click(object sender, EventArgs e)
        {
            clear2();
            if (button74.BackColor == Color.White)
            {
                button74.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 73 records this cell as set, alongside the DimGray colour and the raised
                // counter.
                Spielfeld[73] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // A count of 78 after this click is green; 77 or 79 is DarkRed.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
                button74.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Index 73 is cleared here together with the White colour and the lowered counter.
                Spielfeld[73] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing from 19 to 18 shows green, and 18 to 17 shows DarkRed.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Handler for button75, mapped to Spielfeld[74].
        /// </summary>
        private void button75_Click(object sender, EventArgs e)
        {
            clear2();
            if (button75.BackColor == Color.White)
            {
                // DimGray is the only colour this branch assigns. Any colour other than White
                // found on the next click leads to clearing, not just DimGray.
                button75.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[74] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Reaching 84 here shows green; 85 shows DarkRed.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
                button75.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Index 74 returns to false on the clearing path.
                Spielfeld[74] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing from 25 to 24 shows green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Handler for button76, mapped to Spielfeld[75].
        /// </summary>
        private void button76_Click(object sender, EventArgs e)
        {
            clear2();
            if (button76.BackColor == Color.White)
            {
                // The cell turns DimGray before the counter changes, so the button shows its new
                // state before the label is updated.
                button76.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[75] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Reaching 90, the highest listed value, shows green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
                button76.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Index 75 is cleared on the clearing path.
                Spielfeld[75] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing from 91 to 90 shows green, while clearing from 90 to 89 shows DarkRed.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Handler for button77, mapped to Spielfeld[76].
        /// </summary>
        private void button77_Click(object sender, EventArgs e)
        {
            clear2();
            if (button77.BackColor == Color.White)
            {
                button77.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 76 is set true when this cell becomes DimGray.
                Spielfeld[76] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // A count of 91 or more never matches, because the list stops at 90, so such
                // counts always show DarkRed.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
                button77.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Index 76 is set false when this cell returns to White.
                Spielfeld[76] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing from 31 to 30 shows green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Handler for button78, mapped to Spielfeld[77], the highest index written by this group
        /// of handlers.
        /// </summary>
        private void button78_Click(object sender, EventArgs e)
        {
            clear2();
            if (button78.BackColor == Color.White)
            {
                button78.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 77 is set true here.
                Spielfeld[77] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Reaching 12, the smallest listed value, shows green; 11 and below show DarkRed.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
                button78.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Index 77 is set back to false.
                Spielfeld[77] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing from 13 to 12 shows green, and 12 to 11 shows DarkRed.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
