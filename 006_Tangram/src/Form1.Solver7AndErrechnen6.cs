/*
 * Solves a figure with seven pieces as an exact-cover search. For each way of choosing 7 of 14
 * catalogue groups, MatrixErzeugen7 fills a 0/1 matrix whose rows are placements of the chosen
 * groups' shapes. knotenErzeugen7 then turns that matrix into circular linked Node lists, and
 * solve7 searches them recursively by covering columns, handing each full cover to
 * LoesungSpeichern7. The methods share form fields (bin, sortId, Matrix, AnzahlZeilen, Header,
 * LoesungenNode, i1, Buttonnummern and the solution counters), so each combination must run in the
 * order matrix, nodes, search. LoesungErrechnen7 drives this loop, checks the Stop flag between
 * combinations and finally shows the first stored solution; LoesungErrechnen6 repeats the same
 * flow for six pieces with the 6-suffixed helpers.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Tangram
{
    public partial class Form1 : Form
    {
         //----------------Tangram7---------------------------------

        public void LoesungErrechnen7()
        {
            // A yellow button and the STOP text mark a running search; LoesenIstFertig stays false
            // until the very end of this method.
            btnStart.BackColor = Color.Yellow;
            LoesenIstFertig = false;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            // The counters must start at zero, because solve7 only ever increments AnzahlLoesungen
            // and stores solution n at index n.
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;
            btnStart.Text = "STOP";
            // One slot per search depth: a full cover holds seven rows, one for each piece column
            // 0..6, recorded at LoesungenNode[i1].
            LoesungenNode = new Node[7];
            // Builds the 3432 selection strings once; the loop index ii then picks one of them per
            // pass.
            nueberk7();
            for (int ii = 0; ii < bin.Length; ii++)
            {
                // sortId is recomputed for every combination, and MatrixErzeugen7 reads it to map
                // a shape's Id to its piece column.
                sortId = sortstring(ii);
                MatrixErzeugen7(ii);
                knotenErzeugen7();
                // Stop is checked only after the whole search for one combination has returned, so
                // a STOP press takes effect at the next combination boundary.
                solve7();
                if (Stop == true)
                {
                    break;
                }
            }
            if (Stop == true)
            {
                // Clearing Stop lets the next run start normally; solutions found before the stop
                // are still shown below.
                Stop = false;
                btnStart.Text = "START";
            }
            btnStart.BackColor = Color.Green;

            //Zeigt 1. Lösung
            if (AnzahlLoesungen == 1)
            {
                // Solution 0 is the first stored one, and AngezeigteLoesung is 0 here, so the
                // label reads "Lösung 1 von 1".
                LoesungAnzeigen7(0);
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                // The browse buttons appear only when there is more than one solution. The label
                // reports the full count, but solve7 stores only the first 1000 solutions.
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblGefundeneLoesungen.Visible = true;
                LoesungAnzeigen7(0);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else
            {
                // No combination produced a full cover.
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!";
            }
            // The run is marked finished only after the display has been updated.
            LoesenIstFertig = true;
            btnStart.Text = "START";
        }
        /// <summary>
        /// Draws stored solution i. reId is computed once per stone and passed to anzeige together
        /// with each of that stone's eight button numbers. i must be below both AnzahlLoesungen and
        /// 1000, since only that many solutions are stored. A slot whose Id never occurred in
        /// LoesungSpeichern7 still holds the placeholder Stein created there.
        /// </summary>
        public void LoesungAnzeigen7(int i)
        {
            int[] ausLöschen = new int[7];
            ausLöschen[0] = reId(Loesung7[i].Stein1);
            ausLöschen[1] = reId(Loesung7[i].Stein2);
            ausLöschen[2] = reId(Loesung7[i].Stein3);
            ausLöschen[3] = reId(Loesung7[i].Stein4);
            ausLöschen[4] = reId(Loesung7[i].Stein5);
            ausLöschen[5] = reId(Loesung7[i].Stein6);
            ausLöschen[6] = reId(Loesung7[i].Stein7);
            anzeige(ausLöschen[0], Loesung7[i].Stein1.ButtonW1);
            anzeige(ausLöschen[0], Loesung7[i].Stein1.ButtonW2);
            anzeige(ausLöschen[0], Loesung7[i].Stein1.ButtonW3);
            anzeige(ausLöschen[0], Loesung7[i].Stein1.ButtonW4);
            anzeige(ausLöschen[0], Loesung7[i].Stein1.ButtonW5);
            anzeige(ausLöschen[0], Loesung7[i].Stein1.ButtonW6);
            anzeige(ausLöschen[0], Loesung7[i].Stein1.ButtonW7);
            anzeige(ausLöschen[0], Loesung7[i].Stein1.ButtonW8);

            anzeige(ausLöschen[1], Loesung7[i].Stein2.ButtonW1);
            anzeige(ausLöschen[1], Loesung7[i].Stein2.ButtonW2);
            anzeige(ausLöschen[1], Loesung7[i].Stein2.ButtonW3);
            anzeige(ausLöschen[1], Loesung7[i].Stein2.ButtonW4);
            anzeige(ausLöschen[1], Loesung7[i].Stein2.ButtonW5);
            anzeige(ausLöschen[1], Loesung7[i].Stein2.ButtonW6);
            anzeige(ausLöschen[1], Loesung7[i].Stein2.ButtonW7);
            anzeige(ausLöschen[1], Loesung7[i].Stein2.ButtonW8);

            anzeige(ausLöschen[2], Loesung7[i].Stein3.ButtonW1);
            anzeige(ausLöschen[2], Loesung7[i].Stein3.ButtonW2);
            anzeige(ausLöschen[2], Loesung7[i].Stein3.ButtonW3);
            anzeige(ausLöschen[2], Loesung7[i].Stein3.ButtonW4);
            anzeige(ausLöschen[2], Loesung7[i].Stein3.ButtonW5);
            anzeige(ausLöschen[2], Loesung7[i].Stein3.ButtonW6);
            anzeige(ausLöschen[2], Loesung7[i].Stein3.ButtonW7);
            anzeige(ausLöschen[2], Loesung7[i].Stein3.ButtonW8);

            anzeige(ausLöschen[3], Loesung7[i].Stein4.ButtonW1);
            anzeige(ausLöschen[3], Loesung7[i].Stein4.ButtonW2);
            anzeige(ausLöschen[3], Loesung7[i].Stein4.ButtonW3);
            anzeige(ausLöschen[3], Loesung7[i].Stein4.ButtonW4);
            anzeige(ausLöschen[3], Loesung7[i].Stein4.ButtonW5);
            anzeige(ausLöschen[3], Loesung7[i].Stein4.ButtonW6);
            anzeige(ausLöschen[3], Loesung7[i].Stein4.ButtonW7);
            anzeige(ausLöschen[3], Loesung7[i].Stein4.ButtonW8);

            anzeige(ausLöschen[4], Loesung7[i].Stein5.ButtonW1);
            anzeige(ausLöschen[4], Loesung7[i].Stein5.ButtonW2);
            anzeige(ausLöschen[4], Loesung7[i].Stein5.ButtonW3);
            anzeige(ausLöschen[4], Loesung7[i].Stein5.ButtonW4);
            anzeige(ausLöschen[4], Loesung7[i].Stein5.ButtonW5);
            anzeige(ausLöschen[4], Loesung7[i].Stein5.ButtonW6);
            anzeige(ausLöschen[4], Loesung7[i].Stein5.ButtonW7);
            anzeige(ausLöschen[4], Loesung7[i].Stein5.ButtonW8);

            anzeige(ausLöschen[5], Loesung7[i].Stein6.ButtonW1);
            anzeige(ausLöschen[5], Loesung7[i].Stein6.ButtonW2);
            anzeige(ausLöschen[5], Loesung7[i].Stein6.ButtonW3);
            anzeige(ausLöschen[5], Loesung7[i].Stein6.ButtonW4);
            anzeige(ausLöschen[5], Loesung7[i].Stein6.ButtonW5);
            anzeige(ausLöschen[5], Loesung7[i].Stein6.ButtonW6);
            anzeige(ausLöschen[5], Loesung7[i].Stein6.ButtonW7);
            anzeige(ausLöschen[5], Loesung7[i].Stein6.ButtonW8);

            anzeige(ausLöschen[6], Loesung7[i].Stein7.ButtonW1);
            anzeige(ausLöschen[6], Loesung7[i].Stein7.ButtonW2);
            anzeige(ausLöschen[6], Loesung7[i].Stein7.ButtonW3);
            anzeige(ausLöschen[6], Loesung7[i].Stein7.ButtonW4);
            anzeige(ausLöschen[6], Loesung7[i].Stein7.ButtonW5);
            anzeige(ausLöschen[6], Loesung7[i].Stein7.ButtonW6);
            anzeige(ausLöschen[6], Loesung7[i].Stein7.ButtonW7);
            anzeige(ausLöschen[6], Loesung7[i].Stein7.ButtonW8);
        }
        /// <summary>
        /// Numbers the figure's cells in grid-index order: the k-th true cell of Spielfeld becomes
        /// cell column k, and MatrixErzeugen7 adds 7 to it. Buttonnummern[k] gives back the cell
        /// index, and ButtonnummernReverse[cell] gives k. Example: true cells at 3, 4 and 10 give
        /// Buttonnummern = {3, 4, 10, ...} and ButtonnummernReverse[10] = 2. Only the first 56 true
        /// cells are numbered (seven pieces of eight cells each); any other cell reads the default
        /// 0 in the reverse map.
        /// </summary>
        public void ButtonnummernUmrechnen7()
        {
            Buttonnummern = new int[56];
            // The reverse map is indexed by the cell index i below, so Welt.Buttonanzahl has to
            // reach every index up to Zeilenanzahl * Spaltenanzahl - 1.
            ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int BuNuZaehler = 0;
            for (int i = 0; i < Welt.Zeilenanzahl * Welt.Spaltenanzahl; i++)
            {
                if (Spielfeld[i] == true && BuNuZaehler < 56)
                {
                    Buttonnummern[BuNuZaehler] = i;
                    ButtonnummernReverse[i] = BuNuZaehler;
                    BuNuZaehler++;
                }
            }
        }//berechnet Zuordung zwischen Buttons und Matrixspalten
        /// <summary>
        /// Fills bin with every 14-character binary string that has exactly seven '1' digits, in
        /// ascending numeric order; there are C(14,7) = 3432 of them, which matches the array size.
        /// Example: the first match is 127, which Convert.ToString writes as "1111111" and the
        /// padding turns into "00000001111111". Each digit position decides whether one catalogue
        /// group takes part in that combination.
        /// </summary>
        private void nueberk7()
        {
            bin = new string[3432];
            int binZaehler = 0;//3432
            // 16384 = 2^14, so this range covers every 14-bit value.
            string[] bin1 = new string[16384];
            for (int i = 0; i < 16384; i++)
            {
                bin1[i] = Convert.ToString(i, 2);

            }
            for (int i = 0; i < bin1.Length; i++)
            {
                if (bin1[i].Count(c => c == '1') == 7)
                {
                    bin[binZaehler] = bin1[i];
                    binZaehler++;
                }
            }
            for (int i = 0; i < bin.Length; i++)//Alle Strings haben gleiche Länge
            {
                // Convert.ToString drops leading zeros, so this padding is what lets
                // MatrixErzeugen7 read digits 0..13 by position.
                while (bin[i].Length < 14)
                {
                    bin[i] = "0" + bin[i];
                }
            }
        }//berechnet alle Binärzahlen mit 14 Stellen, bei denen 7 von 14 Ziffern =1 sind
        /// <summary>
        /// Fills Matrix for combination binzaehler: each '1' digit k of bin[binzaehler] adds group
        /// k's shapes, and every shape is tried at Welt.Buttonanzahl / 2 positions. A position that
        /// passes IstImSpielfeld and SteinIstInFigur becomes one row. That row has a 1 in the piece
        /// column sortId[Id - 1] - 1, which is expected in 0..6 (the range LoesungSpeichern7
        /// scans), and a 1 in each of its eight cell columns. At the end, AnzahlZeilen holds the
        /// row count that knotenErzeugen7 reads.
        /// </summary>
        public void MatrixErzeugen7(int binzaehler)
        {
            // Rebuilt on every call, because the cell columns written below depend on the current
            // Spielfeld.
            ButtonnummernUmrechnen7();
            // The first constructor argument of these shapes runs from 1 to 14, in step with the
            // digit position that selects them. They are created anew on every call, and the loop
            // below calls move() on them.
            Stein C2411 = new Stein(1, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 4);
            Stein C2414 = new Stein(1, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein C2423 = new Stein(1, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 6);
            Stein C2421 = new Stein(1, 1, 6, 1, 7, 1, 9, 1, 12, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein C3412 = new Stein(2, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein C3413 = new Stein(2, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 4);
            Stein C3431 = new Stein(2, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein C3433 = new Stein(2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein C3434 = new Stein(3, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 8);
            Stein C3442 = new Stein(3, 1, 6, 1, 7, 1, 11, 1, 12, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein C3444 = new Stein(3, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 2);
            Stein C3422 = new Stein(3, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 9, 2, 12);
            Stein C4421 = new Stein(4, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 6);
            Stein C4412 = new Stein(4, 1, 6, 1, 7, 1, 11, 1, 12, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein C4413 = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 8);
            Stein C4411 = new Stein(4, 1, 6, 1, 7, 1, 9, 1, 12, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein C4434 = new Stein(4, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 4);
            Stein C4414 = new Stein(4, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 9, 2, 12);
            Stein C4444 = new Stein(4, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 2);
            Stein C4432 = new Stein(4, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein C5434 = new Stein(5, 1, 6, 1, 7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein C5434_2 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein C5424 = new Stein(5, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 4);
            Stein C5431 = new Stein(5, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein C5431_2 = new Stein(5, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein C5441 = new Stein(5, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein C5441_2 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein C5444 = new Stein(5, 1, 5, 1, 6, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein C6442 = new Stein(6, 1, 1, 1, 2, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein C6444 = new Stein(6, 1, 2, 1, 3, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein C6422 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein C6423 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 4, 2, 5, 2, 8);
            Stein C6433 = new Stein(6, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein C6424 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein C6412 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein C6414 = new Stein(6, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein C7434 = new Stein(7, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein C7421 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein C7431 = new Stein(7, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein C7431_2 = new Stein(7, 1, 2, 1, 3, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein C7441 = new Stein(7, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein C7412 = new Stein(7, 1, 7, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein C7411 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein C7422 = new Stein(7, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 2);
            Stein C8442 = new Stein(8, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein C8411_2 = new Stein(8, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein C8441 = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 8, 2, 1, 2, 2);
            Stein C8411 = new Stein(8, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein C8411_3 = new Stein(8, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 8);
            Stein C8411_4 = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 4);
            Stein C8411_5 = new Stein(8, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein C8411_6 = new Stein(8, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein C9441 = new Stein(9, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 2);
            Stein C9441_2 = new Stein(9, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein C9421 = new Stein(9, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein C9412 = new Stein(9, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein C10441 = new Stein(10, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein C10431 = new Stein(10, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein C10422 = new Stein(10, 1, 1, 1, 2, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein C10433 = new Stein(10, 1, 3, 1, 4, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein C11433 = new Stein(11, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 8, 2, 1, 2, 4);
            Stein C11442 = new Stein(11, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein C11432 = new Stein(11, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein C11431 = new Stein(11, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 8);
            Stein C12431 = new Stein(12, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 4);
            Stein C12441 = new Stein(12, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein C12423 = new Stein(12, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein C12421 = new Stein(12, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein C13414 = new Stein(13, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 7, 1, 8);
            Stein C13444 = new Stein(13, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein C14421 = new Stein(14, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            AnzahlZeilen = 0;
            // Fixed capacity of 10000 rows. The 63 columns are the 7 piece columns (0..6) followed
            // by the 56 cell columns (7..62).
            Matrix = new int[10000, 63];


            // Seven digits are '1' and the largest groups hold eight shapes each, so at most 5 × 8
            // + 2 × 4 = 48 of these 100 entries are used.
            Stein[] Steine = new Stein[100];
            int StZaehler = 0;

            // Digits 0–2 and 8–11 each add four shapes, digits 3–7 add eight, digit 12 adds two
            // and digit 13 adds one. Example: "00000001111111" adds only the groups at digits
            // 7..13, which is 8+4+4+4+4+2+1 = 27 shapes.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                Steine[StZaehler] = C2411;
                StZaehler++;
                Steine[StZaehler] = C2414;
                StZaehler++;
                Steine[StZaehler] = C2423;
                StZaehler++;
                Steine[StZaehler] = C2421;
                StZaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                Steine[StZaehler] = C3412;
                StZaehler++;
                Steine[StZaehler] = C3413;
                StZaehler++;
                Steine[StZaehler] = C3431;
                StZaehler++;
                Steine[StZaehler] = C3433;
                StZaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                Steine[StZaehler] = C3434;
                StZaehler++;
                Steine[StZaehler] = C3442;
                StZaehler++;
                Steine[StZaehler] = C3444;
                StZaehler++;
                Steine[StZaehler] = C3422;
                StZaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                Steine[StZaehler] = C4421;
                StZaehler++;
                Steine[StZaehler] = C4412;
                StZaehler++;
                Steine[StZaehler] = C4413;
                StZaehler++;
                Steine[StZaehler] = C4411;
                StZaehler++;
                Steine[StZaehler] = C4434;
                StZaehler++;
                Steine[StZaehler] = C4414;
                StZaehler++;
                Steine[StZaehler] = C4444;
                StZaehler++;
                Steine[StZaehler] = C4432;
                StZaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                Steine[StZaehler] = C5434;
                StZaehler++;
                Steine[StZaehler] = C5434_2;
                StZaehler++;
                Steine[StZaehler] = C5424;
                StZaehler++;
                Steine[StZaehler] = C5431;
                StZaehler++;
                Steine[StZaehler] = C5431_2;
                StZaehler++;
                Steine[StZaehler] = C5441;
                StZaehler++;
                Steine[StZaehler] = C5441_2;
                StZaehler++;
                Steine[StZaehler] = C5444;
                StZaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                Steine[StZaehler] = C6442;
                StZaehler++;
                Steine[StZaehler] = C6444;
                StZaehler++;
                Steine[StZaehler] = C6422;
                StZaehler++;
                Steine[StZaehler] = C6423;
                StZaehler++;
                Steine[StZaehler] = C6433;
                StZaehler++;
                Steine[StZaehler] = C6424;
                StZaehler++;
                Steine[StZaehler] = C6412;
                StZaehler++;
                Steine[StZaehler] = C6414;
                StZaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                Steine[StZaehler] = C7434;
                StZaehler++;
                Steine[StZaehler] = C7421;
                StZaehler++;
                Steine[StZaehler] = C7431;
                StZaehler++;
                Steine[StZaehler] = C7431_2;
                StZaehler++;
                Steine[StZaehler] = C7441;
                StZaehler++;
                Steine[StZaehler] = C7412;
                StZaehler++;
                Steine[StZaehler] = C7411;
                StZaehler++;
                Steine[StZaehler] = C7422;
                StZaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                Steine[StZaehler] = C8442;
                StZaehler++;
                Steine[StZaehler] = C8411_2;
                StZaehler++;
                Steine[StZaehler] = C8441;
                StZaehler++;
                Steine[StZaehler] = C8411;
                StZaehler++;
                Steine[StZaehler] = C8411_3;
                StZaehler++;
                Steine[StZaehler] = C8411_4;
                StZaehler++;
                Steine[StZaehler] = C8411_5;
                StZaehler++;
                Steine[StZaehler] = C8411_6;
                StZaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                Steine[StZaehler] = C9441;
                StZaehler++;
                Steine[StZaehler] = C9441_2;
                StZaehler++;
                Steine[StZaehler] = C9421;
                StZaehler++;
                Steine[StZaehler] = C9412;
                StZaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                Steine[StZaehler] = C10441;
                StZaehler++;
                Steine[StZaehler] = C10431;
                StZaehler++;
                Steine[StZaehler] = C10422;
                StZaehler++;
                Steine[StZaehler] = C10433;
                StZaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                Steine[StZaehler] = C11433;
                StZaehler++;
                Steine[StZaehler] = C11442;
                StZaehler++;
                Steine[StZaehler] = C11432;
                StZaehler++;
                Steine[StZaehler] = C11431;
                StZaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                Steine[StZaehler] = C12431;
                StZaehler++;
                Steine[StZaehler] = C12441;
                StZaehler++;
                Steine[StZaehler] = C12423;
                StZaehler++;
                Steine[StZaehler] = C12421;
                StZaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                Steine[StZaehler] = C13414;
                StZaehler++;
                Steine[StZaehler] = C13444;
                StZaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                Steine[StZaehler] = C14421;
                StZaehler++;
            }

            for (int i = 0; i < StZaehler; i++)
            {

                // Each shape is tested at Buttonanzahl / 2 successive positions, and move() runs
                // after every test whether or not that position produced a row.
                for (int j = 1; j <= Welt.Buttonanzahl / 2; j++)
                {

                    // Only positions that pass both checks become rows; the reverse map gives a
                    // real cell column only for numbered figure cells.
                    if (Steine[i].IstImSpielfeld() == true && SteinIstInFigur(Steine[i]) == true)
                    {
                        // ButtonW values are 1-based button numbers, hence the - 1 before the
                        // reverse lookup; the + 7 skips past the piece columns.
                        Matrix[AnzahlZeilen, sortId[Steine[i].Id - 1] - 1] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Steine[i].ButtonW1 - 1] + 7] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Steine[i].ButtonW2 - 1] + 7] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Steine[i].ButtonW3 - 1] + 7] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Steine[i].ButtonW4 - 1] + 7] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Steine[i].ButtonW5 - 1] + 7] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Steine[i].ButtonW6 - 1] + 7] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Steine[i].ButtonW7 - 1] + 7] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Steine[i].ButtonW8 - 1] + 7] = 1;
                        AnzahlZeilen++;
                    }
                    Steine[i].move();
                }

            }
        }
        /// <summary>
        /// Converts Matrix into linked Nodes. Header[0] is the root, Header[c + 1] heads matrix
        /// column c, and all 64 headers form a circular left/right ring. Each 1 becomes a node
        /// appended below its column, and each row's nodes are joined into their own circular
        /// left/right ring. Header[c + 1].row is incremented as a count of that column's nodes, and
        /// every node stores its matrix row so LoesungSpeichern7 can read it back.
        /// </summary>
        public void knotenErzeugen7()
        {
            Header = new Node[64];
            // cur[c] tracks the last node appended in column c, starting at its header, so nodes
            // are added top to bottom in matrix-row order.
            Node[] cur = new Node[63];
            int StZaehler = 0;
            for (int i = 0; i < 64; i++)
                Header[i] = new Node();
            for (int i = 0; i < 64; i++)
                Header[i].col = i;
            // These two lines join header 63 back to header 0; the loop below links headers 0..63
            // as a line, which together closes the ring.
            Header[0].left = Header[63];
            Header[63].right = Header[0];
            for (int i = 0; i < 63; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }
            for (int i = 0; i < 63; i++)
            {
                cur[i] = Header[i + 1];
            }
            for (int rowmat = 0; rowmat < AnzahlZeilen; rowmat++)
            {
                int j = 0;
                // Nine slots, because a row holds one piece column and eight cell columns.
                Node[] Curbuff = new Node[9];
                StZaehler = 0;
                for (int colmat = 0; colmat < 63; colmat++)
                {
                    if (Matrix[rowmat, colmat] == 1)
                    {
                        // cur then steps to the node below, which is the one just inserted, and
                        // stamps it with its matrix row.
                        cur[colmat].insertbottom();
                        cur[colmat] = cur[colmat].bottom;
                        cur[colmat].row = rowmat;
                        Curbuff[j] = cur[colmat];
                        j++;

                        Header[colmat + 1].row++;
                        StZaehler++;
                    }
                }
                // Links the collected nodes left to right in column order, and the two lines after
                // it close the ring. Every row has at least its piece-column 1, so StZaehler is at
                // least 1 and the indices used there stay valid.
                for (int i = 0; i < StZaehler - 1; i++)
                {
                    Curbuff[i].right = Curbuff[i + 1];
                    Curbuff[i + 1].left = Curbuff[i];
                }
                Curbuff[0].left = Curbuff[StZaehler - 1];
                Curbuff[StZaehler - 1].right = Curbuff[0];
            }


        }
        /// <summary>
        /// Recursive exact-cover search over the Node structure. It picks a column with
        /// GetShortestColumn and covers it; then, for each row in that column, it records the row
        /// in LoesungenNode[i1], covers every other column the row touches, recurses, and uncovers
        /// those columns in reverse order. i1 is a shared field, so it must be 0 when the top call
        /// starts; each level restores it before moving to the next row.
        /// </summary>
        public void solve7()
        {
            // A header ring holding only the root means every column is covered, so the rows in
            // LoesungenNode form a complete solution.
            if (Header[0].right == Header[0])
            {
                // Only the first 1000 solutions are stored; the count keeps rising past that.
                if (AnzahlLoesungen < 1000)
                {
                    LoesungSpeichern7(AnzahlLoesungen);
                }
                AnzahlLoesungen++;
                lblGefundeneLoesungen.Text = AnzahlLoesungen.ToString();
                // Lets the form process pending messages during the long search, so the updated
                // count is shown and button clicks are handled.
                Application.DoEvents();
            }

            // Index 0 is the root itself, so the search continues only when a nonzero column index
            // comes back.
            if (GetShortestColumn(Header[0]) != 0)
            {

                // GetShortestColumn is called a second time here; nothing between the two calls
                // changes the structure.
                Node C = Header[GetShortestColumn(Header[0])];
                C.remove(Header);
                for (Node row = C.bottom; row != C; row = row.bottom)
                {
                    LoesungenNode[i1] = row;
                    i1++;
                    // Walks right from the chosen row node, so column C, which is already removed,
                    // is skipped.
                    for (Node j = row.right; j != row; j = j.right)
                    {
                        Header[j.col].remove(Header);
                    }
                    solve7();
                    // Uncovers leftward, the reverse of the covering order, so each restore undoes
                    // its matching remove.
                    for (Node j = row.left; j != row; j = j.left)
                    {
                        Header[j.col].restore(Header);
                    }
                    i1--;

                }
                // Uncovers the chosen column last, the reverse of C.remove above, so the caller sees the
                // matrix as it was before.
                C.restore(Header);

            }
        }
        /// <summary>
        /// Rebuilds solution number loesungsnummer from the rows in LoesungenNode. For each row,
        /// the 1 in columns 0..6 gives the stone's Id (column + 1), and the 1s in columns 7..62
        /// become 1-based button numbers through Buttonnummern. A copy of the stone then goes into
        /// the EineLoesung7 slot that matches its Id. Example: a row with 1s in column 2 and
        /// columns 7..14 becomes Stein3, with buttons Buttonnummern[0] + 1 through Buttonnummern[7]
        /// + 1.
        /// </summary>
        public void LoesungSpeichern7(int loesungsnummer)
        {
            // Buttons is shared by all seven rows, and each row refills it starting from index 0.
            int[] Buttons = new int[8];
            Stein Stein1 = new Stein();
            Stein Stein2 = new Stein();
            Stein Stein3 = new Stein();
            Stein Stein4 = new Stein();
            Stein Stein5 = new Stein();
            Stein Stein6 = new Stein();
            Stein Stein7 = new Stein();
            // Placeholder stones fill every slot first, so a slot whose Id never appears still
            // holds a Stein.
            Loesung7[loesungsnummer] = new EineLoesung7(Stein1, Stein2, Stein3, Stein4,
                Stein5, Stein6, Stein7);
            for (int i = 0; i < 7; i++)
            {
                Stein LoesungStein = new Stein();
                int z1 = 0;
                for (int j = 0; j < 7; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        LoesungStein.Id = j + 1;
                    }
                }
                // Buttons are collected in ascending column order, which is ascending figure-cell
                // order, not the order in which the shape listed them.
                for (int j = 7; j < 63; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        Buttons[z1] = Buttonnummern[j - 7] + 1;
                        z1++;
                    }
                }
                LoesungStein.ButtonW1 = Buttons[0];
                LoesungStein.ButtonW2 = Buttons[1];
                LoesungStein.ButtonW3 = Buttons[2];
                LoesungStein.ButtonW4 = Buttons[3];
                LoesungStein.ButtonW5 = Buttons[4];
                LoesungStein.ButtonW6 = Buttons[5];
                LoesungStein.ButtonW7 = Buttons[6];
                LoesungStein.ButtonW8 = Buttons[7];
                // An Id outside 1..7, meaning no 1 was found in columns 0..6, leaves every slot
                // unchanged.
                switch (LoesungStein.Id)
                {
                    case 1: Loesung7[loesungsnummer].Stein1 = LoesungStein.copy(); break;
                    case 2: Loesung7[loesungsnummer].Stein2 = LoesungStein.copy(); break;
                    case 3: Loesung7[loesungsnummer].Stein3 = LoesungStein.copy(); break;
                    case 4: Loesung7[loesungsnummer].Stein4 = LoesungStein.copy(); break;
                    case 5: Loesung7[loesungsnummer].Stein5 = LoesungStein.copy(); break;
                    case 6: Loesung7[loesungsnummer].Stein6 = LoesungStein.copy(); break;
                    case 7: Loesung7[loesungsnummer].Stein7 = LoesungStein.copy(); break;
                    default: break;
                }

            }
        }
        //-------------Tangram6---------------------------------
        public void LoesungErrechnen6()
        {
            // Same flow as LoesungErrechnen7, but for six pieces.
            btnStart.BackColor = Color.Yellow;
            LoesenIstFertig = false;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;
            btnStart.Text = "STOP";
            // Six slots, one per search depth of a six-piece cover.
            LoesungenNode = new Node[6];
            // nueberk6 fills bin for this size, and the loop count below follows its length.
            nueberk6();
            for (int ii = 0; ii < bin.Length; ii++)
            {
                sortId = sortstring(ii);
                MatrixErzeugen6(ii);
                knotenErzeugen6();
                // As in the seven-piece run, Stop is checked only between combinations.
                solve6();
                if (Stop == true)
                {
                    break;
                }
            }
            if (Stop == true)
            {
                Stop = false;
                btnStart.Text = "START";
            }
            btnStart.BackColor = Color.Green;

            //Zeigt 1. Lösung
            if (AnzahlLoesungen == 1)
            {
                // Shows stored solution 0 through LoesungAnzeigen6.
                LoesungAnzeigen6(0);
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                // More than one solution, so the browse buttons are shown and the first solution
                // is displayed.
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblGefundeneLoesungen.Visible = true;
                LoesungAnzeigen6(0);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else
            {
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!";
            }
            // The run is marked finished only after the display has been updated.
            LoesenIstFertig = true;
            btnStart.Text = "START";
        }
    }
}
