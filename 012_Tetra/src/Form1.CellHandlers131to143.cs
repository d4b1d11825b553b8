/*
 * Toggles the cells behind buttons 131 to 143, one Click handler per button, each keeping the
 * shared Spielfeld entries, the shared counter AnzahlGesetzterFelder and two status controls in
 * step. Every handler runs the same sequence: call clear2, test its own button's BackColor, flip
 * that color between White and DimGray, move the counter by one, write the matching Spielfeld
 * slot, then refresh lblGesetzteFelder. The new count sets the color of both the label and
 * btnStart: Green when the count is one of the multiples of six from 12 to 90, DarkRed for any
 * other value. Button N always maps to Spielfeld index N - 1, so these handlers touch indices 130
 * through 142 only.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handles button131 and stores its state in Spielfeld[130]. The branch is chosen from the
        /// button's BackColor, not from Spielfeld[130], so the counter stays right only while the
        /// color and the stored value agree.
        /// </summary>
        private void button131_Click(object sender, EventArgs e)
        {
            // clear2 runs before the color test on every click, whether this click sets the cell
            // or clears it.
            clear2();
            // Only exactly White counts as an empty cell; any other BackColor, DimGray or not,
            // falls to the else branch and is cleared.
            if (button131.BackColor == Color.White)
            {
                button131.BackColor = Color.DimGray;
                // The counter moves by one step here rather than being recounted from Spielfeld,
                // so it equals the number of true entries only while every toggle goes through
                // handlers like this one.
                AnzahlGesetzterFelder += 1;
                // The index is one below the button number: button131 writes slot 130.
                Spielfeld[130] = true;
                // The label is written after the increment so it shows the new total; a counter of
                // 17 becomes 18 and the label reads "18".
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The list holds exactly the multiples of six from 12 to 90. From 17, this click
                // gives 18, which is listed, so both controls turn green; one more set click gives
                // 19, not listed, so they turn dark red. 6 and 96 are multiples of six but are
                // absent, so they take the dark red branch.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    // The label and btnStart are always recolored together in both branches, so
                    // after any click they show the same color.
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
                // Clearing mirrors the set branch step for step: back to White, counter down by
                // one, slot set to false.
                button131.BackColor = Color.White;
                AnzahlGesetzterFelder += -1;
                Spielfeld[130] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The same test runs after a decrement, so removing a cell can also turn the
                // controls green: from 13, this branch gives 12, the smallest listed value.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Any unlisted count ends here, including 0 through 11, every value above 90
                    // and every count that is not a multiple of six.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Handles button132, tied to Spielfeld[131]. Its body repeats the toggle in
        /// button131_Click with only the button and index changed, so a change to the accepted
        /// counts has to be made in each handler's own copy of the list.
        /// </summary>
        private void button132_Click(object sender, EventArgs e)
        {
            clear2();
            // The current color picks the direction: a White button is about to be set, any other
            // color is about to be cleared.
            if (button132.BackColor == Color.White)
            {
                button132.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Slot 131 belongs to button132; the clear branch below writes false to the same
                // slot.
                Spielfeld[131] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // A counter of 83 plus one gives 84, which is listed, so both controls turn green;
                // from 84 a further set click gives 85 and dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
                button132.BackColor = Color.White;
                AnzahlGesetzterFelder += -1;
                Spielfeld[131] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Going down, 85 minus one gives 84 and green, while 84 minus one gives 83 and
                // dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Handles button133, tied to Spielfeld[132], with the same toggle and color rule as the
        /// handlers above.
        /// </summary>
        private void button133_Click(object sender, EventArgs e)
        {
            clear2();
            if (button133.BackColor == Color.White)
            {
                button133.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Written only after the color and counter have changed, so the slot, the color
                // and the count agree again when the handler returns.
                Spielfeld[132] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 89 plus one gives 90, the largest listed value, so green; 90 plus one gives 91,
                // past the end of the list, so dark red even though more cells are set.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
                button133.BackColor = Color.White;
                AnzahlGesetzterFelder += -1;
                Spielfeld[132] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing from 91 gives 90, which turns both controls green again.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Handles button134, tied to Spielfeld[133].
        /// </summary>
        private void button134_Click(object sender, EventArgs e)
        {
            clear2();
            if (button134.BackColor == Color.White)
            {
                button134.BackColor = Color.DimGray;
                // The counter change and the Spielfeld write are separate statements; they stay in
                // step because both appear in each branch of every handler.
                AnzahlGesetzterFelder += 1;
                Spielfeld[133] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 47 plus one gives 48, listed, so green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
                button134.BackColor = Color.White;
                AnzahlGesetzterFelder += -1;
                Spielfeld[133] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 49 minus one gives 48 and green; 48 minus one gives 47 and dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Handles button135, tied to Spielfeld[134].
        /// </summary>
        private void button135_Click(object sender, EventArgs e)
        {
            clear2();
            // The on-screen color drives the logic, so code elsewhere that recolors this button
            // changes which branch the next click takes.
            if (button135.BackColor == Color.White)
            {
                button135.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                Spielfeld[134] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 5 plus one gives 6, a multiple of six that is missing from the list, so the
                // controls stay dark red; 12 is the first count that turns them green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
                button135.BackColor = Color.White;
                AnzahlGesetzterFelder += -1;
                Spielfeld[134] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 7 minus one also gives 6, and so dark red, for the same reason.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Handles button136, tied to Spielfeld[135].
        /// </summary>
        private void button136_Click(object sender, EventArgs e)
        {
            clear2();
            if (button136.BackColor == Color.White)
            {
                // DimGray is the only color the set branch writes; the next click on this button
                // sees a non-White color and clears the cell.
                button136.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                Spielfeld[135] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 35 plus one gives 36, listed, so green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
                button136.BackColor = Color.White;
                AnzahlGesetzterFelder += -1;
                Spielfeld[135] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 37 minus one gives 36 and green; 36 minus one gives 35 and dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Handles button137, tied to Spielfeld[136].
        /// </summary>
        private void button137_Click(object sender, EventArgs e)
        {
            clear2();
            if (button137.BackColor == Color.White)
            {
                button137.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                Spielfeld[136] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 65 plus one gives 66, listed, so green; 66 plus one gives 67, dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
                button137.BackColor = Color.White;
                AnzahlGesetzterFelder += -1;
                Spielfeld[136] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // From a count of 1, clearing gives 0, which is not listed, so the controls show
                // dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Handles button138, tied to Spielfeld[137].
        /// </summary>
        private void button138_Click(object sender, EventArgs e)
        {
            clear2();
            if (button138.BackColor == Color.White)
            {
                button138.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                Spielfeld[137] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 53 plus one gives 54, listed, so green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
                button138.BackColor = Color.White;
                AnzahlGesetzterFelder += -1;
                Spielfeld[137] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 55 minus one gives 54 and green; 54 minus one gives 53 and dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Handles button139, tied to Spielfeld[138].
        /// </summary>
        private void button139_Click(object sender, EventArgs e)
        {
            clear2();
            if (button139.BackColor == Color.White)
            {
                button139.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                Spielfeld[138] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 71 plus one gives 72, listed, so green; 72 plus one gives 73, dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
                button139.BackColor = Color.White;
                AnzahlGesetzterFelder += -1;
                Spielfeld[138] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 73 minus one gives 72, so clearing a cell can bring back green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Handles button140, tied to Spielfeld[139].
        /// </summary>
        private void button140_Click(object sender, EventArgs e)
        {
            clear2();
            if (button140.BackColor == Color.White)
            {
                button140.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                Spielfeld[139] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 59 plus one gives 60, listed, so green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
                button140.BackColor = Color.White;
                AnzahlGesetzterFelder += -1;
                Spielfeld[139] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 61 minus one gives 60 and green; 60 minus one gives 59 and dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Handles button141, tied to Spielfeld[140].
        /// </summary>
        private void button141_Click(object sender, EventArgs e)
        {
            clear2();
            if (button141.BackColor == Color.White)
            {
                button141.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                Spielfeld[140] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 29 plus one gives 30, listed, so green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
                button141.BackColor = Color.White;
                AnzahlGesetzterFelder += -1;
                Spielfeld[140] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 31 minus one gives 30 and green; 30 minus one gives 29 and dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Handles button142, tied to Spielfeld[141].
        /// </summary>
        private void button142_Click(object sender, EventArgs e)
        {
            clear2();
            if (button142.BackColor == Color.White)
            {
                button142.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                Spielfeld[141] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 23 plus one gives 24, listed, so green; 24 plus one gives 25, dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
                button142.BackColor = Color.White;
                AnzahlGesetzterFelder += -1;
                Spielfeld[141] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 25 minus one gives 24, so green again.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
        /// Handles button143, tied to Spielfeld[142], the highest index any handler in this group
        /// writes.
        /// </summary>
        private void button143_Click(object sender, EventArgs e)
        {
            clear2();
            if (button143.BackColor == Color.White)
            {
                button143.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
                // Index 142 is the largest used here, so Spielfeld must accept index 142 or this
                // write throws.
                Spielfeld[142] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 77 plus one gives 78, listed, so green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
                button143.BackColor = Color.White;
                AnzahlGesetzterFelder += -1;
                Spielfeld[142] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 79 minus one gives 78 and green; 78 minus one gives 77 and dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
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
