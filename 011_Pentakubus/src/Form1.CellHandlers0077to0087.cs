using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        private void button77_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button77.BackColor == Color.White)
                {
                    button77.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; Spielfeld[76] = true;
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
                    button77.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; Spielfeld[76] = false;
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

        private void button78_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button78.BackColor == Color.White)
                {
                    button78.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; Spielfeld[77] = true;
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
                    button78.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; Spielfeld[77] = false;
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

        private void button79_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button79.BackColor == Color.White)
                {
                    button79.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; Spielfeld[78] = true;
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
                    button79.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; Spielfeld[78] = false;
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

        private void button80_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button80.BackColor == Color.White)
                {
                    button80.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; Spielfeld[79] = true;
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
                    button80.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; Spielfeld[79] = false;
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

        private void button81_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button81.BackColor == Color.White)
                {
                    button81.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; Spielfeld[80] = true;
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
                    button81.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; Spielfeld[80] = false;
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

        private void button82_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button82.BackColor == Color.White)
                {
                    button82.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; Spielfeld[81] = true;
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
                    button82.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; Spielfeld[81] = false;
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

        private void button83_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button83.BackColor == Color.White)
                {
                    button83.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; Spielfeld[82] = true;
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
                    button83.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; Spielfeld[82] = false;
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

        private void button84_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button84.BackColor == Color.White)
                {
                    button84.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; Spielfeld[83] = true;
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
                    button84.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; Spielfeld[83] = false;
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

        private void button85_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button85.BackColor == Color.White)
                {
                    button85.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; Spielfeld[84] = true;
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
                    button85.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; Spielfeld[84] = false;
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

        private void button86_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button86.BackColor == Color.White)
                {
                    button86.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; Spielfeld[85] = true;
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
                    button86.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; Spielfeld[85] = false;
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

        private void button87_Click(object sender, System.EventArgs e)
        {
            if (LoesenIstFertig == true)
            {
                clear2();
                if (button87.BackColor == Color.White)
                {
                    button87.BackColor = Color.DarkGray;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1; Spielfeld[86] = true;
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
                    button87.BackColor = Color.White;
                    AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1; Spielfeld[86] = false;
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
