using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        private IContainer components = null;

        /// <summary>
        /// The exact-cover matrix of the current pass: one row per placement, AnzahlZeilen rows used.
        /// </summary>
        public int[,] Matrix;
        public int AnzahlZeilen;
        /// <summary>
        /// The column heads of the dancing-links structure; Header[0] is the root.
        /// </summary>
        public Node[] Header;

        /// <summary>
        /// The first 1000 solutions of each size (2 to 14 pieces, and all 15 for 90 cells).
        /// </summary>
        public EineLoesung2[] Loesung2 = new EineLoesung2[1000];
        public EineLoesung3[] Loesung3 = new EineLoesung3[1000];
        public EineLoesung4[] Loesung4 = new EineLoesung4[1000];
        public EineLoesung5[] Loesung5 = new EineLoesung5[1000];
        public EineLoesung6[] Loesung6 = new EineLoesung6[1000];
        public EineLoesung7[] Loesung7 = new EineLoesung7[1000];
        public EineLoesung8[] Loesung8 = new EineLoesung8[1000];
        public EineLoesung9[] Loesung9 = new EineLoesung9[1000];
        public EineLoesung10[] Loesung10 = new EineLoesung10[1000];
        public EineLoesung11[] Loesung11 = new EineLoesung11[1000];
        public EineLoesung12[] Loesung12 = new EineLoesung12[1000];
        public EineLoesung13[] Loesung13 = new EineLoesung13[1000];
        public EineLoesung14[] Loesung14 = new EineLoesung14[1000];
        public EineLoesung[] Loesung = new EineLoesung[1000];

        /// <summary>
        /// All 600 cell buttons, Felder[i] for Spielfeld[i].
        /// </summary>
        private Button[] Felder;
        private Button button14, button15, button16, button17, button18, button19, button20, button21, button22, button23, button24, button25, button26, button53;
        private Button button54, button55, button56, button57, button58, button59, button60, button61, button62, button63, button64, button65, button66, button67;
        private Button button68, button69, button70, button71, button72, button73, button74, button75, button76, button77, button78, button79, button80, button81;
        private Button button82, button83, button84, button85, button86, button87, button88, button89, button90, button91, button92, button93, button94, button95;
        private Button button96, button97, button98, button99, button100, button101, button102, button103, button104, button105, button106, button107, button108, button109;
        private Button button110, button111, button112, button113, button114, button115, button116, button117, button131, button132, button133, button134, button135, button136;
        private Button button137, button138, button139, button140, button141, button142, button143, button144, button145, button146, button147, button148, button149, button150;
        private Button button151, button152, button153, button154, button155, button156, button170, button171, button172, button173, button174, button175, button176, button177;
        private Button button178, button179, button180, button181, button182, button183, button184, button185, button186, button187, button188, button189, button190, button191;
        private Button button192, button193, button194, button195, button209, button210, button211, button212, button213, button214, button215, button216, button217, button218;
        private Button button219, button220, button221, button235, button236, button237, button238, button239, button240, button241, button242, button243, button244, button245;
        private Button button246, button247, button248, button249, button250, button251, button252, button253, button254, button255, button256, button257, button258, button259;
        private Button button260, button365, button366, button367, button368, button369, button370, button371, button372, button373, button374, button375, button376, button377;
        private Button button391, button392, button393, button394, button395, button396, button397, button398, button399, button400, button401, button402, button403, button404;
        private Button button405, button406, button407, button408, button409, button410, button411, button412, button413, button414, button415, button416, button443, button444;
        private Button button445, button446, button447, button448, button449, button450, button451, button452, button453, button454, button455, button456, button457, button458;
        private Button button459, button460, button461, button462, button463, button464, button465, button466, button467, button468, button482, button483, button484, button485;
        private Button button486, button487, button488, button489, button490, button491, button492, button493, button494, button541, button542, button543, button544, button545;
        private Button button546, button547, button548, button549, button550, button551, button552, button553, button554, button555, button556, button557, button558, button559;
        private Button button560, button561, button562, button563, button564, button565, button566, button567, button568, button569, button570, button599, button600;
        private Button btnFigur1, btnFigur2, btnFigur3, btnFigur4, btnFigur5, btnFigur6, btnFigur7, btnFigur8;
        private Button btnoben, btnunten, btnuntenlinks, btnuntenrechts, btnZuruecksetzten;
        /// <summary>
        /// Checked: the pieces may be turned over, so their mirror images take part too.
        /// </summary>
        private RadioButton radioButtondoppelseitig;
        private RadioButton radioButtoneinseitig;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem dateiToolStripMenuItem, öffnenToolStripMenuItem, speichernToolStripMenuItem, beendenToolStripMenuItem, hinweiseUndInformationenToolStripMenuItem;

        public Form1()
        {
            InitializeComponent();
            Spielfeld = new bool[Welt.Buttonanzahl];
            LoesenIstFertig = true;
        }

        private void InitializeComponent()
        {
            components = new Container();
            SuspendLayout();

            // Die Felder: 10 Zeilen zu 60 Spalten, Feld i + 1 in Zeile i / 60 und Spalte i % 60.
            Felder = new Button[Welt.Buttonanzahl];
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                Button feld = new Button();
                feld.Name = "button" + (i + 1);
                feld.Location = new Point(10 + i % Welt.Spaltenanzahl * 20, 35 + i / Welt.Spaltenanzahl * 20);
                feld.Size = new Size(20, 20);
                feld.FlatStyle = FlatStyle.Flat;
                feld.BackColor = Color.White;
                FieldInfo fieldInfo = typeof(Form1).GetField(feld.Name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (fieldInfo != null) fieldInfo.SetValue(this, feld);
                MethodInfo handler = typeof(Form1).GetMethod(feld.Name + "_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                if (handler != null) feld.Click += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), this, handler);
                else feld.Click += Feld_Click;
                Felder[i] = feld;
                Controls.Add(feld);
            }

            btnStart = Knopf("btnStart", "START", 10, 250, btnStart_Click);
            btnStart.BackColor = Color.DarkRed;
            btnZurueck = Knopf("btnZurueck", "<<", 100, 250, btnZurueck_Click);
            btnVor = Knopf("btnVor", ">>", 190, 250, btnVor_Click);
            btnZurueck.Visible = false;
            btnVor.Visible = false;
            lblGesetzteFelder = new Label { Name = "lblGesetzteFelder", Text = "0", ForeColor = Color.DarkRed, Location = new Point(290, 255), AutoSize = true };
            lblGefundeneLoesungen = new Label { Name = "lblGefundeneLoesungen", Text = "", Location = new Point(350, 255), AutoSize = true };
            Controls.Add(lblGesetzteFelder);
            Controls.Add(lblGefundeneLoesungen);

            btnFigur1 = Knopf("btnFigur1", "Figur 1", 10, 290, btnFigur1_Click);
            btnFigur2 = Knopf("btnFigur2", "Figur 2", 100, 290, btnFigur2_Click);
            btnFigur3 = Knopf("btnFigur3", "Figur 3", 190, 290, btnFigur3_Click);
            btnFigur4 = Knopf("btnFigur4", "Figur 4", 280, 290, btnFigur4_Click);
            btnFigur5 = Knopf("btnFigur5", "Figur 5", 370, 290, btnFigur5_Click);
            btnFigur6 = Knopf("btnFigur6", "Figur 6", 460, 290, btnFigur6_Click);
            btnFigur7 = Knopf("btnFigur7", "Figur 7", 550, 290, btnFigur7_Click);
            btnFigur8 = Knopf("btnFigur8", "Figur 8", 640, 290, btnFigur8_Click);

            btnoben = Knopf("btnoben", "nach oben", 10, 330, btnoben_Click);
            btnunten = Knopf("btnunten", "nach unten", 100, 330, btnunten_Click);
            btnuntenlinks = Knopf("btnuntenlinks", "nach links", 190, 330, btnuntenlinks_Click);
            btnuntenrechts = Knopf("btnuntenrechts", "nach rechts", 280, 330, btnuntenrechts_Click);
            btnZuruecksetzten = Knopf("btnZuruecksetzten", "Zurücksetzen", 370, 330, btnZuruecksetzten_Click);

            radioButtondoppelseitig = new RadioButton { Name = "radioButtondoppelseitig", Text = "doppelseitig", Checked = true, Location = new Point(470, 330), AutoSize = true };
            radioButtoneinseitig = new RadioButton { Name = "radioButtoneinseitig", Text = "einseitig", Location = new Point(580, 330), AutoSize = true };
            Controls.Add(radioButtondoppelseitig);
            Controls.Add(radioButtoneinseitig);

            menuStrip1 = new MenuStrip();
            dateiToolStripMenuItem = new ToolStripMenuItem("Datei");
            öffnenToolStripMenuItem = new ToolStripMenuItem("Öffnen...", null, öffnenToolStripMenuItem_Click);
            speichernToolStripMenuItem = new ToolStripMenuItem("Speichern...", null, SpeichernToolStripMenu_Click);
            beendenToolStripMenuItem = new ToolStripMenuItem("Beenden", null, beendenToolStripMenuItem_Click);
            hinweiseUndInformationenToolStripMenuItem = new ToolStripMenuItem("Hinweise und Informationen", null, hinweiseUndInformationenToolStripMenuItem_Click);
            dateiToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { öffnenToolStripMenuItem, speichernToolStripMenuItem, beendenToolStripMenuItem });
            menuStrip1.Items.AddRange(new ToolStripItem[] { dateiToolStripMenuItem, hinweiseUndInformationenToolStripMenuItem });
            Controls.Add(menuStrip1);
            MainMenuStrip = menuStrip1;

            ClientSize = new Size(20 + Welt.Spaltenanzahl * 20, 370);
            Text = "Tetra";
            ResumeLayout(false);
            PerformLayout();
        }

        private Button Knopf(string name, string text, int x, int y, EventHandler click)
        {
            Button knopf = new Button { Name = name, Text = text, Location = new Point(x, y), Size = new Size(85, 30) };
            knopf.Click += click;
            Controls.Add(knopf);
            return knopf;
        }

        /// <summary>
        /// The toggle of the cells without a handler of their own, the same as buttonN_Click.
        /// </summary>
        private void Feld_Click(object sender, EventArgs e)
        {
            clear2();
            int i = Array.IndexOf(Felder, sender);
            Spielfeld[i] = Felder[i].BackColor == Color.White;
            Felder[i].BackColor = Spielfeld[i] ? Color.DimGray : Color.White;
            FelderZaehlen();
        }
    }
}
