/*
 * Handles clicks on eleven board cell buttons, button1155 through button1165, turning each cell on
 * or off while a set of shared form state stays in step: the button's back color, a flag in the
 * Spielfeld array and the AnzahlGesetzterFelder counter with its label. Every handler runs the
 * same steps: ignore the click unless LoesenIstFertig is true, call clear2, flip the cell, show
 * the new count, then recolor the count label and btnloesung. Button n writes Spielfeld[n - 1], so
 * these handlers cover indices 1154 through 1164. The handlers decide whether a cell is set by
 * reading its back color, not the array.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
	public partial class Form1 : Form
	{
		//GRÜN:  24       36      48      60      72     84    96       108       120       132       144        156         168         180    192          204        216
		//ROT:       30      42      54      66      78      90       102       114      126          138         150         162          174     186             198        210

		#region unserQuelltext


        private void button1155_Click(object sender, EventArgs e)
        {
            // Clicks that arrive while LoesenIstFertig is false fall through with no effect, so
            // the board, counter and colors stay as they are until the flag is true again.
            if (LoesenIstFertig == true) //wenn der Löser fertig ist
            {
                // clear2 runs before the toggle and on both the set and the unset path, so it runs
                // once for every click that gets past the LoesenIstFertig check.
                clear2();
                // White is the only color read as "unset"; any other back color, DarkGray or one
                // set by other code, sends the click to the unset branch below.
                if (button1155.BackColor == Color.White)
                {
                    // DarkGray is the color that marks a set cell; the next click finds it not
                    // White and takes the unset branch.
                    button1155.BackColor = Color.DarkGray;
                    // The counter moves by exactly one per click, so it stays equal to the number
                    // of cells set through these handlers only if every button starts out White
                    // with the counter at zero.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // The array is zero-based while the button numbers are not: button1155 writes
                    // index 1154, one below its own number.
                    Spielfeld[1154] = true;
                    // Convert.ToString on an int gives its plain decimal text, so 24 set cells
                    // show as "24".
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // The green list is the 17 values 24, 36, 48 and so on up to 216, which is 24
                    // + 12k for k from 0 to 16. Example: with 23 cells set, a click on a white
                    // cell raises the count to 24 and the display turns green; one more set cell
                    // gives 25 and it turns red again. A count of 0 and any count above 216 are
                    // red.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)// hier wird die Farbe auf grün geändert wenn "richtig" gesetzt wurde
                    {
                        // The label text and the btnloesung button always change color together,
                        // so both show the same green or red state.
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Every count outside the green list ends here, not just the ROT values
                        // listed at the top of the file; 25, for example, is red too.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
				else
				{
					// Setting the button back to White is what lets the next click take the set
					// branch again.
					button1155.BackColor = Color.White;
					// Example: with 25 cells set, removing this one gives 24, which the check
					// below shows in green.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					// Clearing index 1154 keeps the array in step with the White button, matching
					// the true written in the set branch.
					Spielfeld[1154] = false;
					lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

					// The same list is checked after the decrement, so removing a cell can turn
					// the display green just as adding one can.
					if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)// hier wird die Farbe auf grün geändert wenn "richtig" gesetzt wurde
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
        /// Same toggle as button1155_Click, for the cell stored at Spielfeld[1155]; the button, the
        /// array index and the way the EventArgs type is written are the only differences.
        /// </summary>
        private void button1156_Click(object sender, System.EventArgs e)
        {
            // While the flag is false, a click on this cell is dropped without any change.
            if (LoesenIstFertig == true) //wenn der Löser fertig ist
            {
                // clear2 is called on each accepted click, whichever way the cell is then flipped.
                clear2();
                // The back color alone decides the direction of the toggle; Spielfeld[1155] is
                // written here but not read.
                if (button1156.BackColor == Color.White)
                {
                    button1156.BackColor = Color.DarkGray;
                    // Example: from 35 set cells, this step gives 36, which is on the green list.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Button 1156 maps to index 1155, following the n - 1 rule.
                    Spielfeld[1155] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Green exactly when the new count is one of the listed multiples of twelve
                    // from 24 to 216.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)// hier wird die Farbe auf grün geändert wenn "richtig" gesetzt wurde
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // Counts such as 37 or 42 fall through to DarkRed.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
				else
				{
					button1156.BackColor = Color.White;
					// Example: from 37 set cells, clearing this one gives 36 and a green display.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					// Index 1155 goes back to false so the array matches the White button.
					Spielfeld[1155] = false;
					lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

					// After a removal the count can drop below 24; every count from 0 to 23 gives
					// red.
					if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)// hier wird die Farbe auf grün geändert wenn "richtig" gesetzt wurde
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
        /// Same toggle for the cell at Spielfeld[1156], driven by button1157.
        /// </summary>
        private void button1157_Click(object sender, EventArgs e)
        {
            // Clicks are dropped while LoesenIstFertig is false.
            if (LoesenIstFertig == true) //wenn der Löser fertig ist
            {
                // clear2 runs before any color or counter change below.
                clear2();
                // A white button is treated as unset and takes the set branch; any other color
                // takes the unset branch.
                if (button1157.BackColor == Color.White)
                {
                    button1157.BackColor = Color.DarkGray;
                    // Example: 47 set cells become 48, a green value.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Button 1157 writes index 1156.
                    Spielfeld[1156] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // The check compares the new count with each listed value; one match is enough
                    // for green.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)// hier wird die Farbe auf grün geändert wenn "richtig" gesetzt wurde
                    {
                        lbl_gesetzte_Felder.ForeColor = Color.Green;
                        btnloesung.BackColor = Color.Green;
                    }
                    else
                    {
                        // No match means DarkRed for both controls.
                        lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
                        btnloesung.BackColor = Color.DarkRed;
                    }
                }
				else
				{
					button1157.BackColor = Color.White;
					// Example: 49 set cells become 48 when this cell is cleared, so the display
					// turns green.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					Spielfeld[1156] = false;
					lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

					// Recomputed after the decrement, so the colors match the current count and
					// not the count before the click.
					if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)// hier wird die Farbe auf grün geändert wenn "richtig" gesetzt wurde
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
        /// Same toggle for the cell at Spielfeld[1157], driven by button1158.
        /// </summary>
        private void button1158_Click(object sender, System.EventArgs e)
        {
            // Nothing happens on a click while LoesenIstFertig is false.
            if (LoesenIstFertig == true) //wenn der Löser fertig ist
            {
                // clear2 is called first, on either branch.
                clear2();
                if (button1158.BackColor == Color.White)
                {
                    button1158.BackColor = Color.DarkGray;
                    // Example: 59 set cells become 60, which is green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Button 1158 maps to index 1157.
                    Spielfeld[1157] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Green for exactly 17 counts; every other count gives red.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)// hier wird die Farbe auf grün geändert wenn "richtig" gesetzt wurde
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
					button1158.BackColor = Color.White;
					// Example: 61 set cells become 60 after this cell is cleared, a green value.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					// The flag at 1157 is reset together with the button color.
					Spielfeld[1157] = false;
					lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

					// Checked again after the decrement, with the same list as in the set branch.
					if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)// hier wird die Farbe auf grün geändert wenn "richtig" gesetzt wurde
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
        /// Same toggle for the cell at Spielfeld[1158], driven by button1159.
        /// </summary>
        private void button1159_Click(object sender, EventArgs e)
        {
            // A false LoesenIstFertig drops the click.
            if (LoesenIstFertig == true) //wenn der Löser fertig ist
            {
                // clear2 runs on every accepted click.
                clear2();
                if (button1159.BackColor == Color.White)
                {
                    button1159.BackColor = Color.DarkGray;
                    // Example: 71 set cells become 72, which turns the display green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Button 1159 writes index 1158.
                    Spielfeld[1158] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // The same 17 green values as in every handler here.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)// hier wird die Farbe auf grün geändert wenn "richtig" gesetzt wurde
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
					button1159.BackColor = Color.White;
					// Example: 73 set cells become 72 when this cell is cleared.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					// Index 1158 is cleared together with the white color.
					Spielfeld[1158] = false;
					lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
					// 72 is on the list, so the example above ends in green; 71 or 73 would be
					// red.
					if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)// hier wird die Farbe auf grün geändert wenn "richtig" gesetzt wurde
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
        /// Same toggle for the cell at Spielfeld[1159], driven by button1160.
        /// </summary>
        private void button1160_Click(object sender, EventArgs e)
        {
            // The click is ignored while LoesenIstFertig is false.
            if (LoesenIstFertig == true) //wenn der Löser fertig ist
            {
                // clear2 runs before the toggle.
                clear2();
                if (button1160.BackColor == Color.White)
                {
                    button1160.BackColor = Color.DarkGray;
                    // Example: 83 set cells become 84, a green value.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Button 1160 maps to index 1159.
                    Spielfeld[1159] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // The count is compared with the list after it has changed, never before.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)// hier wird die Farbe auf grün geändert wenn "richtig" gesetzt wurde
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
					button1160.BackColor = Color.White;
					// Example: 85 set cells become 84 after a removal, so green.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					// Resets index 1159 to match the White button.
					Spielfeld[1159] = false;
					lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
					// The same list, now applied to the lowered count.
					if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)// hier wird die Farbe auf grün geändert wenn "richtig" gesetzt wurde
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
        /// Same toggle for the cell at Spielfeld[1160], driven by button1161.
        /// </summary>
        private void button1161_Click(object sender, EventArgs e)
        {
            // Without LoesenIstFertig the click does nothing.
            if (LoesenIstFertig == true) //wenn der Löser fertig ist
            {
                // clear2 is called on each accepted click.
                clear2();
                if (button1161.BackColor == Color.White)
                {
                    button1161.BackColor = Color.DarkGray;
                    // Example: 95 set cells become 96, which is green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Button 1161 writes index 1160.
                    Spielfeld[1160] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Green only at 24 + 12k for k from 0 to 16.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)// hier wird die Farbe auf grün geändert wenn "richtig" gesetzt wurde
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
					button1161.BackColor = Color.White;
					// Example: 97 set cells become 96 once this cell is cleared.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					// Index 1160 goes back to false.
					Spielfeld[1160] = false;
					lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);
					// The lowered count is checked against the same green list.
					if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)// hier wird die Farbe auf grün geändert wenn "richtig" gesetzt wurde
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
        /// Same toggle for the cell at Spielfeld[1161], driven by button1162.
        /// </summary>
        private void button1162_Click(object sender, EventArgs e)
        {
            // Clicks are dropped while the flag is false.
            if (LoesenIstFertig == true) //wenn der Löser fertig ist
            {
                // clear2 runs on both branches.
                clear2();
                if (button1162.BackColor == Color.White)
                {
                    button1162.BackColor = Color.DarkGray;
                    // Example: 107 set cells become 108, which is green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Button 1162 maps to index 1161.
                    Spielfeld[1161] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // The list stops at 216, so higher counts stay red.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)// hier wird die Farbe auf grün geändert wenn "richtig" gesetzt wurde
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
					button1162.BackColor = Color.White;
					// Example: 109 set cells become 108 after this cell is cleared.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder -1;
					// Clears index 1161 together with the white color.
					Spielfeld[1161] = false;
					lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

					// The same 17 values are checked after the decrement.
					if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)// hier wird die Farbe auf grün geändert wenn "richtig" gesetzt wurde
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
        /// Same toggle for the cell at Spielfeld[1162], driven by button1163.
        /// </summary>
        private void button1163_Click(object sender, EventArgs e)
        {
            // Nothing changes while LoesenIstFertig is false.
            if (LoesenIstFertig == true) //wenn der Löser fertig ist
            {
                // clear2 is called before the flip.
                clear2();
                if (button1163.BackColor == Color.White)
                {
                    button1163.BackColor = Color.DarkGray;
                    // Example: 119 set cells become 120, a green value.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Button 1163 writes index 1162.
                    Spielfeld[1162] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Green when the count matches any of the 17 listed values.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)// hier wird die Farbe auf grün geändert wenn "richtig" gesetzt wurde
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
					button1163.BackColor = Color.White;
					// Example: 121 set cells become 120 when this cell is cleared.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder -1;
					// Index 1162 is reset to false.
					Spielfeld[1162] = false;
					lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

					// The same check applied to the lowered count.
					if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)// hier wird die Farbe auf grün geändert wenn "richtig" gesetzt wurde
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
        /// Same toggle for the cell at Spielfeld[1163], driven by button1164.
        /// </summary>
        private void button1164_Click(object sender, EventArgs e)
        {
            // The click is dropped unless LoesenIstFertig is true.
            if (LoesenIstFertig == true) //wenn der Löser fertig ist
            {
                // clear2 runs on each accepted click.
                clear2();
                if (button1164.BackColor == Color.White)
                {
                    button1164.BackColor = Color.DarkGray;
                    // Example: 131 set cells become 132, which is green.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Button 1164 maps to index 1163.
                    Spielfeld[1163] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // Every count not in the list ends in red.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)// hier wird die Farbe auf grün geändert wenn "richtig" gesetzt wurde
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
					button1164.BackColor = Color.White;
					// Example: 133 set cells become 132 once this cell is cleared.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					// Clears index 1163 in step with the button color.
					Spielfeld[1163] = false;
					lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

					// The lowered count is checked against the same list.
					if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)// hier wird die Farbe auf grün geändert wenn "richtig" gesetzt wurde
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
        /// Same toggle for the cell at Spielfeld[1164], driven by button1165, the highest index
        /// these handlers touch.
        /// </summary>
        private void button1165_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click has no effect.
            if (LoesenIstFertig == true) //wenn der Löser fertig ist
            {
                // clear2 runs before the toggle.
                clear2();
                if (button1165.BackColor == Color.White)
                {
                    button1165.BackColor = Color.DarkGray;
                    // Example: 215 set cells become 216, the top of the green list.
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    // Button 1165 writes index 1164.
                    Spielfeld[1164] = true;
                    lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

                    // 216 is the largest green value; 217 and above are red.
                    if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)// hier wird die Farbe auf grün geändert wenn "richtig" gesetzt wurde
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
					button1165.BackColor = Color.White;
					// Example: 217 set cells become 216 after a removal, which is green.
					AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
					// Index 1164 is cleared together with the white color.
					Spielfeld[1164] = false;
					lbl_gesetzte_Felder.Text = Convert.ToString(AnzahlGesetzterFelder);

					// The same check as in the set branch, applied after the decrement.
					if (AnzahlGesetzterFelder == 24 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 216)// hier wird die Farbe auf grün geändert wenn "richtig" gesetzt wurde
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
		#endregion
	}
}
