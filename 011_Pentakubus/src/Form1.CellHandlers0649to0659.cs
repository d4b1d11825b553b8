/*
 * Eleven click handlers of the same form turn cells of a grid on and off. Each one, only while
 * LoesenIstFertig is true, calls clear2 and then flips its own button between White and DarkGray.
 * A flip moves AnzahlGesetzterFelder up or down by one, writes true or false into one Spielfeld
 * slot, and shows the new count in lbl_gesetzte_Felder. button649 writes slot 648, and so on up to
 * button659 and slot 658, so each slot is the button number minus one. After every flip the count
 * is tested against the multiples of 12 from 24 to 216. A match paints the label text and
 * btnloesung green, and any other count paints both dark red.
 */
namespace Pentakubus
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles the cell shown by button649, which is backed by Spielfeld[0x288], slot 648. The
        /// whole body runs only while LoesenIstFertig is true. When it is false, a click leaves the
        /// colour, the counter, the label and the array untouched.
        /// </summary>
        private void button649_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                // clear2 is called once per accepted click, before the cell's colour is read and
                // before anything is changed. It runs both when the click sets the cell and when
                // it clears it.
                this.clear2();
                // The button's back colour is the only state read to choose between setting and
                // clearing. System.Drawing compares Color values by how they were made as well as
                // by ARGB, so only the named Color.White counts as empty. DarkGray or any other
                // colour falls into the clearing branch.
                if (this.button649.BackColor == Color.White)
                {
                    // DarkGray marks the cell as set, and it is what sends the next click on this
                    // button into the clearing branch.
                    this.button649.BackColor = Color.DarkGray;
                    // The count rises by exactly one, and no upper limit is checked here.
                    this.AnzahlGesetzterFelder++;
                    // 0x288 is 648, one below the button number.
                    this.Spielfeld[0x288] = true;
                    // The label text is written before its colour is picked, so text and colour
                    // both describe the same new count.
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The test runs after the increment, so the cell just set is included. In
                    // decimal the seventeen values are 216, 204, 192 and so on, down by 12 to 24.
                    // Example: 23 set cells plus this one gives 24, which matches, while 24 plus
                    // one gives 25, which does not. Counts of 0, 12 or anything above 216 never
                    // match. The || chain stops at the first hit, so 24, listed last, costs all
                    // seventeen comparisons.
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
                    {
                        // A listed count turns the count label's text and btnloesung green
                        // together, as a pair.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Every count not in the list paints both dark red, so after any accepted
                        // click one of the two colours is shown.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // The cell goes back to White, the colour the test above reads as empty, so
                    // the next click on this button sets it again.
                    this.button649.BackColor = Color.White;
                    // Taking one off undoes exactly the one added when this cell was set.
                    this.AnzahlGesetzterFelder--;
                    // The same slot 648 that the setting branch filled is reset, so the array and
                    // the button colour agree again.
                    this.Spielfeld[0x288] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The same list is now checked against the lowered count. Clearing from 25
                    // gives 24 and turns green, while clearing from 24 gives 23 and turns dark
                    // red.
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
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
        /// Same toggle as for button649, here for button650 and Spielfeld[0x289], slot 649. The
        /// sender argument is not used. The handler always reads and changes button650 itself,
        /// whichever control raised the event.
        /// </summary>
        private void button650_Click(object sender, EventArgs e)
        {
            // A click made while the guard is false is simply dropped; nothing is stored to be
            // applied later.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // Each branch leaves exactly the colour that sends the next click into the other
                // branch, so repeated clicks on this button alternate between set and clear.
                if (this.button650.BackColor == Color.White)
                {
                    this.button650.BackColor = Color.DarkGray;
                    // The counter and slot 649 change in the same call, one step each. While the
                    // button stays DarkGray, this cell has added exactly one to the count.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[0x289] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Worked case: with 47 cells already set, setting this one makes 48, written
                    // as 0x30 in the list, and the display turns green.
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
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
                    // Clearing makes the same three changes as the setting branch, in the same
                    // order but reversed in value: White, counter down by one, slot 649 false.
                    this.button650.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[0x289] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: with 61 cells set, clearing this one gives 60, a listed value, so
                    // green. Clearing from 60 to 59 gives dark red.
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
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
        /// Toggle for button651, backed by Spielfeld[650].
        /// </summary>
        private void button651_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                // As in every handler here, clear2 runs before the colour test, so its effects are
                // in place before this cell changes.
                this.clear2();
                if (this.button651.BackColor == Color.White)
                {
                    this.button651.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Here 650 is written in decimal. It equals 0x28a, between the 0x289 and 0x28b
                    // used by the neighbouring handlers, so the button-number-minus-one mapping
                    // still holds.
                    this.Spielfeld[650] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 107 set cells plus this one gives 108 (0x6c), so green. 108 plus
                    // one gives 109, so dark red.
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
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
                    this.button651.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Clearing resets the same slot 650 that the setting branch marked.
                    this.Spielfeld[650] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Clearing can also reach a listed value from above. 217 minus one is 216
                    // (0xd8), the first value in the chain, so it turns green at the first
                    // comparison.
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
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
        /// Toggle for button652 and Spielfeld[0x28b], slot 651, with the same guard, clear2 call
        /// and colour test as the other handlers.
        /// </summary>
        private void button652_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                // Because clear2 comes first, it also runs when this click is about to undo the
                // cell it set on the previous click.
                this.clear2();
                if (this.button652.BackColor == Color.White)
                {
                    this.button652.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // 0x28b is 651.
                    this.Spielfeld[0x28b] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 71 plus this cell is 72 (0x48), a listed value, so green.
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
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
                    this.button652.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[0x28b] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 73 minus this cell is 72, so green. 72 minus one is 71, so dark
                    // red.
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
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
        /// Toggle for button653, whose slot is Spielfeld[0x28c].
        /// </summary>
        private void button653_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button653.BackColor == Color.White)
                {
                    this.button653.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // 0x28c is 652, and 652 + 1 = 653 is the button's number.
                    this.Spielfeld[0x28c] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: from 83, setting this cell gives 84 (0x54), so green.
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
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
                    this.button653.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[0x28c] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Listed values are 12 apart, so a single step of one from any green count
                    // always lands on an unlisted count. One click always turns a green display
                    // dark red.
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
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
        /// Toggle for button654 with Spielfeld[0x28d], slot 653.
        /// </summary>
        private void button654_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button654.BackColor == Color.White)
                {
                    this.button654.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // 0x28d is 653.
                    this.Spielfeld[0x28d] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 95 plus this cell is 96 (0x60), so green.
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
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
                    this.button654.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[0x28d] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 97 minus this cell is 96, so green. From 96, the nearest other
                    // green counts are 84 and 108, each twelve single steps away.
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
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
        /// Toggle for button655 with Spielfeld[0x28e], slot 654.
        /// </summary>
        private void button655_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button655.BackColor == Color.White)
                {
                    this.button655.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // 0x28e is 654.
                    this.Spielfeld[0x28e] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 119 plus this cell gives 120. It is one of the three literals
                    // written in decimal (180, 120 and 60) rather than hex, and it matches like
                    // the others.
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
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
                    this.button655.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Slot 654 goes back to false in the same step that turns the button White.
                    this.Spielfeld[0x28e] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 121 minus this cell is 120, so green.
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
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
        /// Toggle for button656 with Spielfeld[0x28f], slot 655.
        /// </summary>
        private void button656_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button656.BackColor == Color.White)
                {
                    this.button656.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // 0x28f is 655.
                    this.Spielfeld[0x28f] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 131 plus this cell is 132 (0x84), so green.
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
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
                    this.button656.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[0x28f] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 145 minus this cell is 144 (0x90), so green. 144 minus one is 143,
                    // so dark red.
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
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
        /// Toggle for button657 with Spielfeld[0x290], slot 656.
        /// </summary>
        private void button657_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button657.BackColor == Color.White)
                {
                    this.button657.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // 0x290 is 656.
                    this.Spielfeld[0x290] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 143 plus this cell is 144 (0x90), so green.
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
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
                    this.button657.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[0x290] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 157 minus this cell is 156 (0x9c), so green.
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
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
        /// Toggle for button658 with Spielfeld[0x291], slot 657.
        /// </summary>
        private void button658_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button658.BackColor == Color.White)
                {
                    this.button658.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // 0x291 is 657.
                    this.Spielfeld[0x291] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 167 plus this cell is 168 (0xa8), so green.
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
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
                    this.button658.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[0x291] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 181 minus this cell is 180, one of the decimal literals, so green.
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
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
        /// Toggle for button659, the last of this run, with Spielfeld[0x292], slot 658.
        /// </summary>
        private void button659_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button659.BackColor == Color.White)
                {
                    this.button659.BackColor = Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // 0x292 is 658, the highest Spielfeld index written by these handlers.
                    this.Spielfeld[0x292] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 191 plus this cell is 192 (0xc0), so green. From 203, setting gives
                    // 204 (0xcc), also green.
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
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
                    this.button659.BackColor = Color.White;
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[0x292] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 205 minus this cell is 204, so green. 204 minus one is 203, so dark
                    // red.
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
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
