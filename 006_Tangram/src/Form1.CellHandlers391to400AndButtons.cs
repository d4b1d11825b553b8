/*
 * Handles clicks on grid cells 391 to 400. Each click toggles a cell between white and dim gray,
 * records the state in the zero-based Spielfeld array, and updates the running count
 * AnzahlGesetzterFelder, the counter label and the start button's color. Oeffnen and beispielfigur
 * rebuild Spielfeld from a string of '0' and '1' characters, one per cell, and then run the same
 * count-and-color update. SpeichernUnter writes that same string format to a .pzn file. The
 * remaining handlers route menu items and buttons to these methods, load fixed sample shapes, and
 * page through stored solutions; sample loading and paging only work when LoesenIstFertig is true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tangram
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Count of cells currently set. The cell handlers change it by one per click, and Oeffnen
        /// and beispielfigur add one for each '1' character. It is public and shared across the
        /// partial class, so every path that changes Spielfeld must keep it equal to the number of
        /// true entries, or the label and start-button color will describe a different shape than
        /// the grid.
        /// </summary>
        public int AnzahlGesetzterFelder = 0;
        /// <summary>
        /// Toggles cell 391, stored at Spielfeld[390] because the array is zero-based: button N
        /// maps to index N - 1. The same pattern repeats for every handler below.
        /// </summary>
        private void button391_Click(object sender, EventArgs e)
        {
            // clear2 runs first on every click, whether the cell is being set or cleared.
            clear2();

            // Only exactly White counts as empty. Any other BackColor, not just DimGray, is
            // treated as set and takes the else branch, which decrements the count.
            if (button391.BackColor == Color.White)
            {
                button391.BackColor = Color.DimGray;
                // Color, count and Spielfeld entry change together so the three stay in agreement.
                // Skipping one would make the label, or a later SpeichernUnter, disagree with the
                // visible grid.
                AnzahlGesetzterFelder++;
                Spielfeld[390] = true;

                // The label is refreshed before the color check, so its text and color always
                // describe the same count.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The accepted counts are the multiples of 8 from 16 to 112. Example: setting a
                // cell that raises the count from 23 to 24 turns label and start button green; one
                // more set cell, giving 25, turns them dark red.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Every other count, including 0, 8 and anything above 112, shows dark red.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }

            }
            else
            {
                button391.BackColor = Color.White;
                // Clearing subtracts one. For example, 17 set cells become 16, which matches the
                // list below and shows green.
                AnzahlGesetzterFelder--;
                Spielfeld[390] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Same test as in the set branch, so removing a cell can also reach or leave an
                // accepted count.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }

            }
        }

        /// <summary>
        /// Toggles cell 392 at Spielfeld[391]. The White test, count change and color update follow
        /// the same pattern as button391_Click.
        /// </summary>
        private void button392_Click(object sender, EventArgs e)
        {
            clear2();

            // A button left in any color but White is treated as set, so the next click clears it
            // and decrements the count.
            if (button392.BackColor == Color.White)
            {
                button392.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[391] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 39 set cells plus this one gives 40, an accepted count, so both
                // controls turn green.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }

            }
            else
            {
                button392.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[391] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }

            }
        }

        /// <summary>
        /// Toggles cell 393 at index 392.
        /// </summary>
        private void button393_Click(object sender, EventArgs e)
        {
            clear2();

            if (button393.BackColor == Color.White)
            {
                button393.BackColor = Color.DimGray;
                // Count and array are updated in the same branch as the color, so SpeichernUnter's
                // output stays in line with what the grid shows.
                AnzahlGesetzterFelder++;
                Spielfeld[392] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }

            }
            else
            {
                button393.BackColor = Color.White;
                // Example: clearing from 57 to 56 reaches an accepted count and turns green;
                // clearing from 56 to 55 turns dark red.
                AnzahlGesetzterFelder--;
                Spielfeld[392] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }

            }
        }

        /// <summary>
        /// Toggles cell 394 at index 393.
        /// </summary>
        private void button394_Click(object sender, EventArgs e)
        {
            // clear2 is called before the color is read, so the White test sees the BackColor as
            // it stands after clear2 returns.
            clear2();

            if (button394.BackColor == Color.White)
            {
                button394.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[393] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Counts below 16 never show green, so while 15 or fewer cells are set everything
                // displays dark red.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }

            }
            else
            {
                button394.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[393] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }

            }
        }

        /// <summary>
        /// Toggles cell 395, which maps to Spielfeld[394].
        /// </summary>
        private void button395_Click(object sender, EventArgs e)
        {
            clear2();

            if (button395.BackColor == Color.White)
            {
                button395.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[394] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }

            }
            else
            {
                button395.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[394] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Counts above 112 are outside the list, so 113 or more set cells always show dark
                // red.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }

            }
        }

        /// <summary>
        /// Toggles cell 396 at index 395.
        /// </summary>
        private void button396_Click(object sender, EventArgs e)
        {
            clear2();

            if (button396.BackColor == Color.White)
            {
                button396.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[395] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The thirteen literals are equivalent to count % 8 == 0 with 16 <= count <= 112.
                // Changing the accepted set means editing every copy of this condition in this
                // file, including the ones in Oeffnen and beispielfigur.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }

            }
            else
            {
                button396.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[395] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }

            }
        }

        /// <summary>
        /// Toggles cell 397 at Spielfeld[396].
        /// </summary>
        private void button397_Click(object sender, EventArgs e)
        {
            clear2();

            if (button397.BackColor == Color.White)
            {
                button397.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[396] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 71 set cells plus this one is 72, a multiple of 8 in range, so the
                // colors turn green.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }

            }
            else
            {
                button397.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[396] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }

            }
        }

        /// <summary>
        /// Toggles cell 398 at index 397.
        /// </summary>
        private void button398_Click(object sender, EventArgs e)
        {
            clear2();

            if (button398.BackColor == Color.White)
            {
                button398.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[397] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }

            }
            else
            {
                button398.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing writes false explicitly rather than flipping the entry, so the value is
                // correct even if it was already false.
                Spielfeld[397] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }

            }
        }

        /// <summary>
        /// Toggles cell 399 at index 398.
        /// </summary>
        private void button399_Click(object sender, EventArgs e)
        {
            clear2();

            if (button399.BackColor == Color.White)
            {
                button399.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[398] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 8 set cells is a multiple of 8 but below 16, so this test fails and the
                // colors go dark red.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }

            }
            else
            {
                button399.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[398] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }

            }
        }

        /// <summary>
        /// Toggles cell 400, which writes Spielfeld[399], the highest index any handler in this
        /// file touches.
        /// </summary>
        private void button400_Click(object sender, EventArgs e)
        {
            clear2();

            if (button400.BackColor == Color.White)
            {
                button400.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[399] = true;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }

            }
            else
            {
                // Going from 113 set cells down to 112 turns the colors green again, since 112 is
                // the top accepted value.
                button400.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[399] = false;

                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }

            }
        }

        //SpeichernUnter
        public void SpeichernUnter()
        {
            // Builds one character per cell in index order: '1' for set and '0' for empty. For
            // example, if only Spielfeld[0] and Spielfeld[2] were true, the string would start
            // with 101, followed by zeros.
            string speichern = "";

            // Oeffnen and beispielfigur use the same bound, Welt.Buttonanzahl, so saved files and
            // sample shapes describe the same grid.
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i] == true)
                {
                    speichern = speichern + "1";
                }
                else
                {
                    speichern = speichern + "0";
                }
            }

            // If the dialog is cancelled, nothing is written and the built string is discarded.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.DefaultExt = "*.pzn";
            sfd.Filter = @"PZN Dateien|*.pzn";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                if (sfd.Filter.Length > 0)
                {
                    // File.CreateText creates the file or overwrites an existing file at that
                    // path.
                    System.IO.StreamWriter xmlFile = System.IO.File.CreateText(sfd.FileName);
                    // WriteLine appends the platform newline ("\r\n" on Windows, "\n" elsewhere);
                    // Oeffnen trims it off again.
                    xmlFile.WriteLine(speichern);
                    // Close flushes the buffered text to disk; without it the written line may not
                    // reach the file.
                    xmlFile.Close();
                }
            }
        }

        //Öffnen
        public void Oeffnen()
        {
            // Reads a file in the format SpeichernUnter writes and rebuilds Spielfeld and the
            // counter from it.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.DefaultExt = "*.pzn";
            ofd.Filter = @"PZN Dateien|*.pzn";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // ReadAllText returns the whole file, so the length check below sees every
                // character, including the trailing line end.
                string oeffnen = System.IO.File.ReadAllText(ofd.FileName);
                // 400 cell characters; the line end WriteLine added ("\r\n" on Windows, "\n"
                // elsewhere) is trimmed off first.
                if (oeffnen.TrimEnd('\r', '\n').Length == Welt.Buttonanzahl)
                {
                    // The reset happens only inside the accepted branch. Moving it above the
                    // length check would wipe the grid even for files that are then rejected.
                    this.clear();
                    for (int i = 0; i < Welt.Buttonanzahl; i++)
                    {
                        // Only the character '1' sets a cell; '0' or any other character leaves it
                        // empty without an error.
                        if (oeffnen[i].ToString().Equals("1"))
                        {
                            Spielfeld[i] = true;
                            // Adds one per '1' character, so a file with 24 ones adds 24 to the
                            // count.
                            AnzahlGesetzterFelder++;
                        }
                        else
                        {
                            Spielfeld[i] = false;
                        }
                    }
                    // clear2 is called only after the loop has written every Spielfeld entry.
                    clear2();


                    lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                    if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                    {
                        lblGesetzteFelder.ForeColor = Color.Green;
                        this.btnStart.BackColor = Color.Green;
                    }
                    else
                    {
                        lblGesetzteFelder.ForeColor = Color.DarkRed;
                        this.btnStart.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Any file whose line is not exactly 400 characters ends here, and the current shape
                    // stays unchanged.
                    MessageBox.Show("Die Datei konnte nicht geöffnet werden!");
                }
            }
        }

        //Beispielfiguren
        public void beispielfigur(string figur)
        {
            // Precondition: figur must hold at least Welt.Buttonanzahl characters, otherwise
            // figur[i] throws IndexOutOfRangeException. Unlike Oeffnen, there is no length check
            // and no message. clear runs first, then the string is read exactly like a saved file.
            clear();

            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {

                // Same rule as in Oeffnen: only '1' sets a cell, and every other character clears
                // it.
                if (figur[i].ToString().Equals("1"))
                {
                    Spielfeld[i] = true;
                    AnzahlGesetzterFelder++;
                }
                else
                {
                    Spielfeld[i] = false;
                }
            }

            clear2();

            lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
            if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
            {
                lblGesetzteFelder.ForeColor = Color.Green;
                this.btnStart.BackColor = Color.Green;
            }
            else
            {
                lblGesetzteFelder.ForeColor = Color.DarkRed;
                this.btnStart.BackColor = Color.DarkRed;
            }
        }

        private void btnZuruecksetzen_Click(object sender, EventArgs e)
        {
            // Delegates entirely to clear; nothing in this handler touches the counter or label
            // directly.
            clear();
        }

        private void speichernUnterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SpeichernUnter();
        }

        private void öffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Oeffnen();
        }

        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit closes all forms and ends the message loop that Main started with
            // Application.Run.
            Application.Exit();
        }

        private void hinweiseUndInformationenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog is modal, so the main form stays blocked until the Info window is closed.
            Info info = new Info();
            info.ShowDialog();
        }

        private void btnFigur1_Click(object sender, EventArgs e)
        {
            // Sample shapes load only when LoesenIstFertig is true; otherwise the click is ignored
            // without feedback.
            if (LoesenIstFertig == true)
            {
                // One character per cell in index order, passed to beispielfigur, which reads the
                // first Welt.Buttonanzahl characters.
                string figur1 = "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000001101111001100000000000000000000000001101111111111110011000000000000000001101111111111111111111100110000000001101111111111111111111111111111001100001100111111111111111111111111111110010000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(figur1);
            }
        }

        private void btnFigur2_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // Same format as figur1, so it must also be at least Welt.Buttonanzahl characters
                // long.
                string figur2 = "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000011011111111111100110000000000000000011011111111111111111111001100000000011011111111111111111111111111110011000000001100111111111111111111111001000000000000000011001111111111111001000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                beispielfigur(figur2);
            }
        }

        private void btnFigur3_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // Same format; beispielfigur replaces the whole grid with this shape.
                string figur3 = "0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000001101111001100000000000000000000000001101111111111110011000000000000000000001111111111111111111100000000000000000000111111111111111111110000000000000000000011111111111111111111000000000000000000001111111111111111111100000000000000000000000011001111100100000000000000000000000000000000000000000000000000000000";
                beispielfigur(figur3);
            }
        }

        private void btnZurueck_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // Paging back stops at index 0, the first stored solution; clicking while it is
                // shown does nothing.
                if (AngezeigteLoesung > 0)
                {
                    AngezeigteLoesung--;
                    // angezeigenLoesung receives the already decremented zero-based index, and the
                    // label shows that index plus one; for example, index 2 reads "Lösung 3 von
                    // N".
                    angezeigenLoesung(AngezeigteLoesung);
                    lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
                    // Both paging buttons are made visible after every successful step.
                    btnZurueck.Visible = true;
                    btnVor.Visible = true;
                }
            }
        }

        private void btnVor_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // The upper bound is the number of stored tilings (at most 1000) - 1 because the
                // index is zero-based. With 5 tilings the last valid index is 4. The separate
                // AnzahlLoesungen != 0 test also stops forward paging when no tiling was found.
                if ((AngezeigteLoesung < Math.Min(AnzahlLoesungen, 1000) - 1) && (AnzahlLoesungen != 0))
                {
                    // Example with 5 solutions: from index 3 a click moves to 4 and shows "Lösung
                    // 5 von 5", and a further click fails the bound check and changes nothing. If
                    // AnzahlLoesungen is above 1000, the label still shows the full count while
                    // paging stops at index 999.
                    AngezeigteLoesung++;
                    angezeigenLoesung(AngezeigteLoesung);
                    lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
                    btnZurueck.Visible = true;
                    btnVor.Visible = true;
                }
            }
        }

    }
}
