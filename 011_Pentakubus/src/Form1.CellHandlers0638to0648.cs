/*
 * Eleven click handlers each flip one board cell button between unset (White) and set (DarkGray).
 * Each keeps three pieces of shared form state in step: the AnzahlGesetzterFelder counter, the
 * matching Spielfeld slot and the lbl_gesetzte_Felder text. A handler does nothing unless
 * LoesenIstFertig is true; otherwise it calls clear2 before it reads the cell. The button's own
 * BackColor is the only thing checked to pick the direction of the flip, so it has to agree with
 * the Spielfeld slot. After each change the new count is tested against the multiples of 12 from
 * 24 to 216, and both the label text and btnloesung turn Green on a match and DarkRed otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;


namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles cell 638. The Spielfeld index is the button number minus one, so this handler
        /// writes index 637. The same offset holds through button648, which writes index 647.
        /// </summary>
        private void button638_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is ignored entirely: no color, counter,
            // array or label changes, and clear2 is not called.
            if (LoesenIstFertig)
            {
                // clear2 runs on every accepted click, before the cell's color is read, whichever
                // way the toggle then goes.
                clear2();

                // The direction comes from the button color alone, and only an exact match with
                // Color.White counts as unset. System.Drawing.Color equality also compares whether
                // a color is a named one, so a white built from ARGB values would take the else
                // branch.
                if (button638.BackColor == Color.White)
                {
                    // DarkGray marks the cell as set. The next click only tests for not-White, so
                    // DarkGray itself is never checked.
                    button638.BackColor = Color.DarkGray;
                    // The counter is raised before the label and the test below, so both see the
                    // new value; for example 23 becomes 24 and the test turns green.
                    this.AnzahlGesetzterFelder++;
                    // Spielfeld mirrors the button color: true here means this cell is one of
                    // those counted in AnzahlGesetzterFelder.
                    this.Spielfeld[637] = true;
                    // The label shows the plain integer count with no extra formatting.
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    

                    // Exactly 17 values are accepted, the multiples of 12 from 24 up to 216. For
                    // example 24, 120 and 216 match, while 0, 12, 25 and 228 do not.
                    if (AnzahlGesetzterFelder==216||AnzahlGesetzterFelder==204||AnzahlGesetzterFelder==192||AnzahlGesetzterFelder==180||AnzahlGesetzterFelder==168||AnzahlGesetzterFelder==156||AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // Green on both the label text and the btnloesung background marks a count
                        // in the accepted set.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    } else
                    {
                        // Any other count paints both controls DarkRed, including counts below 24
                        // and any above 216.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }

                else
                {
                    // Any BackColor other than White reaches this branch, not only DarkGray, and
                    // the cell is reset to White.
                    button638.BackColor = Color.White;
                    // The decrement mirrors the increment above. For example 25 becomes 24, and
                    // the test below then turns both controls green.
                    this.AnzahlGesetzterFelder--;
                    // Clearing the slot keeps Spielfeld in line with the White button, so later
                    // readers of the array see this cell as unset.
                    this.Spielfeld[637] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // This repeats the test from the set branch, so removing a cell can also land
                    // on an accepted count. For example, going from 37 down to 36 turns green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    } else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }                  
                }
            }
        }

        /// <summary>
        /// Toggles cell 639 and writes Spielfeld index 638, following the button-number-minus-one
        /// offset.
        /// </summary>
        private void button639_Click(object sender, EventArgs e)
        {
            // Without LoesenIstFertig the handler returns without side effects, so clicks made
            // while it is false are not counted.
            if (LoesenIstFertig)
            {
                // clear2 is called before the color test, so it runs on both set and unset clicks.
                clear2();

                // A button still White is treated as empty and gets set; every other color takes
                // the unset path below.
                if (button639.BackColor == Color.White)
                {
                    button639.BackColor = Color.DarkGray;
                    // Set path: the count rises by one before the text and color are refreshed, so
                    // the display always reflects this click.
                    this.AnzahlGesetzterFelder++;
                    // Index 638 belongs to button639; changing either side alone would let the
                    // array and the board disagree.
                    this.Spielfeld[638] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // The accepted counts step by 12 from 24. A count of 47 misses and 48 hits, so
                    // a single click can switch the color either way.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // Match: the label text and btnloesung both go Green together.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // No match: both go DarkRed together. The two controls are always given
                        // the same color.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }                   
                }

                else
                {
                    // Unset path: the button returns to White, so the next click will take the set
                    // path again.
                    button639.BackColor = Color.White;
                    // The count drops by one. Reaching 36 from 37 would turn the controls green
                    // below.
                    this.AnzahlGesetzterFelder--;
                    // Index 638 is cleared to match the White button.
                    this.Spielfeld[638] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The same membership test runs after removal as after placement.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    } else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }                 
                }
            }
        }

        /// <summary>
        /// Toggles cell 640, which owns Spielfeld index 639.
        /// </summary>
        private void button640_Click(object sender, EventArgs e)
        {
            // Accepted only while LoesenIstFertig holds; otherwise the board stays untouched.
            if (LoesenIstFertig)
            {
                // clear2 always comes before the cell's own updates in this handler.
                clear2();

                // White means unset here; DarkGray or any other color means set.
                if (button640.BackColor == Color.White)
                {
                    button640.BackColor = Color.DarkGray;
                    // Raising the count first means a move from 59 to 60 is judged as 60, which is
                    // accepted.
                    this.AnzahlGesetzterFelder++;
                    // Index 639 is marked true to agree with the DarkGray button.
                    this.Spielfeld[639] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // Lower bound is 24 and upper bound is 216; anything outside, such as 228, is
                    // shown as not accepted.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // Both indicator controls turn Green.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Both indicator controls turn DarkRed.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                  
                }

                else
                {
                    // Reverting to White makes the next click on this button a set again.
                    button640.BackColor = Color.White;
                    // Down by one, e.g. 61 becomes 60 and the result is accepted.
                    this.AnzahlGesetzterFelder--;
                    // Index 639 is cleared together with the color reset.
                    this.Spielfeld[639] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Each removal is checked again, so the indicators always match the current
                    // count.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    } else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 641, which writes Spielfeld index 640.
        /// </summary>
        private void button641_Click(object sender, EventArgs e)
        {
            // The LoesenIstFertig gate covers clear2 as well as the toggle.
            if (LoesenIstFertig)
            {
                // clear2 is called on each accepted click, before the toggle.
                clear2();

                // The branch is chosen from the current BackColor, read after clear2 has returned.
                if (button641.BackColor == Color.White)
                {
                    button641.BackColor = Color.DarkGray;
                    // Incremented before display; going from 71 to 72 gives an accepted count.
                    this.AnzahlGesetzterFelder++;
                    // The array slot follows the color change so both describe the same cell
                    // state.
                    this.Spielfeld[640] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // With 17 accepted values from 24 to 216, counts such as 100 or 150 between
                    // them are rejected.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // Accepted count: Green label text and Green btnloesung.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Rejected count: DarkRed label text and DarkRed btnloesung.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }

                else
                {
                    // The cell goes back to White, its unset color.
                    button641.BackColor = Color.White;
                    // Decremented; 85 becomes 84, an accepted value.
                    this.AnzahlGesetzterFelder--;
                    // Index 640 is cleared in step with the color.
                    this.Spielfeld[640] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The result of the removal is re-evaluated with the same set of accepted
                    // counts.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    } else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 642, paired with Spielfeld index 641.
        /// </summary>
        private void button642_Click(object sender, EventArgs e)
        {
            // Nothing happens here unless LoesenIstFertig is true.
            if (LoesenIstFertig)
            {
                // clear2 precedes the toggle.
                clear2();

                // White selects the set path, which adds this cell to the count.
                if (button642.BackColor == Color.White)
                {
                    button642.BackColor = Color.DarkGray;
                    // Plus one before the display update; 95 to 96 is accepted.
                    this.AnzahlGesetzterFelder++;
                    // Index 641 is marked as set.
                    this.Spielfeld[641] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // Membership is checked value by value against the listed multiples of 12.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // Green signals an accepted count.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // DarkRed signals any other count.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }

                else
                {
                    // Reset to White, which marks the cell unset for the next click.
                    button642.BackColor = Color.White;
                    // Minus one; 97 to 96 lands on an accepted count.
                    this.AnzahlGesetzterFelder--;
                    // Index 641 is cleared.
                    this.Spielfeld[641] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The same test runs after a removal.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    } else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }                  
                }
            }
        }

        /// <summary>
        /// Toggles cell 643, paired with Spielfeld index 642.
        /// </summary>
        private void button643_Click(object sender, EventArgs e)
        {
            // The gate on LoesenIstFertig blocks every effect of the click while it is false.
            if (LoesenIstFertig)
            {
                // clear2 is called first on accepted clicks.
                clear2();

                // A White cell gets set, and any other color gets unset.
                if (button643.BackColor == Color.White)
                {
                    button643.BackColor = Color.DarkGray;
                    // Incremented first; 107 to 108 is accepted.
                    this.AnzahlGesetzterFelder++;
                    // Index 642 set to true.
                    this.Spielfeld[642] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Accepted only if the count equals one of 24, 36, ..., 216.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // Both controls turn Green.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Both controls turn DarkRed.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }

                }

                else
                {
                    // Back to White, its unset color.
                    button643.BackColor = Color.White;
                    // Decremented; 109 to 108 is accepted.
                    this.AnzahlGesetzterFelder--;
                    // Index 642 cleared.
                    this.Spielfeld[642] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Re-evaluated after removal.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    } else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 644, paired with Spielfeld index 643.
        /// </summary>
        private void button644_Click(object sender, EventArgs e)
        {
            // Only handled while LoesenIstFertig is true.
            if (LoesenIstFertig)
            {
                // clear2 runs before the cell update.
                clear2();

                // The color test decides between setting and unsetting the cell.
                if (button644.BackColor == Color.White)
                {
                    button644.BackColor = Color.DarkGray;
                    // Count rises; 131 to 132 is accepted.
                    this.AnzahlGesetzterFelder++;
                    // Index 643 set.
                    this.Spielfeld[643] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // The same 17-value test as in every handler.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // Accepted: Green.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Not accepted: DarkRed.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }

                }

                else
                {
                    // Unset: the button returns to White.
                    button644.BackColor = Color.White;
                    // Count falls; 133 to 132 is accepted.
                    this.AnzahlGesetzterFelder--;
                    // Index 643 cleared.
                    this.Spielfeld[643] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Re-evaluated after removal.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    } else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }                  
                }
            }
        }

        /// <summary>
        /// Toggles cell 645, paired with Spielfeld index 644.
        /// </summary>
        private void button645_Click(object sender, EventArgs e)
        {
            // Gated by LoesenIstFertig like the other handlers.
            if (LoesenIstFertig)
            {
                // clear2 first.
                clear2();

                // White means set it now.
                if (button645.BackColor == Color.White)
                {
                    button645.BackColor = Color.DarkGray;
                    // Count rises; 143 to 144 is accepted.
                    this.AnzahlGesetzterFelder++;
                    // Index 644 set.
                    this.Spielfeld[644] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Accepted set check.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // Green for a match.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // DarkRed otherwise.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }

                }

                else
                {
                    // Reset to White.
                    button645.BackColor = Color.White;
                    // Count falls; 145 to 144 is accepted.
                    this.AnzahlGesetzterFelder--;
                    // Index 644 cleared.
                    this.Spielfeld[644] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Re-check after removal.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    } else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }                  
                }
            }
        }

        /// <summary>
        /// Toggles cell 646, paired with Spielfeld index 645.
        /// </summary>
        private void button646_Click(object sender, EventArgs e)
        {
            // Gated by LoesenIstFertig.
            if (LoesenIstFertig)
            {
                // clear2 before the toggle.
                clear2();

                // Direction chosen from the color.
                if (button646.BackColor == Color.White)
                {
                    button646.BackColor = Color.DarkGray;
                    // Count rises; 155 to 156 is accepted.
                    this.AnzahlGesetzterFelder++;
                    // Index 645 set.
                    this.Spielfeld[645] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Accepted set check.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // Green for a match.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // DarkRed otherwise.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }

                }

                else
                {
                    // Reset to White.
                    button646.BackColor = Color.White;
                    // Count falls; 157 to 156 is accepted.
                    this.AnzahlGesetzterFelder--;
                    // Index 645 cleared.
                    this.Spielfeld[645] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    
                    // Re-check after removal.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    } else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles cell 647, paired with Spielfeld index 646.
        /// </summary>
        private void button647_Click(object sender, EventArgs e)
        {
            // Gated by LoesenIstFertig.
            if (LoesenIstFertig)
            {
                // clear2 before the toggle.
                clear2();

                // Direction chosen from the color.
                if (button647.BackColor == Color.White)
                {
                    button647.BackColor = Color.DarkGray;
                    // Count rises; 179 to 180 is accepted.
                    this.AnzahlGesetzterFelder++;
                    // Index 646 set.
                    this.Spielfeld[646] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Accepted set check.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // Green for a match.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // DarkRed otherwise.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }

                }

                else
                {
                    // Reset to White.
                    button647.BackColor = Color.White;
                    // Count falls; 181 to 180 is accepted.
                    this.AnzahlGesetzterFelder--;
                    // Index 646 cleared.
                    this.Spielfeld[646] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Re-check after removal.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    } else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }                    
                }
            }
        }

        /// <summary>
        /// Toggles cell 648, the last handler in this group, paired with Spielfeld index 647.
        /// </summary>
        private void button648_Click(object sender, EventArgs e)
        {
            // Gated by LoesenIstFertig.
            if (LoesenIstFertig)
            {
                // clear2 before the toggle.
                clear2();

                // Direction chosen from the color.
                if (button648.BackColor == Color.White)
                {
                    button648.BackColor = Color.DarkGray;
                    // Count rises; 215 to 216 reaches the highest accepted value, and 217 would
                    // not match.
                    this.AnzahlGesetzterFelder++;
                    // Index 647 set.
                    this.Spielfeld[647] = true;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Accepted set check; nothing above 216 is accepted.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // Green for a match.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // DarkRed otherwise.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }

                }

                else
                {
                    // Reset to White.
                    button648.BackColor = Color.White;
                    // Count falls; 217 to 216 is accepted again.
                    this.AnzahlGesetzterFelder--;
                    // Index 647 cleared.
                    this.Spielfeld[647] = false;
                    this.lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Re-check after removal.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        // Green for a match.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // DarkRed otherwise.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }

            }
        }
    }
}
