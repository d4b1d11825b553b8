using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Gemini
{
    partial class FormMain
    {
        private Button button79;
        private Button button80;
        private Button button81;
        private Button button82;
        private Button button83;
        private Button button84;
        private Button button85;
        private Button button86;
        private Button button87;
        private Button button88;
        private Button button89;
        private Button button90;
        private Button button91;
        private Button button92;
        private Button button93;
        private Button button109;
        private Button button110;
        private Button button111;
        private Button button112;
        private Button button113;
        private Button button114;
        private Button button115;
        private Button button116;
        private Button button117;
        private Button button118;
        private Button button119;
        private Button button120;
        private Button button121;
        private Button button122;
        private Button button123;
        private Button button124;
        private Button button125;
        private Button button126;
        private Button button127;
        private Button button128;
        private Button button129;
        private Button button130;
        private Button button131;
        private Button button132;
        private Button button133;
        private Button button134;
        private Button button135;
        private Button button136;
        private Button button137;
        private Button button138;
        private Button button154;
        private Button button155;
        private Button button156;
        private Button button157;
        private Button button158;
        private Button button159;
        private Button button160;
        private Button button161;
        private Button button162;
        private Button button163;
        private Button button164;
        private Button button165;
        private Button button166;
        private Button button167;
        private Button button168;
        private Button button169;
        private Button button170;
        private Button button171;
        private Button button172;
        private Button button173;
        private Button button174;
        private Button button175;
        private Button button176;
        private Button button177;
        private Button button178;
        private Button button179;
        private Button button180;
        private Button button181;
        private Button button182;
        private Button button183;
        private Button button184;
        private Button button185;
        private Button button186;
        private Button button187;
        private Button button188;
        private Button button189;
        private Button button190;
        private Button button191;
        private Button button192;
        private Button button193;
        private Button button194;
        private Button button195;
        private Button button196;
        private Button button197;
        private Button button198;
        private Button button214;
        private Button button215;
        private Button button216;
        private Button button217;
        private Button button218;
        private Button button219;
        private Button button220;
        private Button button221;
        private Button button222;
        private Button button223;
        private Button button224;
        private Button button225;
        private Button button226;
        private Button button227;
        private Button button228;
        private Button button244;
        private Button button245;
        private Button button246;
        private Button button247;
        private Button button248;
        private Button button249;
        private Button button250;
        private Button button251;
        private Button button252;
        private Button button253;
        private Button button254;
        private Button button255;
        private Button button256;
        private Button button257;
        private Button button258;
        private Button button259;
        private Button button260;
        private Button button261;
        private Button button262;
        private Button button263;
        private Button button264;
        private Button button265;
        private Button button266;
        private Button button267;
        private Button button268;
        private Button button269;
        private Button button270;
        private Button button271;
        private Button button272;
        private Button button273;
        private Button button409;
        private Button button410;
        private Button button411;
        private Button button412;
        private Button button413;
        private Button button414;
        private Button button415;
        private Button button416;
        private Button button417;
        private Button button418;
        private Button button419;
        private Button button420;
        private Button button421;
        private Button button422;
        private Button button423;

        private void InitializeComponent()
        {
            this.lbl_gesetzte_Felder = new System.Windows.Forms.Label();
            this.btnloesung = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // Felder: jeder buttonN mit eigenem buttonN_Click, in Nummernfolge, 15 je Reihe
            int k = 0;
            for (int n = 1; n <= 423; n++)
            {
                MethodInfo handler = typeof(FormMain).GetMethod("button" + n + "_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                if (handler == null)
                    continue;
                Button feld = new Button();
                feld.Name = "button" + n;
                feld.BackColor = Color.White;
                feld.UseVisualStyleBackColor = false;
                feld.Location = new Point(12 + k % 15 * 30, 12 + k / 15 * 30);
                feld.Size = new Size(30, 30);
                feld.Click += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), this, handler);
                typeof(FormMain).GetField(feld.Name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this, feld);
                this.Controls.Add(feld);
                k++;
            }
            // 
            // lbl_gesetzte_Felder
            // 
            this.lbl_gesetzte_Felder.Font = new System.Drawing.Font(this.Font.FontFamily, 21.75F, System.Drawing.FontStyle.Bold);
            this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
            this.lbl_gesetzte_Felder.Location = new System.Drawing.Point(480, 12);
            this.lbl_gesetzte_Felder.Name = "lbl_gesetzte_Felder";
            this.lbl_gesetzte_Felder.Size = new System.Drawing.Size(144, 37);
            this.lbl_gesetzte_Felder.Text = "0";
            this.lbl_gesetzte_Felder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnloesung
            // 
            this.btnloesung.Font = new System.Drawing.Font(this.Font.FontFamily, 9.75F, System.Drawing.FontStyle.Bold);
            this.btnloesung.Location = new System.Drawing.Point(480, 60);
            this.btnloesung.Name = "btnloesung";
            this.btnloesung.Size = new System.Drawing.Size(144, 37);
            this.btnloesung.Text = "Lösen";
            this.btnloesung.UseVisualStyleBackColor = false;
            // 
            // FormMain
            // 
            this.ClientSize = new System.Drawing.Size(636, 354);
            this.Controls.Add(this.lbl_gesetzte_Felder);
            this.Controls.Add(this.btnloesung);
            this.Name = "FormMain";
            this.Text = "Gemini";
            this.ResumeLayout(false);
        }
    }
}
