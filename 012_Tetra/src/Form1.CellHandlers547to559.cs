namespace Tetra
{
    using System;
    
    
    public partial class Form1
    {
        
        private void button547_Click(object sender, EventArgs e)
        {
            this.clear2();
            if ((this.button547.BackColor == System.Drawing.Color.White))
            {
                this.button547.BackColor = System.Drawing.Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                this.Spielfeld[546] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                if (((((((((((((((this.AnzahlGesetzterFelder == 90) 
                                || (this.AnzahlGesetzterFelder == 84)) 
                                || (this.AnzahlGesetzterFelder == 78)) 
                                || (this.AnzahlGesetzterFelder == 72)) 
                                || (this.AnzahlGesetzterFelder == 66)) 
                                || (this.AnzahlGesetzterFelder == 60)) 
                                || (this.AnzahlGesetzterFelder == 54)) 
                                || (this.AnzahlGesetzterFelder == 48)) 
                                || (this.AnzahlGesetzterFelder == 42)) 
                                || (this.AnzahlGesetzterFelder == 36)) 
                                || (this.AnzahlGesetzterFelder == 30)) 
                                || (this.AnzahlGesetzterFelder == 24)) 
                                || (this.AnzahlGesetzterFelder == 18)) 
                                || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                this.button547.BackColor = System.Drawing.Color.White;
                this.AnzahlGesetzterFelder -= 1;
                this.Spielfeld[546] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                if (((((((((((((((this.AnzahlGesetzterFelder == 90) 
                                || (this.AnzahlGesetzterFelder == 84)) 
                                || (this.AnzahlGesetzterFelder == 78)) 
                                || (this.AnzahlGesetzterFelder == 72)) 
                                || (this.AnzahlGesetzterFelder == 66)) 
                                || (this.AnzahlGesetzterFelder == 60)) 
                                || (this.AnzahlGesetzterFelder == 54)) 
                                || (this.AnzahlGesetzterFelder == 48)) 
                                || (this.AnzahlGesetzterFelder == 42)) 
                                || (this.AnzahlGesetzterFelder == 36)) 
                                || (this.AnzahlGesetzterFelder == 30)) 
                                || (this.AnzahlGesetzterFelder == 24)) 
                                || (this.AnzahlGesetzterFelder == 18)) 
                                || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }
        
        private void button548_Click(object sender, EventArgs e)
        {
            this.clear2();
            if ((this.button548.BackColor == System.Drawing.Color.White))
            {
                this.button548.BackColor = System.Drawing.Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                this.Spielfeld[547] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                if (((((((((((((((this.AnzahlGesetzterFelder == 90) 
                                || (this.AnzahlGesetzterFelder == 84)) 
                                || (this.AnzahlGesetzterFelder == 78)) 
                                || (this.AnzahlGesetzterFelder == 72)) 
                                || (this.AnzahlGesetzterFelder == 66)) 
                                || (this.AnzahlGesetzterFelder == 60)) 
                                || (this.AnzahlGesetzterFelder == 54)) 
                                || (this.AnzahlGesetzterFelder == 48)) 
                                || (this.AnzahlGesetzterFelder == 42)) 
                                || (this.AnzahlGesetzterFelder == 36)) 
                                || (this.AnzahlGesetzterFelder == 30)) 
                                || (this.AnzahlGesetzterFelder == 24)) 
                                || (this.AnzahlGesetzterFelder == 18)) 
                                || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                this.button548.BackColor = System.Drawing.Color.White;
                this.AnzahlGesetzterFelder -= 1;
                this.Spielfeld[547] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                if (((((((((((((((this.AnzahlGesetzterFelder == 90) 
                                || (this.AnzahlGesetzterFelder == 84)) 
                                || (this.AnzahlGesetzterFelder == 78)) 
                                || (this.AnzahlGesetzterFelder == 72)) 
                                || (this.AnzahlGesetzterFelder == 66)) 
                                || (this.AnzahlGesetzterFelder == 60)) 
                                || (this.AnzahlGesetzterFelder == 54)) 
                                || (this.AnzahlGesetzterFelder == 48)) 
                                || (this.AnzahlGesetzterFelder == 42)) 
                                || (this.AnzahlGesetzterFelder == 36)) 
                                || (this.AnzahlGesetzterFelder == 30)) 
                                || (this.AnzahlGesetzterFelder == 24)) 
                                || (this.AnzahlGesetzterFelder == 18)) 
                                || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }
        
        private void button549_Click(object sender, System.EventArgs e)
        {
            this.clear2();
            if ((this.button549.BackColor == System.Drawing.Color.White))
            {
                this.button549.BackColor = System.Drawing.Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                this.Spielfeld[548] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                if (((((((((((((((this.AnzahlGesetzterFelder == 90) 
                                || (this.AnzahlGesetzterFelder == 84)) 
                                || (this.AnzahlGesetzterFelder == 78)) 
                                || (this.AnzahlGesetzterFelder == 72)) 
                                || (this.AnzahlGesetzterFelder == 66)) 
                                || (this.AnzahlGesetzterFelder == 60)) 
                                || (this.AnzahlGesetzterFelder == 54)) 
                                || (this.AnzahlGesetzterFelder == 48)) 
                                || (this.AnzahlGesetzterFelder == 42)) 
                                || (this.AnzahlGesetzterFelder == 36)) 
                                || (this.AnzahlGesetzterFelder == 30)) 
                                || (this.AnzahlGesetzterFelder == 24)) 
                                || (this.AnzahlGesetzterFelder == 18)) 
                                || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                this.button549.BackColor = System.Drawing.Color.White;
                this.AnzahlGesetzterFelder -= 1;
                this.Spielfeld[548] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                if (((((((((((((((this.AnzahlGesetzterFelder == 90) 
                                || (this.AnzahlGesetzterFelder == 84)) 
                                || (this.AnzahlGesetzterFelder == 78)) 
                                || (this.AnzahlGesetzterFelder == 72)) 
                                || (this.AnzahlGesetzterFelder == 66)) 
                                || (this.AnzahlGesetzterFelder == 60)) 
                                || (this.AnzahlGesetzterFelder == 54)) 
                                || (this.AnzahlGesetzterFelder == 48)) 
                                || (this.AnzahlGesetzterFelder == 42)) 
                                || (this.AnzahlGesetzterFelder == 36)) 
                                || (this.AnzahlGesetzterFelder == 30)) 
                                || (this.AnzahlGesetzterFelder == 24)) 
                                || (this.AnzahlGesetzterFelder == 18)) 
                                || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }
        
        private void button550_Click(object sender, EventArgs e)
        {
            this.clear2();
            if ((this.button550.BackColor == System.Drawing.Color.White))
            {
                this.button550.BackColor = System.Drawing.Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                this.Spielfeld[549] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                if (((((((((((((((this.AnzahlGesetzterFelder == 90) 
                                || (this.AnzahlGesetzterFelder == 84)) 
                                || (this.AnzahlGesetzterFelder == 78)) 
                                || (this.AnzahlGesetzterFelder == 72)) 
                                || (this.AnzahlGesetzterFelder == 66)) 
                                || (this.AnzahlGesetzterFelder == 60)) 
                                || (this.AnzahlGesetzterFelder == 54)) 
                                || (this.AnzahlGesetzterFelder == 48)) 
                                || (this.AnzahlGesetzterFelder == 42)) 
                                || (this.AnzahlGesetzterFelder == 36)) 
                                || (this.AnzahlGesetzterFelder == 30)) 
                                || (this.AnzahlGesetzterFelder == 24)) 
                                || (this.AnzahlGesetzterFelder == 18)) 
                                || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                this.button550.BackColor = System.Drawing.Color.White;
                this.AnzahlGesetzterFelder -= 1;
                this.Spielfeld[549] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                if (((((((((((((((this.AnzahlGesetzterFelder == 90) 
                                || (this.AnzahlGesetzterFelder == 84)) 
                                || (this.AnzahlGesetzterFelder == 78)) 
                                || (this.AnzahlGesetzterFelder == 72)) 
                                || (this.AnzahlGesetzterFelder == 66)) 
                                || (this.AnzahlGesetzterFelder == 60)) 
                                || (this.AnzahlGesetzterFelder == 54)) 
                                || (this.AnzahlGesetzterFelder == 48)) 
                                || (this.AnzahlGesetzterFelder == 42)) 
                                || (this.AnzahlGesetzterFelder == 36)) 
                                || (this.AnzahlGesetzterFelder == 30)) 
                                || (this.AnzahlGesetzterFelder == 24)) 
                                || (this.AnzahlGesetzterFelder == 18)) 
                                || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }
        
        private void button551_Click(object sender, EventArgs e)
        {
            this.clear2();
            if ((this.button551.BackColor == System.Drawing.Color.White))
            {
                this.button551.BackColor = System.Drawing.Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                this.Spielfeld[550] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                if (((((((((((((((this.AnzahlGesetzterFelder == 90) 
                                || (this.AnzahlGesetzterFelder == 84)) 
                                || (this.AnzahlGesetzterFelder == 78)) 
                                || (this.AnzahlGesetzterFelder == 72)) 
                                || (this.AnzahlGesetzterFelder == 66)) 
                                || (this.AnzahlGesetzterFelder == 60)) 
                                || (this.AnzahlGesetzterFelder == 54)) 
                                || (this.AnzahlGesetzterFelder == 48)) 
                                || (this.AnzahlGesetzterFelder == 42)) 
                                || (this.AnzahlGesetzterFelder == 36)) 
                                || (this.AnzahlGesetzterFelder == 30)) 
                                || (this.AnzahlGesetzterFelder == 24)) 
                                || (this.AnzahlGesetzterFelder == 18)) 
                                || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                this.button551.BackColor = System.Drawing.Color.White;
                this.AnzahlGesetzterFelder -= 1;
                this.Spielfeld[550] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                if (((((((((((((((this.AnzahlGesetzterFelder == 90) 
                                || (this.AnzahlGesetzterFelder == 84)) 
                                || (this.AnzahlGesetzterFelder == 78)) 
                                || (this.AnzahlGesetzterFelder == 72)) 
                                || (this.AnzahlGesetzterFelder == 66)) 
                                || (this.AnzahlGesetzterFelder == 60)) 
                                || (this.AnzahlGesetzterFelder == 54)) 
                                || (this.AnzahlGesetzterFelder == 48)) 
                                || (this.AnzahlGesetzterFelder == 42)) 
                                || (this.AnzahlGesetzterFelder == 36)) 
                                || (this.AnzahlGesetzterFelder == 30)) 
                                || (this.AnzahlGesetzterFelder == 24)) 
                                || (this.AnzahlGesetzterFelder == 18)) 
                                || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }
        
        private void button552_Click(object sender, EventArgs e)
        {
            this.clear2();
            if ((this.button552.BackColor == System.Drawing.Color.White))
            {
                this.button552.BackColor = System.Drawing.Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                this.Spielfeld[551] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                if (((((((((((((((this.AnzahlGesetzterFelder == 90) 
                                || (this.AnzahlGesetzterFelder == 84)) 
                                || (this.AnzahlGesetzterFelder == 78)) 
                                || (this.AnzahlGesetzterFelder == 72)) 
                                || (this.AnzahlGesetzterFelder == 66)) 
                                || (this.AnzahlGesetzterFelder == 60)) 
                                || (this.AnzahlGesetzterFelder == 54)) 
                                || (this.AnzahlGesetzterFelder == 48)) 
                                || (this.AnzahlGesetzterFelder == 42)) 
                                || (this.AnzahlGesetzterFelder == 36)) 
                                || (this.AnzahlGesetzterFelder == 30)) 
                                || (this.AnzahlGesetzterFelder == 24)) 
                                || (this.AnzahlGesetzterFelder == 18)) 
                                || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                this.button552.BackColor = System.Drawing.Color.White;
                this.AnzahlGesetzterFelder -= 1;
                this.Spielfeld[551] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                if (((((((((((((((this.AnzahlGesetzterFelder == 90) 
                                || (this.AnzahlGesetzterFelder == 84)) 
                                || (this.AnzahlGesetzterFelder == 78)) 
                                || (this.AnzahlGesetzterFelder == 72)) 
                                || (this.AnzahlGesetzterFelder == 66)) 
                                || (this.AnzahlGesetzterFelder == 60)) 
                                || (this.AnzahlGesetzterFelder == 54)) 
                                || (this.AnzahlGesetzterFelder == 48)) 
                                || (this.AnzahlGesetzterFelder == 42)) 
                                || (this.AnzahlGesetzterFelder == 36)) 
                                || (this.AnzahlGesetzterFelder == 30)) 
                                || (this.AnzahlGesetzterFelder == 24)) 
                                || (this.AnzahlGesetzterFelder == 18)) 
                                || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }
        
        private void button553_Click(object sender, EventArgs e)
        {
            this.clear2();
            if ((this.button553.BackColor == System.Drawing.Color.White))
            {
                this.button553.BackColor = System.Drawing.Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                this.Spielfeld[552] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                if (((((((((((((((this.AnzahlGesetzterFelder == 90) 
                                || (this.AnzahlGesetzterFelder == 84)) 
                                || (this.AnzahlGesetzterFelder == 78)) 
                                || (this.AnzahlGesetzterFelder == 72)) 
                                || (this.AnzahlGesetzterFelder == 66)) 
                                || (this.AnzahlGesetzterFelder == 60)) 
                                || (this.AnzahlGesetzterFelder == 54)) 
                                || (this.AnzahlGesetzterFelder == 48)) 
                                || (this.AnzahlGesetzterFelder == 42)) 
                                || (this.AnzahlGesetzterFelder == 36)) 
                                || (this.AnzahlGesetzterFelder == 30)) 
                                || (this.AnzahlGesetzterFelder == 24)) 
                                || (this.AnzahlGesetzterFelder == 18)) 
                                || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                this.button553.BackColor = System.Drawing.Color.White;
                this.AnzahlGesetzterFelder -= 1;
                this.Spielfeld[552] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                if (((((((((((((((this.AnzahlGesetzterFelder == 90) 
                                || (this.AnzahlGesetzterFelder == 84)) 
                                || (this.AnzahlGesetzterFelder == 78)) 
                                || (this.AnzahlGesetzterFelder == 72)) 
                                || (this.AnzahlGesetzterFelder == 66)) 
                                || (this.AnzahlGesetzterFelder == 60)) 
                                || (this.AnzahlGesetzterFelder == 54)) 
                                || (this.AnzahlGesetzterFelder == 48)) 
                                || (this.AnzahlGesetzterFelder == 42)) 
                                || (this.AnzahlGesetzterFelder == 36)) 
                                || (this.AnzahlGesetzterFelder == 30)) 
                                || (this.AnzahlGesetzterFelder == 24)) 
                                || (this.AnzahlGesetzterFelder == 18)) 
                                || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }
        
        private void button554_Click(object sender, System.EventArgs e)
        {
            this.clear2();
            if ((this.button554.BackColor == System.Drawing.Color.White))
            {
                this.button554.BackColor = System.Drawing.Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                this.Spielfeld[553] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                if (((((((((((((((this.AnzahlGesetzterFelder == 90) 
                                || (this.AnzahlGesetzterFelder == 84)) 
                                || (this.AnzahlGesetzterFelder == 78)) 
                                || (this.AnzahlGesetzterFelder == 72)) 
                                || (this.AnzahlGesetzterFelder == 66)) 
                                || (this.AnzahlGesetzterFelder == 60)) 
                                || (this.AnzahlGesetzterFelder == 54)) 
                                || (this.AnzahlGesetzterFelder == 48)) 
                                || (this.AnzahlGesetzterFelder == 42)) 
                                || (this.AnzahlGesetzterFelder == 36)) 
                                || (this.AnzahlGesetzterFelder == 30)) 
                                || (this.AnzahlGesetzterFelder == 24)) 
                                || (this.AnzahlGesetzterFelder == 18)) 
                                || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                this.button554.BackColor = System.Drawing.Color.White;
                this.AnzahlGesetzterFelder -= 1;
                this.Spielfeld[553] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                if (((((((((((((((this.AnzahlGesetzterFelder == 90) 
                                || (this.AnzahlGesetzterFelder == 84)) 
                                || (this.AnzahlGesetzterFelder == 78)) 
                                || (this.AnzahlGesetzterFelder == 72)) 
                                || (this.AnzahlGesetzterFelder == 66)) 
                                || (this.AnzahlGesetzterFelder == 60)) 
                                || (this.AnzahlGesetzterFelder == 54)) 
                                || (this.AnzahlGesetzterFelder == 48)) 
                                || (this.AnzahlGesetzterFelder == 42)) 
                                || (this.AnzahlGesetzterFelder == 36)) 
                                || (this.AnzahlGesetzterFelder == 30)) 
                                || (this.AnzahlGesetzterFelder == 24)) 
                                || (this.AnzahlGesetzterFelder == 18)) 
                                || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }
        
        private void button555_Click(object sender, EventArgs e)
        {
            this.clear2();
            if ((this.button555.BackColor == System.Drawing.Color.White))
            {
                this.button555.BackColor = System.Drawing.Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                this.Spielfeld[554] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                if (((((((((((((((this.AnzahlGesetzterFelder == 90) 
                                || (this.AnzahlGesetzterFelder == 84)) 
                                || (this.AnzahlGesetzterFelder == 78)) 
                                || (this.AnzahlGesetzterFelder == 72)) 
                                || (this.AnzahlGesetzterFelder == 66)) 
                                || (this.AnzahlGesetzterFelder == 60)) 
                                || (this.AnzahlGesetzterFelder == 54)) 
                                || (this.AnzahlGesetzterFelder == 48)) 
                                || (this.AnzahlGesetzterFelder == 42)) 
                                || (this.AnzahlGesetzterFelder == 36)) 
                                || (this.AnzahlGesetzterFelder == 30)) 
                                || (this.AnzahlGesetzterFelder == 24)) 
                                || (this.AnzahlGesetzterFelder == 18)) 
                                || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                this.button555.BackColor = System.Drawing.Color.White;
                this.AnzahlGesetzterFelder -= 1;
                this.Spielfeld[554] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                if (((((((((((((((this.AnzahlGesetzterFelder == 90) 
                                || (this.AnzahlGesetzterFelder == 84)) 
                                || (this.AnzahlGesetzterFelder == 78)) 
                                || (this.AnzahlGesetzterFelder == 72)) 
                                || (this.AnzahlGesetzterFelder == 66)) 
                                || (this.AnzahlGesetzterFelder == 60)) 
                                || (this.AnzahlGesetzterFelder == 54)) 
                                || (this.AnzahlGesetzterFelder == 48)) 
                                || (this.AnzahlGesetzterFelder == 42)) 
                                || (this.AnzahlGesetzterFelder == 36)) 
                                || (this.AnzahlGesetzterFelder == 30)) 
                                || (this.AnzahlGesetzterFelder == 24)) 
                                || (this.AnzahlGesetzterFelder == 18)) 
                                || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }
        
        private void button556_Click(object sender, EventArgs e)
        {
            this.clear2();
            if ((this.button556.BackColor == System.Drawing.Color.White))
            {
                this.button556.BackColor = System.Drawing.Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                this.Spielfeld[555] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                if (((((((((((((((this.AnzahlGesetzterFelder == 90) 
                                || (this.AnzahlGesetzterFelder == 84)) 
                                || (this.AnzahlGesetzterFelder == 78)) 
                                || (this.AnzahlGesetzterFelder == 72)) 
                                || (this.AnzahlGesetzterFelder == 66)) 
                                || (this.AnzahlGesetzterFelder == 60)) 
                                || (this.AnzahlGesetzterFelder == 54)) 
                                || (this.AnzahlGesetzterFelder == 48)) 
                                || (this.AnzahlGesetzterFelder == 42)) 
                                || (this.AnzahlGesetzterFelder == 36)) 
                                || (this.AnzahlGesetzterFelder == 30)) 
                                || (this.AnzahlGesetzterFelder == 24)) 
                                || (this.AnzahlGesetzterFelder == 18)) 
                                || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                this.button556.BackColor = System.Drawing.Color.White;
                this.AnzahlGesetzterFelder -= 1;
                this.Spielfeld[555] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                if (((((((((((((((this.AnzahlGesetzterFelder == 90) 
                                || (this.AnzahlGesetzterFelder == 84)) 
                                || (this.AnzahlGesetzterFelder == 78)) 
                                || (this.AnzahlGesetzterFelder == 72)) 
                                || (this.AnzahlGesetzterFelder == 66)) 
                                || (this.AnzahlGesetzterFelder == 60)) 
                                || (this.AnzahlGesetzterFelder == 54)) 
                                || (this.AnzahlGesetzterFelder == 48)) 
                                || (this.AnzahlGesetzterFelder == 42)) 
                                || (this.AnzahlGesetzterFelder == 36)) 
                                || (this.AnzahlGesetzterFelder == 30)) 
                                || (this.AnzahlGesetzterFelder == 24)) 
                                || (this.AnzahlGesetzterFelder == 18)) 
                                || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }
        
        private void button557_Click(object sender, EventArgs e)
        {
            this.clear2();
            if ((this.button557.BackColor == System.Drawing.Color.White))
            {
                this.button557.BackColor = System.Drawing.Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                this.Spielfeld[556] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                if (((((((((((((((this.AnzahlGesetzterFelder == 90) 
                                || (this.AnzahlGesetzterFelder == 84)) 
                                || (this.AnzahlGesetzterFelder == 78)) 
                                || (this.AnzahlGesetzterFelder == 72)) 
                                || (this.AnzahlGesetzterFelder == 66)) 
                                || (this.AnzahlGesetzterFelder == 60)) 
                                || (this.AnzahlGesetzterFelder == 54)) 
                                || (this.AnzahlGesetzterFelder == 48)) 
                                || (this.AnzahlGesetzterFelder == 42)) 
                                || (this.AnzahlGesetzterFelder == 36)) 
                                || (this.AnzahlGesetzterFelder == 30)) 
                                || (this.AnzahlGesetzterFelder == 24)) 
                                || (this.AnzahlGesetzterFelder == 18)) 
                                || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                this.button557.BackColor = System.Drawing.Color.White;
                this.AnzahlGesetzterFelder -= 1;
                this.Spielfeld[556] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                if (((((((((((((((this.AnzahlGesetzterFelder == 90) 
                                || (this.AnzahlGesetzterFelder == 84)) 
                                || (this.AnzahlGesetzterFelder == 78)) 
                                || (this.AnzahlGesetzterFelder == 72)) 
                                || (this.AnzahlGesetzterFelder == 66)) 
                                || (this.AnzahlGesetzterFelder == 60)) 
                                || (this.AnzahlGesetzterFelder == 54)) 
                                || (this.AnzahlGesetzterFelder == 48)) 
                                || (this.AnzahlGesetzterFelder == 42)) 
                                || (this.AnzahlGesetzterFelder == 36)) 
                                || (this.AnzahlGesetzterFelder == 30)) 
                                || (this.AnzahlGesetzterFelder == 24)) 
                                || (this.AnzahlGesetzterFelder == 18)) 
                                || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }
        
        private void button558_Click(object sender, EventArgs e)
        {
            this.clear2();
            if ((this.button558.BackColor == System.Drawing.Color.White))
            {
                this.button558.BackColor = System.Drawing.Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                this.Spielfeld[557] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                if (((((((((((((((this.AnzahlGesetzterFelder == 90) 
                                || (this.AnzahlGesetzterFelder == 84)) 
                                || (this.AnzahlGesetzterFelder == 78)) 
                                || (this.AnzahlGesetzterFelder == 72)) 
                                || (this.AnzahlGesetzterFelder == 66)) 
                                || (this.AnzahlGesetzterFelder == 60)) 
                                || (this.AnzahlGesetzterFelder == 54)) 
                                || (this.AnzahlGesetzterFelder == 48)) 
                                || (this.AnzahlGesetzterFelder == 42)) 
                                || (this.AnzahlGesetzterFelder == 36)) 
                                || (this.AnzahlGesetzterFelder == 30)) 
                                || (this.AnzahlGesetzterFelder == 24)) 
                                || (this.AnzahlGesetzterFelder == 18)) 
                                || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                this.button558.BackColor = System.Drawing.Color.White;
                this.AnzahlGesetzterFelder -= 1;
                this.Spielfeld[557] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                if (((((((((((((((this.AnzahlGesetzterFelder == 90) 
                                || (this.AnzahlGesetzterFelder == 84)) 
                                || (this.AnzahlGesetzterFelder == 78)) 
                                || (this.AnzahlGesetzterFelder == 72)) 
                                || (this.AnzahlGesetzterFelder == 66)) 
                                || (this.AnzahlGesetzterFelder == 60)) 
                                || (this.AnzahlGesetzterFelder == 54)) 
                                || (this.AnzahlGesetzterFelder == 48)) 
                                || (this.AnzahlGesetzterFelder == 42)) 
                                || (this.AnzahlGesetzterFelder == 36)) 
                                || (this.AnzahlGesetzterFelder == 30)) 
                                || (this.AnzahlGesetzterFelder == 24)) 
                                || (this.AnzahlGesetzterFelder == 18)) 
                                || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }
        
        private void button559_Click(object sender, EventArgs e)
        {
            this.clear2();
            if ((this.button559.BackColor == System.Drawing.Color.White))
            {
                this.button559.BackColor = System.Drawing.Color.DimGray;
                this.AnzahlGesetzterFelder += 1;
                this.Spielfeld[558] = true;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                if (((((((((((((((this.AnzahlGesetzterFelder == 90) 
                                || (this.AnzahlGesetzterFelder == 84)) 
                                || (this.AnzahlGesetzterFelder == 78)) 
                                || (this.AnzahlGesetzterFelder == 72)) 
                                || (this.AnzahlGesetzterFelder == 66)) 
                                || (this.AnzahlGesetzterFelder == 60)) 
                                || (this.AnzahlGesetzterFelder == 54)) 
                                || (this.AnzahlGesetzterFelder == 48)) 
                                || (this.AnzahlGesetzterFelder == 42)) 
                                || (this.AnzahlGesetzterFelder == 36)) 
                                || (this.AnzahlGesetzterFelder == 30)) 
                                || (this.AnzahlGesetzterFelder == 24)) 
                                || (this.AnzahlGesetzterFelder == 18)) 
                                || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
            else
            {
                this.button559.BackColor = System.Drawing.Color.White;
                this.AnzahlGesetzterFelder -= 1;
                this.Spielfeld[558] = false;
                this.lblGesetzteFelder.Text = this.AnzahlGesetzterFelder.ToString();
                if (((((((((((((((this.AnzahlGesetzterFelder == 90) 
                                || (this.AnzahlGesetzterFelder == 84)) 
                                || (this.AnzahlGesetzterFelder == 78)) 
                                || (this.AnzahlGesetzterFelder == 72)) 
                                || (this.AnzahlGesetzterFelder == 66)) 
                                || (this.AnzahlGesetzterFelder == 60)) 
                                || (this.AnzahlGesetzterFelder == 54)) 
                                || (this.AnzahlGesetzterFelder == 48)) 
                                || (this.AnzahlGesetzterFelder == 42)) 
                                || (this.AnzahlGesetzterFelder == 36)) 
                                || (this.AnzahlGesetzterFelder == 30)) 
                                || (this.AnzahlGesetzterFelder == 24)) 
                                || (this.AnzahlGesetzterFelder == 18)) 
                                || (this.AnzahlGesetzterFelder == 12)))
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.Green;
                    this.btnStart.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    this.lblGesetzteFelder.ForeColor = System.Drawing.Color.DarkRed;
                    this.btnStart.BackColor = System.Drawing.Color.DarkRed;
                }
            }
        }
    }
}
