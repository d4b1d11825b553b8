/*
 * Solves a piece-placement puzzle as an exact-cover problem with dancing links, then shows the
 * results on the form's buttons. LoesungErrechnen8 drives a run. nueberk8 lists every way to pick
 * 8 of 14 shape groups, and for each pick MatrixErzeugen8 fills Matrix with one row per placement
 * that fits the figure. knotenErzeugen8 then turns that matrix into a linked node grid under
 * Header, and solve8 searches it recursively. Each complete cover is read back through
 * LoesungenNode and Matrix into Loesung8 by LoesungSpeichern8, and LoesungAnzeigen8 paints one
 * stored solution. Buttonnummern and ButtonnummernReverse, rebuilt from Spielfeld, translate
 * between field buttons and cell columns.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Tangram
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// One flag per field button. ButtonnummernUmrechnen8 numbers the true entries in index
        /// order and uses the first 64 of them as the figure's cells.
        /// </summary>
        public bool[] Spielfeld;



        /// <summary>
        /// wird gesetzt, wenn die letzte Lösung beendet ist
        /// </summary>
        public bool LoesenIstFertig = false;

        /// <summary>
        /// Anzahl der Lösungen
        /// </summary>
        public int AnzahlLoesungen = 0;

        /// <summary>
        /// Checked by LoesungErrechnen8 only after each solve8 call returns, so a stop takes effect
        /// between shape-group combinations, not in the middle of one search. LoesungErrechnen8
        /// clears it again once the loop is left.
        /// </summary>
        public bool Stop;

        /// <summary>
        /// Current depth of solve8 and next free slot in LoesungenNode. solve8 increments it before
        /// each recursive call and decrements it afterwards, so it is back at its starting value
        /// when a search ends.
        /// </summary>
        int i1;
        /// <summary>
        /// Rows chosen along the current search path, one per piece. LoesungSpeichern8 and
        /// LoesungSpeichern9 read their row fields to rebuild a solution from Matrix.
        /// </summary>
        Node[] LoesungenNode;
        /// <summary>
        /// Header[0] is the root of the circular column list, and Header[1..72] head Matrix columns
        /// 0..71. Each header's row field counts the nodes added to its column.
        /// </summary>
        public Node[] Header;
        /// <summary>
        /// Index of the solution on screen; the label shows it as AngezeigteLoesung + 1.
        /// </summary>
        public int AngezeigteLoesung;

        /// <summary>
        /// Buttonnummern maps a compact cell index (0..63) to a zero-based field index, and
        /// ButtonnummernReverse maps a field index back to its compact index.
        /// </summary>
        public int[] Buttonnummern;
        public int[] ButtonnummernReverse;
        /// <summary>
        /// Number of filled rows in Matrix, reset on each MatrixErzeugen8 call.
        /// </summary>
        public int AnzahlZeilen;
        /// <summary>
        /// Exact-cover matrix of 0/1 entries, one row per placement. In the 8-piece layout, columns
        /// 0..7 stand for the chosen shape groups and columns 8..71 for the 64 cells.
        /// </summary>
        public int[,] Matrix;
        /// <summary>
        /// Filled by sortstring for each combination. Indexed by group number minus one, it yields
        /// the 1-based shape column for that group.
        /// </summary>
        public int[] sortId;

        /// <summary>
        /// All 14-character strings of 0s and 1s with exactly eight 1s, built by nueberk8.
        /// Character k selects shape group k+1 in MatrixErzeugen8.
        /// </summary>
        public string[] bin;

        /// <summary>
        /// Stored solutions indexed by solution number; solve8 stores only the first 1000 into
        /// Loesung8.
        /// </summary>
        public EineLoesung9[] Loesung9;
        public EineLoesung8[] Loesung8;

        /// <summary>
        /// Nine-piece counterpart of LoesungSpeichern8. For each of LoesungenNode[0..8], the set
        /// column among 0..8 gives Id = column + 1, and each set column j among 9..80 gives field
        /// button Buttonnummern[j - 9] + 1. The piece is then filed under the slot named by its Id.
        /// </summary>
        public void LoesungSpeichern9(int loesungsnummer)
        {
            int[] Steinbelegung = new int[8];
            Stein stein1 = new Stein();
            Stein stein2 = new Stein();
            Stein stein3 = new Stein();
            Stein stein4 = new Stein();
            Stein stein5 = new Stein();
            Stein stein6 = new Stein();
            Stein stein7 = new Stein();
            Stein stein8 = new Stein();
            Stein stein9 = new Stein();

            // Placeholder pieces fill every slot first, so a slot that no row maps to keeps an
            // empty Stein rather than null.
            Loesung9[loesungsnummer] = new EineLoesung9(stein1, stein2, stein3, stein4, stein5, stein6, stein7, stein8, stein9);

            for (int i = 0; i < 9; i++)
            {
                Stein stein = new Stein();
                int Steinbelegungzaehler = 0;
                for (int j = 0; j < 9; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        stein.Id = j + 1;
                    }
                }

                // Cell columns start at 9 in this layout because nine shape columns come first.
                for (int j = 9; j < 81; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        Steinbelegung[Steinbelegungzaehler] = Buttonnummern[j - 9] + 1;
                        Steinbelegungzaehler++;
                    }
                }

                stein.ButtonW1 = Steinbelegung[0];
                stein.ButtonW2 = Steinbelegung[1];
                stein.ButtonW3 = Steinbelegung[2];
                stein.ButtonW4 = Steinbelegung[3];
                stein.ButtonW5 = Steinbelegung[4];
                stein.ButtonW6 = Steinbelegung[5];
                stein.ButtonW7 = Steinbelegung[6];
                stein.ButtonW8 = Steinbelegung[7];


                // Ids outside 1..9 fall to default and leave the placeholder in its slot.
                switch (stein.Id)
                {
                    case 1: Loesung9[loesungsnummer].Stein1 = stein.copy(); break;
                    case 2: Loesung9[loesungsnummer].Stein2 = stein.copy(); break;
                    case 3: Loesung9[loesungsnummer].Stein3 = stein.copy(); break;
                    case 4: Loesung9[loesungsnummer].Stein4 = stein.copy(); break;
                    case 5: Loesung9[loesungsnummer].Stein5 = stein.copy(); break;
                    case 6: Loesung9[loesungsnummer].Stein6 = stein.copy(); break;
                    case 7: Loesung9[loesungsnummer].Stein7 = stein.copy(); break;
                    case 8: Loesung9[loesungsnummer].Stein8 = stein.copy(); break;
                    case 9: Loesung9[loesungsnummer].Stein9 = stein.copy(); break;
                    default: break;
                }
            }

        }

        /// <summary>
        /// Runs the whole 8-piece search from the start button. It prepares the UI, tries each of
        /// the 3003 shape-group combinations in bin in turn, and counts solutions across all of
        /// them. At the end it draws the first solution or shows a no-solution message. All UI work
        /// happens on the calling thread, and solve8 keeps the form responsive through
        /// Application.DoEvents.
        /// </summary>
        public void LoesungErrechnen8()
        {
            btnStart.BackColor = System.Drawing.Color.Yellow;
            LoesenIstFertig = false;

            //--------------------------- 
            // Buttons für Lösungsanzeige
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            // The counters start at zero here, not per combination, so the solutions from every
            // combination are numbered into one list.
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;


            btnStart.Text = "STOP";

            // Eight slots, one per piece. Each row covers exactly one of the eight shape columns,
            // so a search path never holds more than eight rows.
            LoesungenNode = new Node[8];


            // Built once per run. bin follows the numbers from 255 upwards, so bin[0] is
            // "00000011111111" and picks groups 7 to 14.
            nueberk8();


            for (int mmag = 0; mmag < bin.Length; mmag++)
            {
                // Order matters here. sortId must be set before MatrixErzeugen8 uses it for the
                // shape columns, and the node grid must be rebuilt from the new Matrix before
                // solve8 runs.
                sortId = sortstring(mmag);
                MatrixErzeugen8(mmag);

                knotenErzeugen8();

                solve8();
                // Stop is only seen here, after a whole combination has been searched.
                if (Stop)
                {
                    break;
                }

            }

            // A stopped run still reports the solutions found up to that point.
            if (Stop)
            {
                Stop = false;
                btnStart.Text = "START";
            }
            btnStart.BackColor = System.Drawing.Color.Green;

            // With one solution the browse buttons stay hidden; with more, btnVor and btnZurueck
            // are shown. In both cases solution 0 is drawn first.
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen8(0);
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblGefundeneLoesungen.Visible = true;
                LoesungAnzeigen8(0);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else
            {
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!";
            }
            LoesenIstFertig = true;
            btnStart.Text = "START";
        }


        /// <summary>
        /// Draws stored solution i. Each piece's colour comes from reId, and anzeige is called once
        /// for each of that piece's eight cells, 64 calls in all. i must be below both
        /// AnzahlLoesungen and 1000, since only that many solutions are stored.
        /// </summary>
        public void LoesungAnzeigen8(int i)
        {
            int[] Steinfarbe = new int[8];
            Steinfarbe[0] = reId(Loesung8[i].Stein1);
            Steinfarbe[1] = reId(Loesung8[i].Stein2);
            Steinfarbe[2] = reId(Loesung8[i].Stein3);
            Steinfarbe[3] = reId(Loesung8[i].Stein4);
            Steinfarbe[4] = reId(Loesung8[i].Stein5);
            Steinfarbe[5] = reId(Loesung8[i].Stein6);
            Steinfarbe[6] = reId(Loesung8[i].Stein7);
            Steinfarbe[7] = reId(Loesung8[i].Stein8);

            anzeige(Steinfarbe[0], Loesung8[i].Stein1.ButtonW1);
            anzeige(Steinfarbe[0], Loesung8[i].Stein1.ButtonW2);
            anzeige(Steinfarbe[0], Loesung8[i].Stein1.ButtonW3);
            anzeige(Steinfarbe[0], Loesung8[i].Stein1.ButtonW4);
            anzeige(Steinfarbe[0], Loesung8[i].Stein1.ButtonW5);
            anzeige(Steinfarbe[0], Loesung8[i].Stein1.ButtonW6);
            anzeige(Steinfarbe[0], Loesung8[i].Stein1.ButtonW7);
            anzeige(Steinfarbe[0], Loesung8[i].Stein1.ButtonW8);

            anzeige(Steinfarbe[1], Loesung8[i].Stein2.ButtonW1);
            anzeige(Steinfarbe[1], Loesung8[i].Stein2.ButtonW2);
            anzeige(Steinfarbe[1], Loesung8[i].Stein2.ButtonW3);
            anzeige(Steinfarbe[1], Loesung8[i].Stein2.ButtonW4);
            anzeige(Steinfarbe[1], Loesung8[i].Stein2.ButtonW5);
            anzeige(Steinfarbe[1], Loesung8[i].Stein2.ButtonW6);
            anzeige(Steinfarbe[1], Loesung8[i].Stein2.ButtonW7);
            anzeige(Steinfarbe[1], Loesung8[i].Stein2.ButtonW8);

            anzeige(Steinfarbe[2], Loesung8[i].Stein3.ButtonW1);
            anzeige(Steinfarbe[2], Loesung8[i].Stein3.ButtonW2);
            anzeige(Steinfarbe[2], Loesung8[i].Stein3.ButtonW3);
            anzeige(Steinfarbe[2], Loesung8[i].Stein3.ButtonW4);
            anzeige(Steinfarbe[2], Loesung8[i].Stein3.ButtonW5);
            anzeige(Steinfarbe[2], Loesung8[i].Stein3.ButtonW6);
            anzeige(Steinfarbe[2], Loesung8[i].Stein3.ButtonW7);
            anzeige(Steinfarbe[2], Loesung8[i].Stein3.ButtonW8);

            anzeige(Steinfarbe[3], Loesung8[i].Stein4.ButtonW1);
            anzeige(Steinfarbe[3], Loesung8[i].Stein4.ButtonW2);
            anzeige(Steinfarbe[3], Loesung8[i].Stein4.ButtonW3);
            anzeige(Steinfarbe[3], Loesung8[i].Stein4.ButtonW4);
            anzeige(Steinfarbe[3], Loesung8[i].Stein4.ButtonW5);
            anzeige(Steinfarbe[3], Loesung8[i].Stein4.ButtonW6);
            anzeige(Steinfarbe[3], Loesung8[i].Stein4.ButtonW7);
            anzeige(Steinfarbe[3], Loesung8[i].Stein4.ButtonW8);

            anzeige(Steinfarbe[4], Loesung8[i].Stein5.ButtonW1);
            anzeige(Steinfarbe[4], Loesung8[i].Stein5.ButtonW2);
            anzeige(Steinfarbe[4], Loesung8[i].Stein5.ButtonW3);
            anzeige(Steinfarbe[4], Loesung8[i].Stein5.ButtonW4);
            anzeige(Steinfarbe[4], Loesung8[i].Stein5.ButtonW5);
            anzeige(Steinfarbe[4], Loesung8[i].Stein5.ButtonW6);
            anzeige(Steinfarbe[4], Loesung8[i].Stein5.ButtonW7);
            anzeige(Steinfarbe[4], Loesung8[i].Stein5.ButtonW8);

            anzeige(Steinfarbe[5], Loesung8[i].Stein6.ButtonW1);
            anzeige(Steinfarbe[5], Loesung8[i].Stein6.ButtonW2);
            anzeige(Steinfarbe[5], Loesung8[i].Stein6.ButtonW3);
            anzeige(Steinfarbe[5], Loesung8[i].Stein6.ButtonW4);
            anzeige(Steinfarbe[5], Loesung8[i].Stein6.ButtonW5);
            anzeige(Steinfarbe[5], Loesung8[i].Stein6.ButtonW6);
            anzeige(Steinfarbe[5], Loesung8[i].Stein6.ButtonW7);
            anzeige(Steinfarbe[5], Loesung8[i].Stein6.ButtonW8);

            anzeige(Steinfarbe[6], Loesung8[i].Stein7.ButtonW1);
            anzeige(Steinfarbe[6], Loesung8[i].Stein7.ButtonW2);
            anzeige(Steinfarbe[6], Loesung8[i].Stein7.ButtonW3);
            anzeige(Steinfarbe[6], Loesung8[i].Stein7.ButtonW4);
            anzeige(Steinfarbe[6], Loesung8[i].Stein7.ButtonW5);
            anzeige(Steinfarbe[6], Loesung8[i].Stein7.ButtonW6);
            anzeige(Steinfarbe[6], Loesung8[i].Stein7.ButtonW7);
            anzeige(Steinfarbe[6], Loesung8[i].Stein7.ButtonW8);

            anzeige(Steinfarbe[7], Loesung8[i].Stein8.ButtonW1);
            anzeige(Steinfarbe[7], Loesung8[i].Stein8.ButtonW2);
            anzeige(Steinfarbe[7], Loesung8[i].Stein8.ButtonW3);
            anzeige(Steinfarbe[7], Loesung8[i].Stein8.ButtonW4);
            anzeige(Steinfarbe[7], Loesung8[i].Stein8.ButtonW5);
            anzeige(Steinfarbe[7], Loesung8[i].Stein8.ButtonW6);
            anzeige(Steinfarbe[7], Loesung8[i].Stein8.ButtonW7);
            anzeige(Steinfarbe[7], Loesung8[i].Stein8.ButtonW8);
        }



        /// <summary>
        /// Numbers the figure's cells. Scanning field indexes upward, the z-th true entry of
        /// Spielfeld gets compact index z. Example: with Spielfeld true only at 3, 4 and 10,
        /// Buttonnummern starts [3, 4, 10] and ButtonnummernReverse[3], [4] and [10] become 0, 1
        /// and 2. True entries after the 64th are skipped.
        /// </summary>
        public void ButtonnummernUmrechnen8()
        {
            Buttonnummern = new int[64];
            ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int z = 0;
            for (int i = 0; i < Welt.Zeilenanzahl * Welt.Spaltenanzahl; i++)
            {
                if (Spielfeld[i] && z < 64)
                {
                    Buttonnummern[z] = i;
                    ButtonnummernReverse[i] = z;
                    z++;
                }
            }
        }

        /// <summary>
        /// Lists every way to choose 8 of the 14 shape groups. Each number 0..16383 (all 14-bit
        /// values) is written in binary, and those with exactly eight 1 digits are kept. There are
        /// C(14,8) = 3003 of them, which fills bin exactly.
        /// </summary>
        private void nueberk8() 
        {
            bin = new string[3003];
            int s = 0;

            string[] binaerzahl = new string[16384];
            for (int i = 0; i < 16384; i++)
            {
                binaerzahl[i] = Convert.ToString(i, 2);
            }
            for (int jjj = 0; jjj < binaerzahl.Length; jjj++)
            {
                if (binaerzahl[jjj].Count(c => c == '1') == 8)
                {
                    bin[s] = binaerzahl[jjj];
                    s++;
                }
            }

            // Convert.ToString drops leading zeros (255 gives "11111111"). Left-padding to 14
            // characters puts the 2^13 bit at character 0, so MatrixErzeugen8 can read characters
            // 0..13 as fixed group flags.
            for (int i = 0; i < bin.Length; i++)
            {
                while (bin[i].Length < 14) bin[i] = "0" + bin[i];
            }
        }

        /// <summary>
        /// Builds the exact-cover matrix for combination bin[binzaehler]. The shape variants of
        /// each selected group are collected in weissTest. Every position where a variant lies in
        /// the field and inside the figure becomes one row with nine 1 entries: its shape column
        /// and its eight cell columns.
        /// </summary>
        public void MatrixErzeugen8(int binzaehler)
        {

            // Refreshed from Spielfeld on every call, so the cell columns always follow the
            // current figure.
            ButtonnummernUmrechnen8();
            
            //1  -  6 weiß
            Stein weiss1 = new Stein(1, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 4);
            // Each constructor call takes the group number (1..14) followed by eight number pairs.
            // The groups hold 4, 4, 4, 8, 8, 8, 8, 8, 4, 4, 4, 4, 2 and 1 variants in order, 71 in
            // all.
            Stein weiss2 = new Stein(1, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein weiss3 = new Stein(1, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 6);
            Stein weiss4 = new Stein(1, 1, 6, 1, 7, 1, 9, 1, 12, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein weiss5 = new Stein(2, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein weiss6 = new Stein(2, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 4);
            Stein weiss7 = new Stein(2, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein weiss8 = new Stein(2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein weiss9 = new Stein(3, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 8);
            Stein weiss10 = new Stein(3, 1, 6, 1, 7, 1, 11, 1, 12, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss11 = new Stein(3, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 2);
            Stein weiss12 = new Stein(3, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 9, 2, 12);
            Stein weiss13 = new Stein(4, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 6);
            Stein weiss14 = new Stein(4, 1, 6, 1, 7, 1, 11, 1, 12, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein weiss15 = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 8);
            Stein weiss16 = new Stein(4, 1, 6, 1, 7, 1, 9, 1, 12, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss17 = new Stein(4, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 4);
            Stein weiss18 = new Stein(4, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 9, 2, 12);
            Stein weiss19 = new Stein(4, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 2);
            Stein weiss20 = new Stein(4, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein weiss21 = new Stein(5, 1, 6, 1, 7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein weiss22 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein weiss23 = new Stein(5, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 4);
            Stein weiss24 = new Stein(5, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss25 = new Stein(5, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss26 = new Stein(5, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein weiss27 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein weiss28 = new Stein(5, 1, 5, 1, 6, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein weiss29 = new Stein(6, 1, 1, 1, 2, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss30 = new Stein(6, 1, 2, 1, 3, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss31 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein weiss32 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 4, 2, 5, 2, 8);
            Stein weiss33 = new Stein(6, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss34 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein weiss35 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein weiss36 = new Stein(6, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss37 = new Stein(7, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein weiss38 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein weiss39 = new Stein(7, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss40 = new Stein(7, 1, 2, 1, 3, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss41 = new Stein(7, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss42 = new Stein(7, 1, 7, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein weiss43 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss44 = new Stein(7, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 2);
            Stein weiss45 = new Stein(8, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss46 = new Stein(8, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein weiss47 = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 8, 2, 1, 2, 2);
            Stein weiss48 = new Stein(8, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein weiss49 = new Stein(8, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 8);
            Stein weiss50 = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 4);
            Stein weiss51 = new Stein(8, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein weiss52 = new Stein(8, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss53 = new Stein(9, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 2);
            Stein weiss54 = new Stein(9, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein weiss55 = new Stein(9, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss56 = new Stein(9, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein weiss57 = new Stein(10, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein weiss58 = new Stein(10, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein weiss59 = new Stein(10, 1, 1, 1, 2, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein weiss60 = new Stein(10, 1, 3, 1, 4, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein weiss61 = new Stein(11, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 8, 2, 1, 2, 4);
            Stein weiss62 = new Stein(11, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein weiss63 = new Stein(11, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein weiss64 = new Stein(11, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 8);
            Stein weiss65 = new Stein(12, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 4);
            Stein weiss66 = new Stein(12, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein weiss67 = new Stein(12, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein weiss68 = new Stein(12, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein weiss69 = new Stein(13, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 7, 1, 8);
            Stein weiss70 = new Stein(13, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein weiss71 = new Stein(14, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);

            AnzahlZeilen = 0;
            // Room for 10000 rows of 72 columns, reallocated for each combination so no entries
            // carry over.
            Matrix = new int[10000, 72];


            Stein[] weissTest = new Stein[100];
            int weissTestzaehler = 0;



            // Character k of the combination string adds the variants of group k+1 to weissTest.
            // With the eight largest groups selected this is 52 entries, inside the 100 slots.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss1;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss2;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss3;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss4;
                weissTestzaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss5;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss6;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss7;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss8;
                weissTestzaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss9;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss10;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss11;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss12;
                weissTestzaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss13;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss14;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss15;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss16;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss17;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss18;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss19;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss20;
                weissTestzaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss21;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss22;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss23;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss24;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss25;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss26;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss27;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss28;
                weissTestzaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss29;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss30;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss31;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss32;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss33;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss34;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss35;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss36;
                weissTestzaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss37;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss38;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss39;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss40;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss41;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss42;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss43;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss44;
                weissTestzaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss45;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss46;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss47;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss48;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss49;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss50;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss51;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss52;
                weissTestzaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss53;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss54;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss55;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss56;
                weissTestzaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss57;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss58;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss59;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss60;
                weissTestzaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss61;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss62;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss63;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss64;
                weissTestzaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss65;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss66;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss67;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss68;
                weissTestzaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss69;
                weissTestzaehler++;
                weissTest[weissTestzaehler] = weiss70;
                weissTestzaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                weissTest[weissTestzaehler] = weiss71;
                weissTestzaehler++;
            }


            for (int i = 0; i < weissTestzaehler; i++)
            {
                // Each variant is tested Welt.Buttonanzahl / 2 times. move() is called on the same
                // object after every test, whether or not that position produced a row.
                for (int j = 1; j <= Welt.Buttonanzahl / 2; j++)
                {
                    // With &&, SteinIstInFigur runs only for positions that IstImSpielfeld
                    // accepts.
                    if (weissTest[i].IstImSpielfeld() && SteinIstInFigur(weissTest[i]))
                    {
                        // sortId gives a 1-based shape column, hence the -1. A cell column is the
                        // compact cell index plus 8; for example, a ButtonW of 11 with
                        // ButtonnummernReverse[10] = 2 sets column 10.
                        Matrix[AnzahlZeilen, sortId[weissTest[i].Id - 1] - 1] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW1 - 1] + 8] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW2 - 1] + 8] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW3 - 1] + 8] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW4 - 1] + 8] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW5 - 1] + 8] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW6 - 1] + 8] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW7 - 1] + 8] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[weissTest[i].ButtonW8 - 1] + 8] = 1;

                        AnzahlZeilen++;
                    }
                    weissTest[i].move();
                }
            }
        }

        /// <summary>
        /// Turns Matrix rows 0..AnzahlZeilen-1 into the dancing-links grid. There are 73 headers in
        /// a circular list. Each 1 entry of a row becomes a node appended below the last node of
        /// its column, and the row's nodes are then linked left-right into a ring.
        /// </summary>
        public void knotenErzeugen8()
        {
            Header = new Node[73];
            Node[] LiveNodes = new Node[72];

            int zaehler = 0;

            for (int i = 0; i < 73; i++)
            {
                Header[i] = new Node();
                Header[i].col = i;
            }

            // Joining the ends makes the header list circular, so solve8 can detect an empty list
            // as Header[0].right == Header[0].
            Header[0].left = Header[72];
            Header[72].right = Header[0];

            for (int i = 0; i < 72; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }


            // LiveNodes[j] is the lowest node so far in Matrix column j, starting at its header
            // Header[j + 1]. New nodes therefore go in below it, keeping rows in top-to-bottom
            // order.
            for (int i = 0; i < 72; i++)
            {
                LiveNodes[i] = Header[i + 1];
            }

            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int knotenzaehler = 0; ;
                // Nine slots hold the row's nodes, since each row from MatrixErzeugen8 sets one
                // shape entry and eight cell entries.
                Node[] kk = new Node[9];
                zaehler = 0;

                for (int j = 0; j < 72; j++)
                {
                    if (Matrix[i, j] == 1)
                    {
                        LiveNodes[j].insertbottom();
                        LiveNodes[j] = LiveNodes[j].bottom;
                        LiveNodes[j].row = i;
                        kk[knotenzaehler] = LiveNodes[j];
                        knotenzaehler++;
                        // The header's row field counts the column's nodes.
                        Header[j + 1].row++;
                        zaehler++;
                    }
                }

                // Links the nodes in column order, then joins the last to the first, so walking
                // right from any node visits the whole row and returns to it.
                for (int j = 0; j < zaehler - 1; j++)
                {
                    kk[j].right = kk[j + 1];
                    kk[j + 1].left = kk[j];
                }
                kk[0].left = kk[zaehler - 1];
                kk[zaehler - 1].right = kk[0];
            }
        }

        /// <summary>
        /// Depth-first exact-cover search. When no column header is left, the rows in
        /// LoesungenNode[0..i1-1] form a solution. Otherwise it removes the column whose index
        /// GetShortestColumn returns and tries each row of that column in turn. For each row it
        /// removes every other column the row touches, recurses, and undoes those removals before
        /// the next row.
        /// </summary>
        public void solve8()
        {
            // All 72 columns must be removed before this holds, so a solution covers all eight
            // shape columns and all 64 cell columns.
            if (Header[0].right == Header[0])
            {
                // Only the first 1000 solutions are stored; later ones are still counted.
                if (AnzahlLoesungen < 1000)
                {
                    LoesungSpeichern8(AnzahlLoesungen);
                }
                AnzahlLoesungen = AnzahlLoesungen + 1;
                lblGefundeneLoesungen.Text = AnzahlLoesungen.ToString();

                // Lets the form repaint the count and handle pending input while the search is
                // deep in recursion.
                Application.DoEvents();
            }

            // The result indexes Header, and 0 (the root) is treated as no column left to pick.
            if (GetShortestColumn(Header[0]) != 0)
            {
                Node cur_col;
                cur_col = Header[GetShortestColumn(Header[0])];
                cur_col.remove(Header);
                Node cur_row;
                cur_row = cur_col.bottom;
                while (cur_row != cur_col)
                {
                    // The row is recorded before descending. i1 is decremented after the recursive
                    // call returns, so the next row of this column reuses the same slot.
                    LoesungenNode[i1] = cur_row;
                    i1++;
                    // Starts at cur_row.right because the row's own column, cur_col, is already
                    // removed.
                    for (Node pp = cur_row.right; pp != cur_row; pp = pp.right)
                    {
                        Header[pp.col].remove(Header);
                    }
                    solve8();
                    // Columns are restored leftwards, the reverse of the rightward removal order.
                    // Dancing links only rebuilds the links correctly when the undo mirrors the removal.
                    for (Node pp = cur_row.left; pp != cur_row; pp = pp.left)
                    {
                        Header[pp.col].restore(Header);
                    }
                    cur_row = cur_row.bottom;
                    i1--;
                }
                // Restoring the chosen column last mirrors removing it first, leaving the grid as
                // it was on entry for the caller.
                cur_col.restore(Header);
            }
        }

        /// <summary>
        /// Converts the eight rows in LoesungenNode into pieces in Loesung8[loesungsnummer]. For
        /// each row, the set column among 0..7 gives Id = column + 1. Each set column j among 8..71
        /// gives field button Buttonnummern[j - 8] + 1, reversing the mapping used in
        /// MatrixErzeugen8.
        /// </summary>
        public void LoesungSpeichern8(int loesungsnummer)
        {
            // Shared by all eight pieces. Each row carries eight cell entries, so every slot is
            // overwritten before it is read.
            int[] Steinbelegung = new int[8];
            Stein stein1 = new Stein();
            Stein stein2 = new Stein();
            Stein stein3 = new Stein();
            Stein stein4 = new Stein();
            Stein stein5 = new Stein();
            Stein stein6 = new Stein();
            Stein stein7 = new Stein();
            Stein stein8 = new Stein();

            // Placeholder pieces fill every slot first; the switch below replaces them.
            Loesung8[loesungsnummer] = new EineLoesung8(stein1, stein2, stein3, stein4, stein5, stein6, stein7, stein8);

            for (int i = 0; i < 8; i++)
            {
                Stein stein = new Stein();
                int Steinbelegungzaehler = 0;
                for (int j = 0; j < 8; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        stein.Id = j + 1;
                    }
                }

                for (int j = 8; j < 72; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        // Example: column 10 is compact cell 2, and with Buttonnummern[2] = 10
                        // this stores button 11.
                        Steinbelegung[Steinbelegungzaehler] = Buttonnummern[j - 8] + 1;
                        Steinbelegungzaehler++;
                    }
                }

                stein.ButtonW1 = Steinbelegung[0];
                stein.ButtonW2 = Steinbelegung[1];
                stein.ButtonW3 = Steinbelegung[2];
                stein.ButtonW4 = Steinbelegung[3];
                stein.ButtonW5 = Steinbelegung[4];
                stein.ButtonW6 = Steinbelegung[5];
                stein.ButtonW7 = Steinbelegung[6];
                stein.ButtonW8 = Steinbelegung[7];


                // Each piece is filed by its column, so Stein slots 1..8 line up with the shape
                // columns no matter in which order the search chose the rows.
                switch (stein.Id)
                {
                    case 1: Loesung8[loesungsnummer].Stein1 = stein.copy(); break;
                    case 2: Loesung8[loesungsnummer].Stein2 = stein.copy(); break;
                    case 3: Loesung8[loesungsnummer].Stein3 = stein.copy(); break;
                    case 4: Loesung8[loesungsnummer].Stein4 = stein.copy(); break;
                    case 5: Loesung8[loesungsnummer].Stein5 = stein.copy(); break;
                    case 6: Loesung8[loesungsnummer].Stein6 = stein.copy(); break;
                    case 7: Loesung8[loesungsnummer].Stein7 = stein.copy(); break;
                    case 8: Loesung8[loesungsnummer].Stein8 = stein.copy(); break;
                    default: break;
                }
            }

        }
    }
}
