using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Solves the marked figure with each of the 45 pairs of pieces in turn and adds up the
        /// exact coverings of all pairs, so AnzahlLoesungen is a total over every pair.
        /// </summary>
        public void loesung2()
        {
            LoesenIstFertig = false;

            i1 = 0;
            btnVor.Visible = false; btnZurueck.Visible = false;
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;
            btnStart.Text = "STOP";
            btnStart.BackColor = Color.Yellow;
            lblGefundeneLoesungen.Text = "Lösungen werden berechnet...";
            // Lets the form repaint the STOP button and the label before the long search starts.
            Application.DoEvents();
            // Two slots are enough: every matrix row covers exactly one of the two piece columns,
            // and both must be covered once, so a solution is always two rows deep.
            LoesungenNode = new Node[2]; // Array mit allen Lösungsknoten die in der Rekursion später benutzt werden


            // Fills bin once per run with the 45 pair strings the loop below walks through.
            nueberk2();
            for (int zaebable = 0; zaebable < bin.Length; zaebable++)
            {
                // sortId is used in MatrixErzeugen2 to place each chosen piece Id in matrix column
                // 0 or 1.
                sortId = sortstring(zaebable);
                // The matrix and the node grid are rebuilt from scratch for each pair, because
                // solve2 works only on the current pair's links.
                MatrixErzeugen2(zaebable);
                knotenErzeugen2();
                solve2();
                // Stop is set while solve2 hands control back through Application.DoEvents;
                // leaving here skips the remaining pairs.
                if (Stop)
                {
                    break;
                }
            }

            if (Stop)
            {
                Stop = false;
                btnStart.Text = "START";
            }

            btnStart.BackColor = Color.Green;

            // With exactly one solution the browse buttons stay hidden, because there is nothing
            // to step to.
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen2(0);
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblGefundeneLoesungen.Visible = true;
                // Only the first 1000 solutions are stored, but the label shows the full count.
                LoesungAnzeigen2(0);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else
            {
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!";
            }

            LoesenIstFertig = true;
            btnStart.Text = "START";
            btnStart.BackColor = Color.Green;
        }




        /// <summary>
        /// Builds every 10-character string with exactly two '1's, one per pair of pieces out of
        /// ten (C(10,2) = 45). Character k stands for piece Id k + 1.
        /// </summary>
        private void nueberk2()
        {
            bin = new string[45]; //alle kombinationen
            int laufBin = 0;
            // All numbers below 2^10, so every pair of the ten positions occurs exactly once.
            string[] nummBin = new string[1024];

            for (int zaeble = 0; zaeble < 1024; zaeble++)
            {
                nummBin[zaeble] = Convert.ToString(zaeble, 2);
            }

            // The scan runs from low to high numbers, so bin[0] is "0000000011", which is pieces 9
            // and 10, and bin[44] is "1100000000", which is pieces 1 and 2.
            for (int laufNumm = 0; laufNumm < nummBin.Length; laufNumm++)
            {
                if (nummBin[laufNumm].Count(c => c == '1') == 2)
                {
                    bin[laufBin] = nummBin[laufNumm];
                    laufBin++;
                }
            }

            for (int stelle = 0; stelle < bin.Length; stelle++)
            {
                // Convert.ToString drops leading zeros, so "11" is padded to "0000000011". This
                // keeps character k tied to piece k + 1.
                while(bin[stelle].Length < 10)
                {
                    bin[stelle] = "0" + bin[stelle];
                }
            }
        }

        /// <summary>
        /// Maps the marked cells to the 12 cell columns of the matrix. Buttonnummern[k] is the
        /// field index of cell column k, and ButtonnummernReverse goes the other way.
        /// </summary>
        public void ButtonnummernUmrechnen2()
        {
            Buttonnummern = new int[12];
            ButtonnummernReverse = new int[Welt.Buttonanzahl];

            int it = 0;
            // Cells are numbered in field scan order, and only the first 12 marked cells get a
            // column; any further marked cells are not numbered.
            for (int i = 0; i < Welt.Zeilenanzahl * Welt.Spaltenanzahl; i++)
            {
                if (Spielfeld[i] == true && it < 12)
                {
                    Buttonnummern[it] = i;
                    ButtonnummernReverse[i] = it;
                    it++;
                }
            }
        }
        
        /// <summary>
        /// Builds the exact-cover matrix for one pair. Columns 0 and 1 are the two pieces, and
        /// columns 2 to 13 are the 12 marked cells. Each row is one placement of one piece that
        /// lies on the board and inside the figure.
        /// </summary>
        public void MatrixErzeugen2(int binzaehler)
        {
            ButtonnummernUmrechnen2();

            #region Steine
            // 6S
            Stein S11 = new Stein(1, 1, 1, 1,
                                  2, 1, 3, 1,
                                  4, 1, 5, 1,
                                  6);

            Stein S12 = new Stein(1, 2, 1, 2,
                                  2, 2, 3, 2,
                                  4, 2, 5, 2,
                                  6);

            Stein S13 = new Stein(1, 1, 9, 1,
                                  12, 2, 2, 2,
                                  5, 2, 7, 2,
                                  10);

            Stein S14 = new Stein(1, 2, 3, 2,
                                  6, 3, 2, 3,
                                  5, 3, 7, 3,
                                  10);


            Stein S15 = new Stein(2, 1, 2, 1,
                                  5, 1, 7, 1,
                                  10, 1, 9, 1,
                                  12);

            Stein S16 = new Stein(2, 2, 2, 2,
                                  5, 2, 7, 2,
                                  10, 2, 9, 2,
                                  12);

            Stein S17 = new Stein(2, 1, 7, 1,
                                  10, 1, 12, 1,
                                  9, 2, 2, 2,
                                  5);

            Stein S18 = new Stein(2, 2, 1, 2,
                                  4, 2, 3, 2,
                                  6, 3, 2, 3,
                                  5);

            Stein S19 = new Stein(2, 1, 9, 1,
                                  12, 2, 1, 2,
                                  4, 2, 2, 2,
                                  5);

            Stein S20 = new Stein(2, 2, 3, 2,
                                  6, 3, 1, 3,
                                  4, 3, 2, 3,
                                  5);

            Stein S21 = new Stein(2, 1, 3, 1,
                                  6, 2, 1, 2,
                                  4, 2, 2, 2,
                                  5);

            Stein S22 = new Stein(2, 2, 3, 2,
                                  6, 3, 7, 3,
                                  10, 3, 8, 3,
                                  11);

            Stein S23 = new Stein(2, 1, 2, 1,
                                  5, 1, 3, 1,
                                  6, 2, 1, 2,
                                  4);

            Stein S24 = new Stein(2, 2, 2, 2,
                                  5, 2, 3, 2,
                                  6, 3, 7, 3,
                                  10);

            Stein S25 = new Stein(2, 1, 2, 1,
                                  5, 1, 3, 1,
                                  6, 1, 7, 1,
                                  10);

            Stein S26 = new Stein(2, 2, 2, 2,
                                  5, 2, 3, 2,
                                  6, 2, 7, 2,
                                  10);

            Stein S27 = new Stein(3, 1, 1, 1,
                                  4, 1, 3, 1,
                                  6, 2, 1, 2,
                                  4);

            Stein S28 = new Stein(3, 2, 1, 2,
                                  4, 2, 3, 2,
                                  6, 3, 7, 3,
                                  10);

            Stein S29 = new Stein(3, 1, 9, 1,
                                  12, 2, 2, 2,
                                  5, 2, 3, 2,
                                  6);

            Stein S30 = new Stein(3, 2, 3, 2,
                                  6, 3, 2, 3,
                                  5, 3, 3, 3,
                                  6);

            Stein S31 = new Stein(3, 1, 2, 1,
                                  5, 1, 7, 1,
                                  10, 1, 8, 1,
                                  11);

            Stein S32 = new Stein(3, 2, 2, 2,
                                  5, 2, 7, 2,
                                  10, 2, 8, 2,
                                  11);

            Stein S33 = new Stein(3, 1, 8, 1,
                                  11, 1, 9, 1,
                                  12, 2, 2, 2,
                                  5);

            Stein S34 = new Stein(3, 2, 2, 2,
                                  5, 2, 3, 2,
                                  6, 3, 2, 3,
                                  5);

            Stein S35 = new Stein(3, 1, 1, 1,
                                  4, 1, 2, 1,
                                  5, 1, 7, 1,
                                  10);

            Stein S36 = new Stein(3, 2, 1, 2,
                                  4, 2, 2, 2,
                                  5, 2, 7, 2,
                                  10);

            Stein S37 = new Stein(3, 1, 3, 1,
                                  6, 2, 1, 2,
                                  4, 2, 3, 2,
                                  6);

            Stein S38 = new Stein(3, 2, 3, 2,
                                  6, 3, 7, 3,
                                  10, 3, 9, 3,
                                  12);

            Stein S39 = new Stein(4, 1, 9, 1,
                                  10, 1, 11, 1,
                                  12, 2, 2, 2,
                                  7);

            Stein S40 = new Stein(4, 2, 3, 2,
                                  4, 2, 5, 2,
                                  6, 3, 2, 3,
                                  7);

            Stein S41 = new Stein(4, 1, 9, 2,
                                  2, 2, 7, 2,
                                  4, 2, 5, 2,
                                  6);

            Stein S42 = new Stein(4, 2, 3, 3,
                                  2, 3, 7, 3,
                                  4, 3, 5, 3,
                                  6);

            Stein S43 = new Stein(4, 1, 9, 2,
                                  2, 2, 7, 2,
                                  10, 2, 11, 2,
                                  12);

            Stein S44 = new Stein(4, 2, 3, 3,
                                  2, 3, 7, 3,
                                  10, 3, 11, 3,
                                  12);

            Stein S45 = new Stein(5, 1, 2, 1,
                                  5, 1, 7, 1,
                                  10, 1, 11, 1,
                                  12);

            Stein S46 = new Stein(5, 2, 2, 2,
                                  5, 2, 7, 2,
                                  10, 2, 11, 2,
                                  12);

            Stein S47 = new Stein(5, 1, 7, 1,
                                  9, 1, 10, 1,
                                  12, 2, 2, 2,
                                  7);

            Stein S48 = new Stein(5, 2, 1, 2,
                                  3, 2, 4, 2,
                                  6, 3, 2, 3,
                                  7);

            Stein S49 = new Stein(5, 1, 9, 1,
                                  12, 2, 2, 2,
                                  4, 2, 5, 2,
                                  6);

            Stein S50 = new Stein(5, 2, 3, 2,
                                  6, 3, 2, 3,
                                  4, 3, 5, 3,
                                  6);

            Stein S51 = new Stein(5, 1, 9, 2,
                                  2, 2, 7, 2,
                                  8, 2, 10, 2,
                                  11);

            Stein S52 = new Stein(5, 2, 3, 3,
                                  2, 3, 7, 3,
                                  8, 3, 10, 3,
                                  11);

            Stein S53 = new Stein(5, 1, 3, 1,
                                  4, 1, 5, 1,
                                  6, 2, 1, 2,
                                  4);

            Stein S54 = new Stein(5, 2, 3, 2,
                                  4, 2, 5, 2,
                                  6, 3, 7, 3,
                                  10);

            Stein S55 = new Stein(5, 1, 9, 2,
                                  2, 2, 3, 2,
                                  5, 2, 6, 2,
                                  7);

            Stein S56 = new Stein(5, 2, 3, 3,
                                  2, 3, 3, 3,
                                  5, 3, 6, 3,
                                  7);

            Stein S57 = new Stein(5, 1, 2, 1,
                                  4, 1, 5, 1,
                                  6, 1, 7, 1,
                                  10);

            Stein S58 = new Stein(5, 2, 2, 2,
                                  4, 2, 5, 2,
                                  6, 2, 7, 2,
                                  10);

            Stein S59 = new Stein(5, 1, 9, 2,
                                  2, 2, 7, 2,
                                  9, 2, 10, 2,
                                  12);

            Stein S60 = new Stein(5, 2, 3, 3,
                                  2, 3, 7, 3,
                                  9, 3, 10, 3,
                                  12);

            Stein S61 = new Stein(5, 1, 9, 1,
                                  10, 1, 11, 1,
                                  12, 2, 2, 2,
                                  5);

            Stein S62 = new Stein(5, 2, 3, 2,
                                  4, 2, 5, 2,
                                  6, 3, 2, 3,
                                  5);

            Stein S63 = new Stein(5, 1, 9, 2,
                                  1, 2, 2, 2,
                                  4, 2, 5, 2,
                                  7);

            Stein S64 = new Stein(5, 2, 3, 3,
                                  1, 3, 2, 3,
                                  4, 3, 5, 3,
                                  7);

            Stein S65 = new Stein(5, 1, 3, 1,
                                  6, 2, 1, 2,
                                  4, 2, 5, 2,
                                  6);

            Stein S66 = new Stein(5, 2, 3, 2,
                                  6, 3, 7, 3,
                                  10, 3, 11, 3,
                                  12);

            Stein S67 = new Stein(5, 1, 8, 1,
                                  9, 1, 11, 1,
                                  12, 2, 2, 2,
                                  7);

            Stein S68 = new Stein(5, 2, 2, 2,
                                  3, 2, 5, 2,
                                  6, 3, 2, 3,
                                  7);

            Stein S69 = new Stein(6, 1, 2, 1,
                                  5, 1, 6, 1,
                                  7, 1, 10, 1,
                                  12);

            Stein S70 = new Stein(6, 2, 2, 2,
                                  5, 2, 6, 2,
                                  7, 2, 10, 2,
                                  12);

            Stein S71 = new Stein(6, 1, 2, 1,
                                  7, 1, 9, 1,
                                  10, 1, 12, 2,
                                  2);

            Stein S72 = new Stein(6, 2, 2, 2,
                                  7, 2, 9, 2,
                                  10, 2, 12, 3,
                                  8);

            Stein S73 = new Stein(6, 1, 9, 1,
                                  10, 1, 12, 2,
                                  2, 2, 4, 2,
                                  5);

            Stein S74 = new Stein(6, 2, 3, 2,
                                  4, 2, 6, 3,
                                  2, 3, 4, 3,
                                  5);

            Stein S75 = new Stein(6, 1, 3, 1,
                                  9, 2, 1, 2,
                                  2, 2, 4, 2,
                                  5);

            Stein S76 = new Stein(6, 2, 3, 2,
                                  9, 3, 7, 3,
                                  8, 3, 10, 3,
                                  11);

            Stein S77 = new Stein(6, 1, 3, 1,
                                  5, 1, 6, 2,
                                  1, 2, 4, 2,
                                  5);

            Stein S78 = new Stein(6, 2, 3, 2,
                                  5, 2, 6, 3,
                                  7, 3, 10, 3,
                                  11);

            Stein S79 = new Stein(6, 1, 2, 1,
                                  3, 1, 5, 1,
                                  6, 1, 7, 2,
                                  1);

            Stein S80 = new Stein(6, 2, 2, 2,
                                  3, 2, 5, 2,
                                  6, 2, 7, 3,
                                  7);

            Stein S81 = new Stein(7, 1, 1, 1,
                                  3, 1, 4, 1,
                                  5, 1, 6, 2,
                                  1);

            Stein S82 = new Stein(7, 2, 1, 2,
                                  3, 2, 4, 2,
                                  5, 2, 6, 3,
                                  7);

            Stein S83 = new Stein(7, 1, 9, 1,
                                  12, 2, 2, 2,
                                  5, 2, 6, 2,
                                  7);

            Stein S84 = new Stein(7, 2, 3, 2,
                                  6, 3, 2, 3,
                                  5, 3, 6, 3,
                                  7);

            Stein S85 = new Stein(7, 1, 2, 1,
                                  7, 1, 8, 1,
                                  10, 1, 11, 1,
                                  12);

            Stein S86 = new Stein(7, 2, 2, 2,
                                  7, 2, 8, 2,
                                  10, 2, 11, 2,
                                  12);

            Stein S87 = new Stein(7, 1, 9, 1,
                                  10, 1, 12, 2,
                                  2, 2, 7, 2,
                                  10);

            Stein S88 = new Stein(7, 2, 3, 2,
                                  4, 2, 6, 3,
                                  2, 3, 7, 3,
                                  10);

            Stein S89 = new Stein(7, 1, 9, 2,
                                  2, 2, 3, 2,
                                  4, 2, 5, 2,
                                  6);

            Stein S90 = new Stein(7, 2, 3, 3,
                                  2, 3, 3, 3,
                                  4, 3, 5, 3,
                                  6);

            Stein S91 = new Stein(7, 1, 9, 2,
                                  2, 2, 5, 2,
                                  7, 2, 10, 2,
                                  11);

            Stein S92 = new Stein(7, 2, 3, 3,
                                  2, 3, 5, 3,
                                  7, 3, 10, 3,
                                  11);

            Stein S93 = new Stein(7, 1, 8, 1,
                                  9, 1, 10, 1,
                                  11, 1, 12, 2,
                                  2);

            Stein S94 = new Stein(7, 2, 2, 2,
                                  3, 2, 4, 2,
                                  5, 2, 6, 3,
                                  2);

            Stein S95 = new Stein(7, 1, 9, 2,
                                  2, 2, 4, 2,
                                  5, 2, 7, 2,
                                  10);

            Stein S96 = new Stein(7, 2, 3, 3,
                                  2, 3, 4, 3,
                                  5, 3, 7, 3,
                                  10);

            Stein S97 = new Stein(7, 1, 3, 2,
                                  1, 2, 3, 2,
                                  4, 2, 5, 2,
                                  6);

            Stein S98 = new Stein(7, 2, 3, 3,
                                  7, 3, 9, 3,
                                  10, 3, 11, 3,
                                  12);

            Stein S99 = new Stein(7, 1, 9, 1,
                                  11, 1, 12, 2,
                                  2, 2, 5, 2,
                                  7);

            Stein S100 = new Stein(7, 2, 3, 2,
                                   5, 2, 6, 3,
                                   2, 3, 5, 3,
                                   7);

            Stein S101 = new Stein(7, 1, 1, 1,
                                   2, 1, 4, 1,
                                   5, 1, 6, 1,
                                   7);

            Stein S102 = new Stein(7, 2, 1, 2,
                                   2, 2, 4, 2,
                                   5, 2, 6, 2,
                                   7);

            Stein S103 = new Stein(7, 1, 9, 1,
                                   12, 2, 2, 2,
                                   7, 2, 10, 2,
                                   12);

            Stein S104 = new Stein(7, 2, 3, 2,
                                   6, 3, 2, 3,
                                   7, 3, 10, 3,
                                   12);

            Stein S105 = new Stein(8, 1, 2, 1,
                                   3, 1, 4, 1,
                                   5, 1, 6, 2,
                                   1);

            Stein S106 = new Stein(8, 2, 2, 2,
                                   3, 2, 4, 2,
                                   5, 2, 6, 3,
                                   7);

            Stein S107 = new Stein(8, 1, 9, 2,
                                   2, 2, 5, 2,
                                   6, 2, 7, 2,
                                   10);

            Stein S108 = new Stein(8, 2, 3, 3,
                                   2, 3, 5, 3,
                                   6, 3, 7, 3,
                                   10);

            Stein S109 = new Stein(8, 1, 2, 1,
                                   7, 1, 9, 1,
                                   10, 1, 11, 1,
                                   12);

            Stein S110 = new Stein(8, 2, 2, 2,
                                   7, 2, 9, 2,
                                   10, 2, 11, 2,
                                   12);

            Stein S111 = new Stein(8, 1, 9, 1,
                                   10, 1, 12, 2,
                                   2, 2, 5, 2,
                                   7);

            Stein S112 = new Stein(8, 2, 3, 2,
                                   4, 2, 6, 3,
                                   2, 3, 5, 3,
                                   7);

            Stein S113 = new Stein(8, 1, 9, 2,
                                   1, 2, 2, 2,
                                   4, 2, 5, 2,
                                   6);

            Stein S114 = new Stein(8, 2, 3, 3,
                                   1, 3, 2, 3,
                                   4, 3, 5, 3,
                                   6);

            Stein S115 = new Stein(8, 1, 9, 1,
                                   12, 2, 2, 2,
                                   7, 2, 10, 2,
                                   11);

            Stein S116 = new Stein(8, 2, 3, 2,
                                   6, 3, 2, 3,
                                   7, 3, 10, 3,
                                   11);

            Stein S117 = new Stein(8, 1, 7, 1,
                                   9, 1, 10, 1,
                                   11, 1, 12, 2,
                                   2);

            Stein S118 = new Stein(8, 2, 1, 2,
                                   3, 2, 4, 2,
                                   5, 2, 6, 3,
                                   2);

            Stein S119 = new Stein(8, 1, 9, 1,
                                   12, 2, 2, 2,
                                   4, 2, 5, 2,
                                   7);

            Stein S120 = new Stein(8, 2, 3, 2,
                                   6, 3, 2, 3,
                                   4, 3, 5, 3,
                                   7);

            Stein S121 = new Stein(8, 1, 3, 2,
                                   1, 2, 2, 2,
                                   4, 2, 5, 2,
                                   6);

            Stein S122 = new Stein(8, 2, 3, 3,
                                   7, 3, 8, 3,
                                   10, 3, 11, 3,
                                   12);

            Stein S123 = new Stein(8, 1, 9, 1,
                                   11, 1, 12, 2,
                                   2, 2, 7, 2,
                                   10);

            Stein S124 = new Stein(8, 2, 3, 2,
                                   5, 2, 6, 3,
                                   2, 3, 7, 3,
                                   10);

            Stein S125 = new Stein(8, 1, 2, 1,
                                   3, 1, 4, 1,
                                   5, 1, 6, 1,
                                   7);

            Stein S126 = new Stein(8, 2, 2, 2,
                                   3, 2, 4, 2,
                                   5, 2, 6, 2,
                                   7);

            Stein S127 = new Stein(8, 1, 9, 2,
                                   2, 2, 5, 2,
                                   7, 2, 10, 2,
                                   12);

            Stein S128 = new Stein(8, 2, 3, 3,
                                   2, 3, 5, 3,
                                   7, 3, 10, 3,
                                   12);

            Stein S129 = new Stein(9, 1, 2, 1,
                                   4, 1, 5, 1,
                                   7, 1, 10, 1,
                                   11);

            Stein S130 = new Stein(9, 2, 2, 2,
                                   4, 2, 5, 2,
                                   7, 2, 10, 2,
                                   11);

            Stein S131 = new Stein(9, 1, 3, 2,
                                   1, 2, 3, 2,
                                   4, 2, 6, 3,
                                   7);

            Stein S132 = new Stein(9, 2, 3, 3,
                                   7, 3, 9, 3,
                                   10, 3, 12, 4,
                                   7);

            Stein S133 = new Stein(9, 1, 9, 1,
                                   11, 1, 12, 2,
                                   2, 2, 5, 2,
                                   6);

            Stein S134 = new Stein(9, 2, 3, 2,
                                   5, 2, 6, 3,
                                   2, 3, 5, 3,
                                   6);

            Stein S135 = new Stein(9, 1, 2, 1,
                                   7, 1, 8, 1,
                                   10, 1, 11, 1,
                                   13);

            Stein S136 = new Stein(9, 2, 2, 2,
                                   7, 2, 8, 2,
                                   10, 2, 11, 2,
                                   13);

            Stein S137 = new Stein(9, 1, 3, 1,
                                   4, 1, 6, 2,
                                   1, 2, 4, 2,
                                   6);

            Stein S138 = new Stein(9, 2, 3, 2,
                                   4, 2, 6, 3,
                                   7, 3, 10, 3,
                                   12);

            Stein S139 = new Stein(9, 1, 9, 2,
                                   2, 2, 3, 2,
                                   5, 2, 6, 3,
                                   2);

            Stein S140 = new Stein(9, 2, 9, 3,
                                   8, 3, 9, 3,
                                   11, 3, 12, 4,
                                   2);

            Stein S141 = new Stein(10, 1, 3, 2,
                                   1, 2, 3, 2,
                                   4, 2, 6, 3,
                                   2);

            Stein S142 = new Stein(10, 2, 3, 3,
                                   7, 3, 9, 3,
                                   10, 3, 12, 4,
                                   2);

            Stein S143 = new Stein(10, 1, 9, 1,
                                   11, 1, 12, 2,
                                   2, 2, 4, 2,
                                   5);

            Stein S144 = new Stein(10, 2, 3, 2,
                                   5, 2, 6, 3,
                                   2, 3, 4, 3,
                                   5);

            Stein S145 = new Stein(10, 1, 3, 2,
                                   1, 2, 2, 2,
                                   4, 2, 5, 2,
                                   7);

            Stein S146 = new Stein(10, 2, 3, 3,
                                   7, 3, 8, 3,
                                   10, 3, 11, 3,
                                   13);

            Stein S147 = new Stein(10, 1, 3, 1,
                                   5, 1, 6, 2,
                                   1, 2, 4, 2,
                                   6);

            Stein S148 = new Stein(10, 2, 3, 2,
                                   5, 2, 6, 3,
                                   7, 3, 10, 3,
                                   12);

            Stein S149 = new Stein(10, 1, 8, 1,
                                   9, 1, 11, 1,
                                   12, 1, 13, 2,
                                   2);

            Stein S150 = new Stein(10, 2, 2, 2,
                                   3, 2, 5, 2,
                                   6, 2, 7, 3,
                                   2);

            Stein S151 = new Stein(10, 1, 2, 1,
                                   4, 1, 5, 1,
                                   7, 1, 10, 1,
                                   12);

            Stein S152 = new Stein(10, 2, 2, 2,
                                   4, 2, 5, 2,
                                   7, 2, 10, 2,
                                   12);

            Stein S153 = new Stein(10, 1, 9, 2,
                                   2, 2, 3, 2,
                                   5, 2, 6, 3,
                                   7);

            Stein S154 = new Stein(10, 2, 3, 3,
                                   2, 3, 3, 3,
                                   5, 3, 6, 4,
                                   1);

            Stein S155 = new Stein(10, 1, 2, 1,
                                   5, 1, 6, 1,
                                   7, 1, 10, 1,
                                   11);
            Stein S156 = new Stein(10, 2, 2, 2,
                                   5, 2, 6, 2,
                                   7, 2, 10, 2,
                                   11);

            Stein S157 = new Stein(10, 1, 2, 1,
                                   7, 1, 9, 1,
                                   10, 1, 12, 2,
                                   7);

            Stein S158 = new Stein(10, 2, 2, 2,
                                   7, 2, 9, 2,
                                   10, 2, 12, 3,
                                   13);

            Stein S159 = new Stein(10, 1, 9, 1,
                                   10, 1, 12, 2,
                                   2, 2, 5, 2,
                                   6);

            Stein S160 = new Stein(10, 2, 3, 2,
                                   4, 2, 6, 3,
                                   2, 3, 5, 3,
                                   6);

            Stein S161 = new Stein(10, 1, 15, 2,
                                   2, 2, 7, 2,
                                   8, 2, 10, 2,
                                   11);

            Stein S162 = new Stein(10, 2, 9, 3,
                                   2, 3, 7, 3,
                                   8, 3, 10, 3,
                                   11);

            Stein S163 = new Stein(10, 1, 3, 1,
                                   4, 1, 6, 2,
                                   1, 2, 4, 2,
                                   5);

            Stein S164 = new Stein(10, 2, 3, 2,
                                   4, 2, 6, 3,
                                   7, 3, 10, 3,
                                   11);
            #endregion

            #region Loop
            // The list runs from S164 down to S11, so within one piece Id the placements are tried
            // in that reverse order. Row order sets the order in which solutions are found.
            Stein[] Steine = { S164, S163, S162, S161, S160, S159, S158, S157, S156, S155, S154, S153, S152, S151, S150, S149, S148, S147, S146, S145, S144, S143, S142, S141, S140, S139, S138, S137, S136, S135, S134, S133, S132, S131, S130, S129, S128, S127, S126, S125, S124, S123, S122, S121, S120, S119, S118, S117, S116, S115, S114, S113, S112, S111, S110, S109, S108, S107, S106, S105, S104, S103, S102, S101, S100, S99, S98, S97, S96, S95, S94, S93, S92, S91, S90, S89, S88, S87, S86, S85, S84, S83, S82, S81, S80, S79, S78, S77, S76, S75, S74, S73, S72, S71, S70, S69, S68, S67, S66, S65, S64, S63, S62, S61, S60, S59, S58, S57, S56, S55, S54, S53, S52, S51, S50, S49, S48, S47, S46, S45, S44, S43, S42, S41, S40, S39, S38, S37, S36, S35, S34, S33, S32, S31, S30, S29, S28, S27, S26, S25, S24, S23, S22, S21, S20, S19, S18, S17, S16, S15, S14, S13, S12, S11 };
            AnzahlZeilen = 0;
            // There is room for 50000 rows of 14 columns: 2 piece columns and 12 cell columns.
            Matrix = new int[50000, 14];
            // Holds copies, so moving a placement below never changes the shapes in Steine.
            Stein[] stArr = new Stein[1000];
            int stek = 0;
            // Character k of the pair string selects every variant with Id k + 1. Exactly two of
            // these ten blocks run for each pair.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 1)
                    {
                        stArr[stek] = Steine[i].copy();
                        stek++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 2)
                    {
                        stArr[stek] = Steine[i].copy();
                        stek++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 3)
                    {
                        stArr[stek] = Steine[i].copy();
                        stek++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 4)
                    {
                        stArr[stek] = Steine[i].copy();
                        stek++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 5)
                    {
                        stArr[stek] = Steine[i].copy();
                        stek++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 6)
                    {
                        stArr[stek] = Steine[i].copy();
                        stek++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 7)
                    {
                        stArr[stek] = Steine[i].copy();
                        stek++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 8)
                    {
                        stArr[stek] = Steine[i].copy();
                        stek++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 9)
                    {
                        stArr[stek] = Steine[i].copy();
                        stek++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 10)
                    {
                        stArr[stek] = Steine[i].copy();
                        stek++;
                    }
                }
            }

            // Each variant is shifted once per button through move() and tested at every position.
            // Only positions on the board and inside the figure become rows.
            for (int i = 0; i < stek; i++)
            {
                for (int j = 1; j <= Welt.Buttonanzahl; j++)
                {
                    if (stArr[i].IstImSpielfeld() && SteinIstInFigur(stArr[i]))
                    {
                        // Piece column: sortId turns the piece Id into 1 or 2, and the -1 makes it
                        // matrix column 0 or 1.
                        Matrix[AnzahlZeilen, sortId[stArr[i].Id - 1] - 1] = 1;
                        // Cell columns: a ButtonW value is a 1-based field number, so it is -1 to
                        // index the field and +2 to skip the two piece columns. For example, the
                        // first marked cell becomes column 2.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stArr[i].ButtonW1 - 1] + 2] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stArr[i].ButtonW2 - 1] + 2] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stArr[i].ButtonW3 - 1] + 2] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stArr[i].ButtonW4 - 1] + 2] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stArr[i].ButtonW5 - 1] + 2] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stArr[i].ButtonW6 - 1] + 2] = 1;


                        AnzahlZeilen++;
                        
                    }
                    stArr[i].move();
                }
            }

            #endregion   
        }


        /// <summary>
        /// Builds the dancing-links grid from Matrix. Header[0] is the root, and Header[1..14]
        /// stand for matrix columns 0..13, so matrix column j belongs to Header[j + 1].
        /// </summary>
        public void knotenErzeugen2()
        {

            #region Header
            Header = new Node[15];
            Node[] previous = new Node[14];
            int counter = 0;
            for (int i = 0; i < 15; i++)
            {
                Header[i] = new Node();
                Header[i].col = i;
            }


            // Head-Objekt
            Header[0].left = Header[14];
            // The root and the 14 column headers form one circular ring; solve2 treats an empty
            // ring (root pointing to itself) as "everything covered".
            Header[14].right = Header[0];
            for (int i = 0; i < 14; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }
            #endregion

            #region Rows
            // Rows erstellen

            for (int n = 0; n < 14; n++)
            {
                // previous[n] is the last node in column n so far; new nodes are appended below
                // it, keeping each column in row order.
                previous[n] = Header[n + 1];
            }

            for (int i = 0; i < AnzahlZeilen; i++) // Zeilen
            {
                int counter2 = 0;
                // Ten slots are enough because a row has at most 7 ones: one piece column and six
                // cells.
                Node[] occurrence = new Node[10];

                counter = 0;
                for (int j = 0; j < 14; j++)  // Spalten
                {
                    if (Matrix[i, j] == 1)
                    {
                        previous[j].insertbottom();
                        previous[j] = previous[j].bottom;
                        previous[j].row = i;
                        occurrence[counter2] = previous[j];
                        counter2++;

                        // Header.row is used as the column's node count, which GetShortestColumn
                        // can use to choose a column.
                        Header[j + 1].row++;
                        counter++;
                    }

                }
                // The nodes of one row are linked left to right in column order, then closed into
                // a ring so solve2 can walk the row from any node.
                for (int test = 0; test < counter - 1; test++)
                {

                    occurrence[test].right = occurrence[test + 1];
                    occurrence[test + 1].left = occurrence[test];


                }
                occurrence[0].left = occurrence[counter - 1];
                occurrence[counter - 1].right = occurrence[0];
            }

            #endregion
        }
        /// <summary>
        /// Exact-cover search (Algorithm X on dancing links): cover a column, try each of its rows,
        /// cover every column that row also fills, recurse, then undo in reverse.
        /// </summary>
        public void solve2()
        {

            // The header ring is empty, so the rows on LoesungenNode[0..i1-1] cover both pieces
            // and all 12 cells exactly once.
            if (Header[0].right == Header[0]) // wird aufgerufen wenn solve das rekursieve abbruch kriterium erfüllt
            {
                // Stored solutions stop at 1000, but counting goes on so the total stays correct.
                if (AnzahlLoesungen < 1000)
                {
                    LoesungSpeichern2(AnzahlLoesungen);
                }
                AnzahlLoesungen++;
                lblGefundeneLoesungen.Text = AnzahlLoesungen.ToString();
                Application.DoEvents();
            }

            // After a full cover no column is left, GetShortestColumn gives 0, and this block is
            // skipped, which ends that branch.
            if (GetShortestColumn(Header[0]) != 0) // GetShortestColumn liefert erste spalte zurück; bzw 0 sollte keine verfügbar sein
            {
                Node c = Header[GetShortestColumn(Header[0])];

                // The chosen column must be covered before its rows are tried, so that no other
                // row of it can be taken deeper down.
                c.remove(Header); // erste Spalte entfernen

                Node r = c.bottom;

                while (r != c) // solange nicht alle Zeilen der Column durchgegangen sind
                {
                    // i1 is the current depth, so the row chosen here overwrites any row from an
                    // earlier branch at the same level.
                    LoesungenNode[i1] = r;
                    i1++;
                    // Walks rightward from r and covers every other column the row fills.
                    for (Node j = r.right; j != r; j = j.right)
                    {

                        Header[j.col].remove(Header);
                    }

                    Application.DoEvents();


                    // Returning here leaves the columns of this level covered. The grid is rebuilt
                    // by knotenErzeugen2 before it is searched again.
                    if (Stop)
                    {
                        return;
                    }


                    solve2();
                    // Uncovers leftward, the exact reverse of the covering order. Dancing links
                    // restores the grid correctly only in that order.
                    for (Node j = r.left; j != r; j = j.left)
                    {

                        Header[j.col].restore(Header);
                    }


                    r = r.bottom;

                    // Drops this level's row before the next candidate row is tried.
                    i1 -= 1;
                }
                // Uncovering the chosen column last restores the grid to the state on entry.
                c.restore(Header);

            }
        }



        /// <summary>
        /// Turns the two recorded rows back into pieces. The piece comes from the piece column (1
        /// or 2), and the six cell columns give the six button numbers.
        /// </summary>
        public void LoesungSpeichern2(int loesungsnummer)
        {
            int[] arr = new int[6];
            Stein s1 = new Stein();
            Stein s2 = new Stein();
            Loesung2[loesungsnummer] = new EineLoesung2(s1, s2);

            for (int i = 0; i < 2; i++)
            {
                Stein stein = new Stein();

                int counter = 0;
                for (int j = 0; j < 2; j++)
                {
                    // The slot stored is 1 or 2, the column that sortId chose, not the piece's Id
                    // in 1..10.
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        stein.Id = j + 1;
                    }
                }
                for (int j = 2; j < 14; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        // Cell column j maps back to field index Buttonnummern[j - 2], and +1
                        // makes it 1-based like ButtonW. For example, column 2 gives the first
                        // marked cell.
                        arr[counter] = Buttonnummern[j - 2] + 1;
                        counter++;
                        
                    }
                }

                stein.ButtonW1 = arr[0];
                stein.ButtonW2 = arr[1];
                stein.ButtonW3 = arr[2];
                stein.ButtonW4 = arr[3];
                stein.ButtonW5 = arr[4];
                stein.ButtonW6 = arr[5];
                // The slot decides which of the two pieces of the solution this row fills.
                switch (stein.Id)
                {
                    case 1:
                        Loesung2[loesungsnummer].Stein1 = stein.copy();
                        break;
                    case 2:
                        Loesung2[loesungsnummer].Stein2 = stein.copy();
                        break;
                }
            }
        }
    }
}
