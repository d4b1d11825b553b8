/*
 * Handles clicks on eleven board cells, buttons 671 through 681, each toggling one cell between
 * unset and set. A click does nothing unless LoesenIstFertig is true. Otherwise clear2 runs first,
 * and then the button's own BackColor decides the direction: White becomes DarkGray and writes
 * true into Spielfeld at the button number minus one, and any other color becomes White and writes
 * false. Every handler moves the shared AnzahlGesetzterFelder counter by one and writes it into
 * lbl_gesetzte_Felder. It then colors that label and btnloesung green when the count is a multiple
 * of 12 between 24 and 216, and dark red otherwise. The counter stays in step with the cells only
 * through these paired increments and decrements, so any code that recolors a button or writes
 * Spielfeld directly must adjust the counter as well.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Pentakubus
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Toggles cell 671. The button's BackColor is the only thing this handler reads to decide
        /// whether the cell is set, so that color and Spielfeld[670] must stay in agreement.
        /// </summary>
        private void button671_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is dropped entirely, and no color, counter,
            // array slot or label changes.
            if (this.LoesenIstFertig)
            {
                // clear2 runs before the toggle on both paths, so it is called even when the click
                // unsets a cell, and it sees the board as it was before this click.
                this.clear2();
                // Only exact White counts as unset. Any other color, not just DarkGray, sends the
                // click into the unset branch below.
                if (this.button671.BackColor == Color.White)
                {
                    this.button671.BackColor = Color.DarkGray;
                    // The counter rises by one for each newly set cell. For example, 23 set cells
                    // plus this one gives 24.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    // The array index is the button number minus one, so button671 maps to slot
                    // 670.
                    this.Spielfeld[670] = true;
                    // The label text is refreshed before its color is chosen, so both reflect the
                    // new count.
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Green counts are the multiples of 12 from 24 up to 216, seventeen values in
                    // all. A count of 0, 12 or anything above 216 falls through to dark red.
                    // Trace: a count of 24 turns green, and 25 turns dark red.
                    if (this.AnzahlGesetzterFelder == 216
                        || this.AnzahlGesetzterFelder == 204
                        || this.AnzahlGesetzterFelder == 192
                        || this.AnzahlGesetzterFelder == 180
                        || this.AnzahlGesetzterFelder == 168
                        || this.AnzahlGesetzterFelder == 156
                        || this.AnzahlGesetzterFelder == 144
                        || this.AnzahlGesetzterFelder == 132
                        || this.AnzahlGesetzterFelder == 120
                        || this.AnzahlGesetzterFelder == 108
                        || this.AnzahlGesetzterFelder == 96
                        || this.AnzahlGesetzterFelder == 84
                        || this.AnzahlGesetzterFelder == 72
                        || this.AnzahlGesetzterFelder == 60
                        || this.AnzahlGesetzterFelder == 48
                        || this.AnzahlGesetzterFelder == 36
                        || this.AnzahlGesetzterFelder == 24)
                    {
                        // The label and btnloesung are recolored together, so after every accepted
                        // click they show the same verdict.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count not in the list, such as 25 or 228, marks both controls dark
                        // red.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Unset path. The cell reverts to White, so the next click takes the set
                    // branch again.
                    this.button671.BackColor = Color.White;
                    // This decrement mirrors the increment in the set branch. For example, 37 set
                    // cells drop to 36, which then tests green.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    // Clears the same slot 670 that the set branch marks, keeping the array and
                    // the color paired.
                    this.Spielfeld[670] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The same check runs after a removal, so removing a cell can also turn the
                    // display green, as when 49 drops to 48.
                    if (this.AnzahlGesetzterFelder == 216
                        || this.AnzahlGesetzterFelder == 204
                        || this.AnzahlGesetzterFelder == 192
                        || this.AnzahlGesetzterFelder == 180
                        || this.AnzahlGesetzterFelder == 168
                        || this.AnzahlGesetzterFelder == 156
                        || this.AnzahlGesetzterFelder == 144
                        || this.AnzahlGesetzterFelder == 132
                        || this.AnzahlGesetzterFelder == 120
                        || this.AnzahlGesetzterFelder == 108
                        || this.AnzahlGesetzterFelder == 96
                        || this.AnzahlGesetzterFelder == 84
                        || this.AnzahlGesetzterFelder == 72
                        || this.AnzahlGesetzterFelder == 60
                        || this.AnzahlGesetzterFelder == 48
                        || this.AnzahlGesetzterFelder == 36
                        || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// The same toggle for cell 672, bound to Spielfeld[671]. It shares the counter with every
        /// other cell handler, so one click here can undo the green state that a click on another
        /// cell produced.
        /// </summary>
        private void button672_Click(object sender, EventArgs e)
        {
            // Clicks that arrive while LoesenIstFertig is false are discarded without touching the
            // board.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // The two branches below differ only in the new color, the sign of the counter
                // step and the boolean written.
                if (this.button672.BackColor == Color.White)
                {
                    this.button672.BackColor = Color.DarkGray;
                    // Trace: with 59 cells set, this makes 60, a listed value, so the block below
                    // goes green.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    this.Spielfeld[671] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Listed counts step by 12 from 24 to 216. The value 12 itself is not listed
                    // and stays dark red.
                    if (
                        this.AnzahlGesetzterFelder == 216
                        || this.AnzahlGesetzterFelder == 204
                        || this.AnzahlGesetzterFelder == 192
                        || this.AnzahlGesetzterFelder == 180
                        || this.AnzahlGesetzterFelder == 168
                        || this.AnzahlGesetzterFelder == 156
                        || this.AnzahlGesetzterFelder == 144
                        || this.AnzahlGesetzterFelder == 132
                        || this.AnzahlGesetzterFelder == 120
                        || this.AnzahlGesetzterFelder == 108
                        || this.AnzahlGesetzterFelder == 96
                        || this.AnzahlGesetzterFelder == 84
                        || this.AnzahlGesetzterFelder == 72
                        || this.AnzahlGesetzterFelder == 60
                        || this.AnzahlGesetzterFelder == 48
                        || this.AnzahlGesetzterFelder == 36
                        || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // For example, a count of 61 is not a multiple of 12, so both controls go
                        // dark red.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button672.BackColor = Color.White;
                    // Removing a cell when 73 are set gives 72, which is listed, so the display
                    // turns green.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    // Writing false to slot 671 undoes the set branch's write for this same cell.
                    this.Spielfeld[671] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (
                        this.AnzahlGesetzterFelder == 216
                        || this.AnzahlGesetzterFelder == 204
                        || this.AnzahlGesetzterFelder == 192
                        || this.AnzahlGesetzterFelder == 180
                        || this.AnzahlGesetzterFelder == 168
                        || this.AnzahlGesetzterFelder == 156
                        || this.AnzahlGesetzterFelder == 144
                        || this.AnzahlGesetzterFelder == 132
                        || this.AnzahlGesetzterFelder == 120
                        || this.AnzahlGesetzterFelder == 108
                        || this.AnzahlGesetzterFelder == 96
                        || this.AnzahlGesetzterFelder == 84
                        || this.AnzahlGesetzterFelder == 72
                        || this.AnzahlGesetzterFelder == 60
                        || this.AnzahlGesetzterFelder == 48
                        || this.AnzahlGesetzterFelder == 36
                        || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Handler for cell 673, paired with Spielfeld[672].
        /// </summary>
        private void button673_Click(object sender, EventArgs e)
        {
            // Acts only while LoesenIstFertig is true. Otherwise the button keeps its color and
            // the count is unchanged.
            if (this.LoesenIstFertig)
            {
                // clear2 is called before the color test, on both the set and the unset path.
                this.clear2();
                if (this.button673.BackColor == Color.White)
                {
                    // DarkGray marks the cell as set, and the next click sees it as non-White and
                    // unsets it.
                    this.button673.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    this.Spielfeld[672] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: with 83 set, this click gives 84, which is green. A further set
                    // would give 85, which is dark red.
                    if (this.AnzahlGesetzterFelder == 216
                        || this.AnzahlGesetzterFelder == 204
                        || this.AnzahlGesetzterFelder == 192
                        || this.AnzahlGesetzterFelder == 180
                        || this.AnzahlGesetzterFelder == 168
                        || this.AnzahlGesetzterFelder == 156
                        || this.AnzahlGesetzterFelder == 144
                        || this.AnzahlGesetzterFelder == 132
                        || this.AnzahlGesetzterFelder == 120
                        || this.AnzahlGesetzterFelder == 108
                        || this.AnzahlGesetzterFelder == 96
                        || this.AnzahlGesetzterFelder == 84
                        || this.AnzahlGesetzterFelder == 72
                        || this.AnzahlGesetzterFelder == 60
                        || this.AnzahlGesetzterFelder == 48
                        || this.AnzahlGesetzterFelder == 36
                        || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        // btnloesung's BackColor mirrors the label's ForeColor in both outcomes of
                        // this check.
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button673.BackColor = Color.White;
                    // Counts down by one. For example, 97 becomes 96, a listed value.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    this.Spielfeld[672] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The list ends at 216, so 228, although a multiple of 12, still shows dark
                    // red.
                    if (this.AnzahlGesetzterFelder == 216
                        || this.AnzahlGesetzterFelder == 204
                        || this.AnzahlGesetzterFelder == 192
                        || this.AnzahlGesetzterFelder == 180
                        || this.AnzahlGesetzterFelder == 168
                        || this.AnzahlGesetzterFelder == 156
                        || this.AnzahlGesetzterFelder == 144
                        || this.AnzahlGesetzterFelder == 132
                        || this.AnzahlGesetzterFelder == 120
                        || this.AnzahlGesetzterFelder == 108
                        || this.AnzahlGesetzterFelder == 96
                        || this.AnzahlGesetzterFelder == 84
                        || this.AnzahlGesetzterFelder == 72
                        || this.AnzahlGesetzterFelder == 60
                        || this.AnzahlGesetzterFelder == 48
                        || this.AnzahlGesetzterFelder == 36
                        || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 674 through Spielfeld[673].
        /// </summary>
        private void button674_Click(object sender, EventArgs e)
        {
            // Without LoesenIstFertig the click has no effect, not even the clear2 call.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // A White button is unset, and this branch moves it to the set state.
                if (this.button674.BackColor == Color.White)
                {
                    this.button674.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    // Index 673 is one below the button number, the same offset every handler here
                    // uses.
                    this.Spielfeld[673] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 107 becomes 108, which is green. Stopping at 107 would leave it
                    // dark red.
                    if (
                        this.AnzahlGesetzterFelder == 216
                        || this.AnzahlGesetzterFelder == 204
                        || this.AnzahlGesetzterFelder == 192
                        || this.AnzahlGesetzterFelder == 180
                        || this.AnzahlGesetzterFelder == 168
                        || this.AnzahlGesetzterFelder == 156
                        || this.AnzahlGesetzterFelder == 144
                        || this.AnzahlGesetzterFelder == 132
                        || this.AnzahlGesetzterFelder == 120
                        || this.AnzahlGesetzterFelder == 108
                        || this.AnzahlGesetzterFelder == 96
                        || this.AnzahlGesetzterFelder == 84
                        || this.AnzahlGesetzterFelder == 72
                        || this.AnzahlGesetzterFelder == 60
                        || this.AnzahlGesetzterFelder == 48
                        || this.AnzahlGesetzterFelder == 36
                        || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Reached for any count not divisible by 12, and also for 12 itself and
                        // for counts beyond 216.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Reverting to White lets the following click set the cell again.
                    this.button674.BackColor = Color.White;
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    this.Spielfeld[673] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 121 drops to 120, which is listed, so the display turns green.
                    if (
                        this.AnzahlGesetzterFelder == 216
                        || this.AnzahlGesetzterFelder == 204
                        || this.AnzahlGesetzterFelder == 192
                        || this.AnzahlGesetzterFelder == 180
                        || this.AnzahlGesetzterFelder == 168
                        || this.AnzahlGesetzterFelder == 156
                        || this.AnzahlGesetzterFelder == 144
                        || this.AnzahlGesetzterFelder == 132
                        || this.AnzahlGesetzterFelder == 120
                        || this.AnzahlGesetzterFelder == 108
                        || this.AnzahlGesetzterFelder == 96
                        || this.AnzahlGesetzterFelder == 84
                        || this.AnzahlGesetzterFelder == 72
                        || this.AnzahlGesetzterFelder == 60
                        || this.AnzahlGesetzterFelder == 48
                        || this.AnzahlGesetzterFelder == 36
                        || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Handler for cell 675, tied to Spielfeld[674].
        /// </summary>
        private void button675_Click(object sender, EventArgs e)
        {
            // Gated by LoesenIstFertig like every cell handler in this class.
            if (this.LoesenIstFertig)
            {
                // clear2 is invoked before any state here changes.
                this.clear2();
                if (this.button675.BackColor == Color.White)
                {
                    this.button675.BackColor = Color.DarkGray;
                    // The counter is one shared field, so the value tested below includes cells
                    // set through any of the handlers.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    this.Spielfeld[674] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 131 becomes 132, which is listed, so green follows.
                    if (this.AnzahlGesetzterFelder == 216
                        || this.AnzahlGesetzterFelder == 204
                        || this.AnzahlGesetzterFelder == 192
                        || this.AnzahlGesetzterFelder == 180
                        || this.AnzahlGesetzterFelder == 168
                        || this.AnzahlGesetzterFelder == 156
                        || this.AnzahlGesetzterFelder == 144
                        || this.AnzahlGesetzterFelder == 132
                        || this.AnzahlGesetzterFelder == 120
                        || this.AnzahlGesetzterFelder == 108
                        || this.AnzahlGesetzterFelder == 96
                        || this.AnzahlGesetzterFelder == 84
                        || this.AnzahlGesetzterFelder == 72
                        || this.AnzahlGesetzterFelder == 60
                        || this.AnzahlGesetzterFelder == 48
                        || this.AnzahlGesetzterFelder == 36
                        || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Dark red here means the count after this set is outside the listed
                        // multiples.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button675.BackColor = Color.White;
                    // Example: with 145 set, unsetting this cell leaves 144, a green value.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    this.Spielfeld[674] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The test is identical to the set branch's, so the verdict depends only on
                    // the resulting count, not on whether the cell was added or removed.
                    if (this.AnzahlGesetzterFelder == 216
                        || this.AnzahlGesetzterFelder == 204
                        || this.AnzahlGesetzterFelder == 192
                        || this.AnzahlGesetzterFelder == 180
                        || this.AnzahlGesetzterFelder == 168
                        || this.AnzahlGesetzterFelder == 156
                        || this.AnzahlGesetzterFelder == 144
                        || this.AnzahlGesetzterFelder == 132
                        || this.AnzahlGesetzterFelder == 120
                        || this.AnzahlGesetzterFelder == 108
                        || this.AnzahlGesetzterFelder == 96
                        || this.AnzahlGesetzterFelder == 84
                        || this.AnzahlGesetzterFelder == 72
                        || this.AnzahlGesetzterFelder == 60
                        || this.AnzahlGesetzterFelder == 48
                        || this.AnzahlGesetzterFelder == 36
                        || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 676 and its array slot 675.
        /// </summary>
        private void button676_Click(object sender, EventArgs e)
        {
            // No effect until LoesenIstFertig is true.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // Exact White means the cell is unset, and anything else is treated as set.
                if (this.button676.BackColor == Color.White)
                {
                    this.button676.BackColor = Color.DarkGray;
                    // Example: 155 becomes 156, which is listed.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    this.Spielfeld[675] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Seventeen allowed totals, from 24 to 216 in steps of 12. Counts in between,
                    // such as 157, go dark red.
                    if (this.AnzahlGesetzterFelder == 216
                        || this.AnzahlGesetzterFelder == 204
                        || this.AnzahlGesetzterFelder == 192
                        || this.AnzahlGesetzterFelder == 180
                        || this.AnzahlGesetzterFelder == 168
                        || this.AnzahlGesetzterFelder == 156
                        || this.AnzahlGesetzterFelder == 144
                        || this.AnzahlGesetzterFelder == 132
                        || this.AnzahlGesetzterFelder == 120
                        || this.AnzahlGesetzterFelder == 108
                        || this.AnzahlGesetzterFelder == 96
                        || this.AnzahlGesetzterFelder == 84
                        || this.AnzahlGesetzterFelder == 72
                        || this.AnzahlGesetzterFelder == 60
                        || this.AnzahlGesetzterFelder == 48
                        || this.AnzahlGesetzterFelder == 36
                        || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        // Both controls share the dark red verdict.
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button676.BackColor = Color.White;
                    // Example: 169 drops to 168, which turns green.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    this.Spielfeld[675] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The same list of seventeen values is applied to the reduced count.
                    if (this.AnzahlGesetzterFelder == 216
                        || this.AnzahlGesetzterFelder == 204
                        || this.AnzahlGesetzterFelder == 192
                        || this.AnzahlGesetzterFelder == 180
                        || this.AnzahlGesetzterFelder == 168
                        || this.AnzahlGesetzterFelder == 156
                        || this.AnzahlGesetzterFelder == 144
                        || this.AnzahlGesetzterFelder == 132
                        || this.AnzahlGesetzterFelder == 120
                        || this.AnzahlGesetzterFelder == 108
                        || this.AnzahlGesetzterFelder == 96
                        || this.AnzahlGesetzterFelder == 84
                        || this.AnzahlGesetzterFelder == 72
                        || this.AnzahlGesetzterFelder == 60
                        || this.AnzahlGesetzterFelder == 48
                        || this.AnzahlGesetzterFelder == 36
                        || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Handler for cell 677, which uses Spielfeld[676].
        /// </summary>
        private void button677_Click(object sender, EventArgs e)
        {
            // Ignored while LoesenIstFertig is false.
            if (this.LoesenIstFertig)
            {
                // clear2 is called on every accepted click, before the color test.
                this.clear2();
                if (this.button677.BackColor == Color.White)
                {
                    this.button677.BackColor = Color.DarkGray;
                    // Example: 179 becomes 180, a listed value.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    this.Spielfeld[676] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Green only for exact matches. For example, 181 does not match and shows dark
                    // red.
                    if (this.AnzahlGesetzterFelder == 216
                        || this.AnzahlGesetzterFelder == 204
                        || this.AnzahlGesetzterFelder == 192
                        || this.AnzahlGesetzterFelder == 180
                        || this.AnzahlGesetzterFelder == 168
                        || this.AnzahlGesetzterFelder == 156
                        || this.AnzahlGesetzterFelder == 144
                        || this.AnzahlGesetzterFelder == 132
                        || this.AnzahlGesetzterFelder == 120
                        || this.AnzahlGesetzterFelder == 108
                        || this.AnzahlGesetzterFelder == 96
                        || this.AnzahlGesetzterFelder == 84
                        || this.AnzahlGesetzterFelder == 72
                        || this.AnzahlGesetzterFelder == 60
                        || this.AnzahlGesetzterFelder == 48
                        || this.AnzahlGesetzterFelder == 36
                        || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        // Setting btnloesung green together with the label keeps the two
                        // indicators in step.
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button677.BackColor = Color.White;
                    // Example: 193 drops to 192, which turns green.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    this.Spielfeld[676] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // After a removal the same seventeen-value check decides the color.
                    if (this.AnzahlGesetzterFelder == 216
                        || this.AnzahlGesetzterFelder == 204
                        || this.AnzahlGesetzterFelder == 192
                        || this.AnzahlGesetzterFelder == 180
                        || this.AnzahlGesetzterFelder == 168
                        || this.AnzahlGesetzterFelder == 156
                        || this.AnzahlGesetzterFelder == 144
                        || this.AnzahlGesetzterFelder == 132
                        || this.AnzahlGesetzterFelder == 120
                        || this.AnzahlGesetzterFelder == 108
                        || this.AnzahlGesetzterFelder == 96
                        || this.AnzahlGesetzterFelder == 84
                        || this.AnzahlGesetzterFelder == 72
                        || this.AnzahlGesetzterFelder == 60
                        || this.AnzahlGesetzterFelder == 48
                        || this.AnzahlGesetzterFelder == 36
                        || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 678, mapped to slot 677.
        /// </summary>
        private void button678_Click(object sender, EventArgs e)
        {
            // Requires LoesenIstFertig, like the other handlers.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button678.BackColor == Color.White)
                {
                    // The new DarkGray color is what later clicks on this button read as the set
                    // state.
                    this.button678.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    this.Spielfeld[677] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 203 becomes 204, which is green. A count of 205 would show dark
                    // red.
                    if (this.AnzahlGesetzterFelder == 216
                        || this.AnzahlGesetzterFelder == 204
                        || this.AnzahlGesetzterFelder == 192
                        || this.AnzahlGesetzterFelder == 180
                        || this.AnzahlGesetzterFelder == 168
                        || this.AnzahlGesetzterFelder == 156
                        || this.AnzahlGesetzterFelder == 144
                        || this.AnzahlGesetzterFelder == 132
                        || this.AnzahlGesetzterFelder == 120
                        || this.AnzahlGesetzterFelder == 108
                        || this.AnzahlGesetzterFelder == 96
                        || this.AnzahlGesetzterFelder == 84
                        || this.AnzahlGesetzterFelder == 72
                        || this.AnzahlGesetzterFelder == 60
                        || this.AnzahlGesetzterFelder == 48
                        || this.AnzahlGesetzterFelder == 36
                        || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        // Reached whenever the count after the set is not one of the listed
                        // values.
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button678.BackColor = Color.White;
                    // Example: 205 drops to 204, a green value.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    // Writing false to the same slot 677 keeps this cell's array entry paired with
                    // its White color.
                    this.Spielfeld[677] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The same check as in the set branch, applied to the lowered count.
                    if (
                        this.AnzahlGesetzterFelder == 216
                        || this.AnzahlGesetzterFelder == 204
                        || this.AnzahlGesetzterFelder == 192
                        || this.AnzahlGesetzterFelder == 180
                        || this.AnzahlGesetzterFelder == 168
                        || this.AnzahlGesetzterFelder == 156
                        || this.AnzahlGesetzterFelder == 144
                        || this.AnzahlGesetzterFelder == 132
                        || this.AnzahlGesetzterFelder == 120
                        || this.AnzahlGesetzterFelder == 108
                        || this.AnzahlGesetzterFelder == 96
                        || this.AnzahlGesetzterFelder == 84
                        || this.AnzahlGesetzterFelder == 72
                        || this.AnzahlGesetzterFelder == 60
                        || this.AnzahlGesetzterFelder == 48
                        || this.AnzahlGesetzterFelder == 36
                        || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Handler for cell 679, paired with Spielfeld[678].
        /// </summary>
        private void button679_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while LoesenIstFertig is false.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button679.BackColor == Color.White)
                {
                    this.button679.BackColor = Color.DarkGray;
                    // Example: 215 becomes 216, the largest listed value, so the display turns
                    // green.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    this.Spielfeld[678] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // 216 is the top of the list. One more set cell, giving 217, turns both
                    // controls dark red.
                    if (this.AnzahlGesetzterFelder == 216
                        || this.AnzahlGesetzterFelder == 204
                        || this.AnzahlGesetzterFelder == 192
                        || this.AnzahlGesetzterFelder == 180
                        || this.AnzahlGesetzterFelder == 168
                        || this.AnzahlGesetzterFelder == 156
                        || this.AnzahlGesetzterFelder == 144
                        || this.AnzahlGesetzterFelder == 132
                        || this.AnzahlGesetzterFelder == 120
                        || this.AnzahlGesetzterFelder == 108
                        || this.AnzahlGesetzterFelder == 96
                        || this.AnzahlGesetzterFelder == 84
                        || this.AnzahlGesetzterFelder == 72
                        || this.AnzahlGesetzterFelder == 60
                        || this.AnzahlGesetzterFelder == 48
                        || this.AnzahlGesetzterFelder == 36
                        || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        // Any count beyond 216 always lands here, since no listed value is larger.
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button679.BackColor = Color.White;
                    // Example: 217 drops back to 216 and turns green again.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    this.Spielfeld[678] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The same seventeen-value check as the set branch.
                    if (this.AnzahlGesetzterFelder == 216
                        || this.AnzahlGesetzterFelder == 204
                        || this.AnzahlGesetzterFelder == 192
                        || this.AnzahlGesetzterFelder == 180
                        || this.AnzahlGesetzterFelder == 168
                        || this.AnzahlGesetzterFelder == 156
                        || this.AnzahlGesetzterFelder == 144
                        || this.AnzahlGesetzterFelder == 132
                        || this.AnzahlGesetzterFelder == 120
                        || this.AnzahlGesetzterFelder == 108
                        || this.AnzahlGesetzterFelder == 96
                        || this.AnzahlGesetzterFelder == 84
                        || this.AnzahlGesetzterFelder == 72
                        || this.AnzahlGesetzterFelder == 60
                        || this.AnzahlGesetzterFelder == 48
                        || this.AnzahlGesetzterFelder == 36
                        || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 680 through slot 679.
        /// </summary>
        private void button680_Click(object sender, EventArgs e)
        {
            // Gated on LoesenIstFertig.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // The BackColor test chooses between setting and unsetting this cell.
                if (this.button680.BackColor == Color.White)
                {
                    this.button680.BackColor = Color.DarkGray;
                    // Example: with 216 set, this makes 217, which is not listed, so dark red
                    // follows.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    this.Spielfeld[679] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Exact equality is used, so only the seventeen listed totals give green.
                    if (this.AnzahlGesetzterFelder == 216
                        || this.AnzahlGesetzterFelder == 204
                        || this.AnzahlGesetzterFelder == 192
                        || this.AnzahlGesetzterFelder == 180
                        || this.AnzahlGesetzterFelder == 168
                        || this.AnzahlGesetzterFelder == 156
                        || this.AnzahlGesetzterFelder == 144
                        || this.AnzahlGesetzterFelder == 132
                        || this.AnzahlGesetzterFelder == 120
                        || this.AnzahlGesetzterFelder == 108
                        || this.AnzahlGesetzterFelder == 96
                        || this.AnzahlGesetzterFelder == 84
                        || this.AnzahlGesetzterFelder == 72
                        || this.AnzahlGesetzterFelder == 60
                        || this.AnzahlGesetzterFelder == 48
                        || this.AnzahlGesetzterFelder == 36
                        || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button680.BackColor = Color.White;
                    // Example: 25 drops to 24, the smallest listed value, which turns green.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    this.Spielfeld[679] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Counts below 24, such as 23 or 12, are not listed and give dark red.
                    if (
                        this.AnzahlGesetzterFelder == 216
                        || this.AnzahlGesetzterFelder == 204
                        || this.AnzahlGesetzterFelder == 192
                        || this.AnzahlGesetzterFelder == 180
                        || this.AnzahlGesetzterFelder == 168
                        || this.AnzahlGesetzterFelder == 156
                        || this.AnzahlGesetzterFelder == 144
                        || this.AnzahlGesetzterFelder == 132
                        || this.AnzahlGesetzterFelder == 120
                        || this.AnzahlGesetzterFelder == 108
                        || this.AnzahlGesetzterFelder == 96
                        || this.AnzahlGesetzterFelder == 84
                        || this.AnzahlGesetzterFelder == 72
                        || this.AnzahlGesetzterFelder == 60
                        || this.AnzahlGesetzterFelder == 48
                        || this.AnzahlGesetzterFelder == 36
                        || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Handler for cell 681, bound to Spielfeld[680].
        /// </summary>
        private void button681_Click(object sender, EventArgs e)
        {
            // No effect unless LoesenIstFertig is true.
            if (this.LoesenIstFertig)
            {
                // clear2 runs before the toggle, as in the other handlers.
                this.clear2();
                if (this.button681.BackColor == Color.White)
                {
                    this.button681.BackColor = Color.DarkGray;
                    // Example: 35 becomes 36, which is green.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder + 1;
                    this.Spielfeld[680] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The same seventeen totals from 24 to 216 in steps of 12 decide the color.
                    if (
                        this.AnzahlGesetzterFelder == 216
                        || this.AnzahlGesetzterFelder == 204
                        || this.AnzahlGesetzterFelder == 192
                        || this.AnzahlGesetzterFelder == 180
                        || this.AnzahlGesetzterFelder == 168
                        || this.AnzahlGesetzterFelder == 156
                        || this.AnzahlGesetzterFelder == 144
                        || this.AnzahlGesetzterFelder == 132
                        || this.AnzahlGesetzterFelder == 120
                        || this.AnzahlGesetzterFelder == 108
                        || this.AnzahlGesetzterFelder == 96
                        || this.AnzahlGesetzterFelder == 84
                        || this.AnzahlGesetzterFelder == 72
                        || this.AnzahlGesetzterFelder == 60
                        || this.AnzahlGesetzterFelder == 48
                        || this.AnzahlGesetzterFelder == 36
                        || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        // Both the label and btnloesung show dark red for an unlisted count.
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button681.BackColor = Color.White;
                    // Example: 1 drops to 0, which is not listed, so the display shows dark red.
                    this.AnzahlGesetzterFelder = this.AnzahlGesetzterFelder - 1;
                    // Clears slot 680, undoing the set branch's write for this cell.
                    this.Spielfeld[680] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // This is the same check as every other branch, so all cell handlers agree on
                    // which counts are green.
                    if (this.AnzahlGesetzterFelder == 216
                        || this.AnzahlGesetzterFelder == 204
                        || this.AnzahlGesetzterFelder == 192
                        || this.AnzahlGesetzterFelder == 180
                        || this.AnzahlGesetzterFelder == 168
                        || this.AnzahlGesetzterFelder == 156
                        || this.AnzahlGesetzterFelder == 144
                        || this.AnzahlGesetzterFelder == 132
                        || this.AnzahlGesetzterFelder == 120
                        || this.AnzahlGesetzterFelder == 108
                        || this.AnzahlGesetzterFelder == 96
                        || this.AnzahlGesetzterFelder == 84
                        || this.AnzahlGesetzterFelder == 72
                        || this.AnzahlGesetzterFelder == 60
                        || this.AnzahlGesetzterFelder == 48
                        || this.AnzahlGesetzterFelder == 36
                        || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }
    }
}
