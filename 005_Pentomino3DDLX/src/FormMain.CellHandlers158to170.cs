/*
 * Handles clicks on thirteen grid-cell buttons, button158 through button170, each toggling one
 * cell of the shared Spielfeld array between set and unset. A click acts only while
 * LoesenIstFertig is true. It first calls clear2, then reads the button's own BackColor to choose
 * a direction: White becomes DimGray and counts up, and any other color becomes White and counts
 * down. Each handler writes the new state to Spielfeld at the button number minus one and shows
 * AnzahlGesetzterFelder in lbl_gesetzte_Felder. It then colors that label and btnloesung Green
 * when the count is a multiple of five from 10 to 60, and DarkRed otherwise.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Windows;
namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Toggles the cell shown by button158, stored at Spielfeld[157]; the array index is always
        /// the button number minus one.
        /// </summary>
        private void button158_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is ignored entirely: no clear2 call, no
            // color change and no change to the counter or array.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the toggle on both branches, so it is called whether this
                // click sets or unsets the cell.
                clear2();
                // The button's BackColor is the only state read to pick the direction;
                // Spielfeld[157] is written here but never consulted.
                if (button158.BackColor == Color.White)
                {
                    button158.BackColor = Color.DimGray;
                    // The counter is raised before the label and the threshold test, so both use
                    // the new value; for example, 24 becomes 25 and the test below picks Green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[157] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Green only for the eleven values 10, 15, 20 and so on up to 60; counts such
                    // as 0, 5, 61 or any non-multiple of five fall to DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // btnloesung always takes the same color as the label's text, so the two
                        // never disagree after a click.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
                else
                {
                    // This branch runs for any BackColor other than White, not only DimGray, and
                    // in every such case the counter drops by one.
                    button158.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[157] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // The same threshold test runs after the decrement: going from 31 to 30 turns
                    // both controls Green, and going from 30 to 29 turns them DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles the cell shown by button159, whose array slot is Spielfeld[158].
        /// </summary>
        private void button159_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // White means unset. DimGray is the color this handler gives a set cell, and it is
                // what the next click will see.
                if (button159.BackColor == Color.White)
                {
                    button159.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Writing true at index 158 keeps the array in step with the DimGray color
                    // just applied to button159.
                    Spielfeld[158] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: with 39 cells set, clicking this white button gives 40, which is in
                    // the list, so the label text and btnloesung turn Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    button159.BackColor = Color.White;
                    // Unsetting lowers the counter before it is displayed, so the label shows the
                    // count after this click, not before it.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[158] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: going from 11 down to 10 turns the label and btnloesung Green; 10
                    // is the smallest count that does.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles the cell shown by button160, mapped to Spielfeld[159].
        /// </summary>
        private void button160_Click(object sender, EventArgs e)
        {
            // The guard wraps the whole body, so no shared field changes for this cell until
            // LoesenIstFertig is true again.
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button160.BackColor == Color.White)
                {
                    button160.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // The color, the array entry and the counter change together in each branch;
                    // changing one without the others would make later clicks count wrongly.
                    Spielfeld[159] = true;

                    // The label text is refreshed on every toggle, before its ForeColor is chosen.
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 14 set cells plus this one gives 15, which is in the list, so
                    // Green; 16 is not in the list, so DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // Returns button160 to White, the value the next click tests for to set the
                    // cell again.
                    button160.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[159] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 46 cells minus this one gives 45, so Green; one more unset gives 44
                    // and DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles the cell shown by button161, stored at Spielfeld[160].
        /// </summary>
        private void button161_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 is called on every accepted click, before the button color is read.
                clear2();
                if (button161.BackColor == Color.White)
                {
                    // DimGray marks the cell as set; any later click on a non-White button takes
                    // the unset branch.
                    button161.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 160 is button161's number minus one; this pattern holds for every
                    // handler here.
                    Spielfeld[160] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 54 cells set plus this click gives 55, so both controls turn Green;
                    // 56 would give DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // Any non-White color counts as set here, so the counter always goes down by
                    // one on this path.
                    button161.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[160] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: dropping from 61 to 60 turns both controls Green, since 60 is the
                    // largest listed count.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles the cell shown by button162, whose slot is Spielfeld[161].
        /// </summary>
        private void button162_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // Exactly one of the two branches runs per accepted click, so each click moves the
                // counter by exactly one.
                if (button162.BackColor == Color.White)
                {
                    button162.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // The array entry mirrors the new DimGray state, so code that reads Spielfeld
                    // sees this cell as set.
                    Spielfeld[161] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 29 cells set, this click makes 30, which is listed, so Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // Reset to White so that the next click on button162 takes the setting branch
                    // again.
                    button162.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[161] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 21 down to 20 gives Green; 20 down to 19 gives DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles the cell shown by button163, stored at Spielfeld[162].
        /// </summary>
        private void button163_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // This call comes before the toggle; moving it after the counter update would
                // change what clear2 sees.
                clear2();
                if (button163.BackColor == Color.White)
                {
                    button163.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Setting true at index 162 pairs with the DimGray color and the raised
                    // counter.
                    Spielfeld[162] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 34 cells plus this click gives 35, so Green; from 35 the next set
                    // cell gives 36 and DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // Any BackColor other than White leads here and is replaced by White.
                    button163.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[162] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 51 down to 50 turns both controls Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles the cell shown by button164, whose slot is Spielfeld[163].
        /// </summary>
        private void button164_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                // clear2 runs on both setting and unsetting clicks while the guard holds.
                clear2();
                if (button164.BackColor == Color.White)
                {
                    button164.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 163 is button164's number minus one.
                    Spielfeld[163] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 9 cells plus this click gives 10, the smallest listed count, so
                    // Green; from 4 to 5 stays DarkRed because 5 is not listed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // Unsetting returns the button to White and, below, clears the same array slot
                    // that the setting branch marked.
                    button164.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[163] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 41 down to 40 turns both controls Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles the cell shown by button165, stored at Spielfeld[164].
        /// </summary>
        private void button165_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // The branch choice depends only on BackColor, not on the current counter or on
                // Spielfeld[164].
                if (button165.BackColor == Color.White)
                {
                    button165.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Keeps Spielfeld[164] matching the DimGray shown on button165.
                    Spielfeld[164] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 19 cells plus this click gives 20, so Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // A non-White button is treated as set, so this path lowers the counter and
                    // clears the array slot.
                    button165.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[164] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 26 down to 25 turns both controls Green; 25 down to 24 turns them
                    // DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles the cell shown by button166, whose slot is Spielfeld[165].
        /// </summary>
        private void button166_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // A White button becomes set, and any other color becomes unset.
                if (button166.BackColor == Color.White)
                {
                    button166.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 165 is button166's number minus one.
                    Spielfeld[165] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 49 cells plus this click gives 50, so Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // Returning to White lets the next click on button166 set the cell again.
                    button166.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[165] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 56 down to 55 turns both controls Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles the cell shown by button167, stored at Spielfeld[166].
        /// </summary>
        private void button167_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // The color test and the color writes use the same two values, White and DimGray,
                // that every handler here shares.
                if (button167.BackColor == Color.White)
                {
                    button167.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Writes true at index 166 to match the DimGray just applied.
                    Spielfeld[166] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 59 cells plus this click gives 60, the largest listed count, so
                    // Green; 61 would give DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // The unsetting branch mirrors the setting one step for step, in reverse.
                    button167.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[166] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 16 down to 15 turns both controls Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles the cell shown by button168, whose slot is Spielfeld[167].
        /// </summary>
        private void button168_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // This is the branch point for set versus unset, read from button168's color.
                if (button168.BackColor == Color.White)
                {
                    button168.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 167 is button168's number minus one.
                    Spielfeld[167] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 44 cells plus this click gives 45, so Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // Any non-White color on button168 leads here, and the button is set back to
                    // White.
                    button168.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[167] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 36 down to 35 turns both controls Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles the cell shown by button169, stored at Spielfeld[168].
        /// </summary>
        private void button169_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                // A White button is unset, so this click sets it.
                if (button169.BackColor == Color.White)
                {
                    button169.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Writes true at index 168, next to the counter increment.
                    Spielfeld[168] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 24 cells plus this click gives 25, so Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // Unsetting restores White, the state that the setting branch tests for.
                    button169.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[168] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 46 down to 45 turns both controls Green.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
        /// Toggles the cell shown by button170, whose slot is Spielfeld[169], the highest index
        /// written in this group.
        /// </summary>
        private void button170_Click(object sender, EventArgs e)
        {
            // Like every handler here, nothing happens unless LoesenIstFertig is true.
            if (LoesenIstFertig == true)
            {
                // clear2 runs before the color is read, for both setting and unsetting clicks.
                clear2();
                if (button170.BackColor == Color.White)
                {
                    button170.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Index 169 is button170's number minus one.
                    Spielfeld[169] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    // Example: 54 cells plus this click gives 55, so Green; 57 would give DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
                    // Any BackColor other than White is replaced by White, and the counter drops
                    // by one.
                    button170.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[169] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    // Example: 11 down to 10 turns both controls Green, and 10 down to 9 turns
                    // them DarkRed.
                    if (AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 55 || AnzahlGesetzterFelder == 50 || AnzahlGesetzterFelder == 45 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 35 || AnzahlGesetzterFelder == 30 || AnzahlGesetzterFelder == 25 || AnzahlGesetzterFelder == 20 || AnzahlGesetzterFelder == 15 || AnzahlGesetzterFelder == 10)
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
