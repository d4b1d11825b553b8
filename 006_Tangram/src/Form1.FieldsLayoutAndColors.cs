/*
 * Builds the Tangram form: a grid of toggle buttons that marks the target figure, a control panel
 * and a menu, and keeps the button colors in step with the bool array Spielfeld. A click on a
 * field first calls clear2, which removes any shown solution and redraws every button from
 * Spielfeld, then flips that one field and updates the counter. The START button turns green only
 * when the count equals a whole number of eight-field stones. After a solver has stored solutions,
 * reId turns a stored stone back into its shape Id by matching it against all 71 placements, and
 * anzeige paints the stone's buttons in that Id's color.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Tangram
{
    public partial class Form1 : Form
    {
        // Felder des Spielfelds, Buttons[n] ist Feld n (1..400)
        private Button[] Buttons = new Button[Welt.Buttonanzahl + 1];
        // werden in InitializeComponent über ihren Namen gesetzt
#pragma warning disable 0649
        private Button button105, button106, button107, button108, button109, button110, button111, button112, button113, button114;
        private Button button115, button116, button117, button131, button132, button133, button134, button135, button136, button137;
        private Button button138, button139, button140, button141, button142, button143, button157, button158, button159, button160;
        private Button button161, button162, button163, button164, button165, button166, button167, button168, button169, button183;
        private Button button184, button185, button186, button187, button188, button189, button190, button191, button192, button193;
        private Button button194, button195, button209, button210, button211, button212, button213, button214, button215, button216;
        private Button button217, button218, button219, button220, button221, button313, button314, button315, button316, button317;
        private Button button318, button319, button320, button321, button322, button323, button324, button325, button352, button353;
        private Button button354, button355, button356, button357, button358, button359, button360, button361, button362, button363;
        private Button button364, button391, button392, button393, button394, button395, button396, button397, button398, button399;
        private Button button400;
#pragma warning restore 0649
        /// <summary>
        /// Shows AnzahlGesetzterFelder; button_Click, clear and clear2 rewrite its text and switch
        /// its color between DarkRed and Green in step with btnStart.
        /// </summary>
        private Label lblGesetzteFelder;
        private Button btnZuruecksetzen;
        private Button btnFigur1;
        private Button btnFigur2;
        private Button btnFigur3;
        /// <summary>
        /// The four direction buttons are placed as a cross: oben above, unten below, links and
        /// rechts beside them, each wired to its own handler in InitializeComponent.
        /// </summary>
        private Button btnoben;
        private Button btnunten;
        private Button btnLinks;
        private Button btnrechts;
        /// <summary>
        /// The strip holds Datei, with Speichern unter, Öffnen and Beenden in its drop-down, and
        /// Hinweise und Informationen as a second top-level item.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem dateiToolStripMenuItem;
        private ToolStripMenuItem speichernUnterToolStripMenuItem;
        private ToolStripMenuItem öffnenToolStripMenuItem;
        private ToolStripMenuItem beendenToolStripMenuItem;
        private ToolStripMenuItem hinweiseUndInformationenToolStripMenuItem;

        /// <summary>
        /// Solution stores for the 2-, 3-, 6-, 7-, 10-, 11-, 12- and 13-stone solvers; the
        /// constructor gives each 1000 slots, the same limit the solve methods check before saving.
        /// </summary>
        public EineLoesung2[] Loesung2;
        public EineLoesung3[] Loesung3;
        public EineLoesung6[] Loesung6;
        public EineLoesung7[] Loesung7;
        public EineLoesung10[] Loesung10;
        public EineLoesung11[] Loesung11;
        public EineLoesung12[] Loesung12;
        public EineLoesung13[] Loesung13;

        // Farben der 14 Steine, Id 1..14
        private static Color[] Steinfarben = new Color[] { Color.FromArgb(255, 192, 192), Color.Orange, Color.Yellow, Color.FromArgb(128, 255, 128), Color.Cyan, Color.Blue, Color.Red, Color.Chocolate, Color.Olive, Color.FromArgb(0, 192, 0), Color.FromArgb(192, 192, 255), Color.Magenta, Color.Bisque, Color.Brown };

        public Form1()
        {
            InitializeComponent();
            // Spielfeld is 0-based with one entry per field, so field n is Spielfeld[n - 1] but
            // Buttons[n], because Buttons leaves slot 0 empty.
            Spielfeld = new bool[Welt.Buttonanzahl];
            // Every Loesung array gets 1000 slots, so from the 1001st solution on a run only
            // counts and stores nothing.
            Loesung = new EineLoesung[1000];
            Loesung2 = new EineLoesung2[1000];
            Loesung3 = new EineLoesung3[1000];
            Loesung4 = new EineLoesung4[1000];
            Loesung5 = new EineLoesung5[1000];
            Loesung6 = new EineLoesung6[1000];
            Loesung7 = new EineLoesung7[1000];
            Loesung8 = new EineLoesung8[1000];
            Loesung9 = new EineLoesung9[1000];
            Loesung10 = new EineLoesung10[1000];
            Loesung11 = new EineLoesung11[1000];
            Loesung12 = new EineLoesung12[1000];
            Loesung13 = new EineLoesung13[1000];
            // Starts true because no search is running yet; the LoesungErrechnen methods set it
            // false for the length of a run.
            LoesenIstFertig = true;
        }

        /// <summary>
        /// Creates one flat white button per field n = 1..Welt.Buttonanzahl; each run of four
        /// numbers is one square of side 3u = 42 px, and (n - 1) mod 4 picks its top, right, bottom
        /// or left rectangle, so n = 5 starts the second square at x = 54, y = 36 when
        /// Spaltenanzahl exceeds 4. A field with the button's name, if present, receives it by
        /// reflection; a method named button&lt;n&gt;_Click becomes its handler, and because
        /// CreateDelegate is told not to throw, a missing method yields null and the shared
        /// button_Click is used instead.
        /// </summary>
        private void InitializeComponent()
        {
            // Spielfeld: 10 x 10 Quadrate zu je 4 Dreiecken (oben, rechts, unten, links), jedes
            // Dreieck als Rechteck an seiner Seite des Quadrats (Windrad, Mitte frei)
            int u = 14;
            for (int n = 1; n <= Welt.Buttonanzahl; n++)
            {
                int x = 12 + (((n - 1) % Welt.Spaltenanzahl) / 4) * 3 * u;
                int y = 36 + ((n - 1) / Welt.Spaltenanzahl) * 3 * u;
                int dreieck = (n - 1) % 4;
                Button button = new Button();
                if (dreieck == 0) { button.SetBounds(x + 1, y + 1, 2 * u - 1, u - 1); }
                else if (dreieck == 1) { button.SetBounds(x + 2 * u + 1, y + 1, u - 2, 2 * u - 1); }
                else if (dreieck == 2) { button.SetBounds(x + u + 1, y + 2 * u + 1, 2 * u - 2, u - 2); }
                else { button.SetBounds(x + 1, y + u + 1, u - 1, 2 * u - 2); }
                button.FlatStyle = FlatStyle.Flat;
                button.BackColor = Color.White;
                button.Name = "button" + n;
                Buttons[n] = button;
                FieldInfo feld = GetType().GetField(button.Name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (feld != null) { feld.SetValue(this, button); }
                EventHandler handler = (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), this, button.Name + "_Click", false, false);
                button.Click += handler ?? button_Click;
                Controls.Add(button);
            }

            btnStart = new Button();
            btnStart.SetBounds(450, 36, 150, 40);
            btnStart.Text = "START";
            btnStart.BackColor = Color.DarkRed;
            btnStart.Click += btnStart_Click;
            lblGesetzteFelder = new Label();
            lblGesetzteFelder.SetBounds(450, 84, 150, 20);
            lblGesetzteFelder.Text = "0";
            lblGesetzteFelder.ForeColor = Color.DarkRed;
            lblGefundeneLoesungen = new Label();
            lblGefundeneLoesungen.SetBounds(450, 108, 200, 20);
            btnZurueck = new Button();
            btnZurueck.SetBounds(450, 132, 70, 30);
            btnZurueck.Text = "<<";
            btnZurueck.Visible = false;
            btnZurueck.Click += btnZurueck_Click;
            btnVor = new Button();
            btnVor.SetBounds(530, 132, 70, 30);
            btnVor.Text = ">>";
            btnVor.Visible = false;
            btnVor.Click += btnVor_Click;
            btnZuruecksetzen = new Button();
            btnZuruecksetzen.SetBounds(450, 176, 150, 30);
            btnZuruecksetzen.Text = "Zurücksetzen";
            btnZuruecksetzen.Click += btnZuruecksetzen_Click;
            btnFigur1 = new Button();
            btnFigur1.SetBounds(450, 220, 150, 30);
            btnFigur1.Text = "Figur 1";
            btnFigur1.Click += btnFigur1_Click;
            btnFigur2 = new Button();
            btnFigur2.SetBounds(450, 256, 150, 30);
            btnFigur2.Text = "Figur 2";
            btnFigur2.Click += btnFigur2_Click;
            btnFigur3 = new Button();
            btnFigur3.SetBounds(450, 292, 150, 30);
            btnFigur3.Text = "Figur 3";
            btnFigur3.Click += btnFigur3_Click;
            btnoben = new Button();
            btnoben.SetBounds(500, 336, 50, 30);
            btnoben.Text = "oben";
            btnoben.Click += btnoben_Click;
            btnLinks = new Button();
            btnLinks.SetBounds(450, 368, 50, 30);
            btnLinks.Text = "links";
            btnLinks.Click += btnLinks_Click;
            btnrechts = new Button();
            btnrechts.SetBounds(550, 368, 50, 30);
            btnrechts.Text = "rechts";
            btnrechts.Click += btnrechts_Click;
            btnunten = new Button();
            btnunten.SetBounds(500, 400, 50, 30);
            btnunten.Text = "unten";
            btnunten.Click += btnunten_Click;

            menuStrip1 = new MenuStrip();
            dateiToolStripMenuItem = new ToolStripMenuItem("Datei");
            speichernUnterToolStripMenuItem = new ToolStripMenuItem("Speichern unter", null, speichernUnterToolStripMenuItem_Click);
            öffnenToolStripMenuItem = new ToolStripMenuItem("Öffnen", null, öffnenToolStripMenuItem_Click);
            beendenToolStripMenuItem = new ToolStripMenuItem("Beenden", null, beendenToolStripMenuItem_Click);
            hinweiseUndInformationenToolStripMenuItem = new ToolStripMenuItem("Hinweise und Informationen", null, hinweiseUndInformationenToolStripMenuItem_Click);
            dateiToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { speichernUnterToolStripMenuItem, öffnenToolStripMenuItem, beendenToolStripMenuItem });
            menuStrip1.Items.AddRange(new ToolStripItem[] { dateiToolStripMenuItem, hinweiseUndInformationenToolStripMenuItem });

            Controls.AddRange(new Control[] { btnStart, lblGesetzteFelder, lblGefundeneLoesungen, btnZurueck, btnVor, btnZuruecksetzen, btnFigur1, btnFigur2, btnFigur3, btnoben, btnLinks, btnrechts, btnunten, menuStrip1 });
            MainMenuStrip = menuStrip1;
            ClientSize = new Size(660, 470);
            Text = "Tangram";
        }

        /// <summary>
        /// Gemeinsamer Klick für die Felder ohne eigenen Handler: wie button391_Click.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            // Runs first so a painted solution disappears and colors and AnzahlGesetzterFelder are
            // rebuilt from Spielfeld; the color test below then reads the field's true state.
            clear2();
            Button button = (Button)sender;
            // Buttons[n] is field n, so IndexOf yields the 1-based field number, and Spielfeld is
            // addressed with nummer - 1.
            int nummer = Array.IndexOf(Buttons, button);
            // White means free; after clear2 every button is either White or DimGray.
            if (button.BackColor == Color.White)
            {
                button.BackColor = Color.DimGray;
                // Counter and Spielfeld change together, so clear2 would count the same value
                // again.
                AnzahlGesetzterFelder++;
                Spielfeld[nummer - 1] = true;
            }
            else
            {
                // Unsetting reverses all three steps of the branch above.
                button.BackColor = Color.White;
                AnzahlGesetzterFelder--;
                Spielfeld[nummer - 1] = false;
            }
            lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
            // Each stone covers eight fields, so a multiple of 8 from 16 to 112 is a figure of 2
            // to 14 stones; e.g. 40 fields means 5 stones and turns green, while 36 stays red.
            if (AnzahlGesetzterFelder % 8 == 0 && AnzahlGesetzterFelder >= 16 && AnzahlGesetzterFelder <= 112)
            {
                lblGesetzteFelder.ForeColor = Color.Green;
                this.btnStart.BackColor = Color.Green;
            }
            else
            {
                lblGesetzteFelder.ForeColor = Color.DarkRed;
                this.btnStart.BackColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Färbt Button buttonnummer in der Farbe von Stein id (1..14).
        /// </summary>
        public void anzeige(int id, int buttonnummer)
        {
            // id must be 1..14 because Steinfarben is 0-based with 14 entries; Id 1 takes the
            // first color, and a 0 from reId lies outside the table.
            Buttons[buttonnummer].BackColor = Steinfarben[id - 1];
        }

        /// <summary>
        /// Setzt das Spielfeld zurück: alle Felder frei und weiß, Zähler 0.
        /// </summary>
        public void clear()
        {
            // Spielfeld index i belongs to button i + 1.
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                Spielfeld[i] = false;
                Buttons[i + 1].BackColor = Color.White;
            }
            // Unlike clear2, this empties the figure itself, so the counter is simply 0 and the
            // start button goes red.
            AnzahlGesetzterFelder = 0;
            btnZurueck.Visible = false;
            btnVor.Visible = false;
            lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
            // A single space empties the label's visible text.
            lblGefundeneLoesungen.Text = " ";
            lblGesetzteFelder.ForeColor = Color.DarkRed;
            btnStart.BackColor = Color.DarkRed;
        }

        /// <summary>
        /// Zeichnet die Felder neu aus Spielfeld (DimGray gesetzt, White frei) und entfernt die
        /// angezeigte Lösung.
        /// </summary>
        public void clear2()
        {
            // The counter is recounted from Spielfeld rather than adjusted, so it always equals
            // the number of set fields.
            AnzahlGesetzterFelder = 0;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                // Set fields are drawn DimGray, which also overwrites any stone color from a shown
                // solution.
                if (Spielfeld[i])
                {
                    Buttons[i + 1].BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                }
                else
                {
                    Buttons[i + 1].BackColor = Color.White;
                }
            }
            lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
            lblGefundeneLoesungen.Text = " ";
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            // Same 16..112, multiple-of-8 rule as in button_Click.
            if (AnzahlGesetzterFelder % 8 == 0 && AnzahlGesetzterFelder >= 16 && AnzahlGesetzterFelder <= 112)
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

        /// <summary>
        /// Gibt die Id (1..14) des Steins zurück, dessen Form loesungsstein hat: jede der 71
        /// Varianten wird über das Spielfeld geschoben, bis ihre acht Buttons gleich sind.
        /// </summary>
        public int reId(Stein loesungsstein)
        {
            // Stays 0 when no variant at any position matches.
            int reIntype = 0;
            // Each variant is an Id followed by eight number pairs; the list is grouped by Id with
            // 4, 4, 4, 8, 8, 8, 8, 8, 4, 4, 4, 4, 2 and 1 variants for Ids 1..14, 71 in all, and
            // the same table appears in every MatrixErzeugen method.
            Stein S01 = new Stein(1, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 4);
            Stein S02 = new Stein(1, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein S03 = new Stein(1, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 6);
            Stein S04 = new Stein(1, 1, 6, 1, 7, 1, 9, 1, 12, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein S05 = new Stein(2, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein S06 = new Stein(2, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 4);
            Stein S07 = new Stein(2, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein S08 = new Stein(2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein S09 = new Stein(3, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 8);
            Stein S10 = new Stein(3, 1, 6, 1, 7, 1, 11, 1, 12, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein S11 = new Stein(3, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 2);
            Stein S12 = new Stein(3, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 9, 2, 12);
            Stein S13 = new Stein(4, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 6);
            Stein S14 = new Stein(4, 1, 6, 1, 7, 1, 11, 1, 12, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein S15 = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 8);
            Stein S16 = new Stein(4, 1, 6, 1, 7, 1, 9, 1, 12, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein S17 = new Stein(4, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 4);
            Stein S18 = new Stein(4, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 9, 2, 12);
            Stein S19 = new Stein(4, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 2);
            Stein S20 = new Stein(4, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein S21 = new Stein(5, 1, 6, 1, 7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein S22 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein S23 = new Stein(5, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 4);
            Stein S24 = new Stein(5, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein S25 = new Stein(5, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein S26 = new Stein(5, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein S27 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein S28 = new Stein(5, 1, 5, 1, 6, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein S29 = new Stein(6, 1, 1, 1, 2, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein S30 = new Stein(6, 1, 2, 1, 3, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein S31 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein S32 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 4, 2, 5, 2, 8);
            Stein S33 = new Stein(6, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein S34 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein S35 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein S36 = new Stein(6, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein S37 = new Stein(7, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein S38 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein S39 = new Stein(7, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein S40 = new Stein(7, 1, 2, 1, 3, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein S41 = new Stein(7, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein S42 = new Stein(7, 1, 7, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein S43 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein S44 = new Stein(7, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 2);
            Stein S45 = new Stein(8, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein S46 = new Stein(8, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein S47 = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 8, 2, 1, 2, 2);
            Stein S48 = new Stein(8, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein S49 = new Stein(8, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 8);
            Stein S50 = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 4);
            Stein S51 = new Stein(8, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein S52 = new Stein(8, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein S53 = new Stein(9, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 2);
            Stein S54 = new Stein(9, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein S55 = new Stein(9, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein S56 = new Stein(9, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein S57 = new Stein(10, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein S58 = new Stein(10, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein S59 = new Stein(10, 1, 1, 1, 2, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein S60 = new Stein(10, 1, 3, 1, 4, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein S61 = new Stein(11, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 8, 2, 1, 2, 4);
            Stein S62 = new Stein(11, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein S63 = new Stein(11, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein S64 = new Stein(11, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 8);
            Stein S65 = new Stein(12, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 4);
            Stein S66 = new Stein(12, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein S67 = new Stein(12, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein S68 = new Stein(12, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein S69 = new Stein(13, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 7, 1, 8);
            Stein S70 = new Stein(13, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein S71 = new Stein(14, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            // The variants are new objects on every call, so the moves below never carry over to
            // the next call.
            Stein[] alleSteine = new Stein[] { S01, S02, S03, S04, S05, S06, S07, S08, S09, S10, S11, S12, S13, S14, S15, S16, S17, S18, S19, S20, S21, S22, S23, S24, S25, S26, S27, S28, S29, S30, S31, S32, S33, S34, S35, S36, S37, S38, S39, S40, S41, S42, S43, S44, S45, S46, S47, S48, S49, S50, S51, S52, S53, S54, S55, S56, S57, S58, S59, S60, S61, S62, S63, S64, S65, S66, S67, S68, S69, S70, S71 };
            for (int i = 0; i < alleSteine.Length; i++)
            {
                // Each variant is compared at Welt.Buttonanzahl / 2 successive positions, 71 times
                // that many comparisons per call.
                for (int rotation = 1; rotation <= Welt.Buttonanzahl / 2; rotation++)
                {
                    Stein s = alleSteine[i];
                    // The eight fields are compared slot by slot, so a match needs both stones to
                    // list their buttons in the same order.
                    if (s.ButtonW1 == loesungsstein.ButtonW1 && s.ButtonW2 == loesungsstein.ButtonW2 && s.ButtonW3 == loesungsstein.ButtonW3 && s.ButtonW4 == loesungsstein.ButtonW4
                        && s.ButtonW5 == loesungsstein.ButtonW5 && s.ButtonW6 == loesungsstein.ButtonW6 && s.ButtonW7 == loesungsstein.ButtonW7 && s.ButtonW8 == loesungsstein.ButtonW8)
                    {
                        // A later match overwrites an earlier one; the Id of the last matching
                        // variant is returned.
                        reIntype = s.Id;
                    }
                    // move() runs after every comparison, matched or not, so the next round sees
                    // the variant at its next position.
                    s.move();
                }
            }
            // 0 here means no placement matched; anzeige has no color for that value.
            return reIntype;
        }
    }
}
