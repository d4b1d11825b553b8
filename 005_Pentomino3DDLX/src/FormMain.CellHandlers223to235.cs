using System;

namespace Pentomino3D_DLX
{
    public partial class FormMain
    {
        private void button226_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button226.BackColor == System.Drawing.Color.White)
                {
                    button226.BackColor = System.Drawing.Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[225] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if ((AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 55) || (AnzahlGesetzterFelder == 50) || (AnzahlGesetzterFelder == 45) || (AnzahlGesetzterFelder == 40) || (AnzahlGesetzterFelder == 35) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 25) || (AnzahlGesetzterFelder == 20) || (AnzahlGesetzterFelder == 15) || (AnzahlGesetzterFelder == 10))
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
                    button226.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[225] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if ((AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 55) || (AnzahlGesetzterFelder == 50) || (AnzahlGesetzterFelder == 45) || (AnzahlGesetzterFelder == 40) || (AnzahlGesetzterFelder == 35) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 25) || (AnzahlGesetzterFelder == 20) || (AnzahlGesetzterFelder == 15) || (AnzahlGesetzterFelder == 10))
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

        private void button227_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button227.BackColor == System.Drawing.Color.White)
                {
                    button227.BackColor = System.Drawing.Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[226] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if ((AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 55) || (AnzahlGesetzterFelder == 50) || (AnzahlGesetzterFelder == 45) || (AnzahlGesetzterFelder == 40) || (AnzahlGesetzterFelder == 35) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 25) || (AnzahlGesetzterFelder == 20) || (AnzahlGesetzterFelder == 15) || (AnzahlGesetzterFelder == 10))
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
                    button227.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[226] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if ((AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 55) || (AnzahlGesetzterFelder == 50) || (AnzahlGesetzterFelder == 45) || (AnzahlGesetzterFelder == 40) || (AnzahlGesetzterFelder == 35) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 25) || (AnzahlGesetzterFelder == 20) || (AnzahlGesetzterFelder == 15) || (AnzahlGesetzterFelder == 10))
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

        private void button228_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button228.BackColor == System.Drawing.Color.White)
                {
                    button228.BackColor = System.Drawing.Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[227] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if ((AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 55) || (AnzahlGesetzterFelder == 50) || (AnzahlGesetzterFelder == 45) || (AnzahlGesetzterFelder == 40) || (AnzahlGesetzterFelder == 35) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 25) || (AnzahlGesetzterFelder == 20) || (AnzahlGesetzterFelder == 15) || (AnzahlGesetzterFelder == 10))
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
                    button228.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[227] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if ((AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 55) || (AnzahlGesetzterFelder == 50) || (AnzahlGesetzterFelder == 45) || (AnzahlGesetzterFelder == 40) || (AnzahlGesetzterFelder == 35) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 25) || (AnzahlGesetzterFelder == 20) || (AnzahlGesetzterFelder == 15) || (AnzahlGesetzterFelder == 10))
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

        private void button229_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button229.BackColor == System.Drawing.Color.White)
                {
                    button229.BackColor = System.Drawing.Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[228] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if ((AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 55) || (AnzahlGesetzterFelder == 50) || (AnzahlGesetzterFelder == 45) || (AnzahlGesetzterFelder == 40) || (AnzahlGesetzterFelder == 35) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 25) || (AnzahlGesetzterFelder == 20) || (AnzahlGesetzterFelder == 15) || (AnzahlGesetzterFelder == 10))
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
                    button229.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[228] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if ((AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 55) || (AnzahlGesetzterFelder == 50) || (AnzahlGesetzterFelder == 45) || (AnzahlGesetzterFelder == 40) || (AnzahlGesetzterFelder == 35) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 25) || (AnzahlGesetzterFelder == 20) || (AnzahlGesetzterFelder == 15) || (AnzahlGesetzterFelder == 10))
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

        private void button230_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button230.BackColor == System.Drawing.Color.White)
                {
                    button230.BackColor = System.Drawing.Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[229] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if ((AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 55) || (AnzahlGesetzterFelder == 50) || (AnzahlGesetzterFelder == 45) || (AnzahlGesetzterFelder == 40) || (AnzahlGesetzterFelder == 35) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 25) || (AnzahlGesetzterFelder == 20) || (AnzahlGesetzterFelder == 15) || (AnzahlGesetzterFelder == 10))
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
                    button230.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[229] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if ((AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 55) || (AnzahlGesetzterFelder == 50) || (AnzahlGesetzterFelder == 45) || (AnzahlGesetzterFelder == 40) || (AnzahlGesetzterFelder == 35) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 25) || (AnzahlGesetzterFelder == 20) || (AnzahlGesetzterFelder == 15) || (AnzahlGesetzterFelder == 10))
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

        private void button231_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button231.BackColor == System.Drawing.Color.White)
                {
                    button231.BackColor = System.Drawing.Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[230] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if ((AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 55) || (AnzahlGesetzterFelder == 50) || (AnzahlGesetzterFelder == 45) || (AnzahlGesetzterFelder == 40) || (AnzahlGesetzterFelder == 35) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 25) || (AnzahlGesetzterFelder == 20) || (AnzahlGesetzterFelder == 15) || (AnzahlGesetzterFelder == 10))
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
                    button231.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[230] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if ((AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 55) || (AnzahlGesetzterFelder == 50) || (AnzahlGesetzterFelder == 45) || (AnzahlGesetzterFelder == 40) || (AnzahlGesetzterFelder == 35) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 25) || (AnzahlGesetzterFelder == 20) || (AnzahlGesetzterFelder == 15) || (AnzahlGesetzterFelder == 10))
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

        private void button232_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button232.BackColor == System.Drawing.Color.White)
                {
                    button232.BackColor = System.Drawing.Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[231] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if ((AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 55) || (AnzahlGesetzterFelder == 50) || (AnzahlGesetzterFelder == 45) || (AnzahlGesetzterFelder == 40) || (AnzahlGesetzterFelder == 35) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 25) || (AnzahlGesetzterFelder == 20) || (AnzahlGesetzterFelder == 15) || (AnzahlGesetzterFelder == 10))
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
                    button232.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[231] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if ((AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 55) || (AnzahlGesetzterFelder == 50) || (AnzahlGesetzterFelder == 45) || (AnzahlGesetzterFelder == 40) || (AnzahlGesetzterFelder == 35) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 25) || (AnzahlGesetzterFelder == 20) || (AnzahlGesetzterFelder == 15) || (AnzahlGesetzterFelder == 10))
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

        private void button233_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button233.BackColor == System.Drawing.Color.White)
                {
                    button233.BackColor = System.Drawing.Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[232] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if ((AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 55) || (AnzahlGesetzterFelder == 50) || (AnzahlGesetzterFelder == 45) || (AnzahlGesetzterFelder == 40) || (AnzahlGesetzterFelder == 35) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 25) || (AnzahlGesetzterFelder == 20) || (AnzahlGesetzterFelder == 15) || (AnzahlGesetzterFelder == 10))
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
                    button233.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[232] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if ((AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 55) || (AnzahlGesetzterFelder == 50) || (AnzahlGesetzterFelder == 45) || (AnzahlGesetzterFelder == 40) || (AnzahlGesetzterFelder == 35) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 25) || (AnzahlGesetzterFelder == 20) || (AnzahlGesetzterFelder == 15) || (AnzahlGesetzterFelder == 10))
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

        private void button234_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button234.BackColor == System.Drawing.Color.White)
                {
                    button234.BackColor = System.Drawing.Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[233] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if ((AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 55) || (AnzahlGesetzterFelder == 50) || (AnzahlGesetzterFelder == 45) || (AnzahlGesetzterFelder == 40) || (AnzahlGesetzterFelder == 35) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 25) || (AnzahlGesetzterFelder == 20) || (AnzahlGesetzterFelder == 15) || (AnzahlGesetzterFelder == 10))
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
                    button234.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[233] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if ((AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 55) || (AnzahlGesetzterFelder == 50) || (AnzahlGesetzterFelder == 45) || (AnzahlGesetzterFelder == 40) || (AnzahlGesetzterFelder == 35) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 25) || (AnzahlGesetzterFelder == 20) || (AnzahlGesetzterFelder == 15) || (AnzahlGesetzterFelder == 10))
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

        private void button235_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button235.BackColor == System.Drawing.Color.White)
                {
                    button235.BackColor = System.Drawing.Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[234] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if ((AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 55) || (AnzahlGesetzterFelder == 50) || (AnzahlGesetzterFelder == 45) || (AnzahlGesetzterFelder == 40) || (AnzahlGesetzterFelder == 35) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 25) || (AnzahlGesetzterFelder == 20) || (AnzahlGesetzterFelder == 15) || (AnzahlGesetzterFelder == 10))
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
                    button235.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[234] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if ((AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 55) || (AnzahlGesetzterFelder == 50) || (AnzahlGesetzterFelder == 45) || (AnzahlGesetzterFelder == 40) || (AnzahlGesetzterFelder == 35) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 25) || (AnzahlGesetzterFelder == 20) || (AnzahlGesetzterFelder == 15) || (AnzahlGesetzterFelder == 10))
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

        private void button223_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button223.BackColor == System.Drawing.Color.White)
                {
                    button223.BackColor = System.Drawing.Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[222] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if ((AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 55) || (AnzahlGesetzterFelder == 50) || (AnzahlGesetzterFelder == 45) || (AnzahlGesetzterFelder == 40) || (AnzahlGesetzterFelder == 35) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 25) || (AnzahlGesetzterFelder == 20) || (AnzahlGesetzterFelder == 15) || (AnzahlGesetzterFelder == 10))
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
                    button223.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[222] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if ((AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 55) || (AnzahlGesetzterFelder == 50) || (AnzahlGesetzterFelder == 45) || (AnzahlGesetzterFelder == 40) || (AnzahlGesetzterFelder == 35) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 25) || (AnzahlGesetzterFelder == 20) || (AnzahlGesetzterFelder == 15) || (AnzahlGesetzterFelder == 10))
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

        private void button224_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button224.BackColor == System.Drawing.Color.White)
                {
                    button224.BackColor = System.Drawing.Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[223] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if ((AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 55) || (AnzahlGesetzterFelder == 50) || (AnzahlGesetzterFelder == 45) || (AnzahlGesetzterFelder == 40) || (AnzahlGesetzterFelder == 35) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 25) || (AnzahlGesetzterFelder == 20) || (AnzahlGesetzterFelder == 15) || (AnzahlGesetzterFelder == 10))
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
                    button224.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[223] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if ((AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 55) || (AnzahlGesetzterFelder == 50) || (AnzahlGesetzterFelder == 45) || (AnzahlGesetzterFelder == 40) || (AnzahlGesetzterFelder == 35) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 25) || (AnzahlGesetzterFelder == 20) || (AnzahlGesetzterFelder == 15) || (AnzahlGesetzterFelder == 10))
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

        private void button225_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button225.BackColor == System.Drawing.Color.White)
                {
                    button225.BackColor = System.Drawing.Color.DimGray;
                    AnzahlGesetzterFelder += 1;
                    Spielfeld[224] = true;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if ((AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 55) || (AnzahlGesetzterFelder == 50) || (AnzahlGesetzterFelder == 45) || (AnzahlGesetzterFelder == 40) || (AnzahlGesetzterFelder == 35) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 25) || (AnzahlGesetzterFelder == 20) || (AnzahlGesetzterFelder == 15) || (AnzahlGesetzterFelder == 10))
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
                    button225.BackColor = System.Drawing.Color.White;
                    AnzahlGesetzterFelder -= 1;
                    Spielfeld[224] = false;
                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                    if ((AnzahlGesetzterFelder == 60) || (AnzahlGesetzterFelder == 55) || (AnzahlGesetzterFelder == 50) || (AnzahlGesetzterFelder == 45) || (AnzahlGesetzterFelder == 40) || (AnzahlGesetzterFelder == 35) || (AnzahlGesetzterFelder == 30) || (AnzahlGesetzterFelder == 25) || (AnzahlGesetzterFelder == 20) || (AnzahlGesetzterFelder == 15) || (AnzahlGesetzterFelder == 10))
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
