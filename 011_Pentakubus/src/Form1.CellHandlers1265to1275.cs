/*
 * Handles clicks on eleven board cells, each shown as a button, by toggling that cell between
 * unset and set. Each toggle keeps three things in step: the button's back color, one slot of the
 * Spielfeld bool array and the AnzahlGesetzterFelder counter. Every handler first checks
 * LoesenIstFertig, then calls clear2, then reads the button's current color to pick a branch, so
 * the color decides whether the click sets or unsets the cell. After each toggle the count is
 * written into lbl_gesetzte_Felder, and both that label and btnloesung turn green when the new
 * count is a multiple of 12 from 24 to 216, and dark red otherwise. Each button's Spielfeld slot
 * is its number minus one, so button1265 writes index 1264 and button1275 writes index 1274.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Toggles the cell for button1265, which owns Spielfeld index 0x4f0 (1264). The ten
        /// handlers below repeat this body with only the button and the index changed, so a change
        /// to the rule here has to be copied into all of them.
        /// </summary>
        private void button1265_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is ignored entirely: no color, counter,
            // array slot or label changes.
            if (this.LoesenIstFertig)
            {
                // clear2 runs before the button color is read, so whatever it changes on the form
                // is already in place when the branch below is chosen.
                this.clear2();
                // White is the only color treated as unset; any other back color sends the click
                // to the else branch, which unsets the cell.
                if (this.button1265.BackColor == Color.White)
                {
                    this.button1265.BackColor = Color.DarkGray;
                    // Counts this newly set cell; the unset branch takes it back off, so a set
                    // click followed by an unset click leaves the counter where it started.
                    this.AnzahlGesetzterFelder++;
                    // 0x4f0 is 1264, one below the button number; the set branch writes true and
                    // the unset branch writes false at this same slot.
                    this.Spielfeld[0x4f0] = true;
                    // The label text is updated before the check below, so the number shown and
                    // its color come from the same count.
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The seventeen values compared are 216, 204, 192, 180, 168, 156, 144, 132,
                    // 120, 108, 96, 84, 72, 60, 48, 36 and 24, which are every multiple of 12 from
                    // 24 to 216. For example, if the count was 23, setting this cell makes it 24
                    // and the display turns green; from 24 it becomes 25 and turns dark red.
                    // Counts such as 0, 12 and 228 are not listed, so they show dark red.
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
                    {
                        // Label and btnloesung get the same color in every branch, so btnloesung
                        // signals the same count rule as the label.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count outside the seventeen listed values, including zero or a
                        // negative count, lands here.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Reverting to White means the next click on this button takes the set branch
                    // again.
                    this.button1265.BackColor = Color.White;
                    // Takes this cell back off the count; from 25 this gives 24, which the check
                    // below shows green.
                    this.AnzahlGesetzterFelder--;
                    // Clears the same slot 0x4f0 that the set branch marked, so the array agrees
                    // with the button color again.
                    this.Spielfeld[0x4f0] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // This is the same seventeen-value test as in the set branch, evaluated on the
                    // lowered count, so unsetting a cell can move the display into or out of
                    // green.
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
        /// Toggles the cell for button1266 with the same steps as button1265_Click; its slot is
        /// 0x4f1, which is 1265.
        /// </summary>
        private void button1266_Click(object sender, EventArgs e)
        {
            // Without LoesenIstFertig set, the handler returns having touched nothing, so a click
            // at that time does not toggle this cell.
            if (this.LoesenIstFertig)
            {
                // Called on both the set and the unset path, and always before the color check.
                this.clear2();
                // The back color is the only thing this handler reads to decide whether the cell
                // is set; Spielfeld is written here but never read.
                if (this.button1266.BackColor == Color.White)
                {
                    this.button1266.BackColor = Color.DarkGray;
                    // Example: with 35 cells set, this makes 36, one of the green values.
                    this.AnzahlGesetzterFelder++;
                    // Index 0x4f1 (1265) is the button number minus one.
                    this.Spielfeld[0x4f1] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Green requires the count to equal one of the listed multiples of 12; 36
                    // passes, while 37 and 12 do not.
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
                    // Back to White; the counter and the array slot are updated in the next two
                    // lines so all three agree again.
                    this.button1266.BackColor = Color.White;
                    // Example: from 49 this gives 48, which shows green below.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[0x4f1] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Tested after the decrement, so the colors describe the count that remains.
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Reached when the remaining count is off the list, for example 47 after
                        // unsetting from 48.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button1267's cell, Spielfeld slot 0x4f2 (1266), using the same set and unset
        /// paths as the handlers above.
        /// </summary>
        private void button1267_Click(object sender, EventArgs e)
        {
            // The whole body sits inside this check, so the color, counter and label stay
            // unchanged while LoesenIstFertig is false.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // A click on a White button sets the cell; a later click that finds the button
                // DarkGray unsets it.
                if (this.button1267.BackColor == Color.White)
                {
                    this.button1267.BackColor = Color.DarkGray;
                    // Example: from 59 the count becomes 60, which is in the list and shows green.
                    this.AnzahlGesetzterFelder++;
                    // 0x4f2 is 1266.
                    this.Spielfeld[0x4f2] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The listed values run down from 216 to 24 in steps of 12, so no count below
                    // 24 ever shows green.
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
                    this.button1267.BackColor = Color.White;
                    // Example: from 61 the count drops to 60, which is green; from 60 it drops to
                    // 59, which is dark red.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[0x4f2] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The decision uses only the new count; the label's previous color plays no
                    // part.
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
        /// Toggles button1268's cell at Spielfeld slot 0x4f3 (1267); the body and the color rule
        /// match the handlers above.
        /// </summary>
        private void button1268_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                // Runs on every accepted click, whether it ends up setting or unsetting this cell.
                this.clear2();
                // Only the exact value Color.White counts as unset here.
                if (this.button1268.BackColor == Color.White)
                {
                    this.button1268.BackColor = Color.DarkGray;
                    // Example: from 71 this gives 72, which shows green.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[0x4f3] = true;
                    // ToString gives the plain decimal count for the label.
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // 72 is 12 times 6, so it is in the list; 71 and 73 are not.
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
                    this.button1268.BackColor = Color.White;
                    // Example: from 73 the count becomes 72, which turns the display green.
                    this.AnzahlGesetzterFelder--;
                    // Clearing 0x4f3 (1267) undoes exactly what the set branch wrote.
                    this.Spielfeld[0x4f3] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Reached when the lowered count is not one of the listed values, such as
                        // 71.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button1269's cell at Spielfeld slot 0x4f4 (1268), following the same steps as
        /// the other handlers.
        /// </summary>
        private void button1269_Click(object sender, EventArgs e)
        {
            // The guard comes before clear2, so clear2 is not called either while LoesenIstFertig
            // is false.
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button1269.BackColor == Color.White)
                {
                    this.button1269.BackColor = Color.DarkGray;
                    // Example: from 83 the count becomes 84, one of the green values.
                    this.AnzahlGesetzterFelder++;
                    // 0x4f4 is 1268.
                    this.Spielfeld[0x4f4] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The count is tested for equality only, so a count above 216, such as 228,
                    // shows dark red even though it is a multiple of 12.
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
                    this.button1269.BackColor = Color.White;
                    // Example: from 97 the count becomes 96, which shows green.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[0x4f4] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Same list as in the set branch; a decrement from 24 to 23 turns the display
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
        /// Toggles button1270's cell, writing Spielfeld slot 0x4f5 (1269).
        /// </summary>
        private void button1270_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                // Runs before the branch choice, as in every handler in this file.
                this.clear2();
                if (this.button1270.BackColor == Color.White)
                {
                    this.button1270.BackColor = Color.DarkGray;
                    // Example: from 107 to 108, which is 12 times 9 and shows green.
                    this.AnzahlGesetzterFelder++;
                    // 0x4f5 is 1269.
                    this.Spielfeld[0x4f5] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // 108 is listed; 109 or 110 gives dark red.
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
                    this.button1270.BackColor = Color.White;
                    // Example: from 121 down to 120, which shows green.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[0x4f5] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Any count left off the list lands here, for example 119 after unsetting
                        // from 120.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button1271's cell at Spielfeld slot 0x4f6 (1270).
        /// </summary>
        private void button1271_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                // A non-White color, whatever its value, makes this click an unset.
                if (this.button1271.BackColor == Color.White)
                {
                    this.button1271.BackColor = Color.DarkGray;
                    // Example: from 131 the count becomes 132, one of the listed values.
                    this.AnzahlGesetzterFelder++;
                    // 0x4f6 is 1270.
                    this.Spielfeld[0x4f6] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The green band is 24 to 216 in steps of 12, seventeen values in all; every
                    // other count gives dark red.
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
                    this.button1271.BackColor = Color.White;
                    // Example: from 145 down to 144, which the check shows green.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[0x4f6] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Evaluated on the count after the decrement, just as the set branch uses the
                    // count after the increment.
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
        /// Toggles button1272's cell at Spielfeld slot 0x4f7 (1271).
        /// </summary>
        private void button1272_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button1272.BackColor == Color.White)
                {
                    this.button1272.BackColor = Color.DarkGray;
                    // Example: from 155 the count becomes 156, which shows green.
                    this.AnzahlGesetzterFelder++;
                    // 0x4f7 is 1271.
                    this.Spielfeld[0x4f7] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // 156 is 12 times 13 and therefore listed; 157 shows dark red.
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
                    this.button1272.BackColor = Color.White;
                    // Example: from 169 to 168, which shows green.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[0x4f7] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // A decrement from 168 to 167 would instead leave this test false and give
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
        /// Toggles button1273's cell at Spielfeld slot 0x4f8 (1272).
        /// </summary>
        private void button1273_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button1273.BackColor == Color.White)
                {
                    this.button1273.BackColor = Color.DarkGray;
                    // Example: from 179 the count becomes 180, which shows green.
                    this.AnzahlGesetzterFelder++;
                    // 0x4f8 is 1272.
                    this.Spielfeld[0x4f8] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // 180, 120 and 60 appear in decimal among the hex values but are part of the
                    // same multiples of 12.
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
                    this.button1273.BackColor = Color.White;
                    // Example: from 193 down to 192, which shows green.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[0x4f8] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Green again only if the lowered count is listed; 191 is not.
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
        /// Toggles button1274's cell at Spielfeld slot 0x4f9 (1273).
        /// </summary>
        private void button1274_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button1274.BackColor == Color.White)
                {
                    this.button1274.BackColor = Color.DarkGray;
                    // Example: from 203 to 204, which shows green.
                    this.AnzahlGesetzterFelder++;
                    // 0x4f9 is 1273.
                    this.Spielfeld[0x4f9] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // 204 is 12 times 17; 205 through 215 are not listed and show dark red.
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
                    this.button1274.BackColor = Color.White;
                    // Example: from 217 to 216, the largest listed value, which shows green.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[0x4f9] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The same list is used, so moving down from 216 to 215 would turn the display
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
        /// Toggles button1275's cell at Spielfeld slot 0x4fa (1274), the last of the eleven
        /// handlers in this file.
        /// </summary>
        private void button1275_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();
                if (this.button1275.BackColor == Color.White)
                {
                    this.button1275.BackColor = Color.DarkGray;
                    // Example: from 215 the count becomes 216 and shows green; one more set cell
                    // would give 217 and dark red.
                    this.AnzahlGesetzterFelder++;
                    // 0x4fa is 1274, the highest slot these eleven handlers write.
                    this.Spielfeld[0x4fa] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // 216 is the top of the green list; no larger count turns green.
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
                    this.button1275.BackColor = Color.White;
                    // Example: from 25 to 24, the smallest green value; from 24 to 23 gives dark
                    // red.
                    this.AnzahlGesetzterFelder--;
                    // Resets the slot this handler's set branch marked, keeping it matched to the
                    // White button.
                    this.Spielfeld[0x4fa] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    if (((((((((((((((((this.AnzahlGesetzterFelder == 0xd8) || (this.AnzahlGesetzterFelder == 0xcc)) || (this.AnzahlGesetzterFelder == 0xc0)) || (this.AnzahlGesetzterFelder == 180)) || (this.AnzahlGesetzterFelder == 0xa8)) || (this.AnzahlGesetzterFelder == 0x9c)) || (this.AnzahlGesetzterFelder == 0x90)) || (this.AnzahlGesetzterFelder == 0x84)) || (this.AnzahlGesetzterFelder == 120)) || (this.AnzahlGesetzterFelder == 0x6c)) || (this.AnzahlGesetzterFelder == 0x60)) || (this.AnzahlGesetzterFelder == 0x54)) || (this.AnzahlGesetzterFelder == 0x48)) || (this.AnzahlGesetzterFelder == 60)) || (this.AnzahlGesetzterFelder == 0x30)) || (this.AnzahlGesetzterFelder == 0x24)) || (this.AnzahlGesetzterFelder == 0x18))
                    {
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Counts below 24, including zero, always land here.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }
    }
}
