namespace Pentomino3D_DLX
{
	public partial class FormMain : global::System.Windows.Forms.Form
	{
		private void button106_Click(object sender, global::System.EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button106.BackColor == global::System.Drawing.Color.White)
				{
					this.button106.BackColor = global::System.Drawing.Color.DimGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[105] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnloesung.BackColor = global::System.Drawing.Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
					this.btnloesung.BackColor = global::System.Drawing.Color.DarkRed;
					return;
				}
				else
				{
					this.button106.BackColor = global::System.Drawing.Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[105] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnloesung.BackColor = global::System.Drawing.Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
					this.btnloesung.BackColor = global::System.Drawing.Color.DarkRed;
				}
			}
		}

		private void button107_Click(object sender, global::System.EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button107.BackColor == global::System.Drawing.Color.White)
				{
					this.button107.BackColor = global::System.Drawing.Color.DimGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[106] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnloesung.BackColor = global::System.Drawing.Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
					this.btnloesung.BackColor = global::System.Drawing.Color.DarkRed;
					return;
				}
				else
				{
					this.button107.BackColor = global::System.Drawing.Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[106] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnloesung.BackColor = global::System.Drawing.Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
					this.btnloesung.BackColor = global::System.Drawing.Color.DarkRed;
				}
			}
		}

		private void button108_Click(object sender, global::System.EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button108.BackColor == global::System.Drawing.Color.White)
				{
					this.button108.BackColor = global::System.Drawing.Color.DimGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[107] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnloesung.BackColor = global::System.Drawing.Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
					this.btnloesung.BackColor = global::System.Drawing.Color.DarkRed;
					return;
				}
				else
				{
					this.button108.BackColor = global::System.Drawing.Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[107] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnloesung.BackColor = global::System.Drawing.Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
					this.btnloesung.BackColor = global::System.Drawing.Color.DarkRed;
				}
			}
		}

		private void button109_Click(object sender, global::System.EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button109.BackColor == global::System.Drawing.Color.White)
				{
					this.button109.BackColor = global::System.Drawing.Color.DimGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[108] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnloesung.BackColor = global::System.Drawing.Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
					this.btnloesung.BackColor = global::System.Drawing.Color.DarkRed;
					return;
				}
				else
				{
					this.button109.BackColor = global::System.Drawing.Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[108] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnloesung.BackColor = global::System.Drawing.Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
					this.btnloesung.BackColor = global::System.Drawing.Color.DarkRed;
				}
			}
		}

		private void button110_Click(object sender, global::System.EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button110.BackColor == global::System.Drawing.Color.White)
				{
					this.button110.BackColor = global::System.Drawing.Color.DimGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[109] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnloesung.BackColor = global::System.Drawing.Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
					this.btnloesung.BackColor = global::System.Drawing.Color.DarkRed;
					return;
				}
				else
				{
					this.button110.BackColor = global::System.Drawing.Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[109] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnloesung.BackColor = global::System.Drawing.Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
					this.btnloesung.BackColor = global::System.Drawing.Color.DarkRed;
				}
			}
		}

		private void button111_Click(object sender, global::System.EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button111.BackColor == global::System.Drawing.Color.White)
				{
					this.button111.BackColor = global::System.Drawing.Color.DimGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[110] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnloesung.BackColor = global::System.Drawing.Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
					this.btnloesung.BackColor = global::System.Drawing.Color.DarkRed;
					return;
				}
				else
				{
					this.button111.BackColor = global::System.Drawing.Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[110] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnloesung.BackColor = global::System.Drawing.Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
					this.btnloesung.BackColor = global::System.Drawing.Color.DarkRed;
				}
			}
		}

		private void button112_Click(object sender, global::System.EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button112.BackColor == global::System.Drawing.Color.White)
				{
					this.button112.BackColor = global::System.Drawing.Color.DimGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[111] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnloesung.BackColor = global::System.Drawing.Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
					this.btnloesung.BackColor = global::System.Drawing.Color.DarkRed;
					return;
				}
				else
				{
					this.button112.BackColor = global::System.Drawing.Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[111] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnloesung.BackColor = global::System.Drawing.Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
					this.btnloesung.BackColor = global::System.Drawing.Color.DarkRed;
				}
			}
		}

		private void button113_Click(object sender, global::System.EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button113.BackColor == global::System.Drawing.Color.White)
				{
					this.button113.BackColor = global::System.Drawing.Color.DimGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[112] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnloesung.BackColor = global::System.Drawing.Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
					this.btnloesung.BackColor = global::System.Drawing.Color.DarkRed;
					return;
				}
				else
				{
					this.button113.BackColor = global::System.Drawing.Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[112] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnloesung.BackColor = global::System.Drawing.Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
					this.btnloesung.BackColor = global::System.Drawing.Color.DarkRed;
				}
			}
		}

		private void button114_Click(object sender, global::System.EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button114.BackColor == global::System.Drawing.Color.White)
				{
					this.button114.BackColor = global::System.Drawing.Color.DimGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[113] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnloesung.BackColor = global::System.Drawing.Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
					this.btnloesung.BackColor = global::System.Drawing.Color.DarkRed;
					return;
				}
				else
				{
					this.button114.BackColor = global::System.Drawing.Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[113] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnloesung.BackColor = global::System.Drawing.Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
					this.btnloesung.BackColor = global::System.Drawing.Color.DarkRed;
				}
			}
		}

		private void button115_Click(object sender, global::System.EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button115.BackColor == global::System.Drawing.Color.White)
				{
					this.button115.BackColor = global::System.Drawing.Color.DimGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[114] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnloesung.BackColor = global::System.Drawing.Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
					this.btnloesung.BackColor = global::System.Drawing.Color.DarkRed;
					return;
				}
				else
				{
					this.button115.BackColor = global::System.Drawing.Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[114] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnloesung.BackColor = global::System.Drawing.Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
					this.btnloesung.BackColor = global::System.Drawing.Color.DarkRed;
				}
			}
		}

		private void button116_Click(object sender, global::System.EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button116.BackColor == global::System.Drawing.Color.White)
				{
					this.button116.BackColor = global::System.Drawing.Color.DimGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[115] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnloesung.BackColor = global::System.Drawing.Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
					this.btnloesung.BackColor = global::System.Drawing.Color.DarkRed;
					return;
				}
				else
				{
					this.button116.BackColor = global::System.Drawing.Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[115] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnloesung.BackColor = global::System.Drawing.Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
					this.btnloesung.BackColor = global::System.Drawing.Color.DarkRed;
				}
			}
		}

		private void button117_Click(object sender, global::System.EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button117.BackColor == global::System.Drawing.Color.White)
				{
					this.button117.BackColor = global::System.Drawing.Color.DimGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[116] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnloesung.BackColor = global::System.Drawing.Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
					this.btnloesung.BackColor = global::System.Drawing.Color.DarkRed;
					return;
				}
				else
				{
					this.button117.BackColor = global::System.Drawing.Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[116] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnloesung.BackColor = global::System.Drawing.Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
					this.btnloesung.BackColor = global::System.Drawing.Color.DarkRed;
				}
			}
		}

		private void button118_Click(object sender, global::System.EventArgs e)
		{
			if (this.LoesenIstFertig)
			{
				this.clear2();
				if (this.button118.BackColor == global::System.Drawing.Color.White)
				{
					this.button118.BackColor = global::System.Drawing.Color.DimGray;
					this.AnzahlGesetzterFelder++;
					this.Spielfeld[117] = true;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnloesung.BackColor = global::System.Drawing.Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
					this.btnloesung.BackColor = global::System.Drawing.Color.DarkRed;
					return;
				}
				else
				{
					this.button118.BackColor = global::System.Drawing.Color.White;
					this.AnzahlGesetzterFelder--;
					this.Spielfeld[117] = false;
					this.lbl_gesetzte_Felder.Text = this.AnzahlGesetzterFelder.ToString();
					if (this.AnzahlGesetzterFelder == 60 || this.AnzahlGesetzterFelder == 55 || this.AnzahlGesetzterFelder == 50 || this.AnzahlGesetzterFelder == 45 || this.AnzahlGesetzterFelder == 40 || this.AnzahlGesetzterFelder == 35 || this.AnzahlGesetzterFelder == 30 || this.AnzahlGesetzterFelder == 25 || this.AnzahlGesetzterFelder == 20 || this.AnzahlGesetzterFelder == 15 || this.AnzahlGesetzterFelder == 10)
					{
						this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.Green;
						this.btnloesung.BackColor = global::System.Drawing.Color.Green;
						return;
					}
					this.lbl_gesetzte_Felder.ForeColor = global::System.Drawing.Color.DarkRed;
					this.btnloesung.BackColor = global::System.Drawing.Color.DarkRed;
				}
			}
		}
	}
}
