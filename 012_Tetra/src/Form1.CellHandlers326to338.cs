using System;
using System.Windows.Forms;
using System.Drawing;

namespace Tetra
{
    public partial class Form1 : Form
    {
        //Variablendeklarierung

        private Button button326;
        private Button button327;
        private Button button328;
        private Button button329;
        private Button button330;
        private Button button331;
        private Button button332;
        private Button button333;
        private Button button334;
        private Button button335;
        private Button button336;
        private Button button337;
        private Button button338;



        /// <summary>
        /// Toggles cell 326. White means unset, so a click turns it DimGray, counts it and sets
        /// Spielfeld[325]; any other color counts as set, and the click undoes all three.
        /// </summary>
        private void button326_Click(object sender, EventArgs e)
        {
            // clear2 runs on every click before BackColor is read, so whatever it changes is
            // already in place when the toggle decides.
            clear2();

            // The button color, not Spielfeld, decides the direction. Only exact White counts as
            // unset, so if color and Spielfeld ever disagree, the counter follows the color.
            if (button326.BackColor == Color.White)
            {
                button326.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Spielfeld is indexed one below the button number: button326 maps to index 325.
                Spielfeld[325] = true;
                // The label is refreshed after the increment so it shows the new count.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                // Green only for the multiples of 6 from 12 to 90, that is 6 × 2 up to 6 × 15, the
                // same range as the counts of the EineLoesung holders. Example: 42 = 6 × 7 turns
                // green; 43, 6 and 96 stay DarkRed.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    // Only colors change here; this handler does not touch btnStart.Enabled, so
                    // the color is the sole signal.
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
                // Undo mirrors the set path step for step; counter, Spielfeld and color stay
                // consistent only while both paths change all three.
                button326.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                Spielfeld[325] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The same check runs again because the count moved the other way; removing one
                // cell from 43 gives 42 and turns the display green.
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
        /// Same toggle for cell 327, backed by Spielfeld[326].
        /// </summary>
        private void button327_Click(object sender, EventArgs e)
        {
            clear2();

            if (button327.BackColor == Color.White)
            {
                button327.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Button number minus one: 327 maps to 326.
                Spielfeld[326] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 12 through 90 in steps of 6 turns green; for example 90 is green and 91 is
                // DarkRed.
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
                button327.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // Cleared at the same index that the set path marked, so a double click leaves
                // Spielfeld as it was.
                Spielfeld[326] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggle for cell 328, backed by Spielfeld[327].
        /// </summary>
        private void button328_Click(object sender, EventArgs e)
        {
            clear2();

            if (button328.BackColor == Color.White)
            {
                button328.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // 328 minus one gives index 327.
                Spielfeld[327] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();

                // 18 = 6 × 3 turns green, 17 and 19 do not.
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
                button328.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                Spielfeld[327] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Re-evaluated after the decrement; going from 19 down to 18 switches both colors
                // to green.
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
        /// Toggle for cell 329, backed by Spielfeld[328].
        /// </summary>
        private void button329_Click(object sender, EventArgs e)
        {
            clear2();

            if (button329.BackColor == Color.White)
            {
                button329.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // 329 minus one gives index 328.
                Spielfeld[328] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 24 = 6 × 4 is green; any count that is not a multiple of 6 is DarkRed.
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
                button329.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                Spielfeld[328] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggle for cell 330, backed by Spielfeld[329].
        /// </summary>
        private void button330_Click(object sender, EventArgs e)
        {
            clear2();

            if (button330.BackColor == Color.White)
            {
                button330.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // 330 minus one gives index 329.
                Spielfeld[329] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 30 = 6 × 5 is green, 31 is DarkRed.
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
                button330.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                Spielfeld[329] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggle for cell 331, backed by Spielfeld[330].
        /// </summary>
        private void button331_Click(object sender, EventArgs e)
        {
            clear2();

            if (button331.BackColor == Color.White)
            {
                button331.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // 331 minus one gives index 330.
                Spielfeld[330] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 36 = 6 × 6 is green; 6 itself is missing from the list, so a count of 6 stays
                // DarkRed.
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
                button331.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                Spielfeld[330] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggle for cell 332, backed by Spielfeld[331].
        /// </summary>
        private void button332_Click(object sender, EventArgs e)
        {
            clear2();

            if (button332.BackColor == Color.White)
            {
                button332.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // 332 minus one gives index 331.
                Spielfeld[331] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 48 = 6 × 8 is green, 47 and 49 are DarkRed.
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
                button332.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                Spielfeld[331] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggle for cell 333, backed by Spielfeld[332].
        /// </summary>
        private void button333_Click(object sender, EventArgs e)
        {
            clear2();

            if (button333.BackColor == Color.White)
            {
                button333.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // 333 minus one gives index 332.
                Spielfeld[332] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 54 = 6 × 9 is green.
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
                button333.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                Spielfeld[332] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggle for cell 334, backed by Spielfeld[333].
        /// </summary>
        private void button334_Click(object sender, EventArgs e)
        {
            clear2();

            if (button334.BackColor == Color.White)
            {
                button334.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // 334 minus one gives index 333.
                Spielfeld[333] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 60 = 6 × 10 is green.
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
                button334.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                Spielfeld[333] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggle for cell 335, backed by Spielfeld[334].
        /// </summary>
        private void button335_Click(object sender, EventArgs e)
        {
            clear2();

            if (button335.BackColor == Color.White)
            {
                button335.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // 335 minus one gives index 334.
                Spielfeld[334] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 66 = 6 × 11 is green.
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
                button335.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                Spielfeld[334] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggle for cell 336, backed by Spielfeld[335].
        /// </summary>
        private void button336_Click(object sender, EventArgs e)
        {
            clear2();

            if (button336.BackColor == Color.White)
            {
                button336.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // 336 minus one gives index 335.
                Spielfeld[335] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 72 = 6 × 12 is green.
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
                button336.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                Spielfeld[335] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggle for cell 337, backed by Spielfeld[336].
        /// </summary>
        private void button337_Click(object sender, EventArgs e)
        {
            clear2();

            if (button337.BackColor == Color.White)
            {
                button337.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // 337 minus one gives index 336.
                Spielfeld[336] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 78 = 6 × 13 and 84 = 6 × 14 are green.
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
                button337.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                Spielfeld[336] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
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
        /// Toggle for cell 338, backed by Spielfeld[337].
        /// </summary>
        private void button338_Click(object sender, EventArgs e)
        {
            clear2();

            if (button338.BackColor == Color.White)
            {
                button338.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // 338 minus one gives index 337.
                Spielfeld[337] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 90 = 6 × 15 is the highest green count; 96 would stay DarkRed.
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
                button338.BackColor = Color.White;

                AnzahlGesetzterFelder--;
                // Cleared at the same index the set path marked.
                Spielfeld[337] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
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
