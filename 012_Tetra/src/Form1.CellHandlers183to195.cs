#region 
/*Diese Zeilen wurden von 
 * Visual Studio
 * für Bibliotheken benötigt */
using System;
using System.Drawing;

namespace Tetra
{
    public partial class Form1
    {
        /*Der Name nach dem Schlüsselwort "partial" kann sich ändern
         * Muss mit dem der Datei .Designer.cs übereinstimmen*/
#endregion

        private void button183_Click(object sender, EventArgs e)
        {
            clear2();
            if (button183.BackColor == Color.White)
            {
                button183.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[182] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 ||
                    AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 ||
                    AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 ||
                    AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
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
                button183.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[182] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 ||
                    AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 ||
                    AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 ||
                    AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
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

        private void button184_Click(object sender, EventArgs e)
        {
            clear2();
            if (button184.BackColor == Color.White)
            {
                button184.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[183] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 ||
                    AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 ||
                    AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 ||
                    AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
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
                button184.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[183] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 ||
                    AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 ||
                    AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 ||
                    AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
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

        private void button185_Click(object sender, EventArgs e)
        {
            clear2();
            if (button185.BackColor == Color.White)
            {
                button185.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[184] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 ||
                    AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 ||
                    AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 ||
                    AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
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
                button185.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[184] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 ||
                    AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 ||
                    AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 ||
                    AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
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

        private void button186_Click(object sender, EventArgs e)
        {
            clear2();
            if (button186.BackColor == Color.White)
            {
                button186.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[185] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 ||
                    AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 ||
                    AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 ||
                    AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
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
                button186.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[185] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 ||
                    AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 ||
                    AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 ||
                    AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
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

        private void button187_Click(object sender, EventArgs e)
        {
            clear2();
            if (button187.BackColor == Color.White)
            {
                button187.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[186] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 ||
                    AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 ||
                    AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 ||
                    AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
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
                button187.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[186] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 ||
                    AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 ||
                    AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 ||
                    AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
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

        private void button188_Click(object sender, EventArgs e)
        {
            clear2();
            if (button188.BackColor == Color.White)
            {
                button188.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[187] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 ||
                    AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 ||
                    AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 ||
                    AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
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
                button188.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[187] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 ||
                    AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 ||
                    AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 ||
                    AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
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

        private void button189_Click(object sender, EventArgs e)
        {
            clear2();
            if (button189.BackColor == Color.White)
            {
                button189.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[188] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 ||
                    AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 ||
                    AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 ||
                    AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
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
                button189.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[188] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 ||
                    AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 ||
                    AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 ||
                    AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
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

        private void button190_Click(object sender, EventArgs e)
        {
            clear2();
            if (button190.BackColor == Color.White)
            {
                button190.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[189] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 ||
                    AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 ||
                    AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 ||
                    AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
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
                button190.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[189] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 ||
                    AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 ||
                    AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 ||
                    AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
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

        private void button191_Click(object sender, EventArgs e)
        {
            clear2();
            if (button191.BackColor == Color.White)
            {
                button191.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[190] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 ||
                    AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 ||
                    AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 ||
                    AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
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
                button191.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[190] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 ||
                    AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 ||
                    AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 ||
                    AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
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

        private void button192_Click(object sender, EventArgs e)
        {
            clear2();
            if (button192.BackColor == Color.White)
            {
                button192.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[191] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 ||
                    AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 ||
                    AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 ||
                    AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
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
                button192.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[191] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 ||
                    AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 ||
                    AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 ||
                    AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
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

        private void button193_Click(object sender, EventArgs e)
        {
            clear2();
            if (button193.BackColor == Color.White)
            {
                button193.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[192] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 ||
                    AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 ||
                    AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 ||
                    AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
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
                button193.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[192] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 ||
                    AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 ||
                    AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 ||
                    AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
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

        private void button194_Click(object sender, EventArgs e)
        {
            clear2();
            if (button194.BackColor == Color.White)
            {
                button194.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[193] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 ||
                    AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 ||
                    AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 ||
                    AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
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
                button194.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[193] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 ||
                    AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 ||
                    AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 ||
                    AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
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

        private void button195_Click(object sender, EventArgs e)
        {
            clear2();
            if (button195.BackColor == Color.White)
            {
                button195.BackColor = Color.DimGray;
                AnzahlGesetzterFelder++;
                Spielfeld[194] = true;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 ||
                    AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 ||
                    AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 ||
                    AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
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
                button195.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[194] = false;
                lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
                if (AnzahlGesetzterFelder == 90 ||
                    AnzahlGesetzterFelder == 84 ||
                    AnzahlGesetzterFelder == 78 ||
                    AnzahlGesetzterFelder == 72 ||
                    AnzahlGesetzterFelder == 66 ||
                    AnzahlGesetzterFelder == 60 ||
                    AnzahlGesetzterFelder == 54 ||
                    AnzahlGesetzterFelder == 48 ||
                    AnzahlGesetzterFelder == 42 ||
                    AnzahlGesetzterFelder == 36 ||
                    AnzahlGesetzterFelder == 30 ||
                    AnzahlGesetzterFelder == 24 ||
                    AnzahlGesetzterFelder == 18 ||
                    AnzahlGesetzterFelder == 12)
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
