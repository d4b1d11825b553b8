/*
 * Handles clicks on thirteen grid buttons, button105 through button117, and each click flips one
 * cell between White (unset) and DimGray (set). Every handler calls clear2 first, then reads its
 * own button's BackColor to choose the direction. It copies the new state into the Spielfeld entry
 * one below the button's number and moves AnzahlGesetzterFelder up or down by one. The new count
 * goes into lblGesetzteFelder, and that label's ForeColor and btnStart's BackColor both turn Green
 * when the count is a multiple of 6 from 12 to 90 inclusive, otherwise DarkRed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Tetra {
    public partial class Form1 : Form {

        #region ButtonClickActions
        /// <summary>
        /// Toggles the cell for button105, stored at Spielfeld[104]. In every handler here the
        /// array index is the button number minus one, so Spielfeld needs at least 117 entries for
        /// button117 to work.
        /// </summary>
        private void button105_Click(object sender, EventArgs e) {
            // This runs before the color test, so it takes effect on both setting and unsetting
            // clicks, and before any state in this method changes.
            clear2();
            // The button's own BackColor holds the cell state. White means unset; any other color,
            // not only DimGray, takes the else branch and is handled as a set cell.
            if (button105.BackColor == Color.White) {
                button105.BackColor = Color.DimGray;
                // The button color, the counter and the Spielfeld entry change together, so each
                // click moves AnzahlGesetzterFelder by exactly one. Clicking the same cell twice
                // brings the counter back to where it started.
                AnzahlGesetzterFelder++;
                Spielfeld[104] = true;
                // The count is written to the label before the color check, so the text and its
                // color always describe the same value.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Green holds only for 12, 18, 24 and so on up to 90, which is the same as n % 6
                // == 0 with 12 <= n <= 90. For example, a count of 41 plus this click gives 42 = 6
                // × 7, so Green. Counts of 6 and 96 are also multiples of 6, but they are not in
                // the list and give DarkRed.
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
                    AnzahlGesetzterFelder == 12) {
                    // The label text and the start button get the same color, so after any click
                    // in this file the two agree.
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    // Every count not in the list ends up here, including 0, every count below 12,
                    // and every count above 90.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else {
                // On the unset path the button goes back to White, so the next click on it takes
                // the set branch again.
                button105.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[104] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The unset path tests the same list as the set path, so the result depends only
                // on the new count and not on the direction. For example, unsetting from 31 gives
                // 30, which is Green; unsetting once more gives 29, which is DarkRed.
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
                    AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles the cell for button106, mirrored in Spielfeld[105]. Apart from that button and
        /// that index it follows the same steps as the handler for button105.
        /// </summary>
        private void button106_Click(object sender, EventArgs e) {
            clear2();
            // A White button counts as unset. This one test chooses between the increment branch
            // and the decrement branch.
            if (button106.BackColor == Color.White) {
                button106.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // The entry is set to true at the same moment the counter goes up, so the number
                // of true entries the handlers touch moves with the counter.
                Spielfeld[105] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: 47 set cells plus this one gives 48, which is in the list, so
                // Green. From 48, one more click elsewhere gives 49, which is DarkRed.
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
                    AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else {
                // Any non-White color reaches this branch, and it always ends with White, a
                // decremented counter and a false entry.
                button106.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[105] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: unsetting from 13 gives 12, the smallest count that turns Green.
                // Unsetting again gives 11, which falls below the list and gives DarkRed.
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
                    AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles the cell for button107 at Spielfeld[106], using the same clear2, color test,
        /// counter and color rule as the other handlers here.
        /// </summary>
        private void button107_Click(object sender, EventArgs e) {
            clear2();
            // The set branch runs only when the button is exactly Color.White.
            if (button107.BackColor == Color.White) {
                button107.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 106 is this button's number, 107, minus one.
                Spielfeld[106] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: 89 set cells plus this one gives 90, the largest Green count. One
                // more set cell anywhere gives 91, and anything from there to 96 is DarkRed.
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
                    AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else {
                // The unset branch restores White. If this were left out, the button would keep
                // its color and the next click would decrement the counter again.
                button107.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[106] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: unsetting from 25 gives 24 = 6 × 4, so Green. The list matches only
                // exact values, so 23 and 25 both give DarkRed.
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
                    AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles the cell for button108, kept in Spielfeld[107]. Its result is the new button
        /// color, the new counter, the label text, and the Green or DarkRed state of the label and
        /// btnStart.
        /// </summary>
        private void button108_Click(object sender, EventArgs e) {
            clear2();
            // Only this comparison decides the direction. Spielfeld is written here but never
            // read.
            if (button108.BackColor == Color.White) {
                button108.BackColor = Color.DimGray;
                // The counter goes up by one before it is shown, so the label shows the count that
                // includes this click.
                AnzahlGesetzterFelder++;
                Spielfeld[107] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: 59 set cells plus this one gives 60 = 6 × 10, so Green.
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
                    AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else {
                // Unset path for button108: White, counter minus one, Spielfeld[107] false, then
                // the same color rule.
                button108.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[107] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: unsetting from 67 gives 66 = 6 × 11, so Green. Unsetting from 66
                // gives 65, which is DarkRed.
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
                    AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles the cell for button109, kept in Spielfeld[108]. It shares AnzahlGesetzterFelder
        /// with every other handler, so its color result depends on cells set through other buttons
        /// too.
        /// </summary>
        private void button109_Click(object sender, EventArgs e) {
            clear2();
            // A button whose BackColor is exactly White is handled as unset and gets set here.
            if (button109.BackColor == Color.White) {
                button109.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // The entry index is one less than the button number: 109 − 1 = 108.
                Spielfeld[108] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: if 35 cells are set through any buttons, clicking this white button
                // makes 36, which gives Green on both the label and btnStart.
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
                    AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else {
                // Restores White and reverses the three changes made by the set branch.
                button109.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[108] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: unsetting from 55 gives 54 = 6 × 9, so Green. From 54, setting a
                // cell gives 55 again, which is DarkRed.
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
                    AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles the cell for button110, paired with Spielfeld[109].
        /// </summary>
        private void button110_Click(object sender, EventArgs e) {
            clear2();
            // This test reads only button110's color. Other cells do not affect the direction;
            // they only affect the count.
            if (button110.BackColor == Color.White) {
                button110.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Marks index 109 as set, matching the DimGray color just applied.
                Spielfeld[109] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: 17 set cells plus this one gives 18, which is Green. Only values
                // spaced 6 apart from 12 to 90 pass, so 19 through 23 are all DarkRed.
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
                    AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else {
                // Any color other than White ends up White here, and the counter drops by one.
                button110.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[109] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: unsetting from 73 gives 72 = 6 × 12, so Green.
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
                    AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles the cell for button111 and updates Spielfeld[110], the counter, the label text
        /// and the shared Green or DarkRed signal.
        /// </summary>
        private void button111_Click(object sender, EventArgs e) {
            clear2();
            // The set branch runs for an exact White BackColor; every other color takes the unset
            // branch.
            if (button111.BackColor == Color.White) {
                button111.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 110 belongs to button111.
                Spielfeld[110] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: 77 set cells plus this one gives 78 = 6 × 13, so Green.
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
                    AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else {
                // The button is unset by making it White again, which is the state that sends the
                // next click to the set branch.
                button111.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[110] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: unsetting from 43 gives 42, which is Green; unsetting from 42 gives
                // 41, which is DarkRed.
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
                    AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles the cell for button112, stored at Spielfeld[111].
        /// </summary>
        private void button112_Click(object sender, EventArgs e) {
            clear2();
            // The direction comes from the button's current BackColor compared with White.
            if (button112.BackColor == Color.White) {
                button112.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Setting index 111 to true here matches the matching false in the unset branch
                // below, so the two stay paired.
                Spielfeld[111] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: 29 set cells plus this one gives 30 = 6 × 5, so Green.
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
                    AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else {
                // Unsetting always lowers the count by one, whatever its value.
                button112.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[111] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: unsetting from 49 gives 48 = 6 × 8, so Green.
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
                    AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles the cell for button113 with Spielfeld[112] as its entry.
        /// </summary>
        private void button113_Click(object sender, EventArgs e) {
            clear2();
            // White means unset, so this click sets the cell.
            if (button113.BackColor == Color.White) {
                button113.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 112 is 113 − 1, the same offset used by every handler in this file.
                Spielfeld[112] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: 53 set cells plus this one gives 54, which is Green. A 97th set
                // cell, or any count above 90, gives DarkRed.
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
                    AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else {
                // Reverses the set branch: White, one fewer counted cell, and a false entry.
                button113.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[112] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: unsetting from 85 gives 84 = 6 × 14, so Green.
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
                    AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles the cell for button114, kept in Spielfeld[113].
        /// </summary>
        private void button114_Click(object sender, EventArgs e) {
            clear2();
            // The set branch runs when button114 is White and leaves it DimGray.
            if (button114.BackColor == Color.White) {
                button114.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 113 is button114's entry.
                Spielfeld[113] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: 65 set cells plus this one gives 66, which is Green; 64 plus this
                // one gives 65, which is DarkRed.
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
                    AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else {
                // The unset branch is also taken if this button holds any color that is not White.
                button114.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[113] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: unsetting from 37 gives 36 = 6 × 6, so Green.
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
                    AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles the cell for button115 at Spielfeld[114].
        /// </summary>
        private void button115_Click(object sender, EventArgs e) {
            clear2();
            // This comparison alone chooses between adding and removing the cell.
            if (button115.BackColor == Color.White) {
                button115.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 114 goes with button115.
                Spielfeld[114] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: 71 set cells plus this one gives 72 = 6 × 12, so Green.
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
                    AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else {
                // Turning the button White again is what makes the next click count as setting.
                button115.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[114] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: unsetting from 19 gives 18, which is Green; unsetting again gives
                // 17, which is DarkRed.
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
                    AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles the cell for button116, mirrored in Spielfeld[115].
        /// </summary>
        private void button116_Click(object sender, EventArgs e) {
            clear2();
            // A White button goes to the set branch and turns DimGray.
            if (button116.BackColor == Color.White) {
                button116.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 115 is button116's entry.
                Spielfeld[115] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: 83 set cells plus this one gives 84 = 6 × 14, so Green.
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
                    AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else {
                // Unset path: White, counter minus one, Spielfeld[115] false, then the same color
                // rule.
                button116.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[115] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: unsetting from 61 gives 60, which is Green; unsetting from 60 gives
                // 59, which is DarkRed.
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
                    AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Toggles the cell for button117. Its entry, Spielfeld[116], is the highest index written
        /// in this file.
        /// </summary>
        private void button117_Click(object sender, EventArgs e) {
            clear2();
            // The set branch runs when the button is exactly White.
            if (button117.BackColor == Color.White) {
                button117.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Index 116 is the largest one these handlers use, which is why the array needs at
                // least 117 entries.
                Spielfeld[116] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: 11 set cells plus this one gives 12, the smallest Green count.
                // Twelve set cells are the fewest that can turn btnStart Green.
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
                    AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else {
                // Like every unset branch, this restores White and lowers the count by one.
                button117.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[116] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Worked case: unsetting from 91 gives 90 = 6 × 15, so Green; unsetting from 90
                // gives 89, which is DarkRed.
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
                    AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }
        #endregion
    }
}
