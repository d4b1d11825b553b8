/*
 * Toggles single cells of the playing field through their buttons. Each handler acts only while
 * LoesenIstFertig is true. It then calls clear2, flips its button between White and DarkGray,
 * writes that state into one slot of the shared Spielfeld array and moves the shared
 * AnzahlGesetzterFelder count by one. After every flip the count is shown in lbl_gesetzte_Felder
 * and checked against the multiples of 12 from 24 to 216: a match colours the label text and
 * btnloesung green, any other count dark red. The eleven handlers differ only in their button and
 * their array slot, which is the button number minus one, so button506 writes Spielfeld[505] and
 * button516 writes Spielfeld[515].
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Pentakubus
{
    public partial class Form1 : Form
    {

        #region ButtonVerFünfzehn

        /// <summary>
        /// Click handler for button506, whose cell is Spielfeld[505]; the same minus-one offset
        /// between button number and array slot holds for every handler in this region.
        /// </summary>
        private void button506_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click changes nothing: not the colour, not the
            // array, not the counter. While it is true, clear2 runs first on every click, whether
            // the cell is being set or cleared. The cast to Form1 yields this same instance, since
            // the handler already runs inside Form1.
            if (this.LoesenIstFertig == true)
            {
                (this as Form1).clear2();
                // The button colour itself decides the branch: only exact White counts as empty,
                // and every other colour takes the clearing branch. System.Drawing.Color equality
                // also compares the known-colour name, so a white built from ARGB values would not
                // match Color.White here.
                if (this.button506.BackColor == Color.White)
                {

                    // Colour, counter and array slot are changed together, so they stay in step;
                    // changing one without the others would let the displayed count drift from the
                    // grey buttons.
                    this.button506.BackColor = Color.DarkGray;
                    // The counter goes up before the label and the colour check read it, so both
                    // include this cell.
                    ++this.AnzahlGesetzterFelder;
                    // Slot 505 is the zero-based position for button506.
                    this.Spielfeld[505] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Green only when the new count is one of the 17 listed multiples of 12, from
                    // 24 to 216; 0, 12 and anything above 216 are not listed. Example: 59 cells
                    // set, this click makes 60, which is listed, so green; one more set cell gives
                    // 61 and dark red.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
                    {

                        // Label text and btnloesung background are always recoloured as a pair, so
                        // they never disagree after a click.
                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {


                        // Counts between listed values, or outside 24 to 216, end up here.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }

                }
                else
                {
                    // Clearing mirrors the setting branch step for step, with the opposite values.
                    this.button506.BackColor = Color.White;
                    // No lower bound is checked; the count stays right only if this branch is
                    // reached just for cells that were counted when they were set.
                    --this.AnzahlGesetzterFelder;
                    this.Spielfeld[505] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // The same 17-value test runs after a removal, so clearing can also turn the
                    // display green: 49 set cells minus this one gives 48, a listed value.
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
        /// Same toggle for button507, backed by Spielfeld[506].
        /// </summary>
        private void button507_Click(object sender, EventArgs e)
        {
            // Same guard and clear2 call as the button506 handler: nothing happens unless
            // LoesenIstFertig is true.
            if (this.LoesenIstFertig == true)
            {
                (this as Form1).clear2();
                // White means unset; a DarkGray button, or one of any other colour, is cleared.
                if (this.button507.BackColor == Color.White)
                {
                    this.button507.BackColor = Color.DarkGray;
                    ++this.AnzahlGesetzterFelder;
                    // Slot 506 is 507 minus one.
                    this.Spielfeld[506] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: with 71 set, setting this cell makes 72, which is listed, so green;
                    // with 72 set it makes 73 and dark red.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
                    {

                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {


                        // Count is off the list, so both controls turn dark red.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    this.button507.BackColor = Color.White;
                    // The count drops by one before the label and the check read it.
                    --this.AnzahlGesetzterFelder;
                    this.Spielfeld[506] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 97 leaves 96, a listed value, so the display switches
                    // to green.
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
        /// Toggle for button508, stored at Spielfeld[507]. Like its neighbours, it reads only its
        /// own button colour and the shared counter.
        /// </summary>
        private void button508_Click(object sender, EventArgs e)
        {
            // With LoesenIstFertig not true, the click falls through and every field stays as it
            // was.
            if (this.LoesenIstFertig == true)
            {
                (this as Form1).clear2();
                // The branch is chosen from the colour alone, not from Spielfeld[507], so the
                // colour decides whether this click adds or removes the cell.
                if (this.button508.BackColor == Color.White)
                {
                    this.button508.BackColor = Color.DarkGray;
                    // Adds this cell to the shared total that all eleven handlers here update.
                    ++this.AnzahlGesetzterFelder;
                    this.Spielfeld[507] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Top of the list: 215 set plus this cell gives 216, green; 216 plus this cell
                    // gives 217, past the largest listed value, so dark red.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
                    {

                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {


                        // Counts between listed values, and those beyond 216, paint both controls
                        // dark red.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }

                }
                else
                {
                    this.button508.BackColor = Color.White;
                    // Removal decrements the same shared counter.
                    --this.AnzahlGesetzterFelder;
                    this.Spielfeld[507] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: clearing from 217 returns to 216, and the display goes green again.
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
        /// Toggle for button509, mapped to Spielfeld[508].
        /// </summary>
        private void button509_Click(object sender, EventArgs e)
        {
            // Same LoesenIstFertig guard; clear2 runs before the colour test.
            if (this.LoesenIstFertig == true)
            {
                (this as Form1).clear2();
                if (this.button509.BackColor == Color.White)
                {
                    // DarkGray is the only colour the setting branch assigns, and it marks the
                    // cell as set.
                    this.button509.BackColor = Color.DarkGray;
                    ++this.AnzahlGesetzterFelder;
                    this.Spielfeld[508] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Bottom of the list: 23 set plus this one gives 24, the smallest listed
                    // value, so green.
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
                    this.button509.BackColor = Color.White;
                    --this.AnzahlGesetzterFelder;
                    // False in the array marks the cell empty again, matching the White button.
                    this.Spielfeld[508] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // 12 is not in the list, so clearing from 13 to 12 shows dark red even though
                    // 12 is a multiple of 12.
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
        /// Toggle for button510, with its cell at Spielfeld[509].
        /// </summary>
        private void button510_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                (this as Form1).clear2();
                if (this.button510.BackColor == Color.White)
                {
                    // Setting branch: button grey, counter up, slot 509 true, then the label.
                    this.button510.BackColor = Color.DarkGray;
                    ++this.AnzahlGesetzterFelder;
                    this.Spielfeld[509] = true;
                    // The label text is updated before its colour, so both change within the same
                    // click.
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 83 set plus this cell gives 84, which is listed, so green.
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
                    this.button510.BackColor = Color.White;
                    // Decrement comes before the label refresh, so the label shows the count
                    // without this cell.
                    --this.AnzahlGesetzterFelder;
                    this.Spielfeld[509] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Zero is not listed: clearing the only set cell leaves 0 and paints dark red.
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
        /// Toggle for button511, backed by Spielfeld[510].
        /// </summary>
        private void button511_Click(object sender, EventArgs e)
        {
            // The click is ignored unless LoesenIstFertig is true; clear2 always runs before the
            // toggle.
            if (this.LoesenIstFertig == true)
            {
                (this as Form1).clear2();
                if (this.button511.BackColor == Color.White)
                {
                    this.button511.BackColor = Color.DarkGray;
                    ++this.AnzahlGesetzterFelder;
                    // Slot 510 is 511 minus one.
                    this.Spielfeld[510] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 143 plus this cell gives 144, which is listed, so green.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
                    {

                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {


                        // Off-list count, so both controls turn dark red.
                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        this.btnloesung.BackColor = Color.DarkRed;
                    }

                }
                else
                {
                    this.button511.BackColor = Color.White;
                    --this.AnzahlGesetzterFelder;
                    this.Spielfeld[510] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Clearing from 145 leaves 144, green; clearing from 144 leaves 143, dark red.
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
        /// Toggle for button512, backed by Spielfeld[511].
        /// </summary>
        private void button512_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                (this as Form1).clear2();
                // White means this click sets the cell; any other colour means it clears it.
                if (this.button512.BackColor == Color.White)
                {
                    this.button512.BackColor = Color.DarkGray;
                    ++this.AnzahlGesetzterFelder;
                    this.Spielfeld[511] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 179 plus this cell gives 180, which is listed, so green.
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
                    this.button512.BackColor = Color.White;
                    --this.AnzahlGesetzterFelder;
                    // The slot goes back to false in the same step as the button turns White.
                    this.Spielfeld[511] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 181 minus this cell gives 180, green.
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
        /// Toggle for button513, backed by Spielfeld[512].
        /// </summary>
        private void button513_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                (this as Form1).clear2();
                if (this.button513.BackColor == Color.White)
                {
                    this.button513.BackColor = Color.DarkGray;
                    ++this.AnzahlGesetzterFelder;
                    // Slot 512 is 513 minus one.
                    this.Spielfeld[512] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Even counts are not enough; only listed multiples of 12 turn green. From 129
                    // this cell gives 130, which is not listed, so dark red; 132 would be green.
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
                    this.button513.BackColor = Color.White;
                    --this.AnzahlGesetzterFelder;
                    this.Spielfeld[512] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: from 121 this removal leaves 120, which is listed, so green.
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
        /// Toggle for button514, backed by Spielfeld[513].
        /// </summary>
        private void button514_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                (this as Form1).clear2();
                if (this.button514.BackColor == Color.White)
                {
                    this.button514.BackColor = Color.DarkGray;
                    ++this.AnzahlGesetzterFelder;
                    // Slot 513 is 514 minus one.
                    this.Spielfeld[513] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 203 plus this cell gives 204, which is listed, so green.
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
                    this.button514.BackColor = Color.White;
                    --this.AnzahlGesetzterFelder;
                    this.Spielfeld[513] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // 205 minus this cell gives 204, green; 204 minus it gives 203, dark red.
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
        /// Toggle for button515, backed by Spielfeld[514].
        /// </summary>
        private void button515_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                (this as Form1).clear2();
                if (this.button515.BackColor == Color.White)
                {
                    this.button515.BackColor = Color.DarkGray;
                    ++this.AnzahlGesetzterFelder;
                    // Slot 514 is 515 minus one.
                    this.Spielfeld[514] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 167 plus this cell gives 168, which is listed, so green.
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
                    this.button515.BackColor = Color.White;
                    --this.AnzahlGesetzterFelder;
                    this.Spielfeld[514] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: from 157 this removal leaves 156, which is listed, so green.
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
        /// Last toggle in this region: button516, with its cell at Spielfeld[515], the highest slot
        /// these handlers write.
        /// </summary>
        private void button516_Click(object sender, EventArgs e)
        {
            if (this.LoesenIstFertig == true)
            {
                (this as Form1).clear2();
                if (this.button516.BackColor == Color.White)
                {
                    this.button516.BackColor = Color.DarkGray;
                    ++this.AnzahlGesetzterFelder;
                    // Slot 515 is 516 minus one.
                    this.Spielfeld[515] = true;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: 107 plus this cell gives 108, green; 108 plus it gives 109, dark
                    // red.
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
                    this.button516.BackColor = Color.White;
                    --this.AnzahlGesetzterFelder;
                    // Clearing writes false into the same slot the setting branch filled.
                    this.Spielfeld[515] = false;
                    this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
                    // Example: from 193 this removal leaves 192, which is listed, so green.
                    if (this.AnzahlGesetzterFelder == 216 || this.AnzahlGesetzterFelder == 204 || this.AnzahlGesetzterFelder == 192 || this.AnzahlGesetzterFelder == 180 || this.AnzahlGesetzterFelder == 168 || this.AnzahlGesetzterFelder == 156 || this.AnzahlGesetzterFelder == 144 || this.AnzahlGesetzterFelder == 132 || this.AnzahlGesetzterFelder == 120 || this.AnzahlGesetzterFelder == 108 || this.AnzahlGesetzterFelder == 96 || this.AnzahlGesetzterFelder == 84 || this.AnzahlGesetzterFelder == 72 || this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 48 || this.AnzahlGesetzterFelder == 36 || this.AnzahlGesetzterFelder == 24)
                    {

                        this.lbl_gesetzte_Felder.ForeColor = Color.Green;
                        this.btnloesung.BackColor = Color.Green;
                    }
                    else
                    {


                        this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        // Off-list count after removal, so both controls turn dark red.
                        this.btnloesung.BackColor = Color.DarkRed;
                    }


                }
            }


        }




        #endregion



    }
}
