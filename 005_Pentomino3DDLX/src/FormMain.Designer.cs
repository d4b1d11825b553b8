using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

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
        /// Das Spielfeld: 5 Schichten nebeneinander, je 12 Zeilen x 8 Spalten; buttonN ist
        /// Spielfeld[N - 1] in Schicht (N - 1) / 96, Zeile ((N - 1) % 96) / 8, Spalte (N - 1) % 8.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuDatei = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDateiSpeichern = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDateiOeffnen = new System.Windows.Forms.ToolStripMenuItem();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHilfe = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHilfeAnleitung = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();

            // Spielfeld
            for (int n = 1; n <= Welt.Buttonanzahl; n++)
            {
                int i = n - 1;
                Button zelle = new Button();
                zelle.Name = "button" + n;
                zelle.Location = new Point(12 + (i / 96) * 188 + (i % 8) * 22, 36 + ((i % 96) / 8) * 22);
                zelle.Size = new Size(22, 22);
                zelle.BackColor = Color.White;
                zelle.TabStop = false;
                FieldInfo feld = GetType().GetField(zelle.Name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (feld != null) feld.SetValue(this, zelle);
                MethodInfo handler = GetType().GetMethod(zelle.Name + "_Click", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                zelle.Click += handler != null ? (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), this, handler) : new EventHandler(this.button_Click);
                Felder[i] = zelle;
                this.Controls.Add(zelle);
            }

            // Menü
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.menuDatei, this.menuHilfe });
            this.menuStrip1.Name = "menuStrip1";
            this.menuDatei.DropDownItems.AddRange(new ToolStripItem[] { this.menuDateiSpeichern, this.menuDateiOeffnen, this.beendenToolStripMenuItem });
            this.menuDatei.Name = "menuDatei";
            this.menuDatei.Text = "Datei";
            this.menuDateiSpeichern.Name = "menuDateiSpeichern";
            this.menuDateiSpeichern.Text = "Speichern";
            this.menuDateiSpeichern.Click += new EventHandler(this.menuDateiSpeichern_Click);
            this.menuDateiOeffnen.Name = "menuDateiOeffnen";
            this.menuDateiOeffnen.Text = "Öffnen";
            this.menuDateiOeffnen.Click += new EventHandler(this.menuDateiOeffnen_Click);
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Text = "Beenden";
            this.beendenToolStripMenuItem.Click += new EventHandler(this.beendenToolStripMenuItem_Click);
            this.menuHilfe.DropDownItems.AddRange(new ToolStripItem[] { this.menuHilfeAnleitung });
            this.menuHilfe.Name = "menuHilfe";
            this.menuHilfe.Text = "Hilfe";
            this.menuHilfeAnleitung.Name = "menuHilfeAnleitung";
            this.menuHilfeAnleitung.Text = "Anleitung";
            this.menuHilfeAnleitung.Click += new EventHandler(this.menuHilfeAnleitung_Click);

            // Lösen, Anzeige und Blättern
            this.btnloesung = Knopf("btnloesung", "START", 12, 312, 80, 40, this.btnloesung_Click);
            this.btnloesung.BackColor = Color.DarkRed;
            this.btnloesung.ForeColor = Color.White;
            this.lbl_gesetzte_Felder = Beschriftung("lbl_gesetzte_Felder", "0", 100, 318, 50);
            this.lbl_gesetzte_Felder.Font = new Font(this.Font.FontFamily, 14F, FontStyle.Bold);
            this.lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
            this.label1 = Beschriftung("label1", "Lösungen:", 160, 324, 70);
            this.lblLoesungenGefunden = Beschriftung("lblLoesungenGefunden", " ", 230, 324, 250);
            this.btnZurueck = Knopf("btnZurueck", "<<", 490, 318, 50, 28, this.btnZurueck_Click);
            this.btnZurueck.Visible = false;
            this.btnVor = Knopf("btnVor", ">>", 545, 318, 50, 28, this.btnVor_Click);
            this.btnVor.Visible = false;
            this.btnzuruecksetzen = Knopf("btnzuruecksetzen", "zurücksetzen", 610, 318, 100, 28, this.btnzuruecksetzen_Click);

            // Figur verschieben
            this.btnoben = Knopf("btnoben", "oben", 12, 362, 70, 28, this.btnoben_Click);
            this.btnunten = Knopf("btnunten", "unten", 86, 362, 70, 28, this.btnunten_Click);
            this.btnlinks = Knopf("btnlinks", "links", 160, 362, 70, 28, this.btnlinks_Click);
            this.btnrechts = Knopf("btnrechts", "rechts", 234, 362, 70, 28, this.btnrechts_Click);
            this.btnrunter = Knopf("btnrunter", "runter", 308, 362, 70, 28, this.btnrunter_Click);
            this.btnhoch = Knopf("btnhoch", "hoch", 382, 362, 70, 28, this.btnhoch_Click);

            // Schachbrettmuster und Symmetrie
            this.btnSchachbrettmuster = Knopf("btnSchachbrettmuster", "Schachbrettmuster\nwählen", 470, 356, 140, 40, this.btnSchachbrett_Click);
            this.btnSchachbrettmuster.BackColor = Color.WhiteSmoke;
            this.textBox1 = new TextBox();
            this.textBox1.Name = "textBox1";
            this.textBox1.Location = new Point(616, 366);
            this.textBox1.Size = new Size(340, 20);
            this.textBox1.ReadOnly = true;
            this.Controls.Add(this.textBox1);

            // Beispielfiguren
            this.btn3x4x5 = Knopf("btn3x4x5", "3x4x5", 12, 404, 90, 28, this.btn3x4x5_Click);
            this.btnTreppe = Knopf("btnTreppe", "Treppe", 106, 404, 90, 28, this.btnTreppe_Click);
            this.btnKathedrale = Knopf("btnKathedrale", "Kathedrale", 200, 404, 90, 28, this.btnKathedrale_Click);
            this.btnBastion = Knopf("btnBastion", "Bastion", 294, 404, 90, 28, this.btnBastion_Click);
            this.btnSchaufel = Knopf("btnSchaufel", "Schaufel", 388, 404, 90, 28, this.btnSchaufel_Click);
            this.btnBrille = Knopf("btnBrille", "Brille", 482, 404, 90, 28, this.btnBrille_Click);
            this.btnBadewanne = Knopf("btnBadewanne", "Badewanne", 576, 404, 90, 28, this.btnBadewanne_Click);
            this.btnTasse = Knopf("btnTasse", "Tasse", 670, 404, 90, 28, this.btnTasse_Click);
            this.btnT = Knopf("btnT", "T", 764, 404, 90, 28, this.btnT_Click);

            // FormMain
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.ClientSize = new Size(960, 446);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pentomino 3D DLX";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Button Knopf(string name, string text, int x, int y, int breite, int hoehe, EventHandler klick)
        {
            Button knopf = new Button();
            knopf.Name = name;
            knopf.Text = text;
            knopf.Location = new Point(x, y);
            knopf.Size = new Size(breite, hoehe);
            knopf.Click += klick;
            this.Controls.Add(knopf);
            return knopf;
        }

        private Label Beschriftung(string name, string text, int x, int y, int breite)
        {
            Label beschriftung = new Label();
            beschriftung.Name = name;
            beschriftung.Text = text;
            beschriftung.Location = new Point(x, y);
            beschriftung.Size = new Size(breite, 26);
            this.Controls.Add(beschriftung);
            return beschriftung;
        }

        #endregion

        /// <summary>
        /// Alle 480 Zellen, Felder[N - 1] ist buttonN.
        /// </summary>
        private Button[] Felder = new Button[480];
        private Button button28, button29, button30, button31, button32, button33, button34, button35, button36, button37, button38, button39;
        private Button button40, button41, button42, button43, button44, button45, button46, button47, button48, button49, button50, button51;
        private Button button52, button53, button80, button81, button82, button83, button84, button85, button86, button87, button88, button89;
        private Button button90, button91, button92, button93, button94, button95, button96, button97, button98, button99, button100, button101;
        private Button button102, button103, button104, button105, button106, button107, button108, button109, button110, button111, button112, button113;
        private Button button114, button115, button116, button117, button118, button119, button120, button121, button122, button123, button124, button125;
        private Button button126, button127, button128, button129, button130, button131, button132, button133, button134, button135, button136, button137;
        private Button button138, button139, button140, button141, button142, button143, button144, button145, button146, button147, button148, button149;
        private Button button150, button151, button152, button153, button154, button155, button156, button157, button158, button159, button160, button161;
        private Button button162, button163, button164, button165, button166, button167, button168, button169, button170, button171, button172, button173;
        private Button button174, button175, button176, button177, button178, button179, button180, button181, button182, button183, button184, button185;
        private Button button186, button187, button188, button189, button190, button191, button192, button193, button194, button195, button196, button210;
        private Button button211, button212, button213, button214, button215, button216, button217, button218, button219, button220, button221, button222;
        private Button button223, button224, button225, button226, button227, button228, button229, button230, button231, button232, button233, button234;
        private Button button235, button236, button237, button238, button239, button240, button241, button242, button243, button244, button245, button246;
        private Button button247, button248, button340, button341, button342, button343, button344, button345, button346, button347, button348, button349;
        private Button button350, button351, button352, button405, button406, button407, button408, button409, button410, button411, button412, button413;
        private Button button414, button415, button416, button417;
        private Label lblLoesungenGefunden;
        private Label label1;
        private TextBox textBox1;
        private Button btnVor;
        private Button btnZurueck;
        private Button btnzuruecksetzen;
        private Button btnoben;
        private Button btnunten;
        private Button btnlinks;
        private Button btnrechts;
        private Button btnrunter;
        private Button btnhoch;
        private Button btnSchachbrettmuster;
        private Button btn3x4x5;
        private Button btnTreppe;
        private Button btnKathedrale;
        private Button btnBastion;
        private Button btnSchaufel;
        private Button btnBrille;
        private Button btnBadewanne;
        private Button btnTasse;
        private Button btnT;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem menuDatei;
        private ToolStripMenuItem menuDateiSpeichern;
        private ToolStripMenuItem menuDateiOeffnen;
        private ToolStripMenuItem beendenToolStripMenuItem;
        private ToolStripMenuItem menuHilfe;
        private ToolStripMenuItem menuHilfeAnleitung;
    }
}
