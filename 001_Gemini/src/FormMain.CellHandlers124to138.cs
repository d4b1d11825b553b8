/*
 * Fifteen click handlers each toggle one cell of the playing field, one button per cell, covering
 * Spielfeld indices 123 through 137. A handler does nothing unless LoesenIstFertig is true.
 * Otherwise it calls clear2, reads the button's back color to decide whether the cell is being set
 * or cleared, and then changes the button color, the Spielfeld entry and the shared counter
 * AnzahlGesetzterFelder together. The new count is written to lbl_gesetzte_Felder. That label and
 * btnloesung turn green when the count is 16, 24, 32 and so on up to 80, and dark red otherwise.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Gemini
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Toggles the cell shown by button124, which is stored at Spielfeld[123]; in every handler
        /// here the array index is the button number minus one.
        /// </summary>
        private void button124_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the whole toggle is skipped, so a click then changes
            // neither the button, the array nor the counter.
            if(LoesenIstFertig)
            {
                    // clear2 runs before the cell state is read, on both the setting and the
                    // clearing path.
                    clear2(); 

                // White means the cell is unset; any other back color, not only DimGray, is
                // treated as set and sends the click to the clearing branch. System.Drawing color
                // equality also compares the color's name, so a white built from ARGB values would
                // not match Color.White here.
                if(button124.BackColor == Color.White)
                {
						button124.BackColor = Color.DimGray;
                        // The counter changes in the same branch as the array entry, so
                        // AnzahlGesetzterFelder keeps matching the number of set cells as long as
                        // every change goes through handlers like these.
                        AnzahlGesetzterFelder++;
                      	Spielfeld[123] = true;
                      	// The label shows the count after the change, because the increment
                      	// happens first.
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// The listed counts are the multiples of 8 from 16 to 80. For example, a
						// count rising from 23 to 24 turns green, while 8 or 88 stay dark red
						// because they are not listed.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	// The label text and btnloesung always get the same color, so both
                           	// signal the same condition.
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
                }	else
                {
					// The clearing path undoes each step of the setting path in the same order:
					// color, counter, array entry, then label.
					button124.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                      	Spielfeld[123] = false;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// The threshold test is repeated after the decrement, so falling from 25
						// to 24 turns green and falling from 24 to 23 turns dark red.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
					
                }
            }
        }

        /// <summary>
        /// Toggles button125 and Spielfeld[124]; it differs from its neighbours only in the button
        /// it reads and the array index it writes.
        /// </summary>
        private void button125_Click(object sender, EventArgs e)
        {
            // If LoesenIstFertig is false the click is ignored entirely.
            if(LoesenIstFertig)
            {
                    clear2(); 

                // The back color decides the direction: white sets the cell and anything else
                // clears it.
                if(button125.BackColor == Color.White)
                {
						button125.BackColor = Color.DimGray;
                        AnzahlGesetzterFelder++;
                      	// The index follows the button-number-minus-one mapping: 125 − 1 = 124.
                      	Spielfeld[124] = true;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: with 39 cells set, this click makes 40, which is listed, so the
						// label and btnloesung turn green.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
                }	else
                {
					// Resetting to white makes the next click on this button take the setting
					// branch again.
					button125.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                      	Spielfeld[124] = false;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: clearing from 40 gives 39, which is not listed, so both
						// controls turn dark red.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
					
                }
            }
        }

        /// <summary>
        /// Toggles button126 and Spielfeld[125], using the same set/clear logic as the handlers
        /// around it.
        /// </summary>
        private void button126_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig)
            {
                    // clear2 is called for every accepted click before either branch, including
                    // clicks that clear a cell.
                    clear2(); 

                if(button126.BackColor == Color.White)
                {
						button126.BackColor = Color.DimGray;
                        // Example: 55 set cells become 56 here.
                        AnzahlGesetzterFelder++;
                      	Spielfeld[125] = true;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// 56 is in the list, so this click turns the label and btnloesung green.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
                }	else
                {
					button126.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                      	// The array entry is cleared in the same branch as the color reset, so the
                      	// array and the button agree after the click.
                      	Spielfeld[125] = false;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: going from 17 to 16 turns green, since 16 is the smallest
						// listed count.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
					
                }
            }
        }

        /// <summary>
        /// Toggles button127 and Spielfeld[126].
        /// </summary>
        private void button127_Click(object sender, EventArgs e)
        {
            // The whole handler depends on LoesenIstFertig being true at the moment of the click.
            if(LoesenIstFertig)
            {
                    clear2(); 

                if(button127.BackColor == Color.White)
                {
						// DimGray is the color written for a set cell; the test above accepts any
						// non-white color as set.
						button127.BackColor = Color.DimGray;
                        AnzahlGesetzterFelder++;
                      	Spielfeld[126] = true;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: 79 rising to 80 turns green. 80 is the largest listed count, so
						// setting one more cell, to 81, turns dark red.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
                }	else
                {
					button127.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                      	// Spielfeld[126] goes back to false together with the white color.
                      	Spielfeld[126] = false;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: clearing from 81 to 80 turns green again.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
					
                }
            }
        }

        /// <summary>
        /// Toggles button128 and Spielfeld[127].
        /// </summary>
        private void button128_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig)
            {
                    // clear2 runs before any state changes, so its effect comes before the toggle.
                    clear2(); 

                if(button128.BackColor == Color.White)
                {
						button128.BackColor = Color.DimGray;
                        AnzahlGesetzterFelder++;
                      	// The index is 128 − 1 = 127.
                      	Spielfeld[127] = true;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: 47 rising to 48 turns green.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
                }	else
                {
					button128.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                      	// The counter was decremented just above, so the label written next shows
                      	// the lowered value.
                      	Spielfeld[127] = false;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: 49 to 48 turns green, and 48 to 47 turns dark red.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
					
                }
            }
        }

        /// <summary>
        /// Toggles button129 and Spielfeld[128].
        /// </summary>
        private void button129_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig)
            {
                    clear2(); 

                // clear2 is called for each click accepted by the LoesenIstFertig check.
                if(button129.BackColor == Color.White)
                {
						button129.BackColor = Color.DimGray;
                        AnzahlGesetzterFelder++;
                      	// Index 128 corresponds to button129.
                      	Spielfeld[128] = true;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: 63 rising to 64 turns green.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
                }	else
                {
					// Back to white, which marks the cell as unset for the next click.
					button129.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                      	Spielfeld[128] = false;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: 65 falling to 64 turns green.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
					
                }
            }
        }

        /// <summary>
        /// Toggles button130 and Spielfeld[129].
        /// </summary>
        private void button130_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig)
            {
                    clear2(); 

                // A white button means this click sets the cell; any other color means it clears
                // it.
                if(button130.BackColor == Color.White)
                {
						button130.BackColor = Color.DimGray;
                        AnzahlGesetzterFelder++;
                      	// Index 129 corresponds to button130.
                      	Spielfeld[129] = true;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: 71 rising to 72 turns green; 73 would turn dark red.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
                }	else
                {
					button130.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                      	// The array entry and button color change together, so later reads of
                      	// Spielfeld[129] match the button.
                      	Spielfeld[129] = false;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: 73 falling to 72 turns green.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
					
                }
            }
        }

        /// <summary>
        /// Toggles button131 and Spielfeld[130].
        /// </summary>
        private void button131_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig)
            {
                    // The toggle only runs after the LoesenIstFertig check passes, with clear2
                    // first.
                    clear2(); 

                if(button131.BackColor == Color.White)
                {
						button131.BackColor = Color.DimGray;
                        AnzahlGesetzterFelder++;
                      	// Index 130 corresponds to button131.
                      	Spielfeld[130] = true;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: a count going from 0 to 1 turns dark red, because 1 is not in
						// the list.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
                }	else
                {
					button131.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                      	// Spielfeld[130] is cleared in step with the white color.
                      	Spielfeld[130] = false;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: clearing from 1 to 0 also turns dark red, because 0 is not
						// listed.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
					
                }
            }
        }

        /// <summary>
        /// Toggles button132 and Spielfeld[131].
        /// </summary>
        private void button132_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig)
            {
                    clear2(); 

                // The direction of the toggle comes from the current back color, not from
                // Spielfeld[131].
                if(button132.BackColor == Color.White)
                {
						button132.BackColor = Color.DimGray;
                        AnzahlGesetzterFelder++;
                      	// Index 131 corresponds to button132.
                      	Spielfeld[131] = true;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: 15 rising to 16 turns green.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
                }	else
                {
					button132.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                      	// The counter and the array entry are both lowered in this branch.
                      	Spielfeld[131] = false;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: 16 falling to 15 turns dark red.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
					
                }
            }
        }

        /// <summary>
        /// Toggles button133 and Spielfeld[132].
        /// </summary>
        private void button133_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig)
            {
                    // clear2 runs on each accepted click, before the color test.
                    clear2(); 

                if(button133.BackColor == Color.White)
                {
						button133.BackColor = Color.DimGray;
                        AnzahlGesetzterFelder++;
                      	// Index 132 corresponds to button133.
                      	Spielfeld[132] = true;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: 23 rising to 24 turns green.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
                }	else
                {
					button133.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                      	// Spielfeld[132] goes false together with the white color.
                      	Spielfeld[132] = false;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: 24 falling to 23 turns dark red.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
					
                }
            }
        }

        /// <summary>
        /// Toggles button134 and Spielfeld[133].
        /// </summary>
        private void button134_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig)
            {
                // clear2 runs before the toggle, as in each handler here.
                clear2(); 

                if(button134.BackColor == Color.White)
                {
						button134.BackColor = Color.DimGray;
                        AnzahlGesetzterFelder++;
                      	// Index 133 corresponds to button134.
                      	Spielfeld[133] = true;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: 31 rising to 32 turns green.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
                }	else
                {
					button134.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                      	// Clearing lowers the counter and the array entry in the same step as the
                      	// color reset.
                      	Spielfeld[133] = false;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: 33 falling to 32 turns green.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
					
                }
            }
        }

        /// <summary>
        /// Toggles button135 and Spielfeld[134].
        /// </summary>
        private void button135_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig)
            {
                    clear2(); 

                // White sets the cell; any other back color clears it.
                if(button135.BackColor == Color.White)
                {
						button135.BackColor = Color.DimGray;
                        AnzahlGesetzterFelder++;
                      	// Index 134 corresponds to button135.
                      	Spielfeld[134] = true;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: 55 rising to 56 turns green.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
                }	else
                {
					button135.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                      	// Spielfeld[134] is cleared together with the white color.
                      	Spielfeld[134] = false;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: 9 falling to 8 turns dark red, because 8 is below the smallest
						// listed count, 16.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
					
                }
            }
        }

        /// <summary>
        /// Toggles button136 and Spielfeld[135].
        /// </summary>
        private void button136_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig)
            {
                    // clear2 runs only when LoesenIstFertig is true, before the toggle.
                    clear2(); 

                if(button136.BackColor == Color.White)
                {
						button136.BackColor = Color.DimGray;
                        AnzahlGesetzterFelder++;
                      	// Index 135 corresponds to button136.
                      	Spielfeld[135] = true;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: 39 rising to 40 turns green.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
                }	else
                {
					button136.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                      	// The array entry is lowered in step with the counter and color.
                      	Spielfeld[135] = false;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: 41 falling to 40 turns green.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
					
                }
            }
        }

        /// <summary>
        /// Toggles button137 and Spielfeld[136].
        /// </summary>
        private void button137_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig)
            {
                    clear2(); 

                // The current back color alone chooses between the setting and clearing branches.
                if(button137.BackColor == Color.White)
                {
						button137.BackColor = Color.DimGray;
                        AnzahlGesetzterFelder++;
                      	// Index 136 corresponds to button137.
                      	Spielfeld[136] = true;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: 63 rising to 64 turns green.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
                }	else
                {
					button137.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                      	// Spielfeld[136] goes false together with the white color.
                      	Spielfeld[136] = false;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: 57 falling to 56 turns green.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
					
                }
            }
        }

        /// <summary>
        /// Toggles button138 and Spielfeld[137], the highest index written by this group of
        /// handlers.
        /// </summary>
        private void button138_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig)
            {
                    // clear2 runs first, as in the other handlers.
                    clear2(); 

                if(button138.BackColor == Color.White)
                {
						button138.BackColor = Color.DimGray;
                        AnzahlGesetzterFelder++;
                      	// Index 137 corresponds to button138.
                      	Spielfeld[137] = true;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: 71 rising to 72 turns green.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
                }	else
                {
					button138.BackColor = Color.White;
                        AnzahlGesetzterFelder--;
                      	// The array entry, counter and color all return to the unset state in this
                      	// branch.
                      	Spielfeld[137] = false;
                      	lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
						// Example: 72 falling to 71 turns dark red.
						if(AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 || AnzahlGesetzterFelder == 56 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 || AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 16)
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.Green;
						  	btnloesung.BackColor = Color.Green;
						}	else	
						{
                           	lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
						  	btnloesung.BackColor = Color.DarkRed;
						}
					
                }
            }
        }
    }
}
