using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Hexia
{
    public partial class Form1 : Form
    {
        public Koordinaten[] Koord;
        /// <summary>
        /// false, solange gerechnet wird: dann setzt btnStart nur Stop, und die Beispielfiguren,
        /// vor und zurück tun nichts.
        /// </summary>
        public bool LoesenIstFertig;
        public bool Stop;
        public int AngezeigteLoesung;
        public int AnzahlLoesungen;
        public int Button_X_min, Button_X_max, Button_Y_min, Button_Y_max;
        public int Button_LoruX_min, Button_LoruX_max, Button_LoruY_min, Button_LoruY_max;
        public int Button_LuroX_min, Button_LuroX_max, Button_LuroY_min, Button_LuroY_max;

        // Die 400 Felder, Felder[n - 1] ist buttonn.
        private Button[] Felder;
        private Button button1, button2, button3, button4, button5, button6, button7, button8;
        private Button button9, button10, button11, button12, button13, button14, button15, button16;
        private Button button17, button18, button19, button20, button21, button22, button23, button24;
        private Button button25, button26, button27, button28, button29, button30, button31, button32;
        private Button button33, button34, button35, button36, button37, button38, button39, button40;
        private Button button41, button42, button43, button44, button45, button46, button47, button48;
        private Button button49, button50, button51, button52, button53, button54, button55, button56;
        private Button button57, button58, button59, button60, button61, button62, button63, button64;
        private Button button65, button66, button67, button68, button69, button70, button71, button72;
        private Button button73, button74, button75, button76, button77, button78, button79, button80;
        private Button button81, button82, button83, button84, button85, button86, button87, button88;
        private Button button89, button90, button91, button92, button93, button94, button95, button96;
        private Button button105, button106, button107, button108, button109, button110, button111, button112;
        private Button button113, button114, button115, button116, button117, button118, button119, button120;
        private Button button121, button122, button123, button124, button125, button126, button127, button128;
        private Button button129, button130, button131, button132, button133, button134, button135, button136;
        private Button button137, button138, button139, button140, button141, button142, button143, button144;
        private Button button145, button146, button147, button148, button149, button150, button151, button152;
        private Button button153, button154, button155, button156, button157, button158, button159, button160;
        private Button button161, button162, button163, button164, button165, button166, button167, button168;
        private Button button169, button170, button171, button172, button173, button174, button175, button176;
        private Button button177, button178, button179, button180, button181, button182, button183, button184;
        private Button button185, button186, button187, button188, button189, button190, button191, button192;
        private Button button193, button194, button195, button196, button197, button198, button199, button200;
        private Button button201, button202, button203, button204, button205, button206, button207, button208;
        private Button button209, button210, button211, button212, button213, button214, button215, button216;
        private Button button217, button218, button219, button220, button221, button222, button223, button224;
        private Button button225, button226, button227, button228, button229, button230, button231, button232;
        private Button button241, button242, button243, button244, button245, button246, button247, button248;
        private Button button249, button250, button251, button252, button253, button254, button255, button256;
        private Button button257, button258, button259, button260, button261, button262, button263, button264;
        private Button button265, button266, button267, button268, button269, button270, button271, button272;
        private Button button273, button274, button275, button276, button277, button278, button279, button280;
        private Button button281, button282, button283, button284, button285, button286, button287, button288;
        private Button button289, button290, button291, button292, button293, button294, button295, button296;
        private Button button297, button298, button299, button300, button301, button302, button303, button304;
        private Button button305, button306, button307, button308, button309, button310, button311, button312;
        private Button button313, button314, button315, button316, button317, button318, button319, button320;
        private Button button321, button322, button323, button324, button325, button326, button327, button328;
        private Button button329, button330, button331, button332, button333, button334, button335, button336;
        private Button button337, button338, button339, button340, button341, button342, button343, button344;
        private Button button345, button346, button347, button348, button349, button350, button351, button352;
        private Button button353, button354, button355, button356, button357, button358, button359, button360;
        private Button button361, button362, button363, button364, button365, button366, button367, button368;
        private Button button369, button370, button371, button372, button373, button374, button375, button376;
        private Button button377, button378, button379, button380, button381, button382, button383, button384;
        private Button button385, button386, button387, button388, button389, button390, button391, button392;
        private Button button393, button394, button395, button396, button397, button398, button399, button400;
        private Label lblGefundeneLoesungen, label1, label2;
        private Button btnZurueck, btnVor, btnZuruecksetzen, btnoben, btnLinks, btnrechts;
        private Button btnFigur1, btnFigur2, btnFigur3, btnFigur4, btnFigur5, btnFigur6, btnFigur7, btnFigur8;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem dateiToolStripMenuItem, speichernUnterToolStripMenuItem, öffnenToolStripMenuItem, beendenToolStripMenuItem, hinweiseUndInformationenToolStripMenuItem;

        public Form1()
        {
            InitializeComponent();
            Spielfeld = new bool[Welt.Buttonanzahl];
            Koord = new Koordinaten[Welt.Buttonanzahl];
            LoesenIstFertig = true;
        }

        private void InitializeComponent()
        {
            // Dreieck n liegt in Zeile (n - 1) / 25 und Spalte (n - 1) % 25 eines einfachen Rasters,
            // Form1_Load schneidet es zu. Die Kästchen überlappen sich nicht: unter Mono (X11) bleibt
            // ein Button trotz Region rechteckig und würde den Nachbarn verdecken.
            Felder = new Button[Welt.Buttonanzahl];
            for (int n = 1; n <= Welt.Buttonanzahl; n++)
            {
                Button feld = new Button();
                feld.Location = new Point(40 * ((n - 1) % Welt.Spaltenanzahl), 30 + 40 * ((n - 1) / Welt.Spaltenanzahl));
                feld.Size = new Size(40, 40);
                feld.BackColor = Color.White;
                GetType().GetField("button" + n, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this, feld);
                MethodInfo klick = GetType().GetMethod("button" + n + "_Click", BindingFlags.Instance | BindingFlags.NonPublic);
                if (klick != null)
                    feld.Click += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), this, klick);
                else
                    feld.Click += new EventHandler(Feld_Click);
                Felder[n - 1] = feld;
                Controls.Add(feld);
            }

            btnStart = Knopf("START", 1020, 40, 200, btnStart_Click);
            btnStart.BackColor = Color.DarkRed;
            btnStart.ForeColor = Color.White;
            btnZurueck = Knopf("<<", 1020, 80, 95, btnZurueck_Click);
            btnVor = Knopf(">>", 1125, 80, 95, btnVor_Click);
            btnZurueck.Visible = false;
            btnVor.Visible = false;
            lblGefundeneLoesungen = Beschriftung("", 1020, 115, 200);
            label1 = Beschriftung("Gesetzte Felder:", 1020, 145, 110);
            lblGesetzteFelder = Beschriftung("0", 1130, 145, 90);
            lblGesetzteFelder.ForeColor = Color.DarkRed;
            label2 = Beschriftung("Paritätswert:", 1020, 170, 110);
            lblParitaet = Beschriftung("0", 1130, 170, 90);
            lblParitaet.ForeColor = Color.Green;
            btnZuruecksetzen = Knopf("zurücksetzen", 1020, 200, 200, btnZuruecksetzen_Click);
            btnFigur1 = Knopf("Figur 1", 1020, 250, 95, btnFigur1_Click);
            btnFigur2 = Knopf("Figur 2", 1125, 250, 95, btnFigur2_Click);
            btnFigur3 = Knopf("Figur 3", 1020, 285, 95, btnFigur3_Click);
            btnFigur4 = Knopf("Figur 4", 1125, 285, 95, btnFigur4_Click);
            btnFigur5 = Knopf("Figur 5", 1020, 320, 95, btnFigur5_Click);
            btnFigur6 = Knopf("Figur 6", 1125, 320, 95, btnFigur6_Click);
            btnFigur7 = Knopf("Figur 7", 1020, 355, 95, btnFigur7_Click);
            btnFigur8 = Knopf("Figur 8", 1125, 355, 95, btnFigur8_Click);
            btnoben = Knopf("oben", 1072, 405, 95, btnoben_Click);
            btnLinks = Knopf("links unten", 1020, 440, 95, btnLinks_Click);
            btnrechts = Knopf("rechts unten", 1125, 440, 95, btnrechts_Click);

            menuStrip1 = new MenuStrip();
            dateiToolStripMenuItem = new ToolStripMenuItem("Datei");
            speichernUnterToolStripMenuItem = new ToolStripMenuItem("Speichern unter", null, speichernUnterToolStripMenuItem_Click);
            öffnenToolStripMenuItem = new ToolStripMenuItem("Öffnen", null, öffnenToolStripMenuItem_Click);
            beendenToolStripMenuItem = new ToolStripMenuItem("Beenden", null, beendenToolStripMenuItem_Click);
            hinweiseUndInformationenToolStripMenuItem = new ToolStripMenuItem("Hinweise und Informationen", null, hinweiseUndInformationenToolStripMenuItem_Click);
            dateiToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { speichernUnterToolStripMenuItem, öffnenToolStripMenuItem, beendenToolStripMenuItem });
            menuStrip1.Items.AddRange(new ToolStripItem[] { dateiToolStripMenuItem, hinweiseUndInformationenToolStripMenuItem });
            Controls.Add(menuStrip1);
            MainMenuStrip = menuStrip1;

            ClientSize = new Size(1240, 680);
            Text = "Hexia";
            Load += new EventHandler(Form1_Load);
        }

        private Button Knopf(string text, int x, int y, int breite, EventHandler klick)
        {
            Button knopf = new Button();
            knopf.Text = text;
            knopf.Location = new Point(x, y);
            knopf.Size = new Size(breite, 30);
            knopf.Click += klick;
            Controls.Add(knopf);
            return knopf;
        }

        private Label Beschriftung(string text, int x, int y, int breite)
        {
            Label beschriftung = new Label();
            beschriftung.Text = text;
            beschriftung.Location = new Point(x, y);
            beschriftung.Size = new Size(breite, 20);
            Controls.Add(beschriftung);
            return beschriftung;
        }

        /// <summary>
        /// Für die Felder ohne eigenen Handler (1-24, 265-280, 337-344): schaltet das Feld wie die
        /// anderen buttonN_Click zwischen White und DimGray um und rechnet Anzahl und
        /// Paritätswert mit ihren Farben neu.
        /// </summary>
        private void Feld_Click(object sender, EventArgs e)
        {
            clear2();
            Button feld = (Button)sender;
            int i = Array.IndexOf(Felder, feld);
            Spielfeld[i] = feld.BackColor == Color.White;
            feld.BackColor = Spielfeld[i] ? Color.DimGray : Color.White;
            Paritaetbestimmen();
            if (AnzahlGesetzterFelder % 6 == 0 && AnzahlGesetzterFelder >= 12 && AnzahlGesetzterFelder <= 72)
                lblGesetzteFelder.ForeColor = Color.Green;
            else
                lblGesetzteFelder.ForeColor = Color.DarkRed;
        }

        /// <summary>
        /// Löscht die Figur: alle Felder frei und weiß, Anzahl und Paritätswert 0, keine Lösung.
        /// </summary>
        public void clear()
        {
            for (int i = 0; i < Welt.Buttonanzahl; i++)
                Spielfeld[i] = false;
            Paritaetbestimmen();
            lblGesetzteFelder.ForeColor = Color.DarkRed;
            lblGefundeneLoesungen.Text = "";
            btnZurueck.Visible = false;
            btnVor.Visible = false;
            clear2();
        }

        /// <summary>
        /// Malt jedes Feld aus Spielfeld: DimGray wenn gesetzt, sonst White.
        /// </summary>
        public void clear2()
        {
            for (int i = 0; i < Welt.Buttonanzahl; i++)
                Felder[i].BackColor = Spielfeld[i] ? Color.DimGray : Color.White;
        }

        // Die Farben der Steine 1 bis 12.
        private static readonly Color[] Farben = { Color.FromArgb(255, 192, 192), Color.Orange, Color.Yellow, Color.FromArgb(128, 255, 128), Color.Cyan, Color.Blue, Color.Red, Color.Chocolate, Color.Olive, Color.FromArgb(0, 192, 0), Color.FromArgb(192, 192, 255), Color.Magenta };

        /// <summary>
        /// Färbt den Button buttonnummer in der Farbe des Steins id (1..12); andere Werte lassen
        /// ihn, wie er ist.
        /// </summary>
        public void anzeige(int id, int buttonnummer)
        {
            if (id >= 1 && id <= 12 && buttonnummer >= 1 && buttonnummer <= Welt.Buttonanzahl)
                Felder[buttonnummer - 1].BackColor = Farben[id - 1];
        }
    }
}
