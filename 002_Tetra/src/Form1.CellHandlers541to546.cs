/*
 * Toggles six playfield cells, each shown as one button, between unset (White) and set (DimGray).
 * Each toggle also keeps a shared set-cell count, the matching Spielfeld slot and the count
 * display in step. Each handler calls clear2 first, then reads its own button's BackColor to
 * choose a branch, so the button color is the state that decides whether a click sets or clears.
 * Both branches then write the new count into lblGesetzteFelder and recolor that label and
 * btnStart together, green or dark red, from the same count test. AnzahlGesetzterFelder and
 * Spielfeld are fields of the form, so these handlers change state that other cell handlers can
 * also read and write.
 */
namespace Tetra
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Handles one click on cell 541. A White button becomes set and any other color becomes
        /// unset, so two clicks in a row return the cell, the counter and the array slot to where
        /// they started.
        /// </summary>
        private void button541_Click(object sender, EventArgs e)
        {
            // Called on every click before the color is read, in both branches, so the test below
            // sees the button as clear2 leaves it.
            clear2();

            // Only exact White counts as unset; every other color, not just DimGray, goes to the
            // clearing branch.
            if (button541.BackColor == Color.White)
            {
                // DimGray marks the cell as set, so the next click on this button finds a
                // non-White color and takes the clearing branch.
                button541.BackColor = Color.DimGray;
                // The counter moves by exactly one per click, matching the one cell whose color
                // changed; it is not recounted from Spielfeld.
                AnzahlGesetzterFelder++;
                // Spielfeld is indexed from zero while button numbers start at one, so button541
                // writes slot 540; in this group, button n always uses slot n - 1.
                Spielfeld[540] = true;
                // The text is refreshed before the color test in both branches, so the label shows
                // the new count whether it ends up green or dark red.
                this.lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Green exactly when the count is a multiple of six from 12 to 90, the same as
                // count % 6 == 0 && count >= 12 && count <= 90. For example, 18 and 90 turn green,
                // while 6, 19 and 96 stay dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    // Label and start button always get the same color in each branch, so after
                    // any of these clicks the two agree.
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                // Restoring White makes the next click on this cell take the setting branch again.
                button541.BackColor = Color.White;
                // Decrementing mirrors the increment above; going from 13 to 12 set cells reaches
                // the smallest green count.
                AnzahlGesetzterFelder--;
                Spielfeld[540] = false;
                this.lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Same test as in the setting branch, applied to the lowered count; clearing from
                // 18 to 17 turns both controls dark red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Same toggle for cell 542, which maps to Spielfeld slot 541; only the button and the slot
        /// differ from button541_Click.
        /// </summary>
        private void button542_Click(object sender, EventArgs e)
        {
            clear2();

            if (button542.BackColor == Color.White)
            {
                button542.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Slot 541 is true exactly when this handler last set button542 to DimGray, so the
                // array and the button color change together in one click.
                Spielfeld[541] = true;
                this.lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button542.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[541] = false;
                this.lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Same toggle for cell 543, stored in Spielfeld slot 542.
        /// </summary>
        private void button543_Click(object sender, EventArgs e)
        {
            clear2();

            if (button543.BackColor == Color.White)
            {
                button543.BackColor = Color.DimGray;
                // Increment before the test. At 89 set cells, this click reaches 90, the largest
                // green count. One more set cell gives 91, which is dark red.
                AnzahlGesetzterFelder++;
                Spielfeld[542] = true;
                this.lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button543.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // Clearing writes false to the same slot 542 that the setting branch marks true,
                // so repeated clicks flip only that one slot.
                Spielfeld[542] = false;
                this.lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Same toggle for cell 544, stored in Spielfeld slot 543.
        /// </summary>
        private void button544_Click(object sender, EventArgs e)
        {
            clear2();

            if (button544.BackColor == Color.White)
            {
                button544.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[543] = true;
                this.lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // With 23 set cells, this click gives 24, a multiple of six, so label and start
                // button turn green; one more set cell, 25, turns them dark red again.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button544.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[543] = false;
                this.lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Same toggle for cell 545, stored in Spielfeld slot 544.
        /// </summary>
        private void button545_Click(object sender, EventArgs e)
        {
            clear2();

            if (button545.BackColor == Color.White)
            {
                button545.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // Slot 544 is written only here and in the clearing branch below, always paired
                // with the color change on button545.
                Spielfeld[544] = true;
                this.lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button545.BackColor = Color.White;
                // At 91 set cells this gives 90, which is back in range and turns green.
                AnzahlGesetzterFelder--;
                Spielfeld[544] = false;
                this.lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        /// <summary>
        /// Same toggle for cell 546, the last in this group, stored in Spielfeld slot 545.
        /// </summary>
        private void button546_Click(object sender, EventArgs e)
        {
            clear2();

            if (button546.BackColor == Color.White)
            {
                button546.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[545] = true;
                this.lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // With 11 set cells this click gives 12, the smallest green count, so the start
                // button turns green as soon as twelve cells are set.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button546.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[545] = false;
                this.lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing from 12 to 11 drops below the green range, so both controls go dark
                // red.
                if (AnzahlGesetzterFelder == 90 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 12)
                {
                    this.lblGesetzteFelder.ForeColor = Color.Green;
                    this.btnStart.BackColor = Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = Color.DarkRed;
                    this.btnStart.BackColor = Color.DarkRed;
                }
            }
        }

    }
}
