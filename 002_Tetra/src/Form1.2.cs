using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each cell button flips one grid cell between empty and set, then recolours the count
        /// label and the start button. button556 owns Spielfeld[555]. In this file the index is
        /// always the button number minus one, so button556 maps to 555 and button570 maps to 569.
        /// </summary>
        private void button556_Click(object sender, EventArgs e)
        {
            // clear2 runs first on every click, whether the cell is being set or cleared. Whatever
            // it resets is done before the new count is shown.
            clear2();
            // The button's colour, not Spielfeld, decides which way the toggle goes. White means
            // empty. Any other colour, not only DimGray, is taken as set and goes to the else
            // branch. The colour and the array entry must stay in step for the count to match the
            // grid.
            if (button556.BackColor == Color.White)
            {
                // DimGray marks a set cell. The next click sees a colour other than White and
                // clears the cell again.
                button556.BackColor = Color.DimGray;

                // The counter moves by exactly one per click and is never recounted from Spielfeld
                // here. It matches the number of set cells only as long as every change goes
                // through these handlers.
                AnzahlGesetzterFelder++;
                // Set to true so the array agrees with the DimGray colour just given to the
                // button.
                Spielfeld[555] = true;
                // The label text is refreshed before the colour test, so once the handler returns,
                // the number and its colour describe the same count.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Green is given only for the multiples of 6 from 12 to 60. 0 and 6 are multiples
                // of 6 but stay red, and so does 66. Counts such as 13 or 59 are red as well.
                if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    // The label and the start button always get the same colour, so they read as
                    // one signal.
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Every count outside the nine listed values lands here.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                // White restores the empty state, which the next click reads as a request to set
                // the cell.
                button556.BackColor = Color.White;

                // Clearing mirrors the set branch: the count drops by one, the array entry becomes
                // false, and the same test runs.
                AnzahlGesetzterFelder--;
                // Set to false so the array agrees with the White colour just given to the button.
                Spielfeld[555] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // These are the same nine values as in the set branch. The test is written out in
                // each branch of each handler, so a change to the accepted counts has to be made
                // in every copy alike.
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
        /// button557 writes Spielfeld[556]. It repeats the steps of button556_Click, so any change
        /// to the toggle logic there belongs here too.
        /// </summary>
        private void button557_Click(object sender, EventArgs e)
        {
            clear2();
            if (button557.BackColor == Color.White)
            {
                button557.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                Spielfeld[556] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // With 17 cells set, this click makes 18, which is on the list, so the label and
                // the start button turn green.
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
                button557.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                Spielfeld[556] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing from 13 gives 12, which turns both green even though a cell was
                // removed. The colour depends only on the total, not on the direction of the
                // click.
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
        /// button558 stands for index 557. Its colour and Spielfeld[557] change together in both
        /// branches.
        /// </summary>
        private void button558_Click(object sender, EventArgs e)
        {
            clear2();
            if (button558.BackColor == Color.White)
            {
                button558.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                Spielfeld[557] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 60 is the largest accepted count. Setting one more cell from 60 gives 61, and
                // both turn red.
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
                button558.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                Spielfeld[557] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing from 61 drops back to 60, so both return to green.
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
        /// button559 stands for index 558, with the same toggle and count test as the other cell
        /// handlers.
        /// </summary>
        private void button559_Click(object sender, EventArgs e)
        {
            clear2();
            if (button559.BackColor == Color.White)
            {
                button559.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                Spielfeld[558] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Any accepted count is reached from the next lower one by a set click. For
                // example, 23 plus this cell makes 24, which is green.
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
                button559.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                Spielfeld[558] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing from 1 gives 0, which is not on the list, so both stay red.
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
        /// button560 stands for index 559. The two branches differ only in the colour written, the
        /// sign of the count change and the value stored in the array.
        /// </summary>
        private void button560_Click(object sender, EventArgs e)
        {
            clear2();
            if (button560.BackColor == Color.White)
            {
                button560.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                Spielfeld[559] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // With 35 cells set, this click makes 36 and turns both green. One more set click
                // anywhere makes 37 and turns them red again.
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
                button560.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                Spielfeld[559] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
        /// button561 stands for index 560.
        /// </summary>
        private void button561_Click(object sender, EventArgs e)
        {
            clear2();
            if (button561.BackColor == Color.White)
            {
                button561.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                Spielfeld[560] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
                button561.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                Spielfeld[560] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing from 43 gives 42, which is accepted. Clearing once more gives 41, which
                // is not.
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
        /// button562 stands for index 561.
        /// </summary>
        private void button562_Click(object sender, EventArgs e)
        {
            clear2();
            if (button562.BackColor == Color.White)
            {
                button562.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                Spielfeld[561] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // A set click from 29 gives 30, which is green. From 30 it gives 31, which is red.
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
                button562.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                Spielfeld[561] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
        /// button563 stands for index 562.
        /// </summary>
        private void button563_Click(object sender, EventArgs e)
        {
            clear2();
            if (button563.BackColor == Color.White)
            {
                button563.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                Spielfeld[562] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
                button563.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                Spielfeld[562] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing from 55 gives 54, which is green. Clearing from 54 gives 53, which is
                // red.
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
        /// button564 stands for index 563.
        /// </summary>
        private void button564_Click(object sender, EventArgs e)
        {
            clear2();
            if (button564.BackColor == Color.White)
            {
                button564.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                Spielfeld[563] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Setting from 47 gives 48, which is accepted. Setting from 48 gives 49, which is
                // not.
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
                button564.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                Spielfeld[563] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
        /// button565 stands for index 564.
        /// </summary>
        private void button565_Click(object sender, EventArgs e)
        {
            clear2();
            if (button565.BackColor == Color.White)
            {
                button565.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                Spielfeld[564] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
                button565.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                Spielfeld[564] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing from 19 gives 18, which is green. The next clear, to 17, turns both
                // red.
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
        /// button566 stands for index 565, the one handler where the button number and the array
        /// index are written with the same digits but still differ by one.
        /// </summary>
        private void button566_Click(object sender, EventArgs e)
        {
            clear2();
            if (button566.BackColor == Color.White)
            {
                button566.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                Spielfeld[565] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
                button566.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                Spielfeld[565] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
        /// button567 stands for index 566.
        /// </summary>
        private void button567_Click(object sender, EventArgs e)
        {
            clear2();
            if (button567.BackColor == Color.White)
            {
                button567.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                Spielfeld[566] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
                button567.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                Spielfeld[566] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
        /// button568 stands for index 567.
        /// </summary>
        private void button568_Click(object sender, EventArgs e)
        {
            clear2();
            if (button568.BackColor == Color.White)
            {
                button568.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                Spielfeld[567] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
                button568.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                Spielfeld[567] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
        /// button569 stands for index 568.
        /// </summary>
        private void button569_Click(object sender, EventArgs e)
        {
            clear2();
            if (button569.BackColor == Color.White)
            {
                button569.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                Spielfeld[568] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
                button569.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                Spielfeld[568] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
        /// button570 stands for index 569, the last cell in this file. Indices 555 to 569 are
        /// fifteen consecutive cells, each with its own handler.
        /// </summary>
        private void button570_Click(object sender, EventArgs e)
        {
            clear2();
            if (button570.BackColor == Color.White)
            {
                button570.BackColor = Color.DimGray;

                AnzahlGesetzterFelder++;
                Spielfeld[569] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // With 11 cells set, this click makes 12, the smallest accepted count, and both
                // turn green.
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
                button570.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                Spielfeld[569] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing from 12 gives 11, which falls below the smallest accepted count, and
                // both turn red.
                if ((AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12))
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
