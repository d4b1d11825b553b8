/*
 * Toggles two grid cells of a form between unset (White) and set (DimGray), keeping a running
 * count of set cells and a boolean board array in step with each button's colour. Each click first
 * calls clear2, flips the cell, adjusts the count and the matching Spielfeld slot, then shows the
 * new count. The count label and the start button turn green only when the count is a multiple of
 * 6 from 12 to 90, otherwise dark red.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tetra
{

    public partial class Form1 : Form
    {

        /// <summary>
        /// Handles the cell whose board slot is 598, one less than the button's number. The
        /// button's current colour alone decides whether this click sets or clears the cell.
        /// </summary>
        private void button599_Click(object sender, EventArgs e)
        {
            // Runs on every click before the cell changes, in either branch.
            clear2();
            // Any colour other than White counts as set, so the counter and Spielfeld stay correct
            // only while the colour is changed here and nowhere else.
            if (button599.BackColor == Color.White)
            {
                button599.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                this.Spielfeld[598] = true;
                this.lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The accepted counts are the multiples of 6 from 12 to 90. For example, 17 rising
                // to 18 turns both controls green, and 18 rising to 19 turns them dark red; any
                // count below 12 or above 90 stays red.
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
                // Mirrors the set branch. Clearing a cell when the count is 19 leaves 18, which
                // turns green again.
                button599.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                this.Spielfeld[598] = false;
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
        /// Same toggle as button599_Click, but for board slot 599.
        /// </summary>
        private void button600_Click(object sender, EventArgs e)
        {
            clear2();
            if (button600.BackColor == Color.White)
            {
                button600.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                this.Spielfeld[599] = true;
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
                button600.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                this.Spielfeld[599] = false;
                this.lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The same check runs after the decrement. For example, clearing a cell at 24
                // leaves 23, which shows dark red.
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
