/*
 * Click handlers for eleven grid cells, the buttons numbered 1001 to 1011, each of which toggles
 * one cell between unmarked and marked. A handler acts only while LoesenIstFertig is true. It then
 * calls clear2 and flips its own button's back color between White and DarkGray. It keeps
 * AnzahlGesetzterFelder and the matching Spielfeld slot in step with that color, and shows the new
 * count in lbl_gesetzte_Felder. The count then turns the label and btnloesung green when it is a
 * multiple of 12 from 24 to 216, and dark red otherwise. The button's color is the state these
 * handlers read, so the counter and Spielfeld stay right only while every color change also
 * adjusts both.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Cell 1001 toggles button1001 and Spielfeld[1000]. When LoesenIstFertig is false the
        /// click changes nothing at all, not the counter, the array or any color.
        /// </summary>
        private void button1001_Click(object sender, EventArgs e)
        {
            // While this flag is false the whole click is dropped, with no else branch, so the
            // grid cannot be edited and no feedback is shown.
            if (LoesenIstFertig)
            {
                // clear2 runs on every accepted click and before the cell's color is read, so it
                // runs both when a mark is set and when one is removed.
                clear2();
                // The button's back color is the cell state: exactly White means unmarked, and any
                // other color goes to the else branch, where it is treated as marked and set back
                // to White.
                if (button1001.BackColor == Color.White)
                {
                    button1001.BackColor = Color.DarkGray;
                    // The counter rises by one per mark, so it equals the number of marked cells
                    // only while each White-to-DarkGray change passes through a branch like this
                    // one.
                    AnzahlGesetzterFelder++;
                    // The Spielfeld index is the button number minus one, so button1001 writes
                    // slot 1000.
                    Spielfeld[1000] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString(); // die gesetzten Felder werden gezählt
                    // Green matches only the 17 values 24, 36, …, 216. Example: 35 marked cells
                    // plus this click gives 36, which is in the list, so both controls turn green;
                    // 37 is not. Counts of 0, 12 and anything above 216 fall to dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24) 
                    {
                        // The same green signal is set on the count label and on btnloesung, so
                        // both always show the same state.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Every count outside the list, including 0 and 12, turns both controls
                        // dark red.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                       
                }
                else
                {
                    // Unmarking sets the color back to White first, so the next click on this cell
                    // takes the marking branch again.
                    button1001.BackColor = Color.White;
                    // One marked cell fewer. From 36 this gives 35, which fails the test below and
                    // turns the display dark red.
                    AnzahlGesetzterFelder--;
                    // Clears the same slot 1000 that the marking branch sets, which keeps
                    // Spielfeld in step with the button.
                    Spielfeld[1000] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();  // die gesetzten Felder werden gezählt
                    // The same 17-value test runs again because removing a mark can also land on a
                    // green count, for example 25 down to 24.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }


        }

        /// <summary>
        /// Cell 1002 uses the same toggle as button1001_Click but on button1002 and
        /// Spielfeld[1001]. A copy of this handler must change the button name in three places and
        /// the index in two.
        /// </summary>
        private void button1002_Click(object sender, EventArgs e)
        {
            // Before LoesenIstFertig turns true, clicks leave the counter, Spielfeld and all
            // colors untouched.
            if (LoesenIstFertig)
            {
                clear2();
                // Any color other than exactly White counts as marked here and is unmarked by the
                // else branch.
                if (button1002.BackColor == Color.White)
                {
                    button1002.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Slot 1001 belongs to button1002, one below the button number.
                    Spielfeld[1001] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();  // die gesetzten Felder werden gezählt
                    // Example for the marking branch: the 24th mark gives 24, the smallest green
                    // value; the 23rd gave 23 and dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Resetting to White, decrementing and clearing slot 1001 undo the three
                    // writes of the marking branch in the same order.
                    button1002.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[1001] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();  // die gesetzten Felder werden gezählt
                    // Example: with 48 marked, removing this cell leaves 47, which is not in the
                    // list, so both controls go dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }


        }

        /// <summary>
        /// Cell 1003 toggles button1003 and Spielfeld[1002] under the same counter and color rules.
        /// </summary>
        private void button1003_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 is called whichever way this click toggles, marking or unmarking.
                clear2();
                if (button1003.BackColor == Color.White)
                {
                    button1003.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Slot 1002 is set here, and only the else branch below clears it again.
                    Spielfeld[1002] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();  // die gesetzten Felder werden gezählt
                    // The chain of 17 equality tests is the same as count % 12 == 0 with 24 <=
                    // count <= 216. For example, 120 passes and 126 does not.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Back to White means the next click on button1003 marks it again.
                    button1003.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clears slot 1002, keeping the array entry equal to the button's marked
                    // state.
                    Spielfeld[1002] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();  // die gesetzten Felder werden gezählt
                    // After the decrement the count may cross into or out of the green set: 133
                    // down to 132 turns green, and 132 down to 131 turns dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }

            }

        }

        /// <summary>
        /// Cell 1004 toggles button1004 and Spielfeld[1003].
        /// </summary>
        private void button1004_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 comes before the toggle, so whatever it changes is already done when the
                // new count and colors are written.
                clear2();
                if (button1004.BackColor == Color.White)
                {
                    button1004.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Slot 1003 marks cell 1004 as set.
                    Spielfeld[1003] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();  // die gesetzten Felder werden gezählt
                    // Example: 215 marked plus this one gives 216, the largest green value; one
                    // more mark anywhere gives 217 and dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                    
                }
                else
                {
                    // Any non-White color on button1004 is reset to White here.
                    button1004.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Slot 1003 is cleared together with the decrement, so the count and the array
                    // change as one step.
                    Spielfeld[1003] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();  // die gesetzten Felder werden gezählt
                    // From 217, removing this mark gives 216 and the display turns green again.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Cell 1005 toggles button1005 and Spielfeld[1004].
        /// </summary>
        private void button1005_Click(object sender, EventArgs e)
        {
            // No work is done until LoesenIstFertig is true.
            if (LoesenIstFertig)
            {
                clear2();
                if (button1005.BackColor == Color.White)
                {
                    button1005.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Slot 1004 for button1005, by the same number-minus-one rule.
                    Spielfeld[1004] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();  // die gesetzten Felder werden gezählt
                    // Example: 59 marked plus this one gives 60, which is in the list, so green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                    
                }
                else
                {
                    // This branch also catches any color other than White and DarkGray and turns
                    // it White while still decrementing.
                    button1005.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clears slot 1004.
                    Spielfeld[1004] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();  // die gesetzten Felder werden gezählt
                    // Example: 61 down to 60 turns green, and 60 down to 59 turns dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {   
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Cell 1006 toggles button1006 and Spielfeld[1005].
        /// </summary>
        private void button1006_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 runs for every accepted click on this cell as well.
                clear2();
                if (button1006.BackColor == Color.White)
                {
                    button1006.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Slot 1005 records the mark for button1006.
                    Spielfeld[1005] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();  // die gesetzten Felder werden gezählt
                    // Example: 84 is in the list and 90 is not, since 90 is not a multiple of 12.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Unmarking button1006 restores White and lowers the count by one.
                    button1006.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clears slot 1005, paired with the decrement above.
                    Spielfeld[1005] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();  // die gesetzten Felder werden gezählt
                    // The label text is already updated above, so it shows the new count whatever
                    // color this test picks.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }


        }

        /// <summary>
        /// Cell 1007 toggles button1007 and Spielfeld[1006].
        /// </summary>
        private void button1007_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // Reading the button's own color decides the direction, so two clicks on the same
                // cell cancel out in count and array.
                if (button1007.BackColor == Color.White)
                {
                    button1007.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Slot 1006 for button1007.
                    Spielfeld[1006] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();  // die gesetzten Felder werden gezählt
                    // Example: 107 marked plus this one gives 108, which is in the list, so green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                    
                }
                else
                {
                    // Any non-White color is treated as marked and reset to White.
                    button1007.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clears slot 1006.
                    Spielfeld[1006] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();  // die gesetzten Felder werden gezählt
                    // Example: 97 down to 96 is in the list and gives green; 96 down to 95 gives
                    // dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }

        }

        /// <summary>
        /// Cell 1008 toggles button1008 and Spielfeld[1007].
        /// </summary>
        private void button1008_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // White leads to marking; DarkGray or any other color leads to unmarking.
                if (button1008.BackColor == Color.White)
                {
                    button1008.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Slot 1007 is set for button1008.
                    Spielfeld[1007] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();  // die gesetzten Felder werden gezählt
                    // Example: 143 marked plus this one gives 144, which is green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Unmarking button1008 restores White before the counter changes.
                    button1008.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clears slot 1007.
                    Spielfeld[1007] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();  // die gesetzten Felder werden gezählt
                    // From 1 this gives 0, which is not in the list, so dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Cell 1009 toggles button1009 and Spielfeld[1008].
        /// </summary>
        private void button1009_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 again comes before the color check and the counter update.
                clear2();
                if (button1009.BackColor == Color.White)
                {
                    button1009.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Slot 1008 for button1009.
                    Spielfeld[1008] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();  // die gesetzten Felder werden gezählt
                    // Example: 155 marked plus this one gives 156, which is green; 157 would be
                    // dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Any color other than White on button1009 is unmarked here.
                    button1009.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clears slot 1008, together with the decrement.
                    Spielfeld[1008] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();  // die gesetzten Felder werden gezählt
                    // Example: 169 down to 168 gives green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Cell 1010 toggles button1010 and Spielfeld[1009].
        /// </summary>
        private void button1010_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                // Exactly White means unmarked; everything else goes to the else branch.
                if (button1010.BackColor == Color.White)
                {
                    button1010.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Slot 1009 for button1010.
                    Spielfeld[1009] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();  // die gesetzten Felder werden gezählt
                    // Example: 179 marked plus this one gives 180, which is green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Restoring White lets the next click mark the cell again.
                    button1010.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clears slot 1009.
                    Spielfeld[1009] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();  // die gesetzten Felder werden gezählt
                    // Example: 193 down to 192 gives green, and 192 down to 191 gives dark red.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }
        }

        /// <summary>
        /// Cell 1011 toggles button1011 and Spielfeld[1010], the highest index in this range.
        /// </summary>
        private void button1011_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                // clear2 runs on each accepted click, as in the other handlers.
                clear2();
                if (button1011.BackColor == Color.White)
                {
                    button1011.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder++;
                    // Slot 1010 for button1011, by the number-minus-one rule.
                    Spielfeld[1010] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();  // die gesetzten Felder werden gezählt
                    // Example: 203 marked plus this one gives 204, which is green.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // Any non-White color on button1011 is reset to White.
                    button1011.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    // Clears slot 1010.
                    Spielfeld[1010] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();  // die gesetzten Felder werden gezählt
                    // Example: 205 down to 204 gives green; a count of 12 would still give dark
                    // red, because the list starts at 24.
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
            }

        }
    }
}
