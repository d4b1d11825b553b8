/*
 * Toggles single cells of a button grid on a Windows Forms board and keeps three things in step:
 * the button's color, a boolean entry in the shared Spielfeld array, and the running count
 * AnzahlGesetzterFelder shown in lblGesetzteFelder. Each handler calls clear2 first. It then reads
 * the button's current BackColor as the cell's state: White means unset and turns DimGray, and any
 * other color means set and turns White. After the count changes, the label text and btnStart turn
 * Green when the new total is a multiple of six from 12 to 90, and turn DarkRed otherwise. The
 * thirteen handlers differ only in which button and which array slot they touch, and the slot is
 * the button number minus one.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Tetra {
    public partial class Form1 : Form {
        #region Spielfeldklick-Methoden

        /// <summary>
        /// Click handler for cell 170. It writes slot 169 of Spielfeld, and every handler in this
        /// group follows the same rule: the array index is one less than the number in the button's
        /// name.
        /// </summary>
        private void button170_Click(object sender, EventArgs e) {
            // Called first on every click, before the cell's color is tested, so it runs in both
            // the set and the clear branch.
            clear2();
            // Only the button's own BackColor decides which way the cell flips; Spielfeld and the
            // counter are not read. They stay in agreement with the color only while every change
            // to this button goes through this handler.
            if (button170.BackColor == Color.White) {
                button170.BackColor = Color.DimGray;
                // Incremented before the label update and the color test, so both see the new
                // total; for example, 11 set cells plus this one gives 12.
                AnzahlGesetzterFelder++;
                Spielfeld[169] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The fourteen listed totals are the multiples of six from 12 to 90. With 12 from
                // the example above the test matches, and both the label and btnStart turn green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    // Any total not in the list ends here, for example 13, or 6 below the range,
                    // or 96 above it, and both controls turn DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else {
                // This branch runs for any color other than White, not only DimGray, so a button
                // in a third color is treated as set, turned White and counted down.
                button170.BackColor = Color.White;
                // Mirrors the increment above; going from 13 set cells to 12 turns the display
                // green again.
                AnzahlGesetzterFelder--;
                Spielfeld[169] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // This is the same fourteen-value test as in the set branch, so the resulting
                // color depends only on the new total, not on which way the cell was flipped.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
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
        /// Same toggle for cell 171, stored at Spielfeld[170].
        /// </summary>
        private void button171_Click(object sender, EventArgs e) {
            clear2();
            // A White button counts as empty. One click makes it DimGray and a second click
            // restores White, so two clicks leave the count and the array slot where they started.
            if (button171.BackColor == Color.White) {
                button171.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // The slot is written after the counter and before the label. After a click
                // through this handler, Spielfeld[170] is true exactly when the button is DimGray.
                Spielfeld[170] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 17 cells set, clicking this white cell gives 18, which is in the
                // list, so the label and the start button turn green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else {
                button171.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing the slot keeps the array matched to the White color set just above.
                Spielfeld[170] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 18 cells set, clearing this one gives 17, which is not listed, so
                // both controls turn DarkRed.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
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
        /// Toggle for cell 172, mapped to Spielfeld[171].
        /// </summary>
        private void button172_Click(object sender, EventArgs e) {
            clear2();
            // The test compares against White alone. DimGray and any other color all take the
            // clearing branch.
            if (button172.BackColor == Color.White) {
                button172.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[171] = true;
                // The label shows the raw total as text. Its color, set next, shows whether that
                // total is one of the accepted values.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 23 set cells plus this one gives 24, which matches, so the display
                // turns green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
                    // The label's text color and the start button's background are always changed
                    // as a pair in these handlers, so after a click they show the same verdict.
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else {
                button172.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Resetting the slot keeps the array matched to the button, which was just turned
                // White.
                Spielfeld[171] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 25 cells set, clearing this one leaves 24, which matches. Clearing
                // a cell can turn the display green as well as red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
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
        /// Toggle for cell 173, stored at Spielfeld[172].
        /// </summary>
        private void button173_Click(object sender, EventArgs e) {
            clear2();
            // The cell's state is read from the control, not from Spielfeld[172], so the color
            // alone decides whether this click sets or clears.
            if (button173.BackColor == Color.White) {
                button173.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[172] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 29 set cells plus this one gives 30, which is in the list, so the
                // result is green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    // Example: 30 set cells plus this one gives 31, which is not listed, so the
                    // result is DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else {
                button173.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // The slot is cleared in the same step that counts the cell down, so the array and
                // the counter change together.
                Spielfeld[172] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 37 cells set, clearing this one leaves 36, which matches, so the
                // display turns green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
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
        /// Toggle for cell 174, stored at Spielfeld[173].
        /// </summary>
        private void button174_Click(object sender, EventArgs e) {
            clear2();
            if (button174.BackColor == Color.White) {
                // DimGray marks a set cell. Because only White is tested, a DimGray button always
                // takes the clearing branch on its next click.
                button174.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[173] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 41 set cells plus this one gives 42, which is listed, so the display
                // turns green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    // Example: 42 set cells plus this one gives 43, which is between listed
                    // values, so the display turns DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else {
                button174.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Index 173 here matches the index set in the branch above, so setting and
                // clearing this cell always touch the same slot.
                Spielfeld[173] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 49 cells set, clearing this one leaves 48, which matches, so the
                // display turns green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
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
        /// Toggle for cell 175, stored at Spielfeld[174].
        /// </summary>
        private void button175_Click(object sender, EventArgs e) {
            // clear2 runs before any state of this cell changes, in both branches alike.
            clear2();
            if (button175.BackColor == Color.White) {
                button175.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[174] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 53 set cells plus this one gives 54, which is in the list, so the
                // display turns green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    // Example: 54 set cells plus this one gives 55, which is not listed, so the
                    // display turns DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else {
                button175.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing slot 174 mirrors the assignment in the set branch.
                Spielfeld[174] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 61 cells set, clearing this one leaves 60, which matches, so the
                // display turns green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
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
        /// Toggle for cell 176, stored at Spielfeld[175].
        /// </summary>
        private void button176_Click(object sender, EventArgs e) {
            clear2();
            if (button176.BackColor == Color.White) {
                button176.BackColor = Color.DimGray;
                // The shared counter is changed here and in every sibling handler, so the total
                // reflects clicks across the whole board, not just this cell.
                AnzahlGesetzterFelder++;
                Spielfeld[175] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 59 set cells plus this one gives 60, which is listed, so the display
                // turns green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    // Totals that lie between two listed values, such as 61 through 65, all end
                    // here and turn DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else {
                button176.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Resetting slot 175 keeps it matched to the White color set just above.
                Spielfeld[175] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 67 cells set, clearing this one leaves 66, which matches, so the
                // display turns green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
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
        /// Toggle for cell 177, stored at Spielfeld[176].
        /// </summary>
        private void button177_Click(object sender, EventArgs e) {
            clear2();
            // White is the only color that leads to setting the cell; every other color leads to
            // clearing it.
            if (button177.BackColor == Color.White) {
                button177.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[176] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 65 set cells plus this one gives 66, which is in the list, so the
                // display turns green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    // Every total from 1 through 11 lands here, because 12 is the smallest listed
                    // value.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else {
                button177.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Slot 176 is reset in the same branch that turns the button White.
                Spielfeld[176] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 73 cells set, clearing this one leaves 72, which matches, so the
                // display turns green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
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
        /// Toggle for cell 178, stored at Spielfeld[177].
        /// </summary>
        private void button178_Click(object sender, EventArgs e) {
            clear2();
            if (button178.BackColor == Color.White) {
                button178.BackColor = Color.DimGray;
                // Counted up only on the White-to-DimGray path, so each set click adds exactly
                // one.
                AnzahlGesetzterFelder++;
                Spielfeld[177] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 71 set cells plus this one gives 72, which is listed, so the display
                // turns green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    // Example: 72 set cells plus this one gives 73, which is not listed, so the
                    // display turns DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else {
                button178.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // The slot is reset after the counter drops, matching the order used in the set
                // branch.
                Spielfeld[177] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 79 cells set, clearing this one leaves 78, which matches, so the
                // display turns green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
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
        /// Toggle for cell 179, stored at Spielfeld[178].
        /// </summary>
        private void button179_Click(object sender, EventArgs e) {
            clear2();
            if (button179.BackColor == Color.White) {
                button179.BackColor = Color.DimGray;
                // The label is updated from the counter right after this step, so it always shows
                // the post-click total.
                AnzahlGesetzterFelder++;
                Spielfeld[178] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 77 set cells plus this one gives 78, which is in the list, so the
                // display turns green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    // Example: 78 set cells plus this one gives 79, which is not listed, so the
                    // display turns DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else {
                button179.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing slot 178 mirrors the assignment made in the set branch.
                Spielfeld[178] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 85 cells set, clearing this one leaves 84, which matches, so the
                // display turns green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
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
        /// Toggle for cell 180, stored at Spielfeld[179].
        /// </summary>
        private void button180_Click(object sender, EventArgs e) {
            clear2();
            if (button180.BackColor == Color.White) {
                button180.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Slot 179 is set in the same branch that turns the button DimGray.
                Spielfeld[179] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 83 set cells plus this one gives 84, which is listed, so the display
                // turns green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    // Totals above 90, such as 96, are missing from the list and end here even
                    // though they are multiples of six.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else {
                button180.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[179] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 91 cells set, clearing this one leaves 90, the largest listed
                // value, so the display turns green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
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
        /// Toggle for cell 181, stored at Spielfeld[180].
        /// </summary>
        private void button181_Click(object sender, EventArgs e) {
            clear2();
            if (button181.BackColor == Color.White) {
                button181.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Slot 180 goes true in the same step that counts the cell, so the array and the
                // total change together.
                Spielfeld[180] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 89 set cells plus this one gives 90, the largest accepted total, so the
                // display turns green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    // Example: 90 set cells plus this one gives 91, which is past the last listed
                    // value, so the display turns DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else {
                button181.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Resetting slot 180 keeps it matched to the White color set just above.
                Spielfeld[180] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 13 cells set, clearing this one leaves 12, the smallest accepted
                // total, so the display turns green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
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
        /// Toggle for cell 182, the last in this group, stored at Spielfeld[181].
        /// </summary>
        private void button182_Click(object sender, EventArgs e) {
            // As in every sibling handler, clear2 runs before the color test and before any field
            // is changed.
            clear2();
            if (button182.BackColor == Color.White) {
                button182.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Slot 181 is the highest Spielfeld index written by the handlers in this group.
                Spielfeld[181] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: 47 set cells plus this one gives 48, which is in the list, so the
                // display turns green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    // Example: 48 set cells plus this one gives 49, which is not listed, so the
                    // display turns DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else {
                button182.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing slot 181 mirrors the assignment in the set branch.
                Spielfeld[181] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Example: with 19 cells set, clearing this one leaves 18, which matches, so the
                // display turns green.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12) {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else {
                    // Example: with 12 cells set, clearing this one leaves 11, which is below the
                    // smallest listed value, so the display turns DarkRed.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        #endregion
    }
}
