using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Kugelpyramide
{
    public partial class Form1
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.lblBeispielfiguren = new System.Windows.Forms.Label();
            this.lbl_gesetzte_Felder = new System.Windows.Forms.Label();
            this.btnVor = new System.Windows.Forms.Button();
            this.btnZurueck = new System.Windows.Forms.Button();
            this.lblLoesungenGefunden = new System.Windows.Forms.Label();
            this.btnloesung = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.öffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speichernUnterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnzuruecksetzen = new System.Windows.Forms.Button();
            this.btn3I = new System.Windows.Forms.Button();
            this.btn3V = new System.Windows.Forms.Button();
            this.btn4I = new System.Windows.Forms.Button();
            this.btn4T = new System.Windows.Forms.Button();
            this.btn4N = new System.Windows.Forms.Button();
            this.btn4O = new System.Windows.Forms.Button();
            this.btn5I = new System.Windows.Forms.Button();
            this.btn5Y = new System.Windows.Forms.Button();
            this.btn5N = new System.Windows.Forms.Button();
            this.btn5L = new System.Windows.Forms.Button();
            this.btn5F = new System.Windows.Forms.Button();
            this.btn5P = new System.Windows.Forms.Button();
            this.btn5T = new System.Windows.Forms.Button();
            this.btn5U = new System.Windows.Forms.Button();
            this.btn5V = new System.Windows.Forms.Button();
            this.btn5W = new System.Windows.Forms.Button();
            this.btn5X = new System.Windows.Forms.Button();
            this.btn5Z = new System.Windows.Forms.Button();
            this.btn4L = new System.Windows.Forms.Button();
            this.lblKurzanleitung = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn5x5 = new System.Windows.Forms.Button();
            this.btn6x6Stumpf = new System.Windows.Forms.Button();
            this.btn4x4 = new System.Windows.Forms.Button();
            this.btn3x3 = new System.Windows.Forms.Button();
            this.btn6x6Loch = new System.Windows.Forms.Button();
            this.btn6x5 = new System.Windows.Forms.Button();
            this.buttonCircle361 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle289 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle290 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle295 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle296 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle217 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle218 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle219 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle223 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle224 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle225 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle229 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle230 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle231 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle145 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle146 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle147 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle148 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle151 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle152 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle153 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle154 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle157 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle158 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle159 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle160 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle163 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle164 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle165 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle166 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle97 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle98 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle99 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle100 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle101 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle91 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle92 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle93 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle94 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle95 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle85 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle86 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle87 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle88 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle89 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle79 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle80 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle81 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle82 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle83 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle73 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle74 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle75 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle76 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle77 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle36 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle35 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle34 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle33 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle32 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle31 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle30 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle29 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle28 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle27 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle26 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle25 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle24 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle23 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle22 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle21 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle20 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle19 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle18 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle17 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle16 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle15 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle14 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle13 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle12 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle11 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle10 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle9 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle8 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle7 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle6 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle5 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle4 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle3 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle2 = new Kugelpyramide.ButtonCircle();
            this.buttonCircle1 = new Kugelpyramide.ButtonCircle();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblSteinAuswahl = new System.Windows.Forms.Label();
            this.lblZaehler = new System.Windows.Forms.Label();
            this.lblSpielsteine = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBeispielfiguren
            // 
            this.lblBeispielfiguren.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblBeispielfiguren.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBeispielfiguren.Location = new System.Drawing.Point(391, 234);
            this.lblBeispielfiguren.Name = "lblBeispielfiguren";
            this.lblBeispielfiguren.Size = new System.Drawing.Size(192, 23);
            this.lblBeispielfiguren.TabIndex = 685;
            this.lblBeispielfiguren.Text = "Beispielfiguren";
            this.lblBeispielfiguren.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_gesetzte_Felder
            // 
            this.lbl_gesetzte_Felder.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl_gesetzte_Felder.AutoSize = true;
            this.lbl_gesetzte_Felder.BackColor = System.Drawing.Color.Transparent;
            this.lbl_gesetzte_Felder.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_gesetzte_Felder.ForeColor = System.Drawing.Color.DarkRed;
            this.lbl_gesetzte_Felder.Location = new System.Drawing.Point(667, 473);
            this.lbl_gesetzte_Felder.MinimumSize = new System.Drawing.Size(192, 31);
            this.lbl_gesetzte_Felder.Name = "lbl_gesetzte_Felder";
            this.lbl_gesetzte_Felder.Size = new System.Drawing.Size(192, 33);
            this.lbl_gesetzte_Felder.TabIndex = 684;
            this.lbl_gesetzte_Felder.Text = "0";
            this.lbl_gesetzte_Felder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnVor
            // 
            this.btnVor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnVor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnVor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVor.Location = new System.Drawing.Point(765, 611);
            this.btnVor.Name = "btnVor";
            this.btnVor.Size = new System.Drawing.Size(70, 30);
            this.btnVor.TabIndex = 683;
            this.btnVor.Text = ">>";
            this.btnVor.UseVisualStyleBackColor = false;
            this.btnVor.Visible = false;
            this.btnVor.Click += new System.EventHandler(this.btnVor_Click);
            // 
            // btnZurueck
            // 
            this.btnZurueck.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnZurueck.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnZurueck.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZurueck.Location = new System.Drawing.Point(691, 611);
            this.btnZurueck.Name = "btnZurueck";
            this.btnZurueck.Size = new System.Drawing.Size(70, 30);
            this.btnZurueck.TabIndex = 682;
            this.btnZurueck.Text = "<<";
            this.btnZurueck.UseVisualStyleBackColor = false;
            this.btnZurueck.Visible = false;
            this.btnZurueck.Click += new System.EventHandler(this.btnZurueck_Click);
            // 
            // lblLoesungenGefunden
            // 
            this.lblLoesungenGefunden.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLoesungenGefunden.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoesungenGefunden.Location = new System.Drawing.Point(667, 587);
            this.lblLoesungenGefunden.Name = "lblLoesungenGefunden";
            this.lblLoesungenGefunden.Size = new System.Drawing.Size(192, 18);
            this.lblLoesungenGefunden.TabIndex = 681;
            this.lblLoesungenGefunden.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnloesung
            // 
            this.btnloesung.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnloesung.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnloesung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnloesung.Location = new System.Drawing.Point(691, 545);
            this.btnloesung.Name = "btnloesung";
            this.btnloesung.Size = new System.Drawing.Size(144, 37);
            this.btnloesung.TabIndex = 680;
            this.btnloesung.Text = "Start";
            this.btnloesung.UseVisualStyleBackColor = false;
            this.btnloesung.Click += new System.EventHandler(this.btnloesung_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(884, 24);
            this.menuStrip1.TabIndex = 1118;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.öffnenToolStripMenuItem,
            this.speichernUnterToolStripMenuItem,
            this.beendenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.dateiToolStripMenuItem.Text = "&Datei";
            // 
            // öffnenToolStripMenuItem
            // 
            this.öffnenToolStripMenuItem.Name = "öffnenToolStripMenuItem";
            this.öffnenToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.öffnenToolStripMenuItem.Text = "&Öffnen...";
            this.öffnenToolStripMenuItem.Click += new System.EventHandler(this.öffnenToolStripMenuItem_Click);
            // 
            // speichernUnterToolStripMenuItem
            // 
            this.speichernUnterToolStripMenuItem.Name = "speichernUnterToolStripMenuItem";
            this.speichernUnterToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.speichernUnterToolStripMenuItem.Text = "&Speichern unter...";
            this.speichernUnterToolStripMenuItem.Click += new System.EventHandler(this.speichernUnterToolStripMenuItem_Click);
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.beendenToolStripMenuItem.Text = "&Beenden";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
            // 
            // btnzuruecksetzen
            // 
            this.btnzuruecksetzen.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnzuruecksetzen.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnzuruecksetzen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnzuruecksetzen.Location = new System.Drawing.Point(692, 511);
            this.btnzuruecksetzen.Name = "btnzuruecksetzen";
            this.btnzuruecksetzen.Size = new System.Drawing.Size(144, 28);
            this.btnzuruecksetzen.TabIndex = 1119;
            this.btnzuruecksetzen.Text = "zurücksetzen";
            this.btnzuruecksetzen.UseVisualStyleBackColor = false;
            this.btnzuruecksetzen.Click += new System.EventHandler(this.btnzuruecksetzen_Click);
            // 
            // btn3I
            // 
            this.btn3I.BackColor = System.Drawing.Color.LimeGreen;
            this.btn3I.Location = new System.Drawing.Point(86, 260);
            this.btn3I.Name = "btn3I";
            this.btn3I.Size = new System.Drawing.Size(70, 25);
            this.btn3I.TabIndex = 1121;
            this.btn3I.Text = "3I";
            this.btn3I.UseVisualStyleBackColor = false;
            this.btn3I.Click += new System.EventHandler(this.btn3I_Click);
            // 
            // btn3V
            // 
            this.btn3V.BackColor = System.Drawing.Color.LimeGreen;
            this.btn3V.Location = new System.Drawing.Point(10, 260);
            this.btn3V.Name = "btn3V";
            this.btn3V.Size = new System.Drawing.Size(70, 25);
            this.btn3V.TabIndex = 1122;
            this.btn3V.Text = "3V";
            this.btn3V.UseVisualStyleBackColor = false;
            this.btn3V.Click += new System.EventHandler(this.btn3V_Click);
            // 
            // btn4I
            // 
            this.btn4I.BackColor = System.Drawing.Color.LimeGreen;
            this.btn4I.Location = new System.Drawing.Point(238, 260);
            this.btn4I.Name = "btn4I";
            this.btn4I.Size = new System.Drawing.Size(70, 25);
            this.btn4I.TabIndex = 1124;
            this.btn4I.Text = "4I";
            this.btn4I.UseVisualStyleBackColor = false;
            this.btn4I.Click += new System.EventHandler(this.btn4I_Click);
            // 
            // btn4T
            // 
            this.btn4T.BackColor = System.Drawing.Color.LimeGreen;
            this.btn4T.Location = new System.Drawing.Point(86, 291);
            this.btn4T.Name = "btn4T";
            this.btn4T.Size = new System.Drawing.Size(70, 25);
            this.btn4T.TabIndex = 1125;
            this.btn4T.Text = "4T";
            this.btn4T.UseVisualStyleBackColor = false;
            this.btn4T.Click += new System.EventHandler(this.btn4T_Click);
            // 
            // btn4N
            // 
            this.btn4N.BackColor = System.Drawing.Color.LimeGreen;
            this.btn4N.Location = new System.Drawing.Point(162, 291);
            this.btn4N.Name = "btn4N";
            this.btn4N.Size = new System.Drawing.Size(70, 25);
            this.btn4N.TabIndex = 1126;
            this.btn4N.Text = "4N";
            this.btn4N.UseVisualStyleBackColor = false;
            this.btn4N.Click += new System.EventHandler(this.btn4N_Click);
            // 
            // btn4O
            // 
            this.btn4O.BackColor = System.Drawing.Color.LimeGreen;
            this.btn4O.Location = new System.Drawing.Point(10, 290);
            this.btn4O.Name = "btn4O";
            this.btn4O.Size = new System.Drawing.Size(70, 25);
            this.btn4O.TabIndex = 1127;
            this.btn4O.Text = "4O";
            this.btn4O.UseVisualStyleBackColor = false;
            this.btn4O.Click += new System.EventHandler(this.btn4O_Click);
            // 
            // btn5I
            // 
            this.btn5I.BackColor = System.Drawing.Color.LimeGreen;
            this.btn5I.Location = new System.Drawing.Point(238, 291);
            this.btn5I.Name = "btn5I";
            this.btn5I.Size = new System.Drawing.Size(70, 25);
            this.btn5I.TabIndex = 1128;
            this.btn5I.Text = "5I";
            this.btn5I.UseVisualStyleBackColor = false;
            this.btn5I.Click += new System.EventHandler(this.btn5I_Click);
            // 
            // btn5Y
            // 
            this.btn5Y.BackColor = System.Drawing.Color.LimeGreen;
            this.btn5Y.Location = new System.Drawing.Point(10, 321);
            this.btn5Y.Name = "btn5Y";
            this.btn5Y.Size = new System.Drawing.Size(70, 25);
            this.btn5Y.TabIndex = 1129;
            this.btn5Y.Text = "5Y";
            this.btn5Y.UseVisualStyleBackColor = false;
            this.btn5Y.Click += new System.EventHandler(this.btn5Y_Click);
            // 
            // btn5N
            // 
            this.btn5N.BackColor = System.Drawing.Color.LimeGreen;
            this.btn5N.Location = new System.Drawing.Point(86, 322);
            this.btn5N.Name = "btn5N";
            this.btn5N.Size = new System.Drawing.Size(70, 25);
            this.btn5N.TabIndex = 1130;
            this.btn5N.Text = "5N";
            this.btn5N.UseVisualStyleBackColor = false;
            this.btn5N.Click += new System.EventHandler(this.btn5N_Click);
            // 
            // btn5L
            // 
            this.btn5L.BackColor = System.Drawing.Color.LimeGreen;
            this.btn5L.Location = new System.Drawing.Point(162, 322);
            this.btn5L.Name = "btn5L";
            this.btn5L.Size = new System.Drawing.Size(70, 25);
            this.btn5L.TabIndex = 1131;
            this.btn5L.Text = "5L";
            this.btn5L.UseVisualStyleBackColor = false;
            this.btn5L.Click += new System.EventHandler(this.btn5L_Click);
            // 
            // btn5F
            // 
            this.btn5F.BackColor = System.Drawing.Color.LimeGreen;
            this.btn5F.Location = new System.Drawing.Point(238, 321);
            this.btn5F.Name = "btn5F";
            this.btn5F.Size = new System.Drawing.Size(70, 25);
            this.btn5F.TabIndex = 1132;
            this.btn5F.Text = "5F";
            this.btn5F.UseVisualStyleBackColor = false;
            this.btn5F.Click += new System.EventHandler(this.btn5F_Click);
            // 
            // btn5P
            // 
            this.btn5P.BackColor = System.Drawing.Color.LimeGreen;
            this.btn5P.Location = new System.Drawing.Point(10, 352);
            this.btn5P.Name = "btn5P";
            this.btn5P.Size = new System.Drawing.Size(70, 25);
            this.btn5P.TabIndex = 1133;
            this.btn5P.Text = "5P";
            this.btn5P.UseVisualStyleBackColor = false;
            this.btn5P.Click += new System.EventHandler(this.btn5P_Click);
            // 
            // btn5T
            // 
            this.btn5T.BackColor = System.Drawing.Color.LimeGreen;
            this.btn5T.Location = new System.Drawing.Point(86, 352);
            this.btn5T.Name = "btn5T";
            this.btn5T.Size = new System.Drawing.Size(70, 25);
            this.btn5T.TabIndex = 1134;
            this.btn5T.Text = "5T";
            this.btn5T.UseVisualStyleBackColor = false;
            this.btn5T.Click += new System.EventHandler(this.btn5T_Click);
            // 
            // btn5U
            // 
            this.btn5U.BackColor = System.Drawing.Color.LimeGreen;
            this.btn5U.Location = new System.Drawing.Point(162, 352);
            this.btn5U.Name = "btn5U";
            this.btn5U.Size = new System.Drawing.Size(70, 25);
            this.btn5U.TabIndex = 1135;
            this.btn5U.Text = "5U";
            this.btn5U.UseVisualStyleBackColor = false;
            this.btn5U.Click += new System.EventHandler(this.btn5U_Click);
            // 
            // btn5V
            // 
            this.btn5V.BackColor = System.Drawing.Color.LimeGreen;
            this.btn5V.Location = new System.Drawing.Point(238, 352);
            this.btn5V.Name = "btn5V";
            this.btn5V.Size = new System.Drawing.Size(70, 25);
            this.btn5V.TabIndex = 1136;
            this.btn5V.Text = "5V";
            this.btn5V.UseVisualStyleBackColor = false;
            this.btn5V.Click += new System.EventHandler(this.btn5V_Click);
            // 
            // btn5W
            // 
            this.btn5W.BackColor = System.Drawing.Color.LimeGreen;
            this.btn5W.Location = new System.Drawing.Point(10, 383);
            this.btn5W.Name = "btn5W";
            this.btn5W.Size = new System.Drawing.Size(70, 25);
            this.btn5W.TabIndex = 1137;
            this.btn5W.Text = "5W";
            this.btn5W.UseVisualStyleBackColor = false;
            this.btn5W.Click += new System.EventHandler(this.btn5W_Click);
            // 
            // btn5X
            // 
            this.btn5X.BackColor = System.Drawing.Color.LimeGreen;
            this.btn5X.Location = new System.Drawing.Point(86, 383);
            this.btn5X.Name = "btn5X";
            this.btn5X.Size = new System.Drawing.Size(70, 25);
            this.btn5X.TabIndex = 1138;
            this.btn5X.Text = "5X";
            this.btn5X.UseVisualStyleBackColor = false;
            this.btn5X.Click += new System.EventHandler(this.btn5X_Click);
            // 
            // btn5Z
            // 
            this.btn5Z.BackColor = System.Drawing.Color.LimeGreen;
            this.btn5Z.Location = new System.Drawing.Point(162, 383);
            this.btn5Z.Name = "btn5Z";
            this.btn5Z.Size = new System.Drawing.Size(70, 25);
            this.btn5Z.TabIndex = 1139;
            this.btn5Z.Text = "5Z";
            this.btn5Z.UseVisualStyleBackColor = false;
            this.btn5Z.Click += new System.EventHandler(this.btn5Z_Click);
            // 
            // btn4L
            // 
            this.btn4L.BackColor = System.Drawing.Color.LimeGreen;
            this.btn4L.Location = new System.Drawing.Point(162, 260);
            this.btn4L.Name = "btn4L";
            this.btn4L.Size = new System.Drawing.Size(70, 25);
            this.btn4L.TabIndex = 1140;
            this.btn4L.Text = "4L";
            this.btn4L.UseVisualStyleBackColor = false;
            this.btn4L.Click += new System.EventHandler(this.btn4L_Click);
            // 
            // lblKurzanleitung
            // 
            this.lblKurzanleitung.AutoSize = true;
            this.lblKurzanleitung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKurzanleitung.Location = new System.Drawing.Point(710, 43);
            this.lblKurzanleitung.Name = "lblKurzanleitung";
            this.lblKurzanleitung.Size = new System.Drawing.Size(96, 15);
            this.lblKurzanleitung.TabIndex = 1142;
            this.lblKurzanleitung.Text = "Kurzanleitung";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.Location = new System.Drawing.Point(667, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(205, 335);
            this.label1.TabIndex = 1143;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // btn5x5
            // 
            this.btn5x5.Location = new System.Drawing.Point(542, 276);
            this.btn5x5.Name = "btn5x5";
            this.btn5x5.Size = new System.Drawing.Size(80, 55);
            this.btn5x5.TabIndex = 1144;
            this.btn5x5.Text = "5x5\r\nPyramide";
            this.btn5x5.UseVisualStyleBackColor = true;
            this.btn5x5.Click += new System.EventHandler(this.btn5x5_Click);
            // 
            // btn6x6Stumpf
            // 
            this.btn6x6Stumpf.Location = new System.Drawing.Point(542, 337);
            this.btn6x6Stumpf.Name = "btn6x6Stumpf";
            this.btn6x6Stumpf.Size = new System.Drawing.Size(81, 55);
            this.btn6x6Stumpf.TabIndex = 1145;
            this.btn6x6Stumpf.Text = "6x6 \r\nPyramiden-\r\nstumpf";
            this.btn6x6Stumpf.UseVisualStyleBackColor = true;
            this.btn6x6Stumpf.Click += new System.EventHandler(this.btn6x6Stumpf_Click);
            // 
            // btn4x4
            // 
            this.btn4x4.Location = new System.Drawing.Point(456, 277);
            this.btn4x4.Name = "btn4x4";
            this.btn4x4.Size = new System.Drawing.Size(80, 55);
            this.btn4x4.TabIndex = 1146;
            this.btn4x4.Text = "4x4\r\nPyramide";
            this.btn4x4.UseVisualStyleBackColor = true;
            this.btn4x4.Click += new System.EventHandler(this.btn4x4_Click);
            // 
            // btn3x3
            // 
            this.btn3x3.Location = new System.Drawing.Point(370, 277);
            this.btn3x3.Name = "btn3x3";
            this.btn3x3.Size = new System.Drawing.Size(80, 55);
            this.btn3x3.TabIndex = 1147;
            this.btn3x3.Text = "3x3\r\nPyramide";
            this.btn3x3.UseVisualStyleBackColor = true;
            this.btn3x3.Click += new System.EventHandler(this.btn3x3_Click);
            // 
            // btn6x6Loch
            // 
            this.btn6x6Loch.Location = new System.Drawing.Point(456, 338);
            this.btn6x6Loch.Name = "btn6x6Loch";
            this.btn6x6Loch.Size = new System.Drawing.Size(80, 55);
            this.btn6x6Loch.TabIndex = 1148;
            this.btn6x6Loch.Text = "6x6\r\nPyramide\r\nmit Löchern";
            this.btn6x6Loch.UseVisualStyleBackColor = true;
            this.btn6x6Loch.Click += new System.EventHandler(this.btn6x6Loch_Click);
            // 
            // btn6x5
            // 
            this.btn6x5.Location = new System.Drawing.Point(370, 338);
            this.btn6x5.Name = "btn6x5";
            this.btn6x5.Size = new System.Drawing.Size(80, 55);
            this.btn6x5.TabIndex = 1149;
            this.btn6x5.Text = "6x5\r\nPyramide";
            this.btn6x5.UseVisualStyleBackColor = true;
            this.btn6x5.Click += new System.EventHandler(this.btn6x5_Click);
            // 
            // buttonCircle361
            // 
            this.buttonCircle361.BackColor = System.Drawing.Color.White;
            this.buttonCircle361.FlatAppearance.BorderSize = 0;
            this.buttonCircle361.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle361.Location = new System.Drawing.Point(620, 114);
            this.buttonCircle361.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle361.Name = "buttonCircle361";
            this.buttonCircle361.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle361.TabIndex = 1081;
            this.buttonCircle361.UseVisualStyleBackColor = false;
            this.buttonCircle361.Click += new System.EventHandler(this.buttonCircle361_Click);
            // 
            // buttonCircle289
            // 
            this.buttonCircle289.BackColor = System.Drawing.Color.White;
            this.buttonCircle289.FlatAppearance.BorderSize = 0;
            this.buttonCircle289.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle289.Location = new System.Drawing.Point(554, 101);
            this.buttonCircle289.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle289.Name = "buttonCircle289";
            this.buttonCircle289.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle289.TabIndex = 1009;
            this.buttonCircle289.UseVisualStyleBackColor = false;
            this.buttonCircle289.Click += new System.EventHandler(this.buttonCircle289_Click);
            // 
            // buttonCircle290
            // 
            this.buttonCircle290.BackColor = System.Drawing.Color.White;
            this.buttonCircle290.FlatAppearance.BorderSize = 0;
            this.buttonCircle290.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle290.Location = new System.Drawing.Point(582, 101);
            this.buttonCircle290.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle290.Name = "buttonCircle290";
            this.buttonCircle290.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle290.TabIndex = 1008;
            this.buttonCircle290.UseVisualStyleBackColor = false;
            this.buttonCircle290.Click += new System.EventHandler(this.buttonCircle290_Click);
            // 
            // buttonCircle295
            // 
            this.buttonCircle295.BackColor = System.Drawing.Color.White;
            this.buttonCircle295.FlatAppearance.BorderSize = 0;
            this.buttonCircle295.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle295.Location = new System.Drawing.Point(554, 129);
            this.buttonCircle295.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle295.Name = "buttonCircle295";
            this.buttonCircle295.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle295.TabIndex = 1003;
            this.buttonCircle295.UseVisualStyleBackColor = false;
            this.buttonCircle295.Click += new System.EventHandler(this.buttonCircle295_Click);
            // 
            // buttonCircle296
            // 
            this.buttonCircle296.BackColor = System.Drawing.Color.White;
            this.buttonCircle296.FlatAppearance.BorderSize = 0;
            this.buttonCircle296.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle296.Location = new System.Drawing.Point(582, 129);
            this.buttonCircle296.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle296.Name = "buttonCircle296";
            this.buttonCircle296.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle296.TabIndex = 1002;
            this.buttonCircle296.UseVisualStyleBackColor = false;
            this.buttonCircle296.Click += new System.EventHandler(this.buttonCircle296_Click);
            // 
            // buttonCircle217
            // 
            this.buttonCircle217.BackColor = System.Drawing.Color.White;
            this.buttonCircle217.FlatAppearance.BorderSize = 0;
            this.buttonCircle217.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle217.Location = new System.Drawing.Point(460, 86);
            this.buttonCircle217.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle217.Name = "buttonCircle217";
            this.buttonCircle217.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle217.TabIndex = 973;
            this.buttonCircle217.UseVisualStyleBackColor = false;
            this.buttonCircle217.Click += new System.EventHandler(this.buttonCircle217_Click);
            // 
            // buttonCircle218
            // 
            this.buttonCircle218.BackColor = System.Drawing.Color.White;
            this.buttonCircle218.FlatAppearance.BorderSize = 0;
            this.buttonCircle218.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle218.Location = new System.Drawing.Point(488, 86);
            this.buttonCircle218.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle218.Name = "buttonCircle218";
            this.buttonCircle218.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle218.TabIndex = 972;
            this.buttonCircle218.UseVisualStyleBackColor = false;
            this.buttonCircle218.Click += new System.EventHandler(this.buttonCircle218_Click);
            // 
            // buttonCircle219
            // 
            this.buttonCircle219.BackColor = System.Drawing.Color.White;
            this.buttonCircle219.FlatAppearance.BorderSize = 0;
            this.buttonCircle219.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle219.Location = new System.Drawing.Point(516, 86);
            this.buttonCircle219.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle219.Name = "buttonCircle219";
            this.buttonCircle219.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle219.TabIndex = 971;
            this.buttonCircle219.UseVisualStyleBackColor = false;
            this.buttonCircle219.Click += new System.EventHandler(this.buttonCircle219_Click);
            // 
            // buttonCircle223
            // 
            this.buttonCircle223.BackColor = System.Drawing.Color.White;
            this.buttonCircle223.FlatAppearance.BorderSize = 0;
            this.buttonCircle223.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle223.Location = new System.Drawing.Point(460, 114);
            this.buttonCircle223.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle223.Name = "buttonCircle223";
            this.buttonCircle223.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle223.TabIndex = 967;
            this.buttonCircle223.UseVisualStyleBackColor = false;
            this.buttonCircle223.Click += new System.EventHandler(this.buttonCircle223_Click);
            // 
            // buttonCircle224
            // 
            this.buttonCircle224.BackColor = System.Drawing.Color.White;
            this.buttonCircle224.FlatAppearance.BorderSize = 0;
            this.buttonCircle224.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle224.Location = new System.Drawing.Point(488, 114);
            this.buttonCircle224.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle224.Name = "buttonCircle224";
            this.buttonCircle224.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle224.TabIndex = 966;
            this.buttonCircle224.UseVisualStyleBackColor = false;
            this.buttonCircle224.Click += new System.EventHandler(this.buttonCircle224_Click);
            // 
            // buttonCircle225
            // 
            this.buttonCircle225.BackColor = System.Drawing.Color.White;
            this.buttonCircle225.FlatAppearance.BorderSize = 0;
            this.buttonCircle225.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle225.Location = new System.Drawing.Point(516, 114);
            this.buttonCircle225.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle225.Name = "buttonCircle225";
            this.buttonCircle225.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle225.TabIndex = 965;
            this.buttonCircle225.UseVisualStyleBackColor = false;
            this.buttonCircle225.Click += new System.EventHandler(this.buttonCircle225_Click);
            // 
            // buttonCircle229
            // 
            this.buttonCircle229.BackColor = System.Drawing.Color.White;
            this.buttonCircle229.FlatAppearance.BorderSize = 0;
            this.buttonCircle229.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle229.Location = new System.Drawing.Point(460, 142);
            this.buttonCircle229.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle229.Name = "buttonCircle229";
            this.buttonCircle229.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle229.TabIndex = 961;
            this.buttonCircle229.UseVisualStyleBackColor = false;
            this.buttonCircle229.Click += new System.EventHandler(this.buttonCircle229_Click);
            // 
            // buttonCircle230
            // 
            this.buttonCircle230.BackColor = System.Drawing.Color.White;
            this.buttonCircle230.FlatAppearance.BorderSize = 0;
            this.buttonCircle230.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle230.Location = new System.Drawing.Point(488, 142);
            this.buttonCircle230.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle230.Name = "buttonCircle230";
            this.buttonCircle230.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle230.TabIndex = 960;
            this.buttonCircle230.UseVisualStyleBackColor = false;
            this.buttonCircle230.Click += new System.EventHandler(this.buttonCircle230_Click);
            // 
            // buttonCircle231
            // 
            this.buttonCircle231.BackColor = System.Drawing.Color.White;
            this.buttonCircle231.FlatAppearance.BorderSize = 0;
            this.buttonCircle231.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle231.Location = new System.Drawing.Point(516, 142);
            this.buttonCircle231.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle231.Name = "buttonCircle231";
            this.buttonCircle231.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle231.TabIndex = 959;
            this.buttonCircle231.UseVisualStyleBackColor = false;
            this.buttonCircle231.Click += new System.EventHandler(this.buttonCircle231_Click);
            // 
            // buttonCircle145
            // 
            this.buttonCircle145.BackColor = System.Drawing.Color.White;
            this.buttonCircle145.FlatAppearance.BorderSize = 0;
            this.buttonCircle145.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle145.Location = new System.Drawing.Point(338, 73);
            this.buttonCircle145.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle145.Name = "buttonCircle145";
            this.buttonCircle145.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle145.TabIndex = 901;
            this.buttonCircle145.UseVisualStyleBackColor = false;
            this.buttonCircle145.Click += new System.EventHandler(this.buttonCircle145_Click);
            // 
            // buttonCircle146
            // 
            this.buttonCircle146.BackColor = System.Drawing.Color.White;
            this.buttonCircle146.FlatAppearance.BorderSize = 0;
            this.buttonCircle146.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle146.Location = new System.Drawing.Point(366, 73);
            this.buttonCircle146.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle146.Name = "buttonCircle146";
            this.buttonCircle146.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle146.TabIndex = 900;
            this.buttonCircle146.UseVisualStyleBackColor = false;
            this.buttonCircle146.Click += new System.EventHandler(this.buttonCircle146_Click);
            // 
            // buttonCircle147
            // 
            this.buttonCircle147.BackColor = System.Drawing.Color.White;
            this.buttonCircle147.FlatAppearance.BorderSize = 0;
            this.buttonCircle147.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle147.Location = new System.Drawing.Point(394, 73);
            this.buttonCircle147.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle147.Name = "buttonCircle147";
            this.buttonCircle147.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle147.TabIndex = 899;
            this.buttonCircle147.UseVisualStyleBackColor = false;
            this.buttonCircle147.Click += new System.EventHandler(this.buttonCircle147_Click);
            // 
            // buttonCircle148
            // 
            this.buttonCircle148.BackColor = System.Drawing.Color.White;
            this.buttonCircle148.FlatAppearance.BorderSize = 0;
            this.buttonCircle148.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle148.Location = new System.Drawing.Point(422, 73);
            this.buttonCircle148.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle148.Name = "buttonCircle148";
            this.buttonCircle148.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle148.TabIndex = 898;
            this.buttonCircle148.UseVisualStyleBackColor = false;
            this.buttonCircle148.Click += new System.EventHandler(this.buttonCircle148_Click);
            // 
            // buttonCircle151
            // 
            this.buttonCircle151.BackColor = System.Drawing.Color.White;
            this.buttonCircle151.FlatAppearance.BorderSize = 0;
            this.buttonCircle151.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle151.Location = new System.Drawing.Point(338, 101);
            this.buttonCircle151.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle151.Name = "buttonCircle151";
            this.buttonCircle151.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle151.TabIndex = 895;
            this.buttonCircle151.UseVisualStyleBackColor = false;
            this.buttonCircle151.Click += new System.EventHandler(this.buttonCircle151_Click);
            // 
            // buttonCircle152
            // 
            this.buttonCircle152.BackColor = System.Drawing.Color.White;
            this.buttonCircle152.FlatAppearance.BorderSize = 0;
            this.buttonCircle152.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle152.Location = new System.Drawing.Point(366, 101);
            this.buttonCircle152.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle152.Name = "buttonCircle152";
            this.buttonCircle152.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle152.TabIndex = 894;
            this.buttonCircle152.UseVisualStyleBackColor = false;
            this.buttonCircle152.Click += new System.EventHandler(this.buttonCircle152_Click);
            // 
            // buttonCircle153
            // 
            this.buttonCircle153.BackColor = System.Drawing.Color.White;
            this.buttonCircle153.FlatAppearance.BorderSize = 0;
            this.buttonCircle153.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle153.Location = new System.Drawing.Point(394, 101);
            this.buttonCircle153.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle153.Name = "buttonCircle153";
            this.buttonCircle153.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle153.TabIndex = 893;
            this.buttonCircle153.UseVisualStyleBackColor = false;
            this.buttonCircle153.Click += new System.EventHandler(this.buttonCircle153_Click);
            // 
            // buttonCircle154
            // 
            this.buttonCircle154.BackColor = System.Drawing.Color.White;
            this.buttonCircle154.FlatAppearance.BorderSize = 0;
            this.buttonCircle154.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle154.Location = new System.Drawing.Point(422, 101);
            this.buttonCircle154.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle154.Name = "buttonCircle154";
            this.buttonCircle154.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle154.TabIndex = 892;
            this.buttonCircle154.UseVisualStyleBackColor = false;
            this.buttonCircle154.Click += new System.EventHandler(this.buttonCircle154_Click);
            // 
            // buttonCircle157
            // 
            this.buttonCircle157.BackColor = System.Drawing.Color.White;
            this.buttonCircle157.FlatAppearance.BorderSize = 0;
            this.buttonCircle157.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle157.Location = new System.Drawing.Point(338, 129);
            this.buttonCircle157.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle157.Name = "buttonCircle157";
            this.buttonCircle157.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle157.TabIndex = 889;
            this.buttonCircle157.UseVisualStyleBackColor = false;
            this.buttonCircle157.Click += new System.EventHandler(this.buttonCircle157_Click);
            // 
            // buttonCircle158
            // 
            this.buttonCircle158.BackColor = System.Drawing.Color.White;
            this.buttonCircle158.FlatAppearance.BorderSize = 0;
            this.buttonCircle158.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle158.Location = new System.Drawing.Point(366, 129);
            this.buttonCircle158.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle158.Name = "buttonCircle158";
            this.buttonCircle158.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle158.TabIndex = 888;
            this.buttonCircle158.UseVisualStyleBackColor = false;
            this.buttonCircle158.Click += new System.EventHandler(this.buttonCircle158_Click);
            // 
            // buttonCircle159
            // 
            this.buttonCircle159.BackColor = System.Drawing.Color.White;
            this.buttonCircle159.FlatAppearance.BorderSize = 0;
            this.buttonCircle159.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle159.Location = new System.Drawing.Point(394, 129);
            this.buttonCircle159.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle159.Name = "buttonCircle159";
            this.buttonCircle159.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle159.TabIndex = 887;
            this.buttonCircle159.UseVisualStyleBackColor = false;
            this.buttonCircle159.Click += new System.EventHandler(this.buttonCircle159_Click);
            // 
            // buttonCircle160
            // 
            this.buttonCircle160.BackColor = System.Drawing.Color.White;
            this.buttonCircle160.FlatAppearance.BorderSize = 0;
            this.buttonCircle160.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle160.Location = new System.Drawing.Point(422, 129);
            this.buttonCircle160.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle160.Name = "buttonCircle160";
            this.buttonCircle160.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle160.TabIndex = 886;
            this.buttonCircle160.UseVisualStyleBackColor = false;
            this.buttonCircle160.Click += new System.EventHandler(this.buttonCircle160_Click);
            // 
            // buttonCircle163
            // 
            this.buttonCircle163.BackColor = System.Drawing.Color.White;
            this.buttonCircle163.FlatAppearance.BorderSize = 0;
            this.buttonCircle163.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle163.Location = new System.Drawing.Point(338, 157);
            this.buttonCircle163.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle163.Name = "buttonCircle163";
            this.buttonCircle163.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle163.TabIndex = 883;
            this.buttonCircle163.UseVisualStyleBackColor = false;
            this.buttonCircle163.Click += new System.EventHandler(this.buttonCircle163_Click);
            // 
            // buttonCircle164
            // 
            this.buttonCircle164.BackColor = System.Drawing.Color.White;
            this.buttonCircle164.FlatAppearance.BorderSize = 0;
            this.buttonCircle164.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle164.Location = new System.Drawing.Point(366, 157);
            this.buttonCircle164.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle164.Name = "buttonCircle164";
            this.buttonCircle164.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle164.TabIndex = 882;
            this.buttonCircle164.UseVisualStyleBackColor = false;
            this.buttonCircle164.Click += new System.EventHandler(this.buttonCircle164_Click);
            // 
            // buttonCircle165
            // 
            this.buttonCircle165.BackColor = System.Drawing.Color.White;
            this.buttonCircle165.FlatAppearance.BorderSize = 0;
            this.buttonCircle165.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle165.Location = new System.Drawing.Point(394, 157);
            this.buttonCircle165.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle165.Name = "buttonCircle165";
            this.buttonCircle165.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle165.TabIndex = 881;
            this.buttonCircle165.UseVisualStyleBackColor = false;
            this.buttonCircle165.Click += new System.EventHandler(this.buttonCircle165_Click);
            // 
            // buttonCircle166
            // 
            this.buttonCircle166.BackColor = System.Drawing.Color.White;
            this.buttonCircle166.FlatAppearance.BorderSize = 0;
            this.buttonCircle166.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle166.Location = new System.Drawing.Point(422, 157);
            this.buttonCircle166.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle166.Name = "buttonCircle166";
            this.buttonCircle166.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle166.TabIndex = 880;
            this.buttonCircle166.UseVisualStyleBackColor = false;
            this.buttonCircle166.Click += new System.EventHandler(this.buttonCircle166_Click);
            // 
            // buttonCircle97
            // 
            this.buttonCircle97.BackColor = System.Drawing.Color.White;
            this.buttonCircle97.FlatAppearance.BorderSize = 0;
            this.buttonCircle97.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle97.Location = new System.Drawing.Point(188, 170);
            this.buttonCircle97.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle97.Name = "buttonCircle97";
            this.buttonCircle97.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle97.TabIndex = 787;
            this.buttonCircle97.UseVisualStyleBackColor = false;
            this.buttonCircle97.Click += new System.EventHandler(this.buttonCircle97_Click);
            // 
            // buttonCircle98
            // 
            this.buttonCircle98.BackColor = System.Drawing.Color.White;
            this.buttonCircle98.FlatAppearance.BorderSize = 0;
            this.buttonCircle98.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle98.Location = new System.Drawing.Point(216, 170);
            this.buttonCircle98.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle98.Name = "buttonCircle98";
            this.buttonCircle98.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle98.TabIndex = 786;
            this.buttonCircle98.UseVisualStyleBackColor = false;
            this.buttonCircle98.Click += new System.EventHandler(this.buttonCircle98_Click);
            // 
            // buttonCircle99
            // 
            this.buttonCircle99.BackColor = System.Drawing.Color.White;
            this.buttonCircle99.FlatAppearance.BorderSize = 0;
            this.buttonCircle99.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle99.Location = new System.Drawing.Point(244, 170);
            this.buttonCircle99.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle99.Name = "buttonCircle99";
            this.buttonCircle99.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle99.TabIndex = 785;
            this.buttonCircle99.UseVisualStyleBackColor = false;
            this.buttonCircle99.Click += new System.EventHandler(this.buttonCircle99_Click);
            // 
            // buttonCircle100
            // 
            this.buttonCircle100.BackColor = System.Drawing.Color.White;
            this.buttonCircle100.FlatAppearance.BorderSize = 0;
            this.buttonCircle100.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle100.Location = new System.Drawing.Point(272, 170);
            this.buttonCircle100.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle100.Name = "buttonCircle100";
            this.buttonCircle100.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle100.TabIndex = 784;
            this.buttonCircle100.UseVisualStyleBackColor = false;
            this.buttonCircle100.Click += new System.EventHandler(this.buttonCircle100_Click);
            // 
            // buttonCircle101
            // 
            this.buttonCircle101.BackColor = System.Drawing.Color.White;
            this.buttonCircle101.FlatAppearance.BorderSize = 0;
            this.buttonCircle101.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle101.Location = new System.Drawing.Point(300, 170);
            this.buttonCircle101.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle101.Name = "buttonCircle101";
            this.buttonCircle101.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle101.TabIndex = 783;
            this.buttonCircle101.UseVisualStyleBackColor = false;
            this.buttonCircle101.Click += new System.EventHandler(this.buttonCircle101_Click);
            // 
            // buttonCircle91
            // 
            this.buttonCircle91.BackColor = System.Drawing.Color.White;
            this.buttonCircle91.FlatAppearance.BorderSize = 0;
            this.buttonCircle91.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle91.Location = new System.Drawing.Point(188, 142);
            this.buttonCircle91.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle91.Name = "buttonCircle91";
            this.buttonCircle91.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle91.TabIndex = 781;
            this.buttonCircle91.UseVisualStyleBackColor = false;
            this.buttonCircle91.Click += new System.EventHandler(this.buttonCircle91_Click);
            // 
            // buttonCircle92
            // 
            this.buttonCircle92.BackColor = System.Drawing.Color.White;
            this.buttonCircle92.FlatAppearance.BorderSize = 0;
            this.buttonCircle92.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle92.Location = new System.Drawing.Point(216, 142);
            this.buttonCircle92.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle92.Name = "buttonCircle92";
            this.buttonCircle92.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle92.TabIndex = 780;
            this.buttonCircle92.UseVisualStyleBackColor = false;
            this.buttonCircle92.Click += new System.EventHandler(this.buttonCircle92_Click);
            // 
            // buttonCircle93
            // 
            this.buttonCircle93.BackColor = System.Drawing.Color.White;
            this.buttonCircle93.FlatAppearance.BorderSize = 0;
            this.buttonCircle93.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle93.Location = new System.Drawing.Point(244, 142);
            this.buttonCircle93.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle93.Name = "buttonCircle93";
            this.buttonCircle93.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle93.TabIndex = 779;
            this.buttonCircle93.UseVisualStyleBackColor = false;
            this.buttonCircle93.Click += new System.EventHandler(this.buttonCircle93_Click);
            // 
            // buttonCircle94
            // 
            this.buttonCircle94.BackColor = System.Drawing.Color.White;
            this.buttonCircle94.FlatAppearance.BorderSize = 0;
            this.buttonCircle94.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle94.Location = new System.Drawing.Point(272, 142);
            this.buttonCircle94.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle94.Name = "buttonCircle94";
            this.buttonCircle94.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle94.TabIndex = 778;
            this.buttonCircle94.UseVisualStyleBackColor = false;
            this.buttonCircle94.Click += new System.EventHandler(this.buttonCircle94_Click);
            // 
            // buttonCircle95
            // 
            this.buttonCircle95.BackColor = System.Drawing.Color.White;
            this.buttonCircle95.FlatAppearance.BorderSize = 0;
            this.buttonCircle95.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle95.Location = new System.Drawing.Point(300, 142);
            this.buttonCircle95.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle95.Name = "buttonCircle95";
            this.buttonCircle95.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle95.TabIndex = 777;
            this.buttonCircle95.UseVisualStyleBackColor = false;
            this.buttonCircle95.Click += new System.EventHandler(this.buttonCircle95_Click);
            // 
            // buttonCircle85
            // 
            this.buttonCircle85.BackColor = System.Drawing.Color.White;
            this.buttonCircle85.FlatAppearance.BorderSize = 0;
            this.buttonCircle85.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle85.Location = new System.Drawing.Point(188, 114);
            this.buttonCircle85.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle85.Name = "buttonCircle85";
            this.buttonCircle85.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle85.TabIndex = 775;
            this.buttonCircle85.UseVisualStyleBackColor = false;
            this.buttonCircle85.Click += new System.EventHandler(this.buttonCircle85_Click);
            // 
            // buttonCircle86
            // 
            this.buttonCircle86.BackColor = System.Drawing.Color.White;
            this.buttonCircle86.FlatAppearance.BorderSize = 0;
            this.buttonCircle86.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle86.Location = new System.Drawing.Point(216, 114);
            this.buttonCircle86.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle86.Name = "buttonCircle86";
            this.buttonCircle86.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle86.TabIndex = 774;
            this.buttonCircle86.UseVisualStyleBackColor = false;
            this.buttonCircle86.Click += new System.EventHandler(this.buttonCircle86_Click);
            // 
            // buttonCircle87
            // 
            this.buttonCircle87.BackColor = System.Drawing.Color.White;
            this.buttonCircle87.FlatAppearance.BorderSize = 0;
            this.buttonCircle87.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle87.Location = new System.Drawing.Point(244, 114);
            this.buttonCircle87.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle87.Name = "buttonCircle87";
            this.buttonCircle87.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle87.TabIndex = 773;
            this.buttonCircle87.UseVisualStyleBackColor = false;
            this.buttonCircle87.Click += new System.EventHandler(this.buttonCircle87_Click);
            // 
            // buttonCircle88
            // 
            this.buttonCircle88.BackColor = System.Drawing.Color.White;
            this.buttonCircle88.FlatAppearance.BorderSize = 0;
            this.buttonCircle88.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle88.Location = new System.Drawing.Point(272, 114);
            this.buttonCircle88.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle88.Name = "buttonCircle88";
            this.buttonCircle88.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle88.TabIndex = 772;
            this.buttonCircle88.UseVisualStyleBackColor = false;
            this.buttonCircle88.Click += new System.EventHandler(this.buttonCircle88_Click);
            // 
            // buttonCircle89
            // 
            this.buttonCircle89.BackColor = System.Drawing.Color.White;
            this.buttonCircle89.FlatAppearance.BorderSize = 0;
            this.buttonCircle89.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle89.Location = new System.Drawing.Point(300, 114);
            this.buttonCircle89.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle89.Name = "buttonCircle89";
            this.buttonCircle89.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle89.TabIndex = 771;
            this.buttonCircle89.UseVisualStyleBackColor = false;
            this.buttonCircle89.Click += new System.EventHandler(this.buttonCircle89_Click);
            // 
            // buttonCircle79
            // 
            this.buttonCircle79.BackColor = System.Drawing.Color.White;
            this.buttonCircle79.FlatAppearance.BorderSize = 0;
            this.buttonCircle79.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle79.Location = new System.Drawing.Point(188, 86);
            this.buttonCircle79.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle79.Name = "buttonCircle79";
            this.buttonCircle79.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle79.TabIndex = 769;
            this.buttonCircle79.UseVisualStyleBackColor = false;
            this.buttonCircle79.Click += new System.EventHandler(this.buttonCircle79_Click);
            // 
            // buttonCircle80
            // 
            this.buttonCircle80.BackColor = System.Drawing.Color.White;
            this.buttonCircle80.FlatAppearance.BorderSize = 0;
            this.buttonCircle80.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle80.Location = new System.Drawing.Point(216, 86);
            this.buttonCircle80.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle80.Name = "buttonCircle80";
            this.buttonCircle80.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle80.TabIndex = 768;
            this.buttonCircle80.UseVisualStyleBackColor = false;
            this.buttonCircle80.Click += new System.EventHandler(this.buttonCircle80_Click);
            // 
            // buttonCircle81
            // 
            this.buttonCircle81.BackColor = System.Drawing.Color.White;
            this.buttonCircle81.FlatAppearance.BorderSize = 0;
            this.buttonCircle81.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle81.Location = new System.Drawing.Point(244, 86);
            this.buttonCircle81.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle81.Name = "buttonCircle81";
            this.buttonCircle81.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle81.TabIndex = 767;
            this.buttonCircle81.UseVisualStyleBackColor = false;
            this.buttonCircle81.Click += new System.EventHandler(this.buttonCircle81_Click);
            // 
            // buttonCircle82
            // 
            this.buttonCircle82.BackColor = System.Drawing.Color.White;
            this.buttonCircle82.FlatAppearance.BorderSize = 0;
            this.buttonCircle82.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle82.Location = new System.Drawing.Point(272, 86);
            this.buttonCircle82.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle82.Name = "buttonCircle82";
            this.buttonCircle82.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle82.TabIndex = 766;
            this.buttonCircle82.UseVisualStyleBackColor = false;
            this.buttonCircle82.Click += new System.EventHandler(this.buttonCircle82_Click);
            // 
            // buttonCircle83
            // 
            this.buttonCircle83.BackColor = System.Drawing.Color.White;
            this.buttonCircle83.FlatAppearance.BorderSize = 0;
            this.buttonCircle83.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle83.Location = new System.Drawing.Point(300, 86);
            this.buttonCircle83.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle83.Name = "buttonCircle83";
            this.buttonCircle83.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle83.TabIndex = 765;
            this.buttonCircle83.UseVisualStyleBackColor = false;
            this.buttonCircle83.Click += new System.EventHandler(this.buttonCircle83_Click);
            // 
            // buttonCircle73
            // 
            this.buttonCircle73.BackColor = System.Drawing.Color.White;
            this.buttonCircle73.FlatAppearance.BorderSize = 0;
            this.buttonCircle73.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle73.Location = new System.Drawing.Point(188, 58);
            this.buttonCircle73.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle73.Name = "buttonCircle73";
            this.buttonCircle73.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle73.TabIndex = 763;
            this.buttonCircle73.UseVisualStyleBackColor = false;
            this.buttonCircle73.Click += new System.EventHandler(this.buttonCircle73_Click);
            // 
            // buttonCircle74
            // 
            this.buttonCircle74.BackColor = System.Drawing.Color.White;
            this.buttonCircle74.FlatAppearance.BorderSize = 0;
            this.buttonCircle74.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle74.Location = new System.Drawing.Point(216, 58);
            this.buttonCircle74.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle74.Name = "buttonCircle74";
            this.buttonCircle74.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle74.TabIndex = 762;
            this.buttonCircle74.UseVisualStyleBackColor = false;
            this.buttonCircle74.Click += new System.EventHandler(this.buttonCircle74_Click);
            // 
            // buttonCircle75
            // 
            this.buttonCircle75.BackColor = System.Drawing.Color.White;
            this.buttonCircle75.FlatAppearance.BorderSize = 0;
            this.buttonCircle75.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle75.Location = new System.Drawing.Point(244, 58);
            this.buttonCircle75.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle75.Name = "buttonCircle75";
            this.buttonCircle75.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle75.TabIndex = 761;
            this.buttonCircle75.UseVisualStyleBackColor = false;
            this.buttonCircle75.Click += new System.EventHandler(this.buttonCircle75_Click);
            // 
            // buttonCircle76
            // 
            this.buttonCircle76.BackColor = System.Drawing.Color.White;
            this.buttonCircle76.FlatAppearance.BorderSize = 0;
            this.buttonCircle76.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle76.Location = new System.Drawing.Point(272, 58);
            this.buttonCircle76.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle76.Name = "buttonCircle76";
            this.buttonCircle76.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle76.TabIndex = 760;
            this.buttonCircle76.UseVisualStyleBackColor = false;
            this.buttonCircle76.Click += new System.EventHandler(this.buttonCircle76_Click);
            // 
            // buttonCircle77
            // 
            this.buttonCircle77.BackColor = System.Drawing.Color.White;
            this.buttonCircle77.FlatAppearance.BorderSize = 0;
            this.buttonCircle77.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle77.Location = new System.Drawing.Point(300, 58);
            this.buttonCircle77.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle77.Name = "buttonCircle77";
            this.buttonCircle77.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle77.TabIndex = 759;
            this.buttonCircle77.UseVisualStyleBackColor = false;
            this.buttonCircle77.Click += new System.EventHandler(this.buttonCircle77_Click);
            // 
            // buttonCircle36
            // 
            this.buttonCircle36.BackColor = System.Drawing.Color.White;
            this.buttonCircle36.FlatAppearance.BorderSize = 0;
            this.buttonCircle36.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle36.Location = new System.Drawing.Point(150, 185);
            this.buttonCircle36.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle36.Name = "buttonCircle36";
            this.buttonCircle36.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle36.TabIndex = 721;
            this.buttonCircle36.UseVisualStyleBackColor = false;
            this.buttonCircle36.Click += new System.EventHandler(this.buttonCircle36_Click);
            // 
            // buttonCircle35
            // 
            this.buttonCircle35.BackColor = System.Drawing.Color.White;
            this.buttonCircle35.FlatAppearance.BorderSize = 0;
            this.buttonCircle35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle35.Location = new System.Drawing.Point(122, 185);
            this.buttonCircle35.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle35.Name = "buttonCircle35";
            this.buttonCircle35.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle35.TabIndex = 720;
            this.buttonCircle35.UseVisualStyleBackColor = false;
            this.buttonCircle35.Click += new System.EventHandler(this.buttonCircle35_Click);
            // 
            // buttonCircle34
            // 
            this.buttonCircle34.BackColor = System.Drawing.Color.White;
            this.buttonCircle34.FlatAppearance.BorderSize = 0;
            this.buttonCircle34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle34.Location = new System.Drawing.Point(94, 185);
            this.buttonCircle34.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle34.Name = "buttonCircle34";
            this.buttonCircle34.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle34.TabIndex = 719;
            this.buttonCircle34.UseVisualStyleBackColor = false;
            this.buttonCircle34.Click += new System.EventHandler(this.buttonCircle34_Click);
            // 
            // buttonCircle33
            // 
            this.buttonCircle33.BackColor = System.Drawing.Color.White;
            this.buttonCircle33.FlatAppearance.BorderSize = 0;
            this.buttonCircle33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle33.Location = new System.Drawing.Point(66, 185);
            this.buttonCircle33.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle33.Name = "buttonCircle33";
            this.buttonCircle33.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle33.TabIndex = 718;
            this.buttonCircle33.UseVisualStyleBackColor = false;
            this.buttonCircle33.Click += new System.EventHandler(this.buttonCircle33_Click);
            // 
            // buttonCircle32
            // 
            this.buttonCircle32.BackColor = System.Drawing.Color.White;
            this.buttonCircle32.FlatAppearance.BorderSize = 0;
            this.buttonCircle32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle32.Location = new System.Drawing.Point(38, 185);
            this.buttonCircle32.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle32.Name = "buttonCircle32";
            this.buttonCircle32.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle32.TabIndex = 717;
            this.buttonCircle32.UseVisualStyleBackColor = false;
            this.buttonCircle32.Click += new System.EventHandler(this.buttonCircle32_Click);
            // 
            // buttonCircle31
            // 
            this.buttonCircle31.BackColor = System.Drawing.Color.White;
            this.buttonCircle31.FlatAppearance.BorderSize = 0;
            this.buttonCircle31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle31.Location = new System.Drawing.Point(10, 185);
            this.buttonCircle31.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle31.Name = "buttonCircle31";
            this.buttonCircle31.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle31.TabIndex = 716;
            this.buttonCircle31.UseVisualStyleBackColor = false;
            this.buttonCircle31.Click += new System.EventHandler(this.buttonCircle31_Click);
            // 
            // buttonCircle30
            // 
            this.buttonCircle30.BackColor = System.Drawing.Color.White;
            this.buttonCircle30.FlatAppearance.BorderSize = 0;
            this.buttonCircle30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle30.Location = new System.Drawing.Point(150, 157);
            this.buttonCircle30.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle30.Name = "buttonCircle30";
            this.buttonCircle30.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle30.TabIndex = 715;
            this.buttonCircle30.UseVisualStyleBackColor = false;
            this.buttonCircle30.Click += new System.EventHandler(this.buttonCircle30_Click);
            // 
            // buttonCircle29
            // 
            this.buttonCircle29.BackColor = System.Drawing.Color.White;
            this.buttonCircle29.FlatAppearance.BorderSize = 0;
            this.buttonCircle29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle29.Location = new System.Drawing.Point(122, 157);
            this.buttonCircle29.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle29.Name = "buttonCircle29";
            this.buttonCircle29.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle29.TabIndex = 714;
            this.buttonCircle29.UseVisualStyleBackColor = false;
            this.buttonCircle29.Click += new System.EventHandler(this.buttonCircle29_Click);
            // 
            // buttonCircle28
            // 
            this.buttonCircle28.BackColor = System.Drawing.Color.White;
            this.buttonCircle28.FlatAppearance.BorderSize = 0;
            this.buttonCircle28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle28.Location = new System.Drawing.Point(94, 157);
            this.buttonCircle28.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle28.Name = "buttonCircle28";
            this.buttonCircle28.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle28.TabIndex = 713;
            this.buttonCircle28.UseVisualStyleBackColor = false;
            this.buttonCircle28.Click += new System.EventHandler(this.buttonCircle28_Click);
            // 
            // buttonCircle27
            // 
            this.buttonCircle27.BackColor = System.Drawing.Color.White;
            this.buttonCircle27.FlatAppearance.BorderSize = 0;
            this.buttonCircle27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle27.Location = new System.Drawing.Point(66, 157);
            this.buttonCircle27.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle27.Name = "buttonCircle27";
            this.buttonCircle27.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle27.TabIndex = 712;
            this.buttonCircle27.UseVisualStyleBackColor = false;
            this.buttonCircle27.Click += new System.EventHandler(this.buttonCircle27_Click);
            // 
            // buttonCircle26
            // 
            this.buttonCircle26.BackColor = System.Drawing.Color.White;
            this.buttonCircle26.FlatAppearance.BorderSize = 0;
            this.buttonCircle26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle26.Location = new System.Drawing.Point(38, 157);
            this.buttonCircle26.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle26.Name = "buttonCircle26";
            this.buttonCircle26.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle26.TabIndex = 711;
            this.buttonCircle26.UseVisualStyleBackColor = false;
            this.buttonCircle26.Click += new System.EventHandler(this.buttonCircle26_Click);
            // 
            // buttonCircle25
            // 
            this.buttonCircle25.BackColor = System.Drawing.Color.White;
            this.buttonCircle25.FlatAppearance.BorderSize = 0;
            this.buttonCircle25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle25.Location = new System.Drawing.Point(10, 157);
            this.buttonCircle25.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle25.Name = "buttonCircle25";
            this.buttonCircle25.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle25.TabIndex = 710;
            this.buttonCircle25.UseVisualStyleBackColor = false;
            this.buttonCircle25.Click += new System.EventHandler(this.buttonCircle25_Click);
            // 
            // buttonCircle24
            // 
            this.buttonCircle24.BackColor = System.Drawing.Color.White;
            this.buttonCircle24.FlatAppearance.BorderSize = 0;
            this.buttonCircle24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle24.Location = new System.Drawing.Point(150, 129);
            this.buttonCircle24.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle24.Name = "buttonCircle24";
            this.buttonCircle24.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle24.TabIndex = 709;
            this.buttonCircle24.UseVisualStyleBackColor = false;
            this.buttonCircle24.Click += new System.EventHandler(this.buttonCircle24_Click);
            // 
            // buttonCircle23
            // 
            this.buttonCircle23.BackColor = System.Drawing.Color.White;
            this.buttonCircle23.FlatAppearance.BorderSize = 0;
            this.buttonCircle23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle23.Location = new System.Drawing.Point(122, 129);
            this.buttonCircle23.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle23.Name = "buttonCircle23";
            this.buttonCircle23.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle23.TabIndex = 708;
            this.buttonCircle23.UseVisualStyleBackColor = false;
            this.buttonCircle23.Click += new System.EventHandler(this.buttonCircle23_Click);
            // 
            // buttonCircle22
            // 
            this.buttonCircle22.BackColor = System.Drawing.Color.White;
            this.buttonCircle22.FlatAppearance.BorderSize = 0;
            this.buttonCircle22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle22.Location = new System.Drawing.Point(94, 129);
            this.buttonCircle22.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle22.Name = "buttonCircle22";
            this.buttonCircle22.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle22.TabIndex = 707;
            this.buttonCircle22.UseVisualStyleBackColor = false;
            this.buttonCircle22.Click += new System.EventHandler(this.buttonCircle22_Click);
            // 
            // buttonCircle21
            // 
            this.buttonCircle21.BackColor = System.Drawing.Color.White;
            this.buttonCircle21.FlatAppearance.BorderSize = 0;
            this.buttonCircle21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle21.Location = new System.Drawing.Point(66, 129);
            this.buttonCircle21.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle21.Name = "buttonCircle21";
            this.buttonCircle21.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle21.TabIndex = 706;
            this.buttonCircle21.UseVisualStyleBackColor = false;
            this.buttonCircle21.Click += new System.EventHandler(this.buttonCircle21_Click);
            // 
            // buttonCircle20
            // 
            this.buttonCircle20.BackColor = System.Drawing.Color.White;
            this.buttonCircle20.FlatAppearance.BorderSize = 0;
            this.buttonCircle20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle20.Location = new System.Drawing.Point(38, 129);
            this.buttonCircle20.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle20.Name = "buttonCircle20";
            this.buttonCircle20.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle20.TabIndex = 705;
            this.buttonCircle20.UseVisualStyleBackColor = false;
            this.buttonCircle20.Click += new System.EventHandler(this.buttonCircle20_Click);
            // 
            // buttonCircle19
            // 
            this.buttonCircle19.BackColor = System.Drawing.Color.White;
            this.buttonCircle19.FlatAppearance.BorderSize = 0;
            this.buttonCircle19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle19.Location = new System.Drawing.Point(10, 129);
            this.buttonCircle19.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle19.Name = "buttonCircle19";
            this.buttonCircle19.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle19.TabIndex = 704;
            this.buttonCircle19.UseVisualStyleBackColor = false;
            this.buttonCircle19.Click += new System.EventHandler(this.buttonCircle19_Click);
            // 
            // buttonCircle18
            // 
            this.buttonCircle18.BackColor = System.Drawing.Color.White;
            this.buttonCircle18.FlatAppearance.BorderSize = 0;
            this.buttonCircle18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle18.Location = new System.Drawing.Point(150, 101);
            this.buttonCircle18.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle18.Name = "buttonCircle18";
            this.buttonCircle18.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle18.TabIndex = 703;
            this.buttonCircle18.UseVisualStyleBackColor = false;
            this.buttonCircle18.Click += new System.EventHandler(this.buttonCircle18_Click);
            // 
            // buttonCircle17
            // 
            this.buttonCircle17.BackColor = System.Drawing.Color.White;
            this.buttonCircle17.FlatAppearance.BorderSize = 0;
            this.buttonCircle17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle17.Location = new System.Drawing.Point(122, 101);
            this.buttonCircle17.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle17.Name = "buttonCircle17";
            this.buttonCircle17.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle17.TabIndex = 702;
            this.buttonCircle17.UseVisualStyleBackColor = false;
            this.buttonCircle17.Click += new System.EventHandler(this.buttonCircle17_Click);
            // 
            // buttonCircle16
            // 
            this.buttonCircle16.BackColor = System.Drawing.Color.White;
            this.buttonCircle16.FlatAppearance.BorderSize = 0;
            this.buttonCircle16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle16.Location = new System.Drawing.Point(94, 101);
            this.buttonCircle16.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle16.Name = "buttonCircle16";
            this.buttonCircle16.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle16.TabIndex = 701;
            this.buttonCircle16.UseVisualStyleBackColor = false;
            this.buttonCircle16.Click += new System.EventHandler(this.buttonCircle16_Click);
            // 
            // buttonCircle15
            // 
            this.buttonCircle15.BackColor = System.Drawing.Color.White;
            this.buttonCircle15.FlatAppearance.BorderSize = 0;
            this.buttonCircle15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle15.Location = new System.Drawing.Point(66, 101);
            this.buttonCircle15.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle15.Name = "buttonCircle15";
            this.buttonCircle15.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle15.TabIndex = 700;
            this.buttonCircle15.UseVisualStyleBackColor = false;
            this.buttonCircle15.Click += new System.EventHandler(this.buttonCircle15_Click);
            // 
            // buttonCircle14
            // 
            this.buttonCircle14.BackColor = System.Drawing.Color.White;
            this.buttonCircle14.FlatAppearance.BorderSize = 0;
            this.buttonCircle14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle14.Location = new System.Drawing.Point(38, 101);
            this.buttonCircle14.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle14.Name = "buttonCircle14";
            this.buttonCircle14.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle14.TabIndex = 699;
            this.buttonCircle14.UseVisualStyleBackColor = false;
            this.buttonCircle14.Click += new System.EventHandler(this.buttonCircle14_Click);
            // 
            // buttonCircle13
            // 
            this.buttonCircle13.BackColor = System.Drawing.Color.White;
            this.buttonCircle13.FlatAppearance.BorderSize = 0;
            this.buttonCircle13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle13.Location = new System.Drawing.Point(10, 101);
            this.buttonCircle13.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle13.Name = "buttonCircle13";
            this.buttonCircle13.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle13.TabIndex = 698;
            this.buttonCircle13.UseVisualStyleBackColor = false;
            this.buttonCircle13.Click += new System.EventHandler(this.buttonCircle13_Click);
            // 
            // buttonCircle12
            // 
            this.buttonCircle12.BackColor = System.Drawing.Color.White;
            this.buttonCircle12.FlatAppearance.BorderSize = 0;
            this.buttonCircle12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle12.Location = new System.Drawing.Point(150, 73);
            this.buttonCircle12.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle12.Name = "buttonCircle12";
            this.buttonCircle12.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle12.TabIndex = 697;
            this.buttonCircle12.UseVisualStyleBackColor = false;
            this.buttonCircle12.Click += new System.EventHandler(this.buttonCircle12_Click);
            // 
            // buttonCircle11
            // 
            this.buttonCircle11.BackColor = System.Drawing.Color.White;
            this.buttonCircle11.FlatAppearance.BorderSize = 0;
            this.buttonCircle11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle11.Location = new System.Drawing.Point(122, 73);
            this.buttonCircle11.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle11.Name = "buttonCircle11";
            this.buttonCircle11.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle11.TabIndex = 696;
            this.buttonCircle11.UseVisualStyleBackColor = false;
            this.buttonCircle11.Click += new System.EventHandler(this.buttonCircle11_Click);
            // 
            // buttonCircle10
            // 
            this.buttonCircle10.BackColor = System.Drawing.Color.White;
            this.buttonCircle10.FlatAppearance.BorderSize = 0;
            this.buttonCircle10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle10.Location = new System.Drawing.Point(94, 73);
            this.buttonCircle10.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle10.Name = "buttonCircle10";
            this.buttonCircle10.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle10.TabIndex = 695;
            this.buttonCircle10.UseVisualStyleBackColor = false;
            this.buttonCircle10.Click += new System.EventHandler(this.buttonCircle10_Click);
            // 
            // buttonCircle9
            // 
            this.buttonCircle9.BackColor = System.Drawing.Color.White;
            this.buttonCircle9.FlatAppearance.BorderSize = 0;
            this.buttonCircle9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle9.Location = new System.Drawing.Point(66, 73);
            this.buttonCircle9.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle9.Name = "buttonCircle9";
            this.buttonCircle9.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle9.TabIndex = 694;
            this.buttonCircle9.UseVisualStyleBackColor = false;
            this.buttonCircle9.Click += new System.EventHandler(this.buttonCircle9_Click);
            // 
            // buttonCircle8
            // 
            this.buttonCircle8.BackColor = System.Drawing.Color.White;
            this.buttonCircle8.FlatAppearance.BorderSize = 0;
            this.buttonCircle8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle8.Location = new System.Drawing.Point(38, 73);
            this.buttonCircle8.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle8.Name = "buttonCircle8";
            this.buttonCircle8.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle8.TabIndex = 693;
            this.buttonCircle8.UseVisualStyleBackColor = false;
            this.buttonCircle8.Click += new System.EventHandler(this.buttonCircle8_Click);
            // 
            // buttonCircle7
            // 
            this.buttonCircle7.BackColor = System.Drawing.Color.White;
            this.buttonCircle7.FlatAppearance.BorderSize = 0;
            this.buttonCircle7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle7.Location = new System.Drawing.Point(10, 73);
            this.buttonCircle7.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle7.Name = "buttonCircle7";
            this.buttonCircle7.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle7.TabIndex = 692;
            this.buttonCircle7.UseVisualStyleBackColor = false;
            this.buttonCircle7.Click += new System.EventHandler(this.buttonCircle7_Click);
            // 
            // buttonCircle6
            // 
            this.buttonCircle6.BackColor = System.Drawing.Color.White;
            this.buttonCircle6.FlatAppearance.BorderSize = 0;
            this.buttonCircle6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle6.Location = new System.Drawing.Point(150, 45);
            this.buttonCircle6.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle6.Name = "buttonCircle6";
            this.buttonCircle6.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle6.TabIndex = 691;
            this.buttonCircle6.UseVisualStyleBackColor = false;
            this.buttonCircle6.Click += new System.EventHandler(this.buttonCircle6_Click);
            // 
            // buttonCircle5
            // 
            this.buttonCircle5.BackColor = System.Drawing.Color.White;
            this.buttonCircle5.FlatAppearance.BorderSize = 0;
            this.buttonCircle5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle5.Location = new System.Drawing.Point(122, 45);
            this.buttonCircle5.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle5.Name = "buttonCircle5";
            this.buttonCircle5.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle5.TabIndex = 690;
            this.buttonCircle5.UseVisualStyleBackColor = false;
            this.buttonCircle5.Click += new System.EventHandler(this.buttonCircle5_Click);
            // 
            // buttonCircle4
            // 
            this.buttonCircle4.BackColor = System.Drawing.Color.White;
            this.buttonCircle4.FlatAppearance.BorderSize = 0;
            this.buttonCircle4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle4.Location = new System.Drawing.Point(94, 45);
            this.buttonCircle4.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle4.Name = "buttonCircle4";
            this.buttonCircle4.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle4.TabIndex = 689;
            this.buttonCircle4.UseVisualStyleBackColor = false;
            this.buttonCircle4.Click += new System.EventHandler(this.buttonCircle4_Click);
            // 
            // buttonCircle3
            // 
            this.buttonCircle3.BackColor = System.Drawing.Color.White;
            this.buttonCircle3.FlatAppearance.BorderSize = 0;
            this.buttonCircle3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle3.Location = new System.Drawing.Point(66, 45);
            this.buttonCircle3.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle3.Name = "buttonCircle3";
            this.buttonCircle3.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle3.TabIndex = 688;
            this.buttonCircle3.UseVisualStyleBackColor = false;
            this.buttonCircle3.Click += new System.EventHandler(this.buttonCircle3_Click);
            // 
            // buttonCircle2
            // 
            this.buttonCircle2.BackColor = System.Drawing.Color.White;
            this.buttonCircle2.FlatAppearance.BorderSize = 0;
            this.buttonCircle2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle2.Location = new System.Drawing.Point(38, 45);
            this.buttonCircle2.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle2.Name = "buttonCircle2";
            this.buttonCircle2.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle2.TabIndex = 687;
            this.buttonCircle2.UseVisualStyleBackColor = false;
            this.buttonCircle2.Click += new System.EventHandler(this.buttonCircle2_Click);
            // 
            // buttonCircle1
            // 
            this.buttonCircle1.BackColor = System.Drawing.Color.White;
            this.buttonCircle1.FlatAppearance.BorderSize = 0;
            this.buttonCircle1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCircle1.Location = new System.Drawing.Point(10, 45);
            this.buttonCircle1.Margin = new System.Windows.Forms.Padding(1);
            this.buttonCircle1.Name = "buttonCircle1";
            this.buttonCircle1.Size = new System.Drawing.Size(26, 26);
            this.buttonCircle1.TabIndex = 686;
            this.buttonCircle1.UseVisualStyleBackColor = false;
            this.buttonCircle1.Click += new System.EventHandler(this.buttonCircle1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.LightGray;
            this.pictureBox1.Image = global::Kugelpyramide.Properties.Resources.KugelpyramideAlleSteine2;
            this.pictureBox1.Location = new System.Drawing.Point(23, 449);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(600, 200);
            this.pictureBox1.TabIndex = 1141;
            this.pictureBox1.TabStop = false;
            // 
            // lblSteinAuswahl
            // 
            this.lblSteinAuswahl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSteinAuswahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSteinAuswahl.Location = new System.Drawing.Point(63, 234);
            this.lblSteinAuswahl.Name = "lblSteinAuswahl";
            this.lblSteinAuswahl.Size = new System.Drawing.Size(192, 23);
            this.lblSteinAuswahl.TabIndex = 1150;
            this.lblSteinAuswahl.Text = "Spielsteine auswählen";
            this.lblSteinAuswahl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblZaehler
            // 
            this.lblZaehler.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblZaehler.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZaehler.Location = new System.Drawing.Point(667, 449);
            this.lblZaehler.Name = "lblZaehler";
            this.lblZaehler.Size = new System.Drawing.Size(192, 23);
            this.lblZaehler.TabIndex = 1151;
            this.lblZaehler.Text = "Zähler";
            this.lblZaehler.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSpielsteine
            // 
            this.lblSpielsteine.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSpielsteine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpielsteine.Location = new System.Drawing.Point(213, 420);
            this.lblSpielsteine.Name = "lblSpielsteine";
            this.lblSpielsteine.Size = new System.Drawing.Size(192, 23);
            this.lblSpielsteine.TabIndex = 1152;
            this.lblSpielsteine.Text = "Spielsteine";
            this.lblSpielsteine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(884, 661);
            this.Controls.Add(this.lblSpielsteine);
            this.Controls.Add(this.lblZaehler);
            this.Controls.Add(this.lblSteinAuswahl);
            this.Controls.Add(this.btn6x5);
            this.Controls.Add(this.btn6x6Loch);
            this.Controls.Add(this.btn3x3);
            this.Controls.Add(this.btn4x4);
            this.Controls.Add(this.btn6x6Stumpf);
            this.Controls.Add(this.btn5x5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblKurzanleitung);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btn4L);
            this.Controls.Add(this.btn5Z);
            this.Controls.Add(this.btn5X);
            this.Controls.Add(this.btn5W);
            this.Controls.Add(this.btn5V);
            this.Controls.Add(this.btn5U);
            this.Controls.Add(this.btn5T);
            this.Controls.Add(this.btn5P);
            this.Controls.Add(this.btn5F);
            this.Controls.Add(this.btn5L);
            this.Controls.Add(this.btn5N);
            this.Controls.Add(this.btn5Y);
            this.Controls.Add(this.btn5I);
            this.Controls.Add(this.btn4O);
            this.Controls.Add(this.btn4N);
            this.Controls.Add(this.btn4T);
            this.Controls.Add(this.btn4I);
            this.Controls.Add(this.btn3V);
            this.Controls.Add(this.btn3I);
            this.Controls.Add(this.btnzuruecksetzen);
            this.Controls.Add(this.buttonCircle361);
            this.Controls.Add(this.buttonCircle289);
            this.Controls.Add(this.buttonCircle290);
            this.Controls.Add(this.buttonCircle295);
            this.Controls.Add(this.buttonCircle296);
            this.Controls.Add(this.buttonCircle217);
            this.Controls.Add(this.buttonCircle218);
            this.Controls.Add(this.buttonCircle219);
            this.Controls.Add(this.buttonCircle223);
            this.Controls.Add(this.buttonCircle224);
            this.Controls.Add(this.buttonCircle225);
            this.Controls.Add(this.buttonCircle229);
            this.Controls.Add(this.buttonCircle230);
            this.Controls.Add(this.buttonCircle231);
            this.Controls.Add(this.buttonCircle145);
            this.Controls.Add(this.buttonCircle146);
            this.Controls.Add(this.buttonCircle147);
            this.Controls.Add(this.buttonCircle148);
            this.Controls.Add(this.buttonCircle151);
            this.Controls.Add(this.buttonCircle152);
            this.Controls.Add(this.buttonCircle153);
            this.Controls.Add(this.buttonCircle154);
            this.Controls.Add(this.buttonCircle157);
            this.Controls.Add(this.buttonCircle158);
            this.Controls.Add(this.buttonCircle159);
            this.Controls.Add(this.buttonCircle160);
            this.Controls.Add(this.buttonCircle163);
            this.Controls.Add(this.buttonCircle164);
            this.Controls.Add(this.buttonCircle165);
            this.Controls.Add(this.buttonCircle166);
            this.Controls.Add(this.buttonCircle97);
            this.Controls.Add(this.buttonCircle98);
            this.Controls.Add(this.buttonCircle99);
            this.Controls.Add(this.buttonCircle100);
            this.Controls.Add(this.buttonCircle101);
            this.Controls.Add(this.buttonCircle91);
            this.Controls.Add(this.buttonCircle92);
            this.Controls.Add(this.buttonCircle93);
            this.Controls.Add(this.buttonCircle94);
            this.Controls.Add(this.buttonCircle95);
            this.Controls.Add(this.buttonCircle85);
            this.Controls.Add(this.buttonCircle86);
            this.Controls.Add(this.buttonCircle87);
            this.Controls.Add(this.buttonCircle88);
            this.Controls.Add(this.buttonCircle89);
            this.Controls.Add(this.buttonCircle79);
            this.Controls.Add(this.buttonCircle80);
            this.Controls.Add(this.buttonCircle81);
            this.Controls.Add(this.buttonCircle82);
            this.Controls.Add(this.buttonCircle83);
            this.Controls.Add(this.buttonCircle73);
            this.Controls.Add(this.buttonCircle74);
            this.Controls.Add(this.buttonCircle75);
            this.Controls.Add(this.buttonCircle76);
            this.Controls.Add(this.buttonCircle77);
            this.Controls.Add(this.buttonCircle36);
            this.Controls.Add(this.buttonCircle35);
            this.Controls.Add(this.buttonCircle34);
            this.Controls.Add(this.buttonCircle33);
            this.Controls.Add(this.buttonCircle32);
            this.Controls.Add(this.buttonCircle31);
            this.Controls.Add(this.buttonCircle30);
            this.Controls.Add(this.buttonCircle29);
            this.Controls.Add(this.buttonCircle28);
            this.Controls.Add(this.buttonCircle27);
            this.Controls.Add(this.buttonCircle26);
            this.Controls.Add(this.buttonCircle25);
            this.Controls.Add(this.buttonCircle24);
            this.Controls.Add(this.buttonCircle23);
            this.Controls.Add(this.buttonCircle22);
            this.Controls.Add(this.buttonCircle21);
            this.Controls.Add(this.buttonCircle20);
            this.Controls.Add(this.buttonCircle19);
            this.Controls.Add(this.buttonCircle18);
            this.Controls.Add(this.buttonCircle17);
            this.Controls.Add(this.buttonCircle16);
            this.Controls.Add(this.buttonCircle15);
            this.Controls.Add(this.buttonCircle14);
            this.Controls.Add(this.buttonCircle13);
            this.Controls.Add(this.buttonCircle12);
            this.Controls.Add(this.buttonCircle11);
            this.Controls.Add(this.buttonCircle10);
            this.Controls.Add(this.buttonCircle9);
            this.Controls.Add(this.buttonCircle8);
            this.Controls.Add(this.buttonCircle7);
            this.Controls.Add(this.buttonCircle6);
            this.Controls.Add(this.buttonCircle5);
            this.Controls.Add(this.buttonCircle4);
            this.Controls.Add(this.buttonCircle3);
            this.Controls.Add(this.buttonCircle2);
            this.Controls.Add(this.buttonCircle1);
            this.Controls.Add(this.lblBeispielfiguren);
            this.Controls.Add(this.lbl_gesetzte_Felder);
            this.Controls.Add(this.btnVor);
            this.Controls.Add(this.btnZurueck);
            this.Controls.Add(this.lblLoesungenGefunden);
            this.Controls.Add(this.btnloesung);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lösungsprogramm für das Kugelpyramiden-Puzzle          www.kugelpuzzle.example";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
