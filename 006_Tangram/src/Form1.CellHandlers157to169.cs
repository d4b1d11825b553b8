using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tangram
{
    public partial class Form1
    {
        private void button157_Click(object sender, EventArgs e)
        {
            clear2();
            if (button157.BackColor == Color.White)
            {
                button157.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[156] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 ||
                    AnzahlGesetzterFelder == 88 ||
                    AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 ||
                    AnzahlGesetzterFelder == 56 ||
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button157.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[156] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 ||
                    AnzahlGesetzterFelder == 88 ||
                    AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 ||
                    AnzahlGesetzterFelder == 56 ||
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        private void button158_Click(object sender, EventArgs e)
        {
            clear2();
            if (button158.BackColor == Color.White)
            {
                button158.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[157] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 ||
                    AnzahlGesetzterFelder == 88 ||
                    AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 ||
                    AnzahlGesetzterFelder == 56 ||
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button158.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[157] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 ||
                    AnzahlGesetzterFelder == 88 ||
                    AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 ||
                    AnzahlGesetzterFelder == 56 ||
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        private void button159_Click(object sender, EventArgs e)
        {
            clear2();
            if (button159.BackColor == Color.White)
            {
                button159.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[158] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 ||
                    AnzahlGesetzterFelder == 88 ||
                    AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 ||
                    AnzahlGesetzterFelder == 56 ||
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button159.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[158] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 ||
                    AnzahlGesetzterFelder == 88 ||
                    AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 ||
                    AnzahlGesetzterFelder == 56 ||
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        private void button160_Click(object sender, EventArgs e)
        {
            clear2();
            if (button160.BackColor == Color.White)
            {
                button160.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[159] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 ||
                    AnzahlGesetzterFelder == 88 ||
                    AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 ||
                    AnzahlGesetzterFelder == 56 ||
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button160.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[159] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 ||
                    AnzahlGesetzterFelder == 88 ||
                    AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 ||
                    AnzahlGesetzterFelder == 56 ||
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        private void button161_Click(object sender, EventArgs e)
        {
            clear2();
            if (button161.BackColor == Color.White)
            {
                button161.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[160] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 ||
                    AnzahlGesetzterFelder == 88 ||
                    AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 ||
                    AnzahlGesetzterFelder == 56 ||
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button161.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[160] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 ||
                    AnzahlGesetzterFelder == 88 ||
                    AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 ||
                    AnzahlGesetzterFelder == 56 ||
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        private void button162_Click(object sender, EventArgs e)
        {
            clear2();
            if (button162.BackColor == Color.White)
            {
                button162.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[161] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 ||
                    AnzahlGesetzterFelder == 88 ||
                    AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 ||
                    AnzahlGesetzterFelder == 56 ||
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button162.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[161] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 ||
                    AnzahlGesetzterFelder == 88 ||
                    AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 ||
                    AnzahlGesetzterFelder == 56 ||
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        private void button163_Click(object sender, EventArgs e)
        {
            clear2();
            if (button163.BackColor == Color.White)
            {
                button163.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[162] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 ||
                    AnzahlGesetzterFelder == 88 ||
                    AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 ||
                    AnzahlGesetzterFelder == 56 ||
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button163.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[162] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 ||
                    AnzahlGesetzterFelder == 88 ||
                    AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 ||
                    AnzahlGesetzterFelder == 56 ||
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        private void button164_Click(object sender, EventArgs e)
        {
            clear2();
            if (button164.BackColor == Color.White)
            {
                button164.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[163] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 ||
                    AnzahlGesetzterFelder == 88 ||
                    AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 ||
                    AnzahlGesetzterFelder == 56 ||
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button164.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[163] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 ||
                    AnzahlGesetzterFelder == 88 ||
                    AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 ||
                    AnzahlGesetzterFelder == 56 ||
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        private void button165_Click(object sender, EventArgs e)
        {
            clear2();
            if (button165.BackColor == Color.White)
            {
                button165.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[164] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 ||
                    AnzahlGesetzterFelder == 88 ||
                    AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 ||
                    AnzahlGesetzterFelder == 56 ||
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button165.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[164] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 ||
                    AnzahlGesetzterFelder == 88 ||
                    AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 ||
                    AnzahlGesetzterFelder == 56 ||
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        private void button166_Click(object sender, EventArgs e)
        {
            clear2();
            if (button166.BackColor == Color.White)
            {
                button166.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[165] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 ||
                    AnzahlGesetzterFelder == 88 ||
                    AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 ||
                    AnzahlGesetzterFelder == 56 ||
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button166.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[165] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 ||
                    AnzahlGesetzterFelder == 88 ||
                    AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 ||
                    AnzahlGesetzterFelder == 56 ||
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        private void button167_Click(object sender, EventArgs e)
        {
            clear2();
            if (button167.BackColor == Color.White)
            {
                button167.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[166] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 ||
                    AnzahlGesetzterFelder == 88 ||
                    AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 ||
                    AnzahlGesetzterFelder == 56 ||
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button167.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[166] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 ||
                    AnzahlGesetzterFelder == 88 ||
                    AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 ||
                    AnzahlGesetzterFelder == 56 ||
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        private void button168_Click(object sender, EventArgs e)
        {
            clear2();
            if (button168.BackColor == Color.White)
            {
                button168.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[167] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 ||
                    AnzahlGesetzterFelder == 88 ||
                    AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 ||
                    AnzahlGesetzterFelder == 56 ||
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button168.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[167] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 ||
                    AnzahlGesetzterFelder == 88 ||
                    AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 ||
                    AnzahlGesetzterFelder == 56 ||
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }

        private void button169_Click(object sender, EventArgs e)
        {
            clear2();
            if (button169.BackColor == Color.White)
            {
                button169.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[168] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 ||
                    AnzahlGesetzterFelder == 88 ||
                    AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 ||
                    AnzahlGesetzterFelder == 56 ||
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
            else
            {
                button169.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[168] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 112 || AnzahlGesetzterFelder == 104 || AnzahlGesetzterFelder == 96 ||
                    AnzahlGesetzterFelder == 88 ||
                    AnzahlGesetzterFelder == 80 || AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 64 ||
                    AnzahlGesetzterFelder == 56 ||
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 40 || AnzahlGesetzterFelder == 32 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 16)
                {
                    lblGesetzteFelder.ForeColor = Color.Green;
                    btnStart.BackColor = Color.Green;
                }
                else
                {
                    lblGesetzteFelder.ForeColor = Color.DarkRed;
                    btnStart.BackColor = Color.DarkRed;
                }
            }
        }
    }
}
