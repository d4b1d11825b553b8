using System;
using System.Windows.Forms;
using System.Drawing;
namespace Pentakubus
{
    partial class Form1
    {
        private void button1122_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == false) return;
            clear2();
            if (button1122.BackColor == Color.White)
            {
                button1122.BackColor = Color.DarkGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                Spielfeld[1121] = true;
            }
            else
            {
                button1122.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[1121] = false;
            }

            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
            if(AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || 
                AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||  
                AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || 
                AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||  
                AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || 
                AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || 
                AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || 
                AnzahlGesetzterFelder == 24)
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



        private void button1123_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == false) return;
            clear2();
            if (button1123.BackColor == Color.White)
            {
                button1123.BackColor = Color.DarkGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                Spielfeld[1122] = true;
            }
            else
            {
                button1123.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[1122] = false;
            }

            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
           
                if(AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || 
                    AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||  
                    AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || 
                    AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||  
                    AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                    AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || 
                    AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || 
                    AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || 
                    AnzahlGesetzterFelder == 24)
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


        private void button1124_Click(object sender, EventArgs e)
        {

            if (LoesenIstFertig == false) return;
            clear2();
            if (button1124.BackColor == Color.White)
            {
                button1124.BackColor = Color.DarkGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                Spielfeld[1123] = true;
            }
            else
            {
                button1124.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[1123] = false;
            }

            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
            if(AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || 
                AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||  
                AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || 
                AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||  
                AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || 
                AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || 
                AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || 
                AnzahlGesetzterFelder == 24)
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

        private void button1125_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == false) return;
            clear2();
            if (button1125.BackColor == Color.White)
            {
                button1125.BackColor = Color.DarkGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                Spielfeld[1124] = true;
            }
            else
            {
                button1125.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[1124] = false;
            }

            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
            if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 24)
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


        private void button1126_Click(object sender, EventArgs e)
        {

            if (LoesenIstFertig == false) return;
            clear2();
            if (button1126.BackColor == Color.White)
            {
                button1126.BackColor = Color.DarkGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                Spielfeld[1125] = true;
            }
            else
            {
                button1126.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[1125] = false;
            }

            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
            if(AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 || 
                AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||  
                AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 || 
                AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||  
                AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 || 
                AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 || 
                AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 || 
                AnzahlGesetzterFelder == 24)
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

        private void button1127_Click(object sender, EventArgs e)
        {

           
            if (LoesenIstFertig == false) return;
            clear2();
            if (button1127.BackColor == Color.White)
            {
                button1127.BackColor = Color.DarkGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                Spielfeld[1126] = true;
            }
            else
            {
                button1127.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[1126] = false;
            }

            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
              
            if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 24)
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

        private void button1128_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == false) return;
            clear2();
            if (button1128.BackColor == Color.White)
            {
                button1128.BackColor = Color.DarkGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                Spielfeld[1127] = true;
            }
            else
            {
                button1128.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[1127] = false;
            }

            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
            if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 24)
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

        private void button1129_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == false) return;
            clear2();
            if (button1129.BackColor == Color.White)
            {
                button1129.BackColor = Color.DarkGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                Spielfeld[1128] = true;
            }
            else
            {
                button1129.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[1128] = false;
            }

            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
            
            if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 24)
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

        private void button1130_Click(object sender, EventArgs e)
        {

         
            if (LoesenIstFertig == false) return;
            clear2();
            if (button1130.BackColor == Color.White)
            {
                button1130.BackColor = Color.DarkGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                Spielfeld[1129] = true;
            }
            else
            {
                button1130.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[1129] = false;
            }

            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
            
            if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 24)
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

        private void button1131_Click(object sender, EventArgs e)
        {

            
            if (LoesenIstFertig == false) return;
            clear2();
            if (button1131.BackColor == Color.White)
            {
                button1131.BackColor = Color.DarkGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                Spielfeld[1130] = true;
            }
            else
            {
                button1131.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[1130] = false;
            }

            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
            
             if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 24)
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

        private void button1132_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig == false) return;
            clear2();
            if (button1132.BackColor == Color.White)
            {
                button1132.BackColor = Color.DarkGray;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder + 1;
                Spielfeld[1131] = true;
            }
            else
            {
                button1132.BackColor = Color.White;
                AnzahlGesetzterFelder = AnzahlGesetzterFelder - 1;
                Spielfeld[1131] = false;
            }

            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
           
             if (AnzahlGesetzterFelder == 216 || AnzahlGesetzterFelder == 204 ||
                AnzahlGesetzterFelder == 192 || AnzahlGesetzterFelder == 180 ||
                AnzahlGesetzterFelder == 168 || AnzahlGesetzterFelder == 156 ||
                AnzahlGesetzterFelder == 144 || AnzahlGesetzterFelder == 132 ||
                AnzahlGesetzterFelder == 120 || AnzahlGesetzterFelder == 108 ||
                AnzahlGesetzterFelder == 96 || AnzahlGesetzterFelder == 84 ||
                AnzahlGesetzterFelder == 72 || AnzahlGesetzterFelder == 60 ||
                AnzahlGesetzterFelder == 48 || AnzahlGesetzterFelder == 36 ||
                AnzahlGesetzterFelder == 24)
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
