/*
 * Thirteen click handlers, for buttons 248 through 260, each toggle one grid cell between White
 * and DimGray and keep three pieces of shared form state in step with that color. Every handler
 * first calls clear2. It then reads only its own button's BackColor to choose a direction. On that
 * choice it writes true or false into the shared Spielfeld array, at the index one below the
 * button number, and moves the shared AnzahlGesetzterFelder counter up or down by one. Finally it
 * shows the counter in lblGesetzteFelder and colors both that label's text and btnStart's
 * background Green or DarkRed, depending on whether the new count is one of fourteen listed
 * totals.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles cell 248. Its state is kept in three places that must change together: the
        /// button's BackColor, Spielfeld[247] and the AnzahlGesetzterFelder counter. A change to
        /// one branch has to be matched in the other branch, or the counter drifts away from the
        /// array.
        /// </summary>
        private void button248_Click(object sender, EventArgs e)
        {
            // clear2 runs before the button's color is read. It therefore runs on every click,
            // whether the cell ends up set or unset.
            clear2();
            // Only an exact White counts as unset. A button showing any other color, not just
            // DimGray, takes the else branch and is turned back to White with the counter lowered.
            if (button248.BackColor == Color.White)
            {
                button248.BackColor = Color.DimGray;
                // The count grows by exactly one for each cell turned DimGray. For example, 41 set
                // cells plus this one gives 42.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Spielfeld is indexed one below the button number, so button248 writes slot 247.
                // The same offset holds for every handler here, with button260 writing slot 259.
                Spielfeld[247] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Exactly fourteen totals are accepted: the multiples of six from 12 to 90.
                // Tracing one case, going from 41 to 42 (7 × 6) gives Green, while going to 43
                // gives DarkRed. Totals of 6 and 96 are also multiples of six, but they are not
                // listed, so they give DarkRed.
                if (AnzahlGesetzterFelder == 90
                    || AnzahlGesetzterFelder == 84
                    || AnzahlGesetzterFelder == 78
                    || AnzahlGesetzterFelder == 72
                    || AnzahlGesetzterFelder == 66
                    || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
                {
                    // The label text and btnStart turn Green together, so both always show the
                    // same verdict for the current count.
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Every count not in the list falls here. Both controls are recolored again
                    // even if they already show DarkRed, so their color never lags behind the
                    // count.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                // Restoring exact White matters because the next click's test compares against
                // White. Any other color here would make every later click on this cell take the
                // else branch again.
                button248.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                // This clears the same slot 247 that the set branch writes, so the array entry
                // always matches the button's color after this handler runs.
                Spielfeld[247] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The else branch repeats the same fourteen-value check on the lowered count. For
                // example, unsetting a cell when the count is 13 gives 12 and turns Green, and
                // unsetting from 12 gives 11 and turns DarkRed.
                if (AnzahlGesetzterFelder == 90
                    || AnzahlGesetzterFelder == 84
                    || AnzahlGesetzterFelder == 78
                    || AnzahlGesetzterFelder == 72
                    || AnzahlGesetzterFelder == 66
                    || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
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
        /// Toggles cell 249 in the same way, with Spielfeld[248] as its array slot. It shares the
        /// counter and both indicator controls with every other cell handler.
        /// </summary>
        private void button249_Click(object sender, EventArgs e)
        {
            // clear2 is called before any state of this cell is read or written, on both branches.
            clear2();
            // The button's BackColor is the only input that decides whether the click sets or
            // unsets the cell. Spielfeld[248] and the counter are written here but never read.
            if (button249.BackColor == Color.White)
            {
                button249.BackColor = Color.DimGray;
                // Incrementing before the check means the colors below describe the count that
                // includes this cell. For example, going from 47 to 48 turns Green.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Button249 maps to slot 248, one below its number.
                Spielfeld[248] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Tracing one case, a count of 89 plus this cell gives 90, the highest listed
                // total, so it turns Green. A further set click elsewhere would give 91 and
                // DarkRed.
                if (AnzahlGesetzterFelder == 90
                    || AnzahlGesetzterFelder == 84
                    || AnzahlGesetzterFelder == 78
                    || AnzahlGesetzterFelder == 72
                    || AnzahlGesetzterFelder == 66
                    || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
                {
                    // Green is applied to both the label text and btnStart in the same step.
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
                button249.BackColor = Color.White;
                // Lowering by one keeps the counter equal to the number of cells this handler and
                // its siblings have turned DimGray. For example, going from 25 to 24 turns Green.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[248] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Since the listed totals are six apart, a single unset click can never move from
                // one Green total to another. Every step away from a Green count lands on DarkRed,
                // for example from 30 to 29.
                if (AnzahlGesetzterFelder == 90
                    || AnzahlGesetzterFelder == 84
                    || AnzahlGesetzterFelder == 78
                    || AnzahlGesetzterFelder == 72
                    || AnzahlGesetzterFelder == 66
                    || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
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
        /// Toggles cell 250 through slot Spielfeld[249], updating the shared counter and the
        /// Green/DarkRed indicators.
        /// </summary>
        private void button250_Click(object sender, EventArgs e)
        {
            clear2();
            // An exact match on White chooses the set branch. Any other color, including DimGray,
            // chooses the unset branch.
            if (button250.BackColor == Color.White)
            {
                button250.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Button250 writes slot 249. The offset of one keeps the array index below the
                // button number.
                Spielfeld[249] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Tracing one case, if 17 cells are set and this one is added, the count becomes
                // 18 and is listed, so both controls turn Green.
                if (AnzahlGesetzterFelder == 90
                    || AnzahlGesetzterFelder == 84
                    || AnzahlGesetzterFelder == 78
                    || AnzahlGesetzterFelder == 72
                    || AnzahlGesetzterFelder == 66
                    || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Any unlisted count, such as 19 after the next set click, lands here and
                    // shows DarkRed on both controls.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button250.BackColor = Color.White;
                // Going from 18 to 17 by unsetting this cell moves off a listed total, so the
                // check below gives DarkRed.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[249] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // This is the same list as the set branch. A listed total is Green regardless of
                // which direction reached it.
                if (AnzahlGesetzterFelder == 90
                    || AnzahlGesetzterFelder == 84
                    || AnzahlGesetzterFelder == 78
                    || AnzahlGesetzterFelder == 72
                    || AnzahlGesetzterFelder == 66
                    || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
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
        /// Toggles cell 251, mirrored in Spielfeld[250]. The two branches are exact opposites in
        /// color, counter direction and array value.
        /// </summary>
        private void button251_Click(object sender, EventArgs e)
        {
            clear2();
            // The branch depends on the current BackColor, so the first click on a White cell
            // always sets it.
            if (button251.BackColor == Color.White)
            {
                button251.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Button251 maps to slot 250.
                Spielfeld[250] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Tracing one case, 23 set cells plus this one gives 24 and turns Green, while 22
                // plus this one gives 23 and turns DarkRed.
                if (AnzahlGesetzterFelder == 90
                    || AnzahlGesetzterFelder == 84
                    || AnzahlGesetzterFelder == 78
                    || AnzahlGesetzterFelder == 72
                    || AnzahlGesetzterFelder == 66
                    || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    // DarkRed is also what every count below 12 shows, including the first few set
                    // clicks starting from zero.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button251.BackColor = Color.White;
                // The count drops by one whenever this cell goes back to White. For example, going
                // from 37 to 36 turns Green.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[250] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Thirty-six is listed (6 × 6), so the trace above shows Green on both the label
                // and btnStart.
                if (AnzahlGesetzterFelder == 90
                    || AnzahlGesetzterFelder == 84
                    || AnzahlGesetzterFelder == 78
                    || AnzahlGesetzterFelder == 72
                    || AnzahlGesetzterFelder == 66
                    || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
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
        /// Toggles cell 252 with slot Spielfeld[251], keeping the counter and both indicator colors
        /// consistent with the new state.
        /// </summary>
        private void button252_Click(object sender, EventArgs e)
        {
            clear2();
            // Only exact White leads to setting. Every other color is treated as already set and
            // is cleared.
            if (button252.BackColor == Color.White)
            {
                button252.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Button252 writes slot 251, one below its number.
                Spielfeld[251] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Tracing one case, going from 29 to 30 (5 × 6) turns Green. Any count between two
                // listed totals, such as 31 to 35, shows DarkRed.
                if (AnzahlGesetzterFelder == 90
                    || AnzahlGesetzterFelder == 84
                    || AnzahlGesetzterFelder == 78
                    || AnzahlGesetzterFelder == 72
                    || AnzahlGesetzterFelder == 66
                    || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
                {
                    // Both controls are set in the same branch, so they never disagree about the
                    // current count.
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
                // Writing exact White back is what lets the next click on this button take the set
                // branch.
                button252.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[251] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For example, unsetting from 31 gives 30 and turns Green, and unsetting again
                // elsewhere gives 29 and turns DarkRed.
                if (AnzahlGesetzterFelder == 90
                    || AnzahlGesetzterFelder == 84
                    || AnzahlGesetzterFelder == 78
                    || AnzahlGesetzterFelder == 72
                    || AnzahlGesetzterFelder == 66
                    || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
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
        /// Toggles cell 253 through Spielfeld[252]. The label, btnStart and the counter are shared
        /// with every other cell handler.
        /// </summary>
        private void button253_Click(object sender, EventArgs e)
        {
            clear2();
            if (button253.BackColor == Color.White)
            {
                button253.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Button253 maps to slot 252.
                Spielfeld[252] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Tracing one case, going from 35 to 36 is listed and turns Green. The count is
                // checked after the increment, not before.
                if (AnzahlGesetzterFelder == 90
                    || AnzahlGesetzterFelder == 84
                    || AnzahlGesetzterFelder == 78
                    || AnzahlGesetzterFelder == 72
                    || AnzahlGesetzterFelder == 66
                    || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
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
                button253.BackColor = Color.White;
                // The decrement pairs with the increment on the set branch, so setting and then
                // unsetting this cell leaves the count unchanged.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[252] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Unsetting from 43 gives 42 (7 × 6), which is listed and turns Green.
                if (AnzahlGesetzterFelder == 90
                    || AnzahlGesetzterFelder == 84
                    || AnzahlGesetzterFelder == 78
                    || AnzahlGesetzterFelder == 72
                    || AnzahlGesetzterFelder == 66
                    || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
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
        /// Toggles cell 254, stored in Spielfeld[253], with the same counter and indicator updates
        /// as its neighbours.
        /// </summary>
        private void button254_Click(object sender, EventArgs e)
        {
            clear2();
            if (button254.BackColor == Color.White)
            {
                button254.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Button254 writes slot 253. A wrong index here would leave the array and the
                // button colors out of step.
                Spielfeld[253] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Tracing one case, going from 53 to 54 (9 × 6) turns Green, and 55 turns DarkRed.
                if (AnzahlGesetzterFelder == 90
                    || AnzahlGesetzterFelder == 84
                    || AnzahlGesetzterFelder == 78
                    || AnzahlGesetzterFelder == 72
                    || AnzahlGesetzterFelder == 66
                    || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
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
                button254.BackColor = Color.White;
                // Lowering the shared counter here affects the color every other handler shows
                // next, because they all test the same field.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[253] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Unsetting from 49 gives 48, which is listed, so both controls show Green.
                if (AnzahlGesetzterFelder == 90
                    || AnzahlGesetzterFelder == 84
                    || AnzahlGesetzterFelder == 78
                    || AnzahlGesetzterFelder == 72
                    || AnzahlGesetzterFelder == 66
                    || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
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
        /// Toggles cell 255 through Spielfeld[254], updating the shared counter and both indicator
        /// colors.
        /// </summary>
        private void button255_Click(object sender, EventArgs e)
        {
            clear2();
            if (button255.BackColor == Color.White)
            {
                button255.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Button255 maps to slot 254.
                Spielfeld[254] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Tracing one case, 59 set cells plus this one gives 60 and turns Green. From 60,
                // any single further change gives 59 or 61, both DarkRed.
                if (AnzahlGesetzterFelder == 90
                    || AnzahlGesetzterFelder == 84
                    || AnzahlGesetzterFelder == 78
                    || AnzahlGesetzterFelder == 72
                    || AnzahlGesetzterFelder == 66
                    || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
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
                button255.BackColor = Color.White;
                // One click removes one cell from the count. For example, going from 55 to 54
                // turns Green.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[254] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // This is the same list as on the set branch. The result depends only on the new
                // count, not on which cell changed.
                if (AnzahlGesetzterFelder == 90
                    || AnzahlGesetzterFelder == 84
                    || AnzahlGesetzterFelder == 78
                    || AnzahlGesetzterFelder == 72
                    || AnzahlGesetzterFelder == 66
                    || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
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
        /// Toggles cell 256, whose state lives in Spielfeld[255] and in its own BackColor.
        /// </summary>
        private void button256_Click(object sender, EventArgs e)
        {
            clear2();
            if (button256.BackColor == Color.White)
            {
                button256.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Button256 writes slot 255.
                Spielfeld[255] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Tracing one case, going from 65 to 66 (11 × 6) turns Green, and 67 turns
                // DarkRed.
                if (AnzahlGesetzterFelder == 90
                    || AnzahlGesetzterFelder == 84
                    || AnzahlGesetzterFelder == 78
                    || AnzahlGesetzterFelder == 72
                    || AnzahlGesetzterFelder == 66
                    || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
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
                button256.BackColor = Color.White;
                // This undoes the increment from the set branch, so the counter returns to its
                // value from before this cell was set.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[255] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Unsetting from 67 gives 66, which is listed and turns Green.
                if (AnzahlGesetzterFelder == 90
                    || AnzahlGesetzterFelder == 84
                    || AnzahlGesetzterFelder == 78
                    || AnzahlGesetzterFelder == 72
                    || AnzahlGesetzterFelder == 66
                    || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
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
        /// Toggles cell 257 via Spielfeld[256], keeping the counter and the Green/DarkRed
        /// indicators in step.
        /// </summary>
        private void button257_Click(object sender, EventArgs e)
        {
            clear2();
            if (button257.BackColor == Color.White)
            {
                button257.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Button257 maps to slot 256.
                Spielfeld[256] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Tracing one case, 71 plus this cell gives 72 (12 × 6) and turns Green. Going
                // from 72 to 73 turns DarkRed.
                if (AnzahlGesetzterFelder == 90
                    || AnzahlGesetzterFelder == 84
                    || AnzahlGesetzterFelder == 78
                    || AnzahlGesetzterFelder == 72
                    || AnzahlGesetzterFelder == 66
                    || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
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
                button257.BackColor = Color.White;
                // This step runs only when the button was not exact White before the click.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[256] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Unsetting from 73 gives 72 and turns Green, and unsetting from 72 gives 71 and
                // turns DarkRed.
                if (AnzahlGesetzterFelder == 90
                    || AnzahlGesetzterFelder == 84
                    || AnzahlGesetzterFelder == 78
                    || AnzahlGesetzterFelder == 72
                    || AnzahlGesetzterFelder == 66
                    || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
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
        /// Toggles cell 258, stored in Spielfeld[257], with the same state updates as every sibling
        /// handler.
        /// </summary>
        private void button258_Click(object sender, EventArgs e)
        {
            clear2();
            if (button258.BackColor == Color.White)
            {
                button258.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Button258 writes slot 257.
                Spielfeld[257] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Tracing one case, going from 77 to 78 (13 × 6) turns Green, and any count from
                // 79 to 83 shows DarkRed.
                if (AnzahlGesetzterFelder == 90
                    || AnzahlGesetzterFelder == 84
                    || AnzahlGesetzterFelder == 78
                    || AnzahlGesetzterFelder == 72
                    || AnzahlGesetzterFelder == 66
                    || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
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
                button258.BackColor = Color.White;
                // Unsetting lowers the shared count by exactly one, for example from 79 to 78,
                // which turns Green.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[257] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The same fourteen totals are accepted here as on the set branch, so reaching 78
                // from above also gives Green.
                if (AnzahlGesetzterFelder == 90
                    || AnzahlGesetzterFelder == 84
                    || AnzahlGesetzterFelder == 78
                    || AnzahlGesetzterFelder == 72
                    || AnzahlGesetzterFelder == 66
                    || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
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
        /// Toggles cell 259 via Spielfeld[258], updating the counter, the label text and both
        /// indicator colors.
        /// </summary>
        private void button259_Click(object sender, EventArgs e)
        {
            clear2();
            if (button259.BackColor == Color.White)
            {
                button259.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Button259 maps to slot 258.
                Spielfeld[258] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Tracing one case, going from 83 to 84 (14 × 6) turns Green, and going on to 85
                // turns DarkRed.
                if (AnzahlGesetzterFelder == 90
                    || AnzahlGesetzterFelder == 84
                    || AnzahlGesetzterFelder == 78
                    || AnzahlGesetzterFelder == 72
                    || AnzahlGesetzterFelder == 66
                    || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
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
                button259.BackColor = Color.White;
                // This pairs with the increment on the set branch, so each cell adds at most one
                // to the count while it shows DimGray.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[258] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Unsetting from 85 gives 84 and turns Green, and going from 84 to 83 gives
                // DarkRed.
                if (AnzahlGesetzterFelder == 90
                    || AnzahlGesetzterFelder == 84
                    || AnzahlGesetzterFelder == 78
                    || AnzahlGesetzterFelder == 72
                    || AnzahlGesetzterFelder == 66
                    || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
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
        /// Toggles cell 260 via Spielfeld[259]. This is the last handler in this range, and it
        /// follows exactly the same steps as the others.
        /// </summary>
        private void button260_Click(object sender, EventArgs e)
        {
            clear2();
            if (button260.BackColor == Color.White)
            {
                button260.BackColor = Color.DimGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                // Button260 writes slot 259, continuing the offset of one.
                Spielfeld[259] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Tracing one case, going from 89 to 90 (15 × 6) reaches the highest listed total
                // and turns Green. Since the list stops at 90, a count of 91 or more always shows
                // DarkRed.
                if (AnzahlGesetzterFelder == 90
                    || AnzahlGesetzterFelder == 84
                    || AnzahlGesetzterFelder == 78
                    || AnzahlGesetzterFelder == 72
                    || AnzahlGesetzterFelder == 66
                    || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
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
                button260.BackColor = Color.White;
                // The count drops by one here, for example from 91 to 90, which turns Green again.
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[259] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Unsetting from 13 gives 12, the lowest listed total, so both controls turn
                // Green. Going from 12 to 11 leaves the list and gives DarkRed.
                if (AnzahlGesetzterFelder == 90
                    || AnzahlGesetzterFelder == 84
                    || AnzahlGesetzterFelder == 78
                    || AnzahlGesetzterFelder == 72
                    || AnzahlGesetzterFelder == 66
                    || AnzahlGesetzterFelder == 60
                    || AnzahlGesetzterFelder == 54
                    || AnzahlGesetzterFelder == 48
                    || AnzahlGesetzterFelder == 42
                    || AnzahlGesetzterFelder == 36
                    || AnzahlGesetzterFelder == 30
                    || AnzahlGesetzterFelder == 24
                    || AnzahlGesetzterFelder == 18
                    || AnzahlGesetzterFelder == 12)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Both controls share the DarkRed result for any unlisted count, including
                    // everything below 12 and above 90.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }
    }
}
