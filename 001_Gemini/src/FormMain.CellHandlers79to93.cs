using System;

namespace Gemini
{
    partial class FormMain
    {
        private void button79_Click(object sender, EventArgs e)
        {
            if(LoesenIstFertig) { 
                clear2();
                if (button79.BackColor == System.Drawing.Color.White)
                {
                    button79.BackColor = System.Drawing.Color.DimGray;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[78] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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
                    button79.BackColor = System.Drawing.Color.White;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[78] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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

        private void button80_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button80.BackColor == System.Drawing.Color.White)
                {
                    button80.BackColor = System.Drawing.Color.DimGray;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[79] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();


                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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
                    button80.BackColor = System.Drawing.Color.White;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[79] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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

        private void button81_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button81.BackColor == System.Drawing.Color.White)
                {
                    button81.BackColor = System.Drawing.Color.DimGray;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[80] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();


                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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
                    button81.BackColor = System.Drawing.Color.White;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[80] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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

        private void button82_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button82.BackColor == System.Drawing.Color.White)
                {
                    button82.BackColor = System.Drawing.Color.DimGray;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[81] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();


                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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
                    button82.BackColor = System.Drawing.Color.White;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[81] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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

        private void button83_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button83.BackColor == System.Drawing.Color.White)
                {
                    button83.BackColor = System.Drawing.Color.DimGray;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[82] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();


                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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
                    button83.BackColor = System.Drawing.Color.White;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[82] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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

        private void button84_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button84.BackColor == System.Drawing.Color.White)
                {
                    button84.BackColor = System.Drawing.Color.DimGray;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[83] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();


                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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
                    button84.BackColor = System.Drawing.Color.White;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[83] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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

        private void button85_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button85.BackColor == System.Drawing.Color.White)
                {
                    button85.BackColor = System.Drawing.Color.DimGray;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[84] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();


                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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
                    button85.BackColor = System.Drawing.Color.White;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[84] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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

        private void button86_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button86.BackColor == System.Drawing.Color.White)
                {
                    button86.BackColor = System.Drawing.Color.DimGray;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[85] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();


                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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
                    button86.BackColor = System.Drawing.Color.White;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[85] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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

        private void button87_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button87.BackColor == System.Drawing.Color.White)
                {
                    button87.BackColor = System.Drawing.Color.DimGray;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[86] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();


                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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
                    button87.BackColor = System.Drawing.Color.White;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[86] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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

        private void button88_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button88.BackColor == System.Drawing.Color.White)
                {
                    button88.BackColor = System.Drawing.Color.DimGray;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[87] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();


                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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
                    button88.BackColor = System.Drawing.Color.White;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[87] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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

        private void button89_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button89.BackColor == System.Drawing.Color.White)
                {
                    button89.BackColor = System.Drawing.Color.DimGray;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[88] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();


                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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
                    button89.BackColor = System.Drawing.Color.White;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[88] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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

        private void button90_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button90.BackColor == System.Drawing.Color.White)
                {
                    button90.BackColor = System.Drawing.Color.DimGray;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[89] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();


                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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
                    button90.BackColor = System.Drawing.Color.White;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[89] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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

        private void button91_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button91.BackColor == System.Drawing.Color.White)
                {
                    button91.BackColor = System.Drawing.Color.DimGray;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[90] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();


                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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
                    button91.BackColor = System.Drawing.Color.White;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[90] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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

        private void button92_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button92.BackColor == System.Drawing.Color.White)
                {
                    button92.BackColor = System.Drawing.Color.DimGray;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[91] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();


                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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
                    button92.BackColor = System.Drawing.Color.White;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[91] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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

        private void button93_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                if (button93.BackColor == System.Drawing.Color.White)
                {
                    button93.BackColor = System.Drawing.Color.DimGray;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                    Spielfeld[92] = true;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();


                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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
                    button93.BackColor = System.Drawing.Color.White;

                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                    Spielfeld[92] = false;

                    lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();

                    if (AnzahlGesetzterFelder == 80 | AnzahlGesetzterFelder == 72 | AnzahlGesetzterFelder == 64 | AnzahlGesetzterFelder == 56 | AnzahlGesetzterFelder == 48 | AnzahlGesetzterFelder == 40 | AnzahlGesetzterFelder == 32 | AnzahlGesetzterFelder == 24 | AnzahlGesetzterFelder == 16)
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
