/*
 * Click handlers for the eleven cell buttons button1012 through button1022, each toggling one cell
 * of the Form1 grid between empty and set. Every handler acts only while LoesenIstFertig is true
 * and calls clear2 first. It then reads the button's BackColor as the cell state: White means
 * empty and becomes DarkGray, and any other color means set and becomes White. Each toggle writes
 * the matching Spielfeld slot, moves the shared AnzahlGesetzterFelder counter by one and shows it
 * in lbl_gesetzte_Felder. The label's text color and btnloesung's back color turn Green when the
 * new count is a multiple of 12 from 24 to 216, and DarkRed otherwise.
 */
namespace Pentakubus
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles the cell stored at Spielfeld[1011]. In every handler the array index is one less
        /// than the number in the button's name, so button1012 maps to slot 1011.
        /// </summary>
        private void button1012_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is ignored: no color, counter, array slot
            // or label changes, so the grid cannot be edited in that state.
            if (this.LoesenIstFertig)
            {
                // clear2 runs before the cell state is read, on both the set and the clear path,
                // even though the click then changes only this one cell.
                this.clear2();

                // The button's own BackColor is the only cell state the handler reads;
                // Spielfeld[1011] is written but never read here. System.Drawing.Color equality
                // also compares how a color was created, so a white built with Color.FromArgb
                // would not equal Color.White and would send the click into the clearing branch.
                if (this.button1012.BackColor == System.Drawing.Color.White)
                {
                    this.button1012.BackColor = System.Drawing.Color.DarkGray;
                    // The increment comes before the label text and the color test, so both see
                    // the count that includes this cell; for example, 23 becomes 24.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[1011] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // The chain accepts seventeen values, every multiple of 12 from 24 through
                    // 216; 0, 12 and anything above 216 fall to the DarkRed branch. For example,
                    // setting a cell at count 23 gives 24, which matches, so both controls turn
                    // Green.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        // The label's text color and btnloesung's back color are always assigned
                        // together, so the two controls show the same state after every accepted
                        // click.
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        // This branch is reached for any count not in the list, including every
                        // count between two matches, such as 25 through 35.
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // Any color other than White counts as set, so this branch clears the cell
                    // back to White whether it was DarkGray or another color.
                    this.button1012.BackColor = System.Drawing.Color.White;
                    // The counter drops by one with no lower bound. It equals the number of set
                    // cells only while every color change on the grid is paired with a counter
                    // change.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[1011] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // This is the same seventeen-value test as in the set branch, applied to the
                    // lowered count. Clearing at 25 gives 24 and turns Green; clearing at 24 gives
                    // 23 and turns DarkRed.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }


        /// <summary>
        /// Applies the same toggle to button1013 and Spielfeld[1012]. Only the button reference and
        /// the array index differ between the handlers, so any change to the rules has to be made
        /// in each copy.
        /// </summary>
        private void button1013_Click(object sender, EventArgs e)
        {
            // This check comes first, so clear2 does not run either while LoesenIstFertig is
            // false.
            if (this.LoesenIstFertig)
            {
                this.clear2();

                // White is the empty state. The test picks one of the two mirrored branches, and
                // exactly one of them changes the count by one.
                if (this.button1013.BackColor == System.Drawing.Color.White)
                {
                    this.button1013.BackColor = System.Drawing.Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Spielfeld is addressed by a fixed index, so the array must hold at least
                    // 1013 elements for slot 1012 to exist.
                    this.Spielfeld[1012] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // For example, a white cell clicked at count 47 gives 48, a listed value, so
                    // the controls turn Green; at count 48 the result is 49, which is not listed,
                    // so they turn DarkRed.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    // Reverting to White sends the next click on this button into the set branch
                    // again, so repeated clicks alternate between the two branches.
                    this.button1013.BackColor = System.Drawing.Color.White;
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[1012] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // Clearing from 61 yields 60, a listed value, and turns Green; clearing from
                    // 60 yields 59 and switches to DarkRed.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button1014 and Spielfeld[1013] with the same guard, clear2 call, counter update
        /// and color rule as its neighbours.
        /// </summary>
        private void button1014_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                // The clear2 call sits inside the LoesenIstFertig check, so it is skipped together
                // with the toggle.
                this.clear2();

                if (this.button1014.BackColor == System.Drawing.Color.White)
                {
                    this.button1014.BackColor = System.Drawing.Color.DarkGray;
                    // The counter is one field shared by all cell handlers, so this count reflects
                    // clicks on every cell, not just this one.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[1013] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // The chain is equivalent to a count between 24 and 216 that divides evenly by
                    // 12. For example, 72 matches and 73 does not.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    this.button1014.BackColor = System.Drawing.Color.White;
                    // The decrement mirrors the increment in the set branch, so a set-then-clear
                    // pair returns the counter to its earlier value; for example, 100 goes to 101
                    // and back to 100.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[1013] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // A decrement from a listed value never stays Green. For example, from 120 the
                    // count falls to 119, which is not listed.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button1015 and Spielfeld[1014].
        /// </summary>
        private void button1015_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();

                if (this.button1015.BackColor == System.Drawing.Color.White)
                {
                    // DarkGray is the set color written here, but the clearing test checks only
                    // for "not White", not for DarkGray itself.
                    this.button1015.BackColor = System.Drawing.Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Writing true at index 1014 keeps the array in step with the button color for
                    // this cell.
                    this.Spielfeld[1014] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // For example, with 83 cells set, setting this one gives 84, a listed value,
                    // and both controls turn Green.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    this.button1015.BackColor = System.Drawing.Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Writing false keeps the array in agreement with the White color just
                    // assigned.
                    this.Spielfeld[1014] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // For example, clearing at 85 gives 84 and Green; clearing at 84 gives 83 and
                    // DarkRed.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button1016 and Spielfeld[1015].
        /// </summary>
        private void button1016_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();

                if (this.button1016.BackColor == System.Drawing.Color.White)
                {
                    this.button1016.BackColor = System.Drawing.Color.DarkGray;
                    // Incrementing before the test means the color reflects the state after this
                    // click, not before it.
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[1015] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // The upper bound is 216. Setting a cell at 216 gives 217, and at 227 gives
                    // 228; neither is listed, so both show DarkRed even though 228 divides by 12.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    this.button1016.BackColor = System.Drawing.Color.White;
                    // The decrement happens before the label and the color test, so both report
                    // the count without this cell.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[1015] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // Clearing at 217 returns the count to 216, the largest listed value, so the
                    // controls turn Green again.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button1017 and Spielfeld[1016].
        /// </summary>
        private void button1017_Click(object sender, EventArgs e)
        {
            // With LoesenIstFertig false the method returns without effect, leaving the button
            // color, the counter and the array unchanged.
            if (this.LoesenIstFertig)
            {
                this.clear2();

                if (this.button1017.BackColor == System.Drawing.Color.White)
                {
                    this.button1017.BackColor = System.Drawing.Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[1016] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // The lower bound is 24. Going from 11 to 12 shows DarkRed although 12 divides
                    // by 12, and going from 23 to 24 gives the first Green.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    this.button1017.BackColor = System.Drawing.Color.White;
                    // At count 0 a click on a non-White button still decrements, giving -1;
                    // nothing in this handler keeps the counter non-negative.
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[1016] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // For example, clearing at 25 gives 24, the smallest listed value, so the
                    // controls turn Green; clearing at 24 gives 23 and DarkRed.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button1018 and Spielfeld[1017].
        /// </summary>
        private void button1018_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();

                if (this.button1018.BackColor == System.Drawing.Color.White)
                {
                    this.button1018.BackColor = System.Drawing.Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[1017] = true;
                    // The label shows the count after the increment, so its text and its color
                    // always describe the same number.
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // For example, going from 95 to 96 turns Green, and from 96 to 97 turns
                    // DarkRed.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    this.button1018.BackColor = System.Drawing.Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Slot 1017 is set to false on this path only; the set path writes true to the
                    // same slot.
                    this.Spielfeld[1017] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // For example, clearing from 109 to 108 turns Green, and from 108 to 107 turns
                    // DarkRed.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button1019 and Spielfeld[1018].
        /// </summary>
        private void button1019_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                // clear2 is called on every accepted click, before the toggle, whichever branch
                // follows.
                this.clear2();

                if (this.button1019.BackColor == System.Drawing.Color.White)
                {
                    this.button1019.BackColor = System.Drawing.Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Index 1018 is one below the number in the button's name, following the same
                    // offset as every handler here.
                    this.Spielfeld[1018] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // For example, going from 131 to 132 turns Green, and so does going from 143
                    // to 144; every count in between shows DarkRed.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    this.button1019.BackColor = System.Drawing.Color.White;
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[1018] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // For example, clearing from 145 to 144 turns Green, and from 144 to 143 turns
                    // DarkRed.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button1020 and Spielfeld[1019].
        /// </summary>
        private void button1020_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();

                // Only BackColor decides the branch, so a button recolored elsewhere without the
                // counter being adjusted would move the count away from the number of set cells.
                if (this.button1020.BackColor == System.Drawing.Color.White)
                {
                    this.button1020.BackColor = System.Drawing.Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    this.Spielfeld[1019] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // For example, going from 155 to 156 turns Green, and so does going from 167
                    // to 168.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    this.button1020.BackColor = System.Drawing.Color.White;
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[1019] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // For example, clearing at 157 gives 156 and Green; clearing at 156 gives 155
                    // and DarkRed.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button1021 and Spielfeld[1020].
        /// </summary>
        private void button1021_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                this.clear2();

                if (this.button1021.BackColor == System.Drawing.Color.White)
                {
                    this.button1021.BackColor = System.Drawing.Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Writing true at index 1020 pairs this cell's slot with its DarkGray color.
                    this.Spielfeld[1020] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // For example, going from 179 to 180 turns Green, from 191 to 192 turns Green,
                    // and from 180 to 181 turns DarkRed.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    this.button1021.BackColor = System.Drawing.Color.White;
                    this.AnzahlGesetzterFelder--;
                    this.Spielfeld[1020] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // For example, clearing from 193 to 192 turns Green, and from 192 to 191 turns
                    // DarkRed.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles button1022 and Spielfeld[1021], the last cell handled in this group.
        /// </summary>
        private void button1022_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig)
            {
                // As in the other handlers, clear2 runs before the toggle only when
                // LoesenIstFertig is true.
                this.clear2();

                if (this.button1022.BackColor == System.Drawing.Color.White)
                {
                    this.button1022.BackColor = System.Drawing.Color.DarkGray;
                    this.AnzahlGesetzterFelder++;
                    // Index 1021 is the highest Spielfeld slot written by these handlers, so the
                    // array needs at least 1022 elements.
                    this.Spielfeld[1021] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // For example, going from 203 to 204 turns Green, from 215 to 216 turns Green,
                    // and from 216 to 217 turns DarkRed.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
                else
                {
                    this.button1022.BackColor = System.Drawing.Color.White;
                    this.AnzahlGesetzterFelder--;
                    // Writing false at index 1021 matches the White color set just above.
                    this.Spielfeld[1021] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();

                    // For example, clearing from 205 to 204 turns Green, and from 204 to 203 turns
                    // DarkRed.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 ||
                        this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 ||
                        this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 ||
                        this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 ||
                        this.AnzahlGesetzterFelder == 24)
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
                        this.btnloesung.BackColor = System.Drawing.Color.Green;
                    }
                    else
                    {
                        this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
                        this.btnloesung.BackColor = System.Drawing.Color.DarkRed;
                    }
                }
            }
        }
    }
}
