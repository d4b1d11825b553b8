/*
 * Click handlers for thirteen grid cells, buttons 482 through 494, each of which switches one cell
 * of the playing field between empty and set. Every handler first calls clear2. It then reads the
 * button's own BackColor to pick a direction: a white cell turns DimGray and is stored as true in
 * Spielfeld, and a cell of any other color turns white and is stored as false. The shared counter
 * AnzahlGesetzterFelder moves by one with that change, and lblGesetzteFelder shows the new value.
 * The label's text color and btnStart's background then turn green when the count is a multiple of
 * six from 12 to 90, and dark red otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        #region Spielfelddesign & Methoden
        /// <summary>
        /// Switches the cell behind button482, which is stored at Spielfeld[481]. The array index
        /// is always the button number minus one (482 → 481), and every handler in this file uses
        /// the same offset.
        /// </summary>
        private void button482_Click(object sender, EventArgs e)
        {
            // clear2 runs before the cell's color is read or changed, so its effect comes first on
            // every click, whether the cell is being set or cleared.
            clear2();
            // The button's BackColor is the only state this handler reads to learn whether the
            // cell is set. Spielfeld is written here but never read, so the color and the array
            // entry have to stay in step for the next click to switch the cell back. Any color
            // other than White, not only DimGray, counts as set and takes this clearing branch.
            if (button482.BackColor != Color.White)
            {
                // Making the cell white again sends the next click on this button into the setting
                // branch below.
                button482.BackColor = Color.White;
                // The counter drops by one for the cell being cleared. It equals the number of set
                // cells only while every color change on these buttons is paired with a matching
                // increment or decrement.
                AnzahlGesetzterFelder--;
                // false marks zero-based slot 481, the slot for button482, as empty.
                Spielfeld[481] = false;
                // The label is written after the decrement, so it shows the count as it stands
                // once this cell is cleared.
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The accepted counts are the fourteen multiples of six from 12 to 90. For
                // example, clearing one of 19 set cells gives 18, which is in the list, so both
                // controls turn green. Clearing one of 18 gives 17, which is not, so they turn
                // red. 0, 6, and any count above 90 are not in the list either.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 90)
                {
                    // The label text and the Start button get the same color, so both show the
                    // result of this one count check.
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Every count outside the fourteen listed values ends up here, including 0 and
                    // anything above 90.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                // DimGray marks a set cell. Because the test above only asks whether the color is
                // not White, this value sends the next click into the clearing branch.
                button482.BackColor = Color.DimGray;
                // The increment accounts for the cell that has just turned DimGray.
                AnzahlGesetzterFelder++;
                // true marks slot 481 as occupied, mirroring the DimGray color set just before.
                Spielfeld[481] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // This is the same fourteen-value check as in the clearing branch, now run on the
                // incremented count. Setting a cell while 11 are set reaches 12 and turns green,
                // and going from 12 to 13 turns red.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 90)
                {
                    // Green on both controls signals that the count has just reached one of the
                    // listed multiples of six.
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Red is the result for every other count, so one click away from a listed
                    // value always flips the colors back.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }
        /// <summary>
        /// Handler for button483, which stores its state in Spielfeld[482]. The steps and the count
        /// rule are the same as for button482.
        /// </summary>
        private void button483_Click(object sender, EventArgs e)
        {
            // As in every handler here, clear2 comes before the color test, so it also runs on a
            // click that clears the cell.
            clear2();
            // White means empty. Any other color, including DimGray, is treated as set, so this
            // click empties the cell.
            if (button483.BackColor != Color.White)
            {
                button483.BackColor = Color.White;
                // The decrement must go with the change to white, or the count shown below no
                // longer matches the DimGray cells.
                AnzahlGesetzterFelder--;
                // Slot 482 is button483's zero-based index, and false records the cell as empty.
                Spielfeld[482] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The count has already been lowered, so clearing a cell at 25 gives 24, which
                // turns green, and clearing at 24 gives 23, which turns red.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 90)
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
                button483.BackColor = Color.DimGray;
                // The increment comes before the label update, so the label and the check both see
                // the new total.
                AnzahlGesetzterFelder++;
                // true in slot 482 records the cell that has just turned DimGray.
                Spielfeld[482] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, going from 29 to 30 turns both controls green, and going from 30 to
                // 31 turns them red again.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 90)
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
        /// Handler for button484, backed by Spielfeld[483]. It follows the same set-or-clear steps
        /// driven by the button's BackColor.
        /// </summary>
        private void button484_Click(object sender, EventArgs e)
        {
            // clear2 is called before any state on this button changes.
            clear2();
            // The branch depends only on whether the button is currently white, not on the value
            // in Spielfeld[483].
            if (button484.BackColor != Color.White)
            {
                button484.BackColor = Color.White;
                // The counter and the slot below change together, so the count moves by exactly
                // one per click.
                AnzahlGesetzterFelder--;
                Spielfeld[483] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The fourteen values are checked one by one. A count of 96, the next multiple of
                // six after 90, is not among them and falls to red.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 90)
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
                button484.BackColor = Color.DimGray;
                // The increment is done before the label text is built from the counter.
                AnzahlGesetzterFelder++;
                // Slot 483 becomes true, in step with the DimGray color set just above.
                Spielfeld[483] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // From 41 set cells, setting this one reaches 42 and turns green, and from 42 it
                // reaches 43 and turns red.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 90)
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
        /// Handler for button485, backed by Spielfeld[484], with the same order of steps: clear2,
        /// color test, counter, array slot, label, colors.
        /// </summary>
        private void button485_Click(object sender, EventArgs e)
        {
            clear2();
            // Any BackColor other than White counts as set, so this branch clears the cell.
            if (button485.BackColor != Color.White)
            {
                button485.BackColor = Color.White;
                // The decrement keeps the counter aligned with the cell now turning white.
                AnzahlGesetzterFelder--;
                // false in slot 484 records the cell as empty.
                Spielfeld[484] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing one of 49 set cells gives 48, which is listed, so both controls go
                // green.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 90)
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
                button485.BackColor = Color.DimGray;
                // The increment accounts for the cell becoming DimGray.
                AnzahlGesetzterFelder++;
                // true in slot 484 marks the cell as set.
                Spielfeld[484] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Setting a cell at 53 reaches 54, which is listed, while setting one at 54
                // reaches 55, which is not.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 90)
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
        /// Handler for button486, backed by Spielfeld[485], built like the handlers above.
        /// </summary>
        private void button486_Click(object sender, EventArgs e)
        {
            clear2();
            // The cell's color, not the array, decides the direction of the change.
            if (button486.BackColor != Color.White)
            {
                button486.BackColor = Color.White;
                // The counter goes down with the cell turning white.
                AnzahlGesetzterFelder--;
                // false in slot 485 records the cell as empty.
                Spielfeld[485] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The check runs on the lowered count, so clearing at 61 gives 60 and turns green.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 90)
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
                button486.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // true in slot 485 records the set cell.
                Spielfeld[485] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Setting a cell at 65 reaches 66 and turns green, and at 66 it reaches 67 and
                // turns red.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 90)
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
        /// Handler for button487, backed by Spielfeld[486], following the same pattern.
        /// </summary>
        private void button487_Click(object sender, EventArgs e)
        {
            clear2();
            // A non-white button is emptied here, and a white one is set in the else branch.
            if (button487.BackColor != Color.White)
            {
                button487.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // false in slot 486 records the cell as empty.
                Spielfeld[486] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing at 73 gives 72, which turns green, and clearing at 72 gives 71, which
                // turns red.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 90)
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
                button487.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // true in slot 486 records the set cell.
                Spielfeld[486] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Setting a cell at 77 reaches 78 and turns green.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 90)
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
        /// Handler for button488, backed by Spielfeld[487], following the same pattern.
        /// </summary>
        private void button488_Click(object sender, EventArgs e)
        {
            clear2();
            // The test is against the named color White only, and every other color clears the
            // cell.
            if (button488.BackColor != Color.White)
            {
                button488.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // false in slot 487 records the cell as empty.
                Spielfeld[487] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing at 85 gives 84, which is listed and turns green.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 90)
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
                button488.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // true in slot 487 records the set cell.
                Spielfeld[487] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Setting a cell at 89 reaches 90, the largest listed value, and turns green.
                // Setting one more at 90 reaches 91, which turns red.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 90)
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
        /// Handler for button489, backed by Spielfeld[488], following the same pattern.
        /// </summary>
        private void button489_Click(object sender, EventArgs e)
        {
            clear2();
            if (button489.BackColor != Color.White)
            {
                button489.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // false in slot 488 records the cell as empty.
                Spielfeld[488] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing at 13 gives 12, the smallest listed value, which turns green. Clearing
                // at 12 gives 11, which turns red.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 90)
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
                button489.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // true in slot 488 records the set cell.
                Spielfeld[488] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Setting the first cell, from 0 to 1, turns both controls red, because 1 is not
                // listed.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 90)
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
        /// Handler for button490, backed by Spielfeld[489], following the same pattern.
        /// </summary>
        private void button490_Click(object sender, EventArgs e)
        {
            clear2();
            if (button490.BackColor != Color.White)
            {
                button490.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // false in slot 489 records the cell as empty.
                Spielfeld[489] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing at 31 gives 30, which turns green.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 90)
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
                button490.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // true in slot 489 records the set cell.
                Spielfeld[489] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Setting a cell at 35 reaches 36, which turns green.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 90)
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
        /// Handler for button491, backed by Spielfeld[490], following the same pattern.
        /// </summary>
        private void button491_Click(object sender, EventArgs e)
        {
            clear2();
            if (button491.BackColor != Color.White)
            {
                button491.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // false in slot 490 records the cell as empty.
                Spielfeld[490] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing at 37 gives 36, which turns green, and clearing at 36 gives 35, which
                // turns red.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 90)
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
                button491.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // true in slot 490 records the set cell.
                Spielfeld[490] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Setting a cell at 47 reaches 48, which turns green.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 90)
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
        /// Handler for button492, backed by Spielfeld[491], following the same pattern.
        /// </summary>
        private void button492_Click(object sender, EventArgs e)
        {
            clear2();
            if (button492.BackColor != Color.White)
            {
                button492.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // false in slot 491 records the cell as empty.
                Spielfeld[491] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing at 55 gives 54, which turns green.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 90)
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
                button492.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // true in slot 491 records the set cell.
                Spielfeld[491] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Setting a cell at 59 reaches 60, which turns green.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 90)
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
        /// Handler for button493, backed by Spielfeld[492], following the same pattern.
        /// </summary>
        private void button493_Click(object sender, EventArgs e)
        {
            clear2();
            if (button493.BackColor != Color.White)
            {
                button493.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // false in slot 492 records the cell as empty.
                Spielfeld[492] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing at 67 gives 66, which turns green.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 90)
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
                button493.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // true in slot 492 records the set cell.
                Spielfeld[492] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Setting a cell at 71 reaches 72, which turns green.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 90)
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
        /// Handler for button494, backed by Spielfeld[493], the highest slot written in this file.
        /// It follows the same pattern as the others.
        /// </summary>
        private void button494_Click(object sender, EventArgs e)
        {
            // clear2 again comes first, before the color test.
            clear2();
            if (button494.BackColor != Color.White)
            {
                button494.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                // false in slot 493 records the cell as empty.
                Spielfeld[493] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Clearing at 79 gives 78, which turns green.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 90)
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
                button494.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                // true in slot 493 records the set cell.
                Spielfeld[493] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Setting a cell at 83 reaches 84, which turns green, and at 84 it reaches 85,
                // which turns red.
                if (AnzahlGesetzterFelder == 12 || AnzahlGesetzterFelder == 18 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 42 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 54 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 66 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 78 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 90)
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
        #endregion
    }
}
