/*
 * Handles clicks on the eleven grid buttons 561 to 571, each of which toggles one cell of the
 * shared Spielfeld array between set and unset. Every handler takes the same path: it does nothing
 * unless LoesenIstFertig is true, calls clear2, then reads its own button's BackColor to choose
 * the direction of the toggle. Setting a cell paints the button DarkGray, increments
 * AnzahlGesetzterFelder and stores true. Unsetting paints it White, decrements and stores false.
 * After either change the counter label is rewritten, and the label text and btnloesung turn Green
 * when the new count is a multiple of 12 from 24 to 216, otherwise DarkRed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        #region Felder an Klick invertieren

        /// <summary>
        /// Toggles cell 560; the button number is always one above the array index it writes. Three
        /// pieces of state move together here: the button color, the shared counter and the array
        /// slot. If one of them changed without the others, the counter would no longer match the
        /// number of DarkGray buttons.
        /// </summary>
        private void button561_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false, every click is ignored. No color, counter, array
            // slot or label changes, and clear2 is not called.
            if (this.LoesenIstFertig)
            {
                // clear2 runs once on each accepted click, before the toggle, whichever direction
                // the toggle then takes.
                this.clear2();
                // The button's own BackColor is the only state read to choose the direction;
                // Spielfeld[560] is written below but not read in this handler. Only an exact
                // White counts as unset, so a button of any other color takes the unset branch.
                if (this.button561.BackColor == Color.White)
                {
                    this.button561.BackColor = Color.DarkGray;
                    // The counter is raised before the label and the color test, so both see the
                    // new total; for example, 23 becomes 24.
                    this.AnzahlGesetzterFelder++;
                    // Index 560 matches button561, following the rule of button number minus one.
                    this.Spielfeld[560] = true;
                    // The label shows the raw counter with no formatting, so a count of 24
                    // displays as "24".
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The 17 values are the multiples of 12 from 24 up to 216. Trace: 23 set cells
                    // plus this one gives 24, which matches and turns both indicators green; 25
                    // matches nothing and turns them dark red. Counts of 0 and 12, and any count
                    // above 216, are never green.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
                    {
                        // The label text and btnloesung are always colored together, so the two
                        // indicators agree after every accepted click.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count outside the list of 17 values lands here, including 0, 12, odd
                        // counts and negative counts.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Unset path: it reverses the three updates of the set branch. Restoring White
                    // means the next click on this button takes the set branch again.
                    this.button561.BackColor = Color.White;
                    // Lowering the count can cross a threshold downward. For example, 37 becomes
                    // 36, and the test below turns the indicators green.
                    this.AnzahlGesetzterFelder--;
                    // Clears the same slot, 560, that the set branch marks.
                    this.Spielfeld[560] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // This is the same 17-value test as in the set branch, but it is evaluated on
                    // the lowered count.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Reached when the decrement leaves a count that is not a listed multiple
                        // of 12; for example, 24 becomes 23.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 561 with the same guard, clear2 call, color test and counter logic as
        /// button561_Click.
        /// </summary>
        private void button562_Click(object sender, EventArgs e)
        {
            // Nothing changes on a click while LoesenIstFertig is false.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // White selects the set branch. Any other color, DarkGray or not, selects the
                // unset branch.
                if (this.button562.BackColor == Color.White)
                {
                    this.button562.BackColor = Color.DarkGray;
                    // The increment comes first so that the label and the threshold test both use
                    // the updated value.
                    this.AnzahlGesetzterFelder++;
                    // Index 561 is this button's number, 562, minus one.
                    this.Spielfeld[561] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Green only for 24, 36, …, 216. Trace: 47 plus one gives 48, which is green;
                    // 48 plus one gives 49, which is dark red.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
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
                    // Restores White so that the next accepted click sets the cell again.
                    this.button562.BackColor = Color.White;
                    // Trace: 60 minus one gives 59, which is not in the list, so the else branch
                    // below colors both indicators dark red.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[561] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The threshold test applies to the count after the decrement.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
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
        /// Toggles cell 562, following the same sequence as the other handlers in this region.
        /// </summary>
        private void button563_Click(object sender, EventArgs e)
        {
            // Clicks are only acted on while LoesenIstFertig is true.
            if (this.LoesenIstFertig)
            {
                // clear2 is called before the color is read, on set and unset alike.
                this.clear2();
                // The color comparison is the toggle's only state; Spielfeld is not consulted.
                if (this.button563.BackColor == Color.White)
                {
                    this.button563.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Slot 562 belongs to button563.
                    this.Spielfeld[562] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Trace: 71 plus one gives 72, a multiple of 12 inside the range, so green
                    // follows. A count of 12 reached the same way stays dark red, because 12 is
                    // below the lowest listed value.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Dark red is set on both controls together, so they never show different
                        // states after this handler.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button563.BackColor = Color.White;
                    // The counter is shared by every cell handler, so this decrement affects the
                    // total that all of them test.
                    this.AnzahlGesetzterFelder--;
                    // Clears slot 562, the same index the set branch marks.
                    this.Spielfeld[562] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Trace: 85 minus one gives 84, which is green; 84 minus one gives 83, which
                    // is dark red.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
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
        /// Toggles cell 563. It differs from its neighbours only in the button it reads and the
        /// array index it writes.
        /// </summary>
        private void button564_Click(object sender, EventArgs e)
        {
            // No effect at all while LoesenIstFertig is false.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // A White button is treated as unset; every other color is treated as set.
                if (this.button564.BackColor == Color.White)
                {
                    this.button564.BackColor = Color.DarkGray;
                    // Trace: a total of 95 becomes 96 before anything is displayed.
                    this.AnzahlGesetzterFelder++;
                    // Index 563 is button564 minus one.
                    this.Spielfeld[563] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // 96 is 12 times 8 and appears in the list, so the trace above ends green.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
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
                    // The unset path paints White, lowers the counter and clears slot 563, in that
                    // order.
                    this.button564.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[563] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Trace: 97 minus one gives 96, which is green, so removing a cell can also
                    // produce a green state.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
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
        /// Toggles cell 564, with the same guard and three-part update as the other handlers.
        /// </summary>
        private void button565_Click(object sender, EventArgs e)
        {
            // The guard wraps the whole body, so clear2 is also skipped when LoesenIstFertig is
            // false.
            if (this.LoesenIstFertig)
            {
                
                this.clear2();
                // The direction of the toggle depends only on whether this button is exactly
                // White.
                if (this.button565.BackColor == Color.White)
                {
                    this.button565.BackColor = Color.DarkGray;
                    // The updated count drives the label text and the color test that follow.
                    this.AnzahlGesetzterFelder++;
                    // Slot 564 pairs with button565.
                    this.Spielfeld[564] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Trace: 107 plus one gives 108, which is 12 times 9, so the indicators turn
                    // green. At 109 they return to dark red.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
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
                    // Going back to White undoes the DarkGray set by the branch above.
                    this.button565.BackColor = Color.White;
                    // Trace: 121 minus one gives 120, which is listed, so the indicators turn
                    // green.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[564] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The list is identical in both branches; only the count fed into it differs.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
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
        /// Toggles cell 565, one of eleven handlers that share AnzahlGesetzterFelder and Spielfeld.
        /// </summary>
        private void button566_Click(object sender, EventArgs e)
        {
            // Clicks are dropped unless LoesenIstFertig is true.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // Only an exact White selects the set branch.
                if (this.button566.BackColor == Color.White)
                {
                    this.button566.BackColor = Color.DarkGray;
                    // Trace: 131 plus one gives 132.
                    this.AnzahlGesetzterFelder++;
                    // Index 565 is button566 minus one.
                    this.Spielfeld[565] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // 132 is 12 times 11 and is listed, so the trace above ends green; 133 would
                    // end dark red.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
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
                    // The unset branch mirrors the set branch step for step.
                    this.button566.BackColor = Color.White;
                    // Trace: 144 minus one gives 143, which is not listed, so the indicators turn
                    // dark red.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[565] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The result depends only on the new count, not on which cell was clicked.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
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
        /// Toggles cell 566, with the same flow as the handlers above.
        /// </summary>
        private void button567_Click(object sender, EventArgs e)
        {
            // A click while LoesenIstFertig is false has no effect.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // Reading the color decides between setting and unsetting this cell.
                if (this.button567.BackColor == Color.White)
                {
                    this.button567.BackColor = Color.DarkGray;
                    // Trace: 155 plus one gives 156.
                    this.AnzahlGesetzterFelder++;
                    // Slot 566 belongs to button567.
                    this.Spielfeld[566] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // 156 is 12 times 13, so the trace above ends green.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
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
                    // Restoring White lets the next click take the set branch again.
                    this.button567.BackColor = Color.White;
                    // Trace: 169 minus one gives 168, which is green.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[566] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The same 17-value test, applied after the decrement.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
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
        /// Toggles cell 567 with the shared guard, clear2 call and counter update.
        /// </summary>
        private void button568_Click(object sender, EventArgs e)
        {
            // Only acts while LoesenIstFertig is true.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // A White button is set on this click; any other color is cleared.
                if (this.button568.BackColor == Color.White)
                {
                    this.button568.BackColor = Color.DarkGray;
                    // Trace: 179 plus one gives 180.
                    this.AnzahlGesetzterFelder++;
                    // Index 567 is button568 minus one.
                    this.Spielfeld[567] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // 180 is 12 times 15, so the trace above ends green; 181 would be dark red.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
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
                    // The unset path reverses each step of the set path.
                    this.button568.BackColor = Color.White;
                    // Trace: 193 minus one gives 192, which is green.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[567] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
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
        /// Toggles cell 568, using the same sequence as every handler in this region.
        /// </summary>
        private void button569_Click(object sender, EventArgs e)
        {
            // Ignored while LoesenIstFertig is false.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // The color test alone chooses the branch.
                if (this.button569.BackColor == Color.White)
                {
                    this.button569.BackColor = Color.DarkGray;
                    // Trace: 203 plus one gives 204.
                    this.AnzahlGesetzterFelder++;
                    // Slot 568 pairs with button569.
                    this.Spielfeld[568] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // 204 is 12 times 17 and is listed, so the trace above ends green.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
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
                    // White marks the cell as unset for the next click.
                    this.button569.BackColor = Color.White;
                    // Trace: 217 minus one gives 216, the highest listed value, so the indicators
                    // turn green.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[568] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Above 216 nothing matches, so a count of 217 stays dark red.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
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
        /// Toggles cell 569 in the same way as its neighbours.
        /// </summary>
        private void button570_Click(object sender, EventArgs e)
        {
            // Every change below happens only while LoesenIstFertig is true.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // Only an exact White takes the set branch.
                if (this.button570.BackColor == Color.White)
                {
                    this.button570.BackColor = Color.DarkGray;
                    // Trace: 215 plus one gives 216.
                    this.AnzahlGesetzterFelder++;
                    // Index 569 is button570 minus one.
                    this.Spielfeld[569] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // 216, which is 12 times 18, is the top of the list, so the trace above ends
                    // green. One more set cell elsewhere would give 217, which is dark red.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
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
                    // The unset path paints White, decrements and clears slot 569.
                    this.button570.BackColor = Color.White;
                    // Trace: 25 minus one gives 24, the lowest listed value, so the indicators
                    // turn green.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[569] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The same test as in the set branch, applied to the lowered count.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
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
        /// Toggles cell 570, the last handler in this region, following the same pattern.
        /// </summary>
        private void button571_Click(object sender, EventArgs e)
        {
            // Nothing happens unless LoesenIstFertig is true.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // The button's color is read to choose between setting and unsetting.
                if (this.button571.BackColor == Color.White)
                {
                    this.button571.BackColor = Color.DarkGray;
                    // Trace: 11 plus one gives 12.
                    this.AnzahlGesetzterFelder++;
                    // Slot 570 belongs to button571.
                    this.Spielfeld[570] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // 12 is not in the list, so the trace above ends dark red; green starts at 24.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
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
                    // Returning to White reverses the DarkGray set above.
                    this.button571.BackColor = Color.White;
                    // Trace: 1 minus one gives 0, which is not listed, so the indicators turn dark
                    // red.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[570] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Evaluated on the count after the decrement, as in every other unset branch.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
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
        #endregion
    }
}
