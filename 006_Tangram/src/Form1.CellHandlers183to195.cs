/*
 * Click handlers for board cells 183 to 195, each switching one cell between empty and occupied. A
 * cell's state is kept only in its button's BackColor: White means empty and DimGray means a stone
 * sits there. Each click first calls clear2, then flips the color and moves the form's counter
 * AnzahlGesetzterFelder by one. It then writes the matching Spielfeld entry, whose index is one
 * below the button number, and shows the count in lblGesetzteFelder. Finally it colors that label
 * and btnStart green when the new count is a multiple of 8 from 16 to 112, and dark red otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Tangram
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles cell 183, stored in Spielfeld at index 182. Every handler below has the same
        /// shape, with the array index one below the button number.
        /// </summary>
        private void button183_Click(object sender, EventArgs e)
        {
            // clear2 runs before the button's color is read, so it runs whether this click places
            // a stone or removes one.
            clear2();
            // The button color is the only record of whether this cell is occupied. Any color
            // other than White, not only DimGray, takes the remove branch and is set back to
            // White.
            if (button183.BackColor == Color.White)
            {
                // wenn Button weiß ist wird er grau und damit ist ein Stein auf diesem Feld
                button183.BackColor = Color.DimGray;
                // Placing a stone adds one to the counter shared by all the cell handlers.
                AnzahlGesetzterFelder += 1;

                //Felder sind nun true
                Spielfeld[182] = true;
              
                //zeigt die anzahl der gesetzten Felder
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The thirteen listed values are every multiple of 8 from 16 up to 112, so 0, 8
                // and anything above 112 do not pass. With 15 stones set, this click raises the
                // count to 16 and both indicators turn green. With 16 set, it gives 17 and they
                // turn dark red.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
                {
                    // The label text and btnStart get the same color in every branch, so the two
                    // always show the same result.
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    // Every count outside the list lands here, for example 17, 8 or 120.
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {

                // sonst Farbgebung für DimGray also steine weg :)
                button183.BackColor = Color.White;
                // Removing a stone reverses the +1 of the place branch, so a place followed by a
                // remove on this cell leaves the count where it started.
                AnzahlGesetzterFelder -= 1;
                

                    // The index must be the same 182 used in the place branch so that Spielfeld
                    // and the button colors agree.
                    Spielfeld[182] = false;


                    // The label is refreshed before the color is chosen, so the text shows the new
                    // count even when the color stays the same.
                    lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                    // This is the same list as in the place branch, checked after the decrement.
                    // Removing a stone at 17 gives 16 and green, and removing one at 16 gives 15
                    // and dark red.
                    if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// The same toggle for cell 184, whose array slot is 183.
        /// </summary>
        private void button184_Click(object sender, EventArgs e)
        {
            // clear2 is called before anything else in this handler.
            clear2();
            // System.Drawing Color equality also compares how a color was created, not just its
            // ARGB value. A white built with Color.FromArgb therefore does not equal Color.White
            // and would take the remove branch.
            if (button184.BackColor == Color.White)
            {
                // wenn Button weiß ist wird er grau und damit ist ein Stein auf diesem Feld
                button184.BackColor = Color.DimGray;
                // The count is now one higher than before the click; for example 23 becomes 24,
                // which is in the list below.
                AnzahlGesetzterFelder += 1;

                //Felder sind nun true
                Spielfeld[183] = true;
                //zeigt die anzahl der gesetzten Felder
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // For the value 24: it is 3 times 8 and lies between 16 and 112, so both
                // indicators go green.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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

                // sonst Farbgebung für DimGray also steine weg :)
                button184.BackColor = Color.White;
                // A click on a gray cell lowers the count by one; for example 25 becomes 24, and
                // the check below gives green.
                AnzahlGesetzterFelder -= 1;
                // Clearing slot 183 keeps Spielfeld matching the now white button.
                Spielfeld[183] = false;
                //zeigt die anzahl der gesetzten Felder
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Only the count decides the color here; which cells are set plays no part in this
                // check.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggle for cell 185, array slot 184.
        /// </summary>
        private void button185_Click(object sender, EventArgs e)
        {
            clear2();
            // White means empty, so the first branch places a stone and the else branch removes
            // it.
            if (button185.BackColor == Color.White)
            {
                // wenn Button weiß ist wird er grau und damit ist ein Stein auf diesem Feld
                button185.BackColor = Color.DimGray;
                // The counter is updated before the label and the check read it, so both use the
                // count after this click.
                AnzahlGesetzterFelder += 1;

                //Felder sind nun true
                Spielfeld[184] = true;
             
                //zeigt die anzahl der gesetzten Felder
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // With 111 stones set, this click gives 112, the largest listed value, and green.
                // One more placement elsewhere gives 113 and dark red.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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

                // sonst Farbgebung für DimGray also steine weg :)
                button185.BackColor = Color.White;
                // Undoing a placement moves the count back down by one.
                AnzahlGesetzterFelder -= 1;
                Spielfeld[184] = false;
                //zeigt die anzahl der gesetzten Felder
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Removing a stone at 113 gives 112, so the check turns the indicators green
                // again.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggle for cell 186, array slot 185.
        /// </summary>
        private void button186_Click(object sender, EventArgs e)
        {
            // As in the other handlers, clear2 is called first.
            clear2();
            if (button186.BackColor == Color.White)
            {
                // wenn Button weiß ist wird er grau und damit ist ein Stein auf diesem Feld
                button186.BackColor = Color.DimGray;
                // This handler itself changes the count by exactly one per click, up here and down
                // in the else branch.
                AnzahlGesetzterFelder += 1;

                //Felder sind nun true
                Spielfeld[185] = true;
             
                //zeigt die anzahl der gesetzten Felder
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // A count of 40 is 5 times 8 and passes. The counts 41 through 47 all fail, and
                // the next pass is 48.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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

                // sonst Farbgebung für DimGray also steine weg :)
                button186.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Slot 185 goes back to false to match the White just set on the button.
                Spielfeld[185] = false;
                //zeigt die anzahl der gesetzten Felder
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The check is identical after placing and after removing, so the color depends
                // only on the resulting count and not on which way the click went.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggle for cell 187, array slot 186.
        /// </summary>
        private void button187_Click(object sender, EventArgs e)
        {
            clear2();
            // This handler's writes in its two branches are exact opposites for color, counter and
            // Spielfeld, so a second click reverses them.
            if (button187.BackColor == Color.White)
            {
                // wenn Button weiß ist wird er grau und damit ist ein Stein auf diesem Feld
                button187.BackColor = Color.DimGray;
                AnzahlGesetzterFelder += 1;
               
                //Felder sind nun true
                Spielfeld[186] = true;
            
                //zeigt die anzahl der gesetzten Felder
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // From 63, this click gives 64 and green; the next listed value after 64 is 72.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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

                // sonst Farbgebung für DimGray also steine weg :)
                button187.BackColor = Color.White;
                // At 64, removing this stone gives 63, so the indicators go dark red.
                AnzahlGesetzterFelder -= 1;
                Spielfeld[186] = false;
                //zeigt die anzahl der gesetzten Felder
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // After the decrement, a count of 72 or 56 would pass here; 71 or 57 would not.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggle for cell 188, array slot 187.
        /// </summary>
        private void button188_Click(object sender, EventArgs e)
        {
            clear2();
            if (button188.BackColor == Color.White)
            {
                // wenn Button weiß ist wird er grau und damit ist ein Stein auf diesem Feld
                button188.BackColor = Color.DimGray;
                // The counter is a running total and is never recounted from Spielfeld here, so it
                // stays right only while every toggle goes through a handler like this one.
                AnzahlGesetzterFelder += 1;

                //Felder sind nun true
                Spielfeld[187] = true;
                //zeigt die anzahl der gesetzten Felder
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Values between two listed counts, such as 50, fail, so green shows only at exact
                // multiples of 8 in the range.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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

                // sonst Farbgebung für DimGray also steine weg :)
                button188.BackColor = Color.White;
                // Lowers the running total by one to match the stone taken off this cell.
                AnzahlGesetzterFelder -= 1;
                // Slot 187 is cleared in step with the button turning white.
                Spielfeld[187] = false;
                //zeigt die anzahl der gesetzten Felder
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Removing a stone at 81 gives 80, which is 10 times 8, so the indicators turn
                // green.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggle for cell 189, array slot 188.
        /// </summary>
        private void button189_Click(object sender, EventArgs e)
        {
            clear2();
            if (button189.BackColor == Color.White)
            {
                // wenn Button weiß ist wird er grau und damit ist ein Stein auf diesem Feld
                button189.BackColor = Color.DimGray;
                // On the first stone placed anywhere on the board, the count becomes 1 here.
                AnzahlGesetzterFelder += 1;

                //Felder sind nun true
                Spielfeld[188] = true;
              
                //zeigt die anzahl der gesetzten Felder
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The smallest passing count is 16, so a count of 1 after a first placement gives
                // dark red.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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

                // sonst Farbgebung für DimGray also steine weg :)
                button189.BackColor = Color.White;
                // The place branch raised the count by one, and this line lowers it by the same
                // step.
                AnzahlGesetzterFelder -= 1;
                Spielfeld[188] = false;
                //zeigt die anzahl der gesetzten Felder
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // From 17, this removal gives 16, the lowest value that passes, so the indicators
                // go green.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggle for cell 190, array slot 189.
        /// </summary>
        private void button190_Click(object sender, EventArgs e)
        {
            clear2();
            if (button190.BackColor == Color.White)
            {
                // wenn Button weiß ist wird er grau und damit ist ein Stein auf diesem Feld
                button190.BackColor = Color.DimGray;
                // Adds one for the stone now on this cell.
                AnzahlGesetzterFelder += 1;
              
                //Felder sind nun true
                Spielfeld[189] = true;
             
                //zeigt die anzahl der gesetzten Felder
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 88 is 11 times 8 and is listed; 89 is not, so a placement at 88 turns the
                // indicators dark red.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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

                // sonst Farbgebung für DimGray also steine weg :)
                button190.BackColor = Color.White;
                // The decrement mirrors the increment above.
                AnzahlGesetzterFelder -= 1;
                Spielfeld[189] = false;
                //zeigt die anzahl der gesetzten Felder
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // From 89, this removal gives 88 and green; from 88, it gives 87 and dark red.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggle for cell 191, array slot 190.
        /// </summary>
        private void button191_Click(object sender, EventArgs e)
        {
            clear2();
            if (button191.BackColor == Color.White)
            {
                // wenn Button weiß ist wird er grau und damit ist ein Stein auf diesem Feld
                button191.BackColor = Color.DimGray;
                // Raises the shared count before Spielfeld and the label are updated.
                AnzahlGesetzterFelder += 1;

              
                //Felder sind nun true
                Spielfeld[190] = true;

                //zeigt die anzahl der gesetzten Felder
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // From 31, this click gives 32, which is 4 times 8, and green.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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

                // sonst Farbgebung für DimGray also steine weg :)
                button191.BackColor = Color.White;
                // Lowers the shared count for the stone removed from this cell.
                AnzahlGesetzterFelder -= 1;
               
                    // Slot 190 is cleared right after the decrement, in the same order as in the
                    // other remove branches.
                    Spielfeld[190] = false;

                    //zeigt die anzahl der gesetzten Felder
                    lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                    // Removing a stone at 33 gives 32 and green; at 32, it gives 31 and dark red.
                    if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggle for cell 192, array slot 191.
        /// </summary>
        private void button192_Click(object sender, EventArgs e)
        {
            clear2();
            if (button192.BackColor == Color.White)
            {
                // wenn Button weiß ist wird er grau und damit ist ein Stein auf diesem Feld
                button192.BackColor = Color.DimGray;
                // The count rises by one as the cell turns gray.
                AnzahlGesetzterFelder += 1;
              
                //Felder sind nun true
                Spielfeld[191] = true;
                
                //zeigt die anzahl der gesetzten Felder
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 96 is 12 times 8 and passes; 95 and 97 do not.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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

                // sonst Farbgebung für DimGray also steine weg :)
                button192.BackColor = Color.White;
                AnzahlGesetzterFelder -= 1;
                // Slot 191 returns to false together with the white button.
                Spielfeld[191] = false;
                //zeigt die anzahl der gesetzten Felder
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // As in the place branch, the label and btnStart are both set green or both set
                // dark red.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggle for cell 193, array slot 192.
        /// </summary>
        private void button193_Click(object sender, EventArgs e)
        {
            clear2();
            if (button193.BackColor == Color.White)
            {
                // wenn Button weiß ist wird er grau und damit ist ein Stein auf diesem Feld
                button193.BackColor = Color.DimGray;
                // One stone was added, so the count goes up by one.
                AnzahlGesetzterFelder += 1;
              
                //Felder sind nun true
                Spielfeld[192] = true;
              
                //zeigt die anzahl der gesetzten Felder
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // 104 is 13 times 8 and passes; from 103, this click reaches it and gives green.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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

                // sonst Farbgebung für DimGray also steine weg :)
                button193.BackColor = Color.White;
                // The count goes down by one as the stone is taken off.
                AnzahlGesetzterFelder -= 1;
                // Slot 192 is cleared to match the white button.
                Spielfeld[192] = false;
                //zeigt die anzahl der gesetzten Felder
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Removing a stone at 105 gives 104 and green; at 104, it gives 103 and dark red.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggle for cell 194, array slot 193.
        /// </summary>
        private void button194_Click(object sender, EventArgs e)
        {
            clear2();
            if (button194.BackColor == Color.White)
            {
                // wenn Button weiß ist wird er grau und damit ist ein Stein auf diesem Feld
                button194.BackColor = Color.DimGray;
                // Adds this cell's stone to the running total.
                AnzahlGesetzterFelder += 1;
              
                //Felder sind nun true
                Spielfeld[193] = true;
              
                //zeigt die anzahl der gesetzten Felder
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // From 47, this click gives 48, which is 6 times 8, and green.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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

                // sonst Farbgebung für DimGray also steine weg :)
                button194.BackColor = Color.White;
                // Takes this cell's stone back out of the running total.
                AnzahlGesetzterFelder -= 1;
                // Slot 193 goes back to false in step with the color.
                Spielfeld[193] = false;
                //zeigt die anzahl der gesetzten Felder
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // Removing a stone at 49 gives 48 and green.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
        /// Toggle for cell 195, array slot 194, the last cell handled here.
        /// </summary>
        private void button195_Click(object sender, EventArgs e)
        {
            clear2();
            if (button195.BackColor == Color.White)
            {
                // wenn Button weiß ist wird er grau und damit ist ein Stein auf diesem Feld
                button195.BackColor = Color.DimGray;
                // Counts the stone just placed on this cell.
                AnzahlGesetzterFelder += 1;

                //Felder sind nun true
                Spielfeld[194] = true;
               
                //zeigt die anzahl der gesetzten Felder
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // From 55, this click gives 56, which is 7 times 8, and green; from 56, it gives
                // 57 and dark red.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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

                // sonst Farbgebung für DimGray also steine weg :)
                button195.BackColor = Color.White;
                // Removing the stone lowers the count by one.
                AnzahlGesetzterFelder -= 1;
                // Slot 194 is cleared to match the white button.
                Spielfeld[194] = false;
                //zeigt die anzahl der gesetzten Felder
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                // The check uses the count after removal: for example 65 becomes 64 and the
                // indicators go green.
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 88 || AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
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
    }
}
