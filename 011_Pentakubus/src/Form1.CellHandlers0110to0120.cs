namespace Pentakubus
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        private void button110_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button110.BackColor == System.Drawing.Color.White)
                {
                    button110.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[109] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString() + "";
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    button110.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder-1;
                    Spielfeld[109] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString() + "";
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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

        private void button111_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button111.BackColor == System.Drawing.Color.White)
                {
                    button111.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[110] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString() + "";
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    button111.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[110] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString() + "";
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        private void button112_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button112.BackColor == System.Drawing.Color.White)
                {
                    button112.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[111] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString() + "";
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    button112.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[111] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString() + "";
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        private void button113_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button113.BackColor == System.Drawing.Color.White)
                {
                    button113.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[112] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString() + "";
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    button113.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[112] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString() + "";
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        private void button114_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button114.BackColor == System.Drawing.Color.White)
                {
                    button114.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[113] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString() + "";
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    button114.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[113] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString() + "";
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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

        private void button115_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button115.BackColor == System.Drawing.Color.White)
                {
                    button115.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[114] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString() + "";
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    button115.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[114] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString() + "";
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        private void button116_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button116.BackColor == System.Drawing.Color.White)
                {
                    button116.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[115] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString() + "";
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    button116.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[115] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString() + "";
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        private void button117_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button117.BackColor == System.Drawing.Color.White)
                {
                    button117.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[116] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString() + "";
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    button117.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[116] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString() + "";
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        private void button118_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button118.BackColor == System.Drawing.Color.White)
                {
                    button118.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[117] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString() + "";
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    button118.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[117] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString() + "";
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        private void button119_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button119.BackColor == System.Drawing.Color.White)
                {
                    button119.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[118] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString() + "";
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    button119.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[118] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString() + "";
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
        private void button120_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button120.BackColor == System.Drawing.Color.White)
                {
                    button120.BackColor = System.Drawing.Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[119] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString() + "";
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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
                    button120.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[119] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString() + "";
                    if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 || AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 || AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 || AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || AnzahlGesetzterFelder == 24)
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



#endregion
