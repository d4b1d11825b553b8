using System;
using System.Windows.Forms;
using System.Drawing;

namespace Pentakubus
{
	public partial class Form1 : Form
	{
        /// <summary>
        /// These eleven fields are looked up by name through reflection in InitializeComponent, so
        /// each must stay named buttonN. If one is missing, GetField returns null and the SetValue
        /// call there throws.
        /// </summary>
        private Button button1034;

        private Button button1035;

        private Button button1036;

        private Button button1037;

        private Button button1038;

        private Button button1039;

        private Button button1040;

        private Button button1041;

        private Button button1042;

        private Button button1043;

        private Button button1044;



        /// <summary>
        /// This is the toggle for the field shown as button1034. It is wired by name:
        /// InitializeComponent finds "button1034_Click" with GetMethod, so renaming it makes the
        /// field fall back to feld_Click. It writes Spielfeld[1033] because buttonN always maps to
        /// index N - 1.
        /// </summary>
        private void button1034_Click(object sender, EventArgs e)
		{
			// While LoesenIstFertig is false the click is ignored completely: no color change, no
			// count change and no label update.
			if (LoesenIstFertig)
			{
				// clear2() runs before the color test, so the test sees whatever color clear2
				// leaves on this button.
				clear2();
			    // Only a BackColor equal to Color.White counts as empty. Any other color, DarkGray
			    // or not, counts as set and is turned back to White in the else branch.
			    if (button1034.BackColor == Color.White)
				{
					button1034.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder++;
					// The array is 0-based and the button numbers start at 1, hence 1033 for
					// button1034.
					Spielfeld[1033] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// Green means the count is a multiple of 12 from 24 to 216, which gives 17
					// accepted values. This is the same rule feld_Click computes with % 12. For
					// example, 36 is green and 37 is dark red. Any change to the list must be made
					// in all of these handlers and in feld_Click.
					if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
					{
						// The label and btnloesung always get the same color, so the start button
						// shows the same state as the count.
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
					// The count goes down only when the button was not White. Keep the color and
					// the count changing together, or the count drifts from the number of DarkGray
					// fields.
					button1034.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[1033] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
					// The check also runs after a field is cleared, so taking one away can turn
					// both green. For example, going from 25 to 24 turns them green.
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
        /// This is the same toggle as button1034_Click, applied to Spielfeld[1034]. The field finds
        /// it through the name "button1035_Click".
        /// </summary>
        private void button1035_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				if (button1035.BackColor == Color.White)
				{
					button1035.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder++;
					Spielfeld[1034] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
					button1035.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[1034] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
		/// This is the same toggle as button1034_Click, applied to Spielfeld[1035]. It is bound by
		/// the name "button1036_Click".
		/// </summary>
		private void button1036_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				if (button1036.BackColor == Color.White)
				{
					button1036.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder++;
					Spielfeld[1035] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
					button1036.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[1035] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
		/// This is the same toggle as button1034_Click, applied to Spielfeld[1036]. It is bound by
		/// the name "button1037_Click".
		/// </summary>
		private void button1037_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				if (button1037.BackColor == Color.White)
				{
					button1037.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder++;
					Spielfeld[1036] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
					button1037.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[1036] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
		/// This is the same toggle as button1034_Click, applied to Spielfeld[1037]. It is bound by
		/// the name "button1038_Click".
		/// </summary>
		private void button1038_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				if (button1038.BackColor == Color.White)
				{
					button1038.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder++;
					Spielfeld[1037] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
					button1038.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[1037] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
		/// This is the same toggle as button1034_Click, applied to Spielfeld[1038]. It is bound by
		/// the name "button1039_Click".
		/// </summary>
		private void button1039_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				if (button1039.BackColor == Color.White)
				{
					button1039.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder++;
					Spielfeld[1038] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
					button1039.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[1038] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
		/// This is the same toggle as button1034_Click, applied to Spielfeld[1039]. It is bound by
		/// the name "button1040_Click".
		/// </summary>
		private void button1040_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				if (button1040.BackColor == Color.White)
				{
					button1040.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder++;
					Spielfeld[1039] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
					button1040.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[1039] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
		/// This is the same toggle as button1034_Click, applied to Spielfeld[1040]. It is bound by
		/// the name "button1041_Click".
		/// </summary>
		private void button1041_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				if (button1041.BackColor == Color.White)
				{
					button1041.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder++;
					Spielfeld[1040] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
					button1041.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[1040] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
		/// This is the same toggle as button1034_Click, applied to Spielfeld[1041]. It is bound by
		/// the name "button1042_Click".
		/// </summary>
		private void button1042_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				if (button1042.BackColor == Color.White)
				{
					button1042.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder++;
					Spielfeld[1041] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
					button1042.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[1041] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
		/// This is the same toggle as button1034_Click, applied to Spielfeld[1042]. It is bound by
		/// the name "button1043_Click".
		/// </summary>
		private void button1043_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				if (button1043.BackColor == Color.White)
				{
					button1043.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder++;
					Spielfeld[1042] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
					button1043.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[1042] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
		/// This is the same toggle as button1034_Click, applied to Spielfeld[1043], the last index
		/// in this group. It is bound by the name "button1044_Click".
		/// </summary>
		private void button1044_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				if (button1044.BackColor == Color.White)
				{
					button1044.BackColor = Color.DarkGray;
					AnzahlGesetzterFelder++;
					Spielfeld[1043] = true;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
					button1044.BackColor = Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[1043] = false;
					lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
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
