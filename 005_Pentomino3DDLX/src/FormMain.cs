/*
 * Holds the form's shared state and the helpers that the cell handlers and the solution display
 * rely on. Cell clicks set or clear flags in Spielfeld and keep a count of them; clear2 repaints
 * the tray from those flags, and clear wipes them all. anzeigendeLoesung chooses a
 * LoesungAnzeigenN routine from the set-cell count, and anzeige paints one cell in a stone's
 * colour. The constructor allocates the solution arrays once. Schachbrettloesung1 and 2 run a
 * matrix builder, knotenErzeugen and solve, in that order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        #region Parameter
        public int AnzahlLoesungen;
        public int AngezeigteLoesung;
        public int AnzahlZeilen;
        /// <summary>
        /// Tiefe der DLX-Suche, Index in LoesungenNode.
        /// </summary>
        public int i1;
        public bool Stop;
        public Node[] Header;
        public EineLoesung[] Loesung;
        /// <summary>
        /// Each LoesungL array gets 100000 entries in the constructor; the counters on the next
        /// lines are kept apart from the arrays.
        /// </summary>
        public EineLoesung[] LoesungL1, LoesungL2, LoesungL3, LoesungL4, LoesungL5, LoesungL6, LoesungL7;
        public EineLoesung[] LoesungL19, LoesungL20, LoesungL21, LoesungL22, LoesungL23, LoesungL24;
        public int AnzahlLoesungenL1, AnzahlLoesungenL2, AnzahlLoesungenL3, AnzahlLoesungenL4, AnzahlLoesungenL5, AnzahlLoesungenL6, AnzahlLoesungenL7;
        public int AnzahlLoesungenL19, AnzahlLoesungenL20, AnzahlLoesungenL21, AnzahlLoesungenL22, AnzahlLoesungenL23, AnzahlLoesungenL24;
        /// <summary>
        /// Loesung2 to Loesung10 get only 1000 entries each in the constructor, so code that fills
        /// them must stay below index 1000.
        /// </summary>
        public EineLoesung2[] Loesung2;
        public EineLoesung3[] Loesung3;
        public EineLoesung4[] Loesung4;
        public EineLoesung5[] Loesung5;
        public EineLoesung6[] Loesung6;
        public EineLoesung7[] Loesung7;
        public EineLoesung8[] Loesung8;
        public EineLoesung9[] Loesung9;
        public EineLoesung10[] Loesung10;
        /// <summary>
        /// sortId[Id - 1] = Spalte (1-basiert) des Steins in der Auswahl bin[i].
        /// </summary>
        public int[] sortId;

        // Symmetrie der Figur
        public bool[] FigurSymmetrie;
        public bool BekannteSymmetrie;
        public bool[] L1_Auswahl, L2_Auswahl, L3_Auswahl;
        /// <summary>
        /// Allocated with 100000 entries in the constructor.
        /// </summary>
        public int[] L_Lagen;
        public int Button_X_min, Button_X_max, Button_Y_min, Button_Y_max, Button_Z_min, Button_Z_max;
        public int HalbeFigurDickeX, HalbeFigurDickeY, HalbeFigurDickeZ;
        public bool FigurDickeGeradeX, FigurDickeGeradeY, FigurDickeGeradeZ;

        /// <summary>
        /// A field initializer, so the object exists before the constructor body and
        /// InitializeComponent run.
        /// </summary>
        private Schach Schachbrettmuster = new Schach();
        #endregion

        public FormMain()
        {
            InitializeComponent();
            // One flag per cell, all false at start; Felder and Spielfeld share the same index for
            // each cell.
            Spielfeld = new bool[Welt.Buttonanzahl];
            // Der Weg mit 12 Steinen speichert jede Lösung, die Wege mit weniger Steinen die ersten 1000.
            Loesung = new EineLoesung[100000];
            LoesungL1 = new EineLoesung[100000]; LoesungL2 = new EineLoesung[100000]; LoesungL3 = new EineLoesung[100000]; LoesungL4 = new EineLoesung[100000];
            LoesungL5 = new EineLoesung[100000]; LoesungL6 = new EineLoesung[100000]; LoesungL7 = new EineLoesung[100000]; LoesungL8 = new EineLoesung[100000];
            LoesungL9 = new EineLoesung[100000]; LoesungL10 = new EineLoesung[100000]; LoesungL11 = new EineLoesung[100000]; LoesungL12 = new EineLoesung[100000];
            LoesungL13 = new EineLoesung[100000]; LoesungL14 = new EineLoesung[100000]; LoesungL15 = new EineLoesung[100000]; LoesungL16 = new EineLoesung[100000];
            LoesungL17 = new EineLoesung[100000]; LoesungL18 = new EineLoesung[100000]; LoesungL19 = new EineLoesung[100000]; LoesungL20 = new EineLoesung[100000];
            LoesungL21 = new EineLoesung[100000]; LoesungL22 = new EineLoesung[100000]; LoesungL23 = new EineLoesung[100000]; LoesungL24 = new EineLoesung[100000];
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
            L1_Auswahl = new bool[8];
            L2_Auswahl = new bool[8];
            L3_Auswahl = new bool[8];
            L_Lagen = new int[100000];
            // Starts true so cell clicks work as soon as the form is shown.
            LoesenIstFertig = true;
        }

        /// <summary>
        /// Färbt den Button buttonnummer (1..480) in der Farbe des Steins id (1..12).
        /// </summary>
        public void anzeige(int id, int buttonnummer)
        {
            // Colour index is id - 1, so stone 3 is Yellow and stone 12 is Magenta.
            Color[] Farben = { Color.FromArgb(255, 192, 192), Color.Orange, Color.Yellow, Color.FromArgb(128, 255, 128), Color.Cyan, Color.Blue,
                               Color.Red, Color.Chocolate, Color.Olive, Color.FromArgb(0, 192, 0), Color.FromArgb(192, 192, 255), Color.Magenta };
            // Calls with id outside 1..12 or a cell number outside 1..Welt.Buttonanzahl are
            // ignored. Example: anzeige(3, 1) paints Felder[0] yellow.
            if (id >= 1 && id <= 12 && buttonnummer >= 1 && buttonnummer <= Welt.Buttonanzahl)
                Felder[buttonnummer - 1].BackColor = Farben[id - 1];
        }

        /// <summary>
        /// Zeigt die Lösung i mit so vielen Steinen an, wie die gesetzten Felder ergeben.
        /// </summary>
        public void anzeigendeLoesung(int i)
        {
            // The number of stones is count / 5: 60 uses LoesungAnzeigen, 55 uses
            // LoesungAnzeigen11, down to 10 using LoesungAnzeigen2. Any other count displays
            // nothing.
            if (AnzahlGesetzterFelder == 60) { LoesungAnzeigen(i); }
            else if (AnzahlGesetzterFelder == 55) { LoesungAnzeigen11(i); }
            else if (AnzahlGesetzterFelder == 50) { LoesungAnzeigen10(i); }
            else if (AnzahlGesetzterFelder == 45) { LoesungAnzeigen9(i); }
            else if (AnzahlGesetzterFelder == 40) { LoesungAnzeigen8(i); }
            else if (AnzahlGesetzterFelder == 35) { LoesungAnzeigen7(i); }
            else if (AnzahlGesetzterFelder == 30) { LoesungAnzeigen6(i); }
            else if (AnzahlGesetzterFelder == 25) { LoesungAnzeigen5(i); }
            else if (AnzahlGesetzterFelder == 20) { LoesungAnzeigen4(i); }
            else if (AnzahlGesetzterFelder == 15) { LoesungAnzeigen3(i); }
            else if (AnzahlGesetzterFelder == 10) { LoesungAnzeigen2(i); }
        }

        /// <summary>
        /// Setzt das Spielfeld für eine neue Eingabe zurück.
        /// </summary>
        public void clear()
        {
            for (int a = 0; a < Welt.Buttonanzahl; a++)
            {
                Felder[a].BackColor = Color.White;
                Spielfeld[a] = false;
            }
            // The count goes back to 0 with the flags. Since 0 is not a valid count, the label and
            // btnloesung are set dark red below.
            AnzahlGesetzterFelder = 0;
            btnZurueck.Visible = false;
            btnVor.Visible = false;
            label1.Visible = true;
            lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
            lblLoesungenGefunden.Text = " ";
            lbl_gesetzte_Felder.ForeColor = Color.DarkRed;
            btnloesung.BackColor = Color.DarkRed;
        }

        /// <summary>
        /// setzt die Anzeige des Spielfelds anhand von Spielfeld zurück
        /// </summary>
        public void clear2()
        {
            // Only colours change here; Spielfeld and the counter are left as they are.
            for (int a = 0; a < Welt.Buttonanzahl; a++)
            {
                if (Spielfeld[a])
                    Felder[a].BackColor = Color.DimGray;
                else
                    Felder[a].BackColor = Color.White;
            }
        }

        /// <summary>
        /// Für die Zellen ohne eigenen Handler: setzt oder löscht das Feld wie buttonN_Click.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            if (LoesenIstFertig)
            {
                clear2();
                Button zelle = (Button)sender;
                // The sender is expected to be one of the Felder buttons; its position there is
                // also its Spielfeld index.
                int nummer = Array.IndexOf(Felder, zelle);
                if (zelle.BackColor == Color.White)
                {
                    zelle.BackColor = Color.DimGray;
                    AnzahlGesetzterFelder++;
                    Spielfeld[nummer] = true;
                }
                else
                {
                    zelle.BackColor = Color.White;
                    AnzahlGesetzterFelder--;
                    Spielfeld[nummer] = false;
                }
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Equivalent to the explicit list in the numbered handlers. Example: 35 is green,
                // 37 fails the % 5 test, and 65 is above the range.
                if (AnzahlGesetzterFelder >= 10 && AnzahlGesetzterFelder <= 60 && AnzahlGesetzterFelder % 5 == 0)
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

        /// <summary>
        /// Für die Auswahl bin[i]: Ergebnis[Id - 1] ist die Matrixspalte (1-basiert) des gewählten
        /// Steins Id, 0 für nicht gewählte Steine.
        /// </summary>
        public int[] sortstring(int i)
        {
            // Entries for stones not selected in bin[i] stay 0.
            int[] Ergebnis = new int[12];
            int Rang = 0;
            for (int k = 0; k < 12; k++)
            {
                // bin[i] must hold at least 12 characters. Example: "101100000000" gives Ergebnis
                // = {1, 0, 2, 3, 0, ...}, numbering the selected stones 1, 2, 3 from left to
                // right.
                if (bin[i][k] == '1')
                {
                    Rang++;
                    Ergebnis[k] = Rang;
                }
            }
            return Ergebnis;
        }

        /// <summary>
        /// Schachbrettmuster, erste Färbung: Matrix mit paritaet1, dann suchen.
        /// </summary>
        public void Schachbrettloesung1()
        {
            // The matrix is built before knotenErzeugen and solve run, in the same order as in
            // Schachbrettloesung2.
            MatrixErzeugenSchach1();
            knotenErzeugen();
            solve();
        }

        /// <summary>
        /// Schachbrettmuster, umgekehrte Färbung: Matrix mit paritaet2, dann suchen.
        /// </summary>
        public void Schachbrettloesung2()
        {
            MatrixErzeugenSchach2();
            knotenErzeugen();
            solve();
        }
    }
}
