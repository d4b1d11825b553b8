using System;
using System.Windows.Forms;

namespace Kugelpyramide
{
	public partial class Form1 : Form
	{
		private void buttonCircle219_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				if (buttonCircle219.BackColor == System.Drawing.Color.White)
				{
					buttonCircle219.BackColor = System.Drawing.Color.DimGray;
					AnzahlGesetzterFelder++;
					Spielfeld[218] = true;
					lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
					if (AnzahlGesetzterFelder == 86)
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					buttonCircle219.BackColor = System.Drawing.Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[218] = false;
					lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
					if (AnzahlGesetzterFelder == 86)
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
			}
		}

		private void buttonCircle223_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				if (buttonCircle223.BackColor == System.Drawing.Color.White)
				{
					buttonCircle223.BackColor = System.Drawing.Color.DimGray;
					AnzahlGesetzterFelder++;
					Spielfeld[222] = true;
					lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
					if (AnzahlGesetzterFelder == 86)
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					buttonCircle223.BackColor = System.Drawing.Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[222] = false;
					lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
					if (AnzahlGesetzterFelder == 86)
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
			}
		}

		private void buttonCircle224_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				if (buttonCircle224.BackColor == System.Drawing.Color.White)
				{
					buttonCircle224.BackColor = System.Drawing.Color.DimGray;
					AnzahlGesetzterFelder++;
					Spielfeld[223] = true;
					lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
					if (AnzahlGesetzterFelder == 86)
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					buttonCircle224.BackColor = System.Drawing.Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[223] = false;
					lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
					if (AnzahlGesetzterFelder == 86)
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
			}
		}

		private void buttonCircle225_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				if (buttonCircle225.BackColor == System.Drawing.Color.White)
				{
					buttonCircle225.BackColor = System.Drawing.Color.DimGray;
					AnzahlGesetzterFelder++;
					Spielfeld[224] = true;
					lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
					if (AnzahlGesetzterFelder == 86)
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					buttonCircle225.BackColor = System.Drawing.Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[224] = false;
					lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
					if (AnzahlGesetzterFelder == 86)
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
			}
		}

		private void buttonCircle229_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				if (buttonCircle229.BackColor == System.Drawing.Color.White)
				{
					buttonCircle229.BackColor = System.Drawing.Color.DimGray;
					AnzahlGesetzterFelder++;
					Spielfeld[228] = true;
					lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
					if (AnzahlGesetzterFelder == 86)
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					buttonCircle229.BackColor = System.Drawing.Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[228] = false;
					lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
					if (AnzahlGesetzterFelder == 86)
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
			}
		}

		private void buttonCircle230_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				if (buttonCircle230.BackColor == System.Drawing.Color.White)
				{
					buttonCircle230.BackColor = System.Drawing.Color.DimGray;
					AnzahlGesetzterFelder++;
					Spielfeld[229] = true;
					lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
					if (AnzahlGesetzterFelder == 86)
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					buttonCircle230.BackColor = System.Drawing.Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[229] = false;
					lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
					if (AnzahlGesetzterFelder == 86)
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
			}
		}

		private void buttonCircle231_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				if (buttonCircle231.BackColor == System.Drawing.Color.White)
				{
					buttonCircle231.BackColor = System.Drawing.Color.DimGray;
					AnzahlGesetzterFelder++;
					Spielfeld[230] = true;
					lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
					if (AnzahlGesetzterFelder == 86)
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					buttonCircle231.BackColor = System.Drawing.Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[230] = false;
					lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
					if (AnzahlGesetzterFelder == 86)
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
			}
		}

		private void buttonCircle289_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				if (buttonCircle289.BackColor == System.Drawing.Color.White)
				{
					buttonCircle289.BackColor = System.Drawing.Color.DimGray;
					AnzahlGesetzterFelder++;
					Spielfeld[288] = true;
					lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
					if (AnzahlGesetzterFelder == 86)
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					buttonCircle289.BackColor = System.Drawing.Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[288] = false;
					lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
					if (AnzahlGesetzterFelder == 86)
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
			}
		}

		private void buttonCircle290_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				if (buttonCircle290.BackColor == System.Drawing.Color.White)
				{
					buttonCircle290.BackColor = System.Drawing.Color.DimGray;
					AnzahlGesetzterFelder++;
					Spielfeld[289] = true;
					lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
					if (AnzahlGesetzterFelder == 86)
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					buttonCircle290.BackColor = System.Drawing.Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[289] = false;
					lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
					if (AnzahlGesetzterFelder == 86)
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
			}
		}

		private void buttonCircle295_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				if (buttonCircle295.BackColor == System.Drawing.Color.White)
				{
					buttonCircle295.BackColor = System.Drawing.Color.DimGray;
					AnzahlGesetzterFelder++;
					Spielfeld[294] = true;
					lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
					if (AnzahlGesetzterFelder == 86)
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					buttonCircle295.BackColor = System.Drawing.Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[294] = false;
					lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
					if (AnzahlGesetzterFelder == 86)
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
			}
		}

		private void buttonCircle296_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				if (buttonCircle296.BackColor == System.Drawing.Color.White)
				{
					buttonCircle296.BackColor = System.Drawing.Color.DimGray;
					AnzahlGesetzterFelder++;
					Spielfeld[295] = true;
					lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
					if (AnzahlGesetzterFelder == 86)
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					buttonCircle296.BackColor = System.Drawing.Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[295] = false;
					lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
					if (AnzahlGesetzterFelder == 86)
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
			}
		}

		private void buttonCircle361_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				clear2();
				if (buttonCircle361.BackColor == System.Drawing.Color.White)
				{
					buttonCircle361.BackColor = System.Drawing.Color.DimGray;
					AnzahlGesetzterFelder++;
					Spielfeld[360] = true;
					lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
					if (AnzahlGesetzterFelder == 86)
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
				else
				{
					buttonCircle361.BackColor = System.Drawing.Color.White;
					AnzahlGesetzterFelder--;
					Spielfeld[360] = false;
					lbl_gesetzte_Felder.Text = (86 - AnzahlGesetzterFelder).ToString();
					if (AnzahlGesetzterFelder == 86)
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.Green;
						btnloesung.BackColor = System.Drawing.Color.Green;
					}
					else
					{
						lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
						btnloesung.BackColor = System.Drawing.Color.DarkRed;
					}
				}
			}
		}
	}
}
