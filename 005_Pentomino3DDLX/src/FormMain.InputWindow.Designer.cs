namespace Pentomino3D_DLX
{
    partial class FormMain
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormMain));
            this.pictureBoxWelt3D = new System.Windows.Forms.PictureBox();
            this.buttonNeu = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox_Anzahl = new System.Windows.Forms.GroupBox();
            this.pictureBox_7 = new System.Windows.Forms.PictureBox();
            this.pictureBox_6 = new System.Windows.Forms.PictureBox();
            this.pictureBox_5 = new System.Windows.Forms.PictureBox();
            this.pictureBox_4 = new System.Windows.Forms.PictureBox();
            this.pictureBox_3 = new System.Windows.Forms.PictureBox();
            this.pictureBox_2 = new System.Windows.Forms.PictureBox();
            this.pictureBox_1 = new System.Windows.Forms.PictureBox();
            this.rennetec = new System.Windows.Forms.Label();
            this.label_anzahl = new System.Windows.Forms.Label();
            this.buttonLoesung = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox_SteinIDsZahlen = new System.Windows.Forms.GroupBox();
            this.labelSteinID = new System.Windows.Forms.Label();
            this.labelHinweis1 = new System.Windows.Forms.Label();
            this.labelEingabe4 = new System.Windows.Forms.Label();
            this.labelEingabe2 = new System.Windows.Forms.Label();
            this.labelEingabe3 = new System.Windows.Forms.Label();
            this.labelEingabe1 = new System.Windows.Forms.Label();
            this.checkBoxAnzahl = new System.Windows.Forms.CheckBox();
            this.pictureBoxCheck = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWelt3D)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox_Anzahl.SuspendLayout();
            this.groupBox_SteinIDsZahlen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxWelt3D
            // 
            this.pictureBoxWelt3D.Location = new System.Drawing.Point(6, 56);
            this.pictureBoxWelt3D.Name = "pictureBoxWelt3D";
            this.pictureBoxWelt3D.Size = new System.Drawing.Size(680, 496);
            this.pictureBoxWelt3D.TabIndex = 103;
            this.pictureBoxWelt3D.TabStop = false;
            this.pictureBoxWelt3D.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxWelt3D_MouseClick);
            // 
            // buttonNeu
            // 
            this.buttonNeu.Image = global::Pentomino3D_DLX.Properties.Resources.buttonNeueEingabe;
            this.buttonNeu.Location = new System.Drawing.Point(11, 53);
            this.buttonNeu.Name = "buttonNeu";
            this.buttonNeu.Size = new System.Drawing.Size(99, 54);
            this.buttonNeu.TabIndex = 118;
            this.buttonNeu.UseVisualStyleBackColor = true;
            this.buttonNeu.Click += new System.EventHandler(this.buttonNeu_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.groupBox_SteinIDsZahlen);
            this.groupBox1.Controls.Add(this.buttonNeu);
            this.groupBox1.Controls.Add(this.buttonLoesung);
            this.groupBox1.Location = new System.Drawing.Point(697, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(147, 492);
            this.groupBox1.TabIndex = 120;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox_Anzahl);
            this.groupBox2.Controls.Add(this.rennetec);
            this.groupBox2.Location = new System.Drawing.Point(11, 302);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(126, 181);
            this.groupBox2.TabIndex = 120;
            this.groupBox2.TabStop = false;
            // 
            // groupBox_Anzahl
            // 
            this.groupBox_Anzahl.Controls.Add(this.pictureBox_7);
            this.groupBox_Anzahl.Controls.Add(this.pictureBox_6);
            this.groupBox_Anzahl.Controls.Add(this.pictureBox_5);
            this.groupBox_Anzahl.Controls.Add(this.pictureBox_4);
            this.groupBox_Anzahl.Controls.Add(this.pictureBox_3);
            this.groupBox_Anzahl.Controls.Add(this.pictureBox_2);
            this.groupBox_Anzahl.Controls.Add(this.pictureBox_1);
            this.groupBox_Anzahl.Controls.Add(this.label_anzahl);
            this.groupBox_Anzahl.Location = new System.Drawing.Point(15, 16);
            this.groupBox_Anzahl.Name = "groupBox_Anzahl";
            this.groupBox_Anzahl.Size = new System.Drawing.Size(96, 157);
            this.groupBox_Anzahl.TabIndex = 2;
            this.groupBox_Anzahl.TabStop = false;
            // 
            // pictureBox_7
            // 
            this.pictureBox_7.Location = new System.Drawing.Point(63, 51);
            this.pictureBox_7.Name = "pictureBox_7";
            this.pictureBox_7.Size = new System.Drawing.Size(17, 17);
            this.pictureBox_7.TabIndex = 17;
            this.pictureBox_7.TabStop = false;
            this.pictureBox_7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_7_MouseClick);
            // 
            // pictureBox_6
            // 
            this.pictureBox_6.Location = new System.Drawing.Point(45, 51);
            this.pictureBox_6.Name = "pictureBox_6";
            this.pictureBox_6.Size = new System.Drawing.Size(17, 17);
            this.pictureBox_6.TabIndex = 16;
            this.pictureBox_6.TabStop = false;
            this.pictureBox_6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_6_MouseClick);
            // 
            // pictureBox_5
            // 
            this.pictureBox_5.Location = new System.Drawing.Point(63, 33);
            this.pictureBox_5.Name = "pictureBox_5";
            this.pictureBox_5.Size = new System.Drawing.Size(17, 17);
            this.pictureBox_5.TabIndex = 15;
            this.pictureBox_5.TabStop = false;
            this.pictureBox_5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_5_MouseClick);
            // 
            // pictureBox_4
            // 
            this.pictureBox_4.Location = new System.Drawing.Point(45, 33);
            this.pictureBox_4.Name = "pictureBox_4";
            this.pictureBox_4.Size = new System.Drawing.Size(17, 17);
            this.pictureBox_4.TabIndex = 14;
            this.pictureBox_4.TabStop = false;
            this.pictureBox_4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_4_MouseClick);
            // 
            // pictureBox_3
            // 
            this.pictureBox_3.Location = new System.Drawing.Point(12, 51);
            this.pictureBox_3.Name = "pictureBox_3";
            this.pictureBox_3.Size = new System.Drawing.Size(17, 17);
            this.pictureBox_3.TabIndex = 13;
            this.pictureBox_3.TabStop = false;
            this.pictureBox_3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_3_MouseClick);
            // 
            // pictureBox_2
            // 
            this.pictureBox_2.Location = new System.Drawing.Point(29, 33);
            this.pictureBox_2.Name = "pictureBox_2";
            this.pictureBox_2.Size = new System.Drawing.Size(17, 17);
            this.pictureBox_2.TabIndex = 12;
            this.pictureBox_2.TabStop = false;
            this.pictureBox_2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_2_MouseClick);
            // 
            // pictureBox_1
            // 
            this.pictureBox_1.Location = new System.Drawing.Point(12, 33);
            this.pictureBox_1.Name = "pictureBox_1";
            this.pictureBox_1.Size = new System.Drawing.Size(17, 17);
            this.pictureBox_1.TabIndex = 3;
            this.pictureBox_1.TabStop = false;
            this.pictureBox_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_1_MouseClick);
            // 
            // rennetec
            // 
            this.rennetec.AutoSize = true;
            this.rennetec.Location = new System.Drawing.Point(22, 158);
            this.rennetec.Name = "rennetec";
            this.rennetec.Size = new System.Drawing.Size(111, 13);
            this.rennetec.TabIndex = 91;
            this.rennetec.Tag = "";
            this.rennetec.Text = "Rennetec Software © 2014";
            this.rennetec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_anzahl
            // 
            this.label_anzahl.AutoSize = true;
            this.label_anzahl.BackColor = System.Drawing.Color.Transparent;
            this.label_anzahl.Location = new System.Drawing.Point(12, 112);
            this.label_anzahl.Name = "label_anzahl";
            this.label_anzahl.Size = new System.Drawing.Size(82, 13);
            this.label_anzahl.TabIndex = 1;
            this.label_anzahl.Text = "Anzahl Lösungen:";
            // 
            // buttonLoesung
            // 
            this.buttonLoesung.Image = global::Pentomino3D_DLX.Properties.Resources.buttonLoesen;
            this.buttonLoesung.Location = new System.Drawing.Point(25, 23);
            this.buttonLoesung.Name = "buttonLoesung";
            this.buttonLoesung.Size = new System.Drawing.Size(99, 26);
            this.buttonLoesung.TabIndex = 119;
            this.buttonLoesung.TabStop = false;
            this.buttonLoesung.UseVisualStyleBackColor = true;
            this.buttonLoesung.Click += new System.EventHandler(this.buttonLoesung_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "1.png");
            this.imageList1.Images.SetKeyName(1, "2.png");
            this.imageList1.Images.SetKeyName(2, "3.png");
            this.imageList1.Images.SetKeyName(3, "4.png");
            this.imageList1.Images.SetKeyName(4, "5.png");
            this.imageList1.Images.SetKeyName(5, "6.png");
            this.imageList1.Images.SetKeyName(6, "7.png");
            this.imageList1.Images.SetKeyName(7, "8.png");
            this.imageList1.Images.SetKeyName(8, "9.png");
            this.imageList1.Images.SetKeyName(9, "10.png");
            this.imageList1.Images.SetKeyName(10, "11.png");
            this.imageList1.Images.SetKeyName(11, "12.png");
            // 
            // groupBox_SteinIDsZahlen
            // 
            this.groupBox_SteinIDsZahlen.Controls.Add(this.labelSteinID);
            this.groupBox_SteinIDsZahlen.Controls.Add(this.labelHinweis1);
            this.groupBox_SteinIDsZahlen.Controls.Add(this.labelEingabe4);
            this.groupBox_SteinIDsZahlen.Controls.Add(this.labelEingabe2);
            this.groupBox_SteinIDsZahlen.Controls.Add(this.labelEingabe3);
            this.groupBox_SteinIDsZahlen.Controls.Add(this.labelEingabe1);
            this.groupBox_SteinIDsZahlen.Location = new System.Drawing.Point(20, 131);
            this.groupBox_SteinIDsZahlen.Name = "groupBox_SteinIDsZahlen";
            this.groupBox_SteinIDsZahlen.Size = new System.Drawing.Size(101, 161);
            this.groupBox_SteinIDsZahlen.TabIndex = 120;
            this.groupBox_SteinIDsZahlen.TabStop = false;
            // 
            // labelSteinID
            // 
            this.labelSteinID.AutoSize = true;
            this.labelSteinID.Location = new System.Drawing.Point(40, 16);
            this.labelSteinID.Name = "labelSteinID";
            this.labelSteinID.Size = new System.Drawing.Size(44, 13);
            this.labelSteinID.TabIndex = 2;
            this.labelSteinID.Text = "Stein ID";
            this.labelSteinID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelHinweis1
            // 
            this.labelHinweis1.AutoSize = true;
            this.labelHinweis1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelHinweis1.Location = new System.Drawing.Point(20, 73);
            this.labelHinweis1.Name = "labelHinweis1";
            this.labelHinweis1.Size = new System.Drawing.Size(64, 39);
            this.labelHinweis1.TabIndex = 92;
            this.labelHinweis1.Tag = "";
            this.labelHinweis1.Text = "(kleinste Zahl\r\n in einer Spalte\r\n beginnt)";
            this.labelHinweis1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEingabe4
            // 
            this.labelEingabe4.AutoSize = true;
            this.labelEingabe4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelEingabe4.Location = new System.Drawing.Point(7, 59);
            this.labelEingabe4.Name = "labelEingabe4";
            this.labelEingabe4.Size = new System.Drawing.Size(34, 13);
            this.labelEingabe4.TabIndex = 94;
            this.labelEingabe4.Tag = "";
            this.labelEingabe4.Text = "10 15";
            this.labelEingabe4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEingabe2
            // 
            this.labelEingabe2.AutoSize = true;
            this.labelEingabe2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelEingabe2.Location = new System.Drawing.Point(7, 33);
            this.labelEingabe2.Name = "labelEingabe2";
            this.labelEingabe2.Size = new System.Drawing.Size(34, 13);
            this.labelEingabe2.TabIndex = 93;
            this.labelEingabe2.Tag = "";
            this.labelEingabe2.Text = "6 11";
            this.labelEingabe2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEingabe3
            // 
            this.labelEingabe3.AutoSize = true;
            this.labelEingabe3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelEingabe3.Location = new System.Drawing.Point(7, 46);
            this.labelEingabe3.Name = "labelEingabe3";
            this.labelEingabe3.Size = new System.Drawing.Size(34, 13);
            this.labelEingabe3.TabIndex = 2;
            this.labelEingabe3.Tag = "";
            this.labelEingabe3.Text = "7 12";
            this.labelEingabe3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEingabe1
            // 
            this.labelEingabe1.AutoSize = true;
            this.labelEingabe1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelEingabe1.Location = new System.Drawing.Point(7, 20);
            this.labelEingabe1.Name = "labelEingabe1";
            this.labelEingabe1.Size = new System.Drawing.Size(34, 13);
            this.labelEingabe1.TabIndex = 92;
            this.labelEingabe1.Tag = "";
            this.labelEingabe1.Text = "1 11";
            this.labelEingabe1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxAnzahl
            // 
            this.checkBoxAnzahl.AutoSize = true;
            this.checkBoxAnzahl.Location = new System.Drawing.Point(705, 554);
            this.checkBoxAnzahl.Name = "checkBoxAnzahl";
            this.checkBoxAnzahl.Size = new System.Drawing.Size(99, 17);
            this.checkBoxAnzahl.TabIndex = 122;
            this.checkBoxAnzahl.Text = "Nur Anzahl lösen";
            this.checkBoxAnzahl.UseVisualStyleBackColor = true;
            // 
            // pictureBoxCheck
            // 
            this.pictureBoxCheck.Image = global::Pentomino3D_DLX.Properties.Resources.pentocheck;
            this.pictureBoxCheck.Location = new System.Drawing.Point(698, 554);
            this.pictureBoxCheck.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxCheck.Name = "pictureBoxCheck";
            this.pictureBoxCheck.Size = new System.Drawing.Size(147, 34);
            this.pictureBoxCheck.TabIndex = 117;
            this.pictureBoxCheck.TabStop = false;
            this.pictureBoxCheck.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxCheck_MouseClick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(891, 618);
            this.Controls.Add(this.checkBoxAnzahl);
            this.Controls.Add(this.pictureBoxCheck);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBoxWelt3D);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::Pentomino3D_DLX.Properties.Resources.pento;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pentomino 11x5 DLX Input";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWelt3D)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox_Anzahl.ResumeLayout(false);
            this.groupBox_Anzahl.PerformLayout();
            this.groupBox_SteinIDsZahlen.ResumeLayout(false);
            this.groupBox_SteinIDsZahlen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCheck)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxWelt3D;
        private System.Windows.Forms.GroupBox groupBox_Anzahl;
        private System.Windows.Forms.Label label_anzahl;
        private System.Windows.Forms.PictureBox pictureBoxCheck;
        private System.Windows.Forms.Button buttonLoesung;
        private System.Windows.Forms.Button buttonNeu;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label rennetec;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox groupBox_SteinIDsZahlen;
        private System.Windows.Forms.Label labelEingabe3;
        private System.Windows.Forms.Label labelEingabe1;
        private System.Windows.Forms.Label labelHinweis1;
        private System.Windows.Forms.Label labelEingabe4;
        private System.Windows.Forms.Label labelEingabe2;
        private System.Windows.Forms.Label labelSteinID;
        private System.Windows.Forms.PictureBox pictureBox_7;
        private System.Windows.Forms.PictureBox pictureBox_6;
        private System.Windows.Forms.PictureBox pictureBox_5;
        private System.Windows.Forms.PictureBox pictureBox_4;
        private System.Windows.Forms.PictureBox pictureBox_3;
        private System.Windows.Forms.PictureBox pictureBox_2;
        private System.Windows.Forms.PictureBox pictureBox_1;
        private System.Windows.Forms.CheckBox checkBoxAnzahl;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
