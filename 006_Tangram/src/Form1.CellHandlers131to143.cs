/*
 * Handles clicks on thirteen grid buttons, button131 through button143, and each click toggles one
 * board cell between empty (White) and set (DimGray). Every handler first calls clear2. It then
 * reads the button's own BackColor as the cell state and flips it. It moves the shared counter
 * AnzahlGesetzterFelder up or down by one and writes true or false into Spielfeld at the index one
 * below the button number. The new count goes into lblGesetzteFelder. That label's text and
 * btnStart's background turn Green when the count is a multiple of 8 from 16 to 112, and DarkRed
 * otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tangram
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles the cell stored at Spielfeld[130]. The button's BackColor is the only state read
        /// to choose the direction, so the colour, the array entry and the counter are changed
        /// together to stay in step.
        /// </summary>
        private void button131_Click(object sender, EventArgs e)
        {
            // clear2 runs before the cell changes, on both the set and the unset path.
            clear2();
            // Only the named Color.White counts as empty, and any other BackColor, DimGray or not,
            // takes the else branch as a set cell. System.Drawing.Color equality also compares
            // named-colour identity, so a colour built from the same ARGB values as white does not
            // match here.
            if (button131.BackColor == Color.White)
            {
                button131.BackColor = Color.DimGray;
                // The counter is raised before the label and the check below, so both see the
                // count that includes this cell.
                AnzahlGesetzterFelder++;
                Spielfeld[130] = true;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                // Green only for 16, 24, 32 and so on up to 112, the multiples of 8 in that range.
                // 8, 120 and every count not divisible by 8 give DarkRed. Example: 55 set cells
                // plus this one make 56, which is listed, so the label and the start button turn
                // green.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Both colours are written on every path, so a green left from an earlier
                    // click is replaced as soon as the count leaves the list.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button131.BackColor = Color.White;
                // Unsetting lowers the count by one. With 57 set cells, unsetting this one gives
                // 56, and the check below shows green again.
                AnzahlGesetzterFelder--;
                Spielfeld[130] = false;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Same toggle as button131_Click, for Spielfeld[131]. In every handler here the array
        /// index is the button number minus one.
        /// </summary>
        private void button132_Click(object sender, EventArgs e)
        {
            clear2();
            if (button132.BackColor == Color.White)
            {
                button132.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Spielfeld keeps the set or unset state apart from the button colour, and it is
                // written in the same step as the colour change.
                Spielfeld[131] = true;
                // Convert.ToString gives the plain decimal count, for example "104".
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                // Example: 103 set cells before this click make 104, which is in the list, so the
                // display turns green. Starting from 104 would give 105 and red.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
                // Resetting to White makes the next click on this button take the set branch
                // again.
                button132.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[131] = false;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                // The same thirteen values are tested as on the set path, because removing a cell
                // can land on a multiple of 8 just as adding one can.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggles the cell at Spielfeld[132] with the same steps as the handlers above.
        /// </summary>
        private void button133_Click(object sender, EventArgs e)
        {
            clear2();
            if (button133.BackColor == Color.White)
            {
                button133.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[132] = true;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                // Example: 15 set cells before the click give 16, the smallest listed count, so
                // green. 7 before would give 8, which is not listed, so DarkRed.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
                // Going back to White marks the cell empty for the next BackColor test.
                button133.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[132] = false;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                // Example: 17 set cells before unsetting give 16, so green. 16 before gives 15, so
                // DarkRed.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggles Spielfeld[133], following the same pattern of colour, counter, array entry,
        /// label and status colour.
        /// </summary>
        private void button134_Click(object sender, EventArgs e)
        {
            clear2();
            if (button134.BackColor == Color.White)
            {
                button134.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[133] = true;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                // Example: 111 set cells become 112, the largest listed count, giving green. 112
                // becomes 113 and turns red, and no count above 112 is ever green.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
                // The decrement assumes this cell was counted when it was set. The counter matches
                // the number of grey buttons as long as every change goes through a handler like
                // this one.
                AnzahlGesetzterFelder--;
                Spielfeld[133] = false;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggles Spielfeld[134] in the same way as the handlers above.
        /// </summary>
        private void button135_Click(object sender, EventArgs e)
        {
            clear2();
            if (button135.BackColor == Color.White)
            {
                button135.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[134] = true;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                // The thirteen comparisons equal the rule count % 8 == 0 with 16 <= count <= 112.
                // Example: 64 is 8 × 8 and lies in range, so green.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
                // The count falls before the label is refreshed, so the label never shows the old
                // value after a click.
                AnzahlGesetzterFelder--;
                Spielfeld[134] = false;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                // Example: unsetting with 65 set cells leaves 64, so green. Unsetting with 64
                // leaves 63, so red.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggles Spielfeld[135]. Button136 owns index 135, and changing one without the other
        /// would leave the stored board and the visible one disagreeing.
        /// </summary>
        private void button136_Click(object sender, EventArgs e)
        {
            clear2();
            if (button136.BackColor == Color.White)
            {
                button136.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[135] = true;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                // Example: 71 set cells plus this one make 72, which is 9 × 8, so green.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
                // The button's colour is the toggle flag, so this assignment decides what the next
                // click on button136 does.
                button136.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[135] = false;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                // Example: 73 set cells minus this one make 72, green. 72 minus one makes 71,
                // DarkRed.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggles Spielfeld[136] with the same set and unset branches.
        /// </summary>
        private void button137_Click(object sender, EventArgs e)
        {
            clear2();
            if (button137.BackColor == Color.White)
            {
                button137.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[136] = true;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                // Example: 79 set cells before the click become 80, which is listed, so green. 80
                // would become 81, red.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
                // Counter and array entry are lowered together with the colour change, so all
                // three reflect an empty cell afterwards.
                AnzahlGesetzterFelder--;
                Spielfeld[136] = false;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggles Spielfeld[137] with the same steps.
        /// </summary>
        private void button138_Click(object sender, EventArgs e)
        {
            clear2();
            if (button138.BackColor == Color.White)
            {
                button138.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[137] = true;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                // Example: 87 set cells become 88, green. 89 set cells become 90, which is not a
                // multiple of 8, so red.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
                AnzahlGesetzterFelder--;
                // Writing false records the cell as empty in the stored board.
                Spielfeld[137] = false;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggles Spielfeld[138] in the same way.
        /// </summary>
        private void button139_Click(object sender, EventArgs e)
        {
            clear2();
            if (button139.BackColor == Color.White)
            {
                button139.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[138] = true;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                // Example: 95 set cells become 96, which is 12 × 8, so green.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
                // White restores the empty look and makes the next click take the set branch.
                button139.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[138] = false;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggles Spielfeld[139] with the same colour and counter logic.
        /// </summary>
        private void button140_Click(object sender, EventArgs e)
        {
            clear2();
            if (button140.BackColor == Color.White)
            {
                button140.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[139] = true;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                // Example: 39 set cells plus this one give 40, green. 41 set cells plus one give
                // 42, red.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
                AnzahlGesetzterFelder--;
                // The array entry is cleared in the same step as the counter, so Spielfeld and
                // AnzahlGesetzterFelder change together.
                Spielfeld[139] = false;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggles Spielfeld[140] following the same steps as the earlier handlers.
        /// </summary>
        private void button141_Click(object sender, EventArgs e)
        {
            clear2();
            if (button141.BackColor == Color.White)
            {
                button141.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[140] = true;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                // Example: 47 set cells become 48, which is 6 × 8, so green.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
                AnzahlGesetzterFelder--;
                Spielfeld[140] = false;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                // Example: unsetting with 49 set cells leaves 48, green. Unsetting with 50 leaves
                // 49, red.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggles Spielfeld[141] following the same pattern.
        /// </summary>
        private void button142_Click(object sender, EventArgs e)
        {
            clear2();
            if (button142.BackColor == Color.White)
            {
                button142.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[141] = true;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                // Example: 31 set cells plus this one give 32, which is 4 × 8 and in range, so
                // green.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
                // Resetting to White puts the cell back into the empty state read by the next
                // click.
                button142.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[141] = false;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggles Spielfeld[142], the highest index written by the handlers in this file.
        /// </summary>
        private void button143_Click(object sender, EventArgs e)
        {
            clear2();
            if (button143.BackColor == Color.White)
            {
                button143.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[142] = true;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                // Example: 23 set cells become 24, which is listed, so green. 24 set cells would
                // become 25, red.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
                // The counter goes down before the label is updated, so the label shows the count
                // without this cell.
                AnzahlGesetzterFelder--;
                Spielfeld[142] = false;
                lblGesetzteFelder.Text = Convert.ToString(AnzahlGesetzterFelder);
                // Example: unsetting with 25 set cells leaves 24, green. With 24 it leaves 23,
                // which is not listed, so DarkRed.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
