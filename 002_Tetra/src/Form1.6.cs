using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        #region dancing Links
        /// <summary>
        /// Runs the exact-cover search once for each choice of 7 of the 10 pieces and collects
        /// every solution across all choices in one running count. The UI is reset first, so that
        /// leftover navigation buttons from an earlier run cannot point into solutions that are
        /// being overwritten.
        /// </summary>
        public void loesung7()
        {
            this.LoesenIstFertig = false;
            this.i1 = 0;
            this.btnVor.Visible = false;
            this.btnZurueck.Visible = false;
            this.AnzahlLoesungen = 0;
            this.AngezeigteLoesung = 0;
            this.btnStart.Text = @"STOP";
            this.btnStart.BackColor = Color.Yellow;
            this.lblGefundeneLoesungen.Text = @"Lösungen werden berechnet...";
            // Lets the label and the yellow STOP button paint before the long search starts. It
            // also lets a STOP click be handled while the search is running.
            Application.DoEvents();
            // One slot per placed piece. solve7 writes the chosen row node at depth i1, so the
            // search depth never goes past 7.
            LoesungenNode = new Node[7];
            // Fills bin with the 120 ten-character masks before the loop reads bin.Length.
            nueberk7();

            // Each pass builds a new matrix and a new node network for one mask, so nothing is
            // carried from one piece choice to the next except the solution count.
            for (int i = 0; i < bin.Length; i++)
            {
                // sortId is read inside MatrixErzeugen7, so it must be set for this mask before
                // the matrix is built.
                sortId = sortstring(i);
                MatrixErzeugen7(i);
                knotenErzeugen7();
                solve7();

                // Stop is checked only after a whole mask has been searched or its search has
                // returned early. The remaining masks are then skipped.
                if (this.Stop == true)
                {
                    break;
                }
            }

            // Clears the flag so that the next run does not stop at once.
            if (this.Stop == true)
            {
                this.Stop = false;
                this.btnStart.Text = @"START";
            }
            this.btnStart.BackColor = Color.Green;

            // AnzahlLoesungen counts every solution found, but only the first 1000 are stored (see
            // solve7). The label can therefore show a total larger than the number of solutions
            // that can be displayed.
            if (this.AnzahlLoesungen == 1)
            {
                LoesungAnzeigen7(0);
                this.lblGefundeneLoesungen.Visible = true;
                this.lblGefundeneLoesungen.Text = @"Lösung " + (this.AngezeigteLoesung + 1).ToString() + @" von " + this.AnzahlLoesungen.ToString();
            }
            else if (this.AnzahlLoesungen > 1)
            {
                this.btnVor.Visible = true;
                this.btnZurueck.Visible = true;
                this.lblGefundeneLoesungen.Visible = true;
                LoesungAnzeigen7(0);
                this.lblGefundeneLoesungen.Text = @"Lösung " + (this.AngezeigteLoesung + 1).ToString() + @" von " + this.AnzahlLoesungen.ToString();
            }
            else
            {
                this.lblGefundeneLoesungen.Visible = true;
                this.lblGefundeneLoesungen.Text = @"Diese Figur hat keine Lösung!";
            }


            this.LoesenIstFertig = true;
            this.btnStart.Text = @"START";
            this.btnStart.BackColor = Color.Green;
        }
        /// <summary>
        /// Builds every 10-bit pattern with exactly seven 1s: C(10,7) = 120, which fills
        /// zeigeBinäre exactly. Character n of a pattern selects the piece with Id n+1. For
        /// example, 127 gives "1111111", which is padded to "0001111111" and selects pieces 4 to
        /// 10.
        /// </summary>
        private void nueberk7()
        {
            var zeigeBinäre = new String[120];
            int zaehler = 0;
            string[] zahlbin = new String[1024];

            int i;
            // 1024 = 2^10 covers every subset of the 10 pieces.
            for (i = 0; i < 1024; i++)
            {
                zahlbin[i] = Convert.ToString(i, 2);
            }

            for (i = 0; i < zahlbin.Length; i++)
            {
                if (zahlbin[i].Count(c => c == '1') == 7)
                {
                    zeigeBinäre[zaehler] = zahlbin[i];
                    zaehler++;
                }
            }

            int k = 0;
            while (k < zeigeBinäre.Length)
            {
                // Convert.ToString drops leading zeros. Padding to 10 characters keeps index 0
                // tied to piece 1 for every pattern.
                while (zeigeBinäre[k].Length < 10)
                    zeigeBinäre[k] = "0" + zeigeBinäre[k];

                k++;
            }

            bin = zeigeBinäre;
        }
        /// <summary>
        /// Packs the marked cells of the board into the dense indices 0 to 41, which become matrix
        /// columns 7 to 48. Buttonnummern maps a dense index to a board cell, and
        /// ButtonnummernReverse maps a board cell back. Only the first 42 marked cells, in board
        /// order, get an index.
        /// </summary>
        public void ButtonnummernUmrechnen7()
        {
            Buttonnummern = new int[42];
            ButtonnummernReverse = new int[Welt.Buttonanzahl];
            var j = 0;

            // Both arrays are indexed from 0 by board cell, while Stein button numbers are
            // 1-based. That is why the callers subtract 1 and LoesungSpeichern7 adds 1.
            for (var i = 0; i < (Welt.Zeilenanzahl * Welt.Spaltenanzahl); i++)
            {
                if ((this.Spielfeld[i] == true) && (j < 42))
                {
                    Buttonnummern[j] = i;
                    ButtonnummernReverse[i] = j;
                    j++;
                }
            }
        }
        /// <summary>
        /// Builds the 0/1 exact-cover matrix for one mask. Each row is one position of one selected
        /// piece. It has one 1 in the piece's column (0 to 6) and one 1 in each of the six covered
        /// cell columns (7 to 48). A solution therefore uses each of the 7 pieces once and covers
        /// each of the 42 cells once.
        /// </summary>
        public void MatrixErzeugen7(int binzaehler)
        {
            // Anzahl Spalten = 42 (Buttonanzahl) + 7 Steine

            ButtonnummernUmrechnen7();

            // Every Stein here has six cells. Its first argument is the piece Id from 1 to 10,
            // which is compared against the mask below. Several Steine share an Id, one for each
            // orientation.
            var F1 = new Stein(1, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6);
            var F2 = new Stein(1, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6);
            var F3 = new Stein(1, 1, 9, 1, 12, 2, 2, 2, 5, 2, 7, 2, 10);
            var F4 = new Stein(1, 2, 3, 2, 6, 3, 2, 3, 5, 3, 7, 3, 10);
            var F5 = new Stein(2, 1, 2, 1, 5, 1, 7, 1, 10, 1, 9, 1, 12);
            var F6 = new Stein(2, 2, 2, 2, 5, 2, 7, 2, 10, 2, 9, 2, 12);
            var F7 = new Stein(2, 1, 7, 1, 10, 1, 12, 1, 9, 2, 2, 2, 5);
            var F8 = new Stein(2, 2, 1, 2, 4, 2, 3, 2, 6, 3, 2, 3, 5);
            var F9 = new Stein(2, 1, 9, 1, 12, 2, 1, 2, 4, 2, 2, 2, 5);
            var F10 = new Stein(2, 2, 3, 2, 6, 3, 1, 3, 4, 3, 2, 3, 5);
            var F11 = new Stein(2, 1, 3, 1, 6, 2, 1, 2, 4, 2, 2, 2, 5);
            var F12 = new Stein(2, 2, 3, 2, 6, 3, 7, 3, 10, 3, 8, 3, 11);
            var F13 = new Stein(2, 1, 2, 1, 5, 1, 3, 1, 6, 2, 1, 2, 4);
            var F14 = new Stein(2, 2, 2, 2, 5, 2, 3, 2, 6, 3, 7, 3, 10);
            var F15 = new Stein(2, 1, 2, 1, 5, 1, 3, 1, 6, 1, 7, 1, 10);
            var F16 = new Stein(2, 2, 2, 2, 5, 2, 3, 2, 6, 2, 7, 2, 10);
            var F17 = new Stein(3, 1, 1, 1, 4, 1, 3, 1, 6, 2, 1, 2, 4);
            var F18 = new Stein(3, 2, 1, 2, 4, 2, 3, 2, 6, 3, 7, 3, 10);
            var F19 = new Stein(3, 1, 9, 1, 12, 2, 2, 2, 5, 2, 3, 2, 6);
            var F20 = new Stein(3, 2, 3, 2, 6, 3, 2, 3, 5, 3, 3, 3, 6);
            var F21 = new Stein(3, 1, 2, 1, 5, 1, 7, 1, 10, 1, 8, 1, 11);
            var F22 = new Stein(3, 2, 2, 2, 5, 2, 7, 2, 10, 2, 8, 2, 11);
            var F23 = new Stein(3, 1, 8, 1, 11, 1, 9, 1, 12, 2, 2, 2, 5);
            var F24 = new Stein(3, 2, 2, 2, 5, 2, 3, 2, 6, 3, 2, 3, 5);
            var F25 = new Stein(3, 1, 1, 1, 4, 1, 2, 1, 5, 1, 7, 1, 10);
            var F26 = new Stein(3, 2, 1, 2, 4, 2, 2, 2, 5, 2, 7, 2, 10);
            var F27 = new Stein(3, 1, 3, 1, 6, 2, 1, 2, 4, 2, 3, 2, 6);
            var F28 = new Stein(3, 2, 3, 2, 6, 3, 7, 3, 10, 3, 9, 3, 12);
            var F29 = new Stein(4, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2, 2, 7);
            var F30 = new Stein(4, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2, 3, 7);
            var F31 = new Stein(4, 1, 9, 2, 2, 2, 7, 2, 4, 2, 5, 2, 6);
            var F32 = new Stein(4, 2, 3, 3, 2, 3, 7, 3, 4, 3, 5, 3, 6);
            var F33 = new Stein(4, 1, 9, 2, 2, 2, 7, 2, 10, 2, 11, 2, 12);
            var F34 = new Stein(4, 2, 3, 3, 2, 3, 7, 3, 10, 3, 11, 3, 12);
            var F35 = new Stein(5, 1, 2, 1, 5, 1, 7, 1, 10, 1, 11, 1, 12);
            var F36 = new Stein(5, 2, 2, 2, 5, 2, 7, 2, 10, 2, 11, 2, 12);
            var F37 = new Stein(5, 1, 7, 1, 9, 1, 10, 1, 12, 2, 2, 2, 7);
            var F38 = new Stein(5, 2, 1, 2, 3, 2, 4, 2, 6, 3, 2, 3, 7);
            var F39 = new Stein(5, 1, 9, 1, 12, 2, 2, 2, 4, 2, 5, 2, 6);
            var F40 = new Stein(5, 2, 3, 2, 6, 3, 2, 3, 4, 3, 5, 3, 6);
            var F41 = new Stein(5, 1, 9, 2, 2, 2, 7, 2, 8, 2, 10, 2, 11);
            var F42 = new Stein(5, 2, 3, 3, 2, 3, 7, 3, 8, 3, 10, 3, 11);
            var F43 = new Stein(5, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1, 2, 4);
            var F44 = new Stein(5, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7, 3, 10);
            var F45 = new Stein(5, 1, 9, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7);
            var F46 = new Stein(5, 2, 3, 3, 2, 3, 3, 3, 5, 3, 6, 3, 7);
            var F47 = new Stein(5, 1, 2, 1, 4, 1, 5, 1, 6, 1, 7, 1, 10);
            var F48 = new Stein(5, 2, 2, 2, 4, 2, 5, 2, 6, 2, 7, 2, 10);
            var F49 = new Stein(5, 1, 9, 2, 2, 2, 7, 2, 9, 2, 10, 2, 12);
            var F50 = new Stein(5, 2, 3, 3, 2, 3, 7, 3, 9, 3, 10, 3, 12);
            var F51 = new Stein(5, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2, 2, 5);
            var F52 = new Stein(5, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2, 3, 5);
            var F53 = new Stein(5, 1, 9, 2, 1, 2, 2, 2, 4, 2, 5, 2, 7);
            var F54 = new Stein(5, 2, 3, 3, 1, 3, 2, 3, 4, 3, 5, 3, 7);
            var F55 = new Stein(5, 1, 3, 1, 6, 2, 1, 2, 4, 2, 5, 2, 6);
            var F56 = new Stein(5, 2, 3, 2, 6, 3, 7, 3, 10, 3, 11, 3, 12);
            var F57 = new Stein(5, 1, 8, 1, 9, 1, 11, 1, 12, 2, 2, 2, 7);
            var F58 = new Stein(5, 2, 2, 2, 3, 2, 5, 2, 6, 3, 2, 3, 7);
            var F59 = new Stein(6, 1, 2, 1, 5, 1, 6, 1, 7, 1, 10, 1, 12);
            var F60 = new Stein(6, 2, 2, 2, 5, 2, 6, 2, 7, 2, 10, 2, 12);
            var F61 = new Stein(6, 1, 2, 1, 7, 1, 9, 1, 10, 1, 12, 2, 2);
            var F62 = new Stein(6, 2, 2, 2, 7, 2, 9, 2, 10, 2, 12, 3, 8);
            var F63 = new Stein(6, 1, 9, 1, 10, 1, 12, 2, 2, 2, 4, 2, 5);
            var F64 = new Stein(6, 2, 3, 2, 4, 2, 6, 3, 2, 3, 4, 3, 5);
            var F65 = new Stein(6, 1, 3, 1, 9, 2, 1, 2, 2, 2, 4, 2, 5);
            var F66 = new Stein(6, 2, 3, 2, 9, 3, 7, 3, 8, 3, 10, 3, 11);
            var F67 = new Stein(6, 1, 3, 1, 5, 1, 6, 2, 1, 2, 4, 2, 5);
            var F68 = new Stein(6, 2, 3, 2, 5, 2, 6, 3, 7, 3, 10, 3, 11);
            var F69 = new Stein(6, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 2, 1);
            var F70 = new Stein(6, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 3, 7);
            var F71 = new Stein(7, 1, 1, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1);
            var F72 = new Stein(7, 2, 1, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7);
            var F73 = new Stein(7, 1, 9, 1, 12, 2, 2, 2, 5, 2, 6, 2, 7);
            var F74 = new Stein(7, 2, 3, 2, 6, 3, 2, 3, 5, 3, 6, 3, 7);
            var F75 = new Stein(7, 1, 2, 1, 7, 1, 8, 1, 10, 1, 11, 1, 12);
            var F76 = new Stein(7, 2, 2, 2, 7, 2, 8, 2, 10, 2, 11, 2, 12);
            var F77 = new Stein(7, 1, 9, 1, 10, 1, 12, 2, 2, 2, 7, 2, 10);
            var F78 = new Stein(7, 2, 3, 2, 4, 2, 6, 3, 2, 3, 7, 3, 10);
            var F79 = new Stein(7, 1, 9, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6);
            var F80 = new Stein(7, 2, 3, 3, 2, 3, 3, 3, 4, 3, 5, 3, 6);
            var F81 = new Stein(7, 1, 9, 2, 2, 2, 5, 2, 7, 2, 10, 2, 11);
            var F82 = new Stein(7, 2, 3, 3, 2, 3, 5, 3, 7, 3, 10, 3, 11);
            var F83 = new Stein(7, 1, 8, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2);
            var F84 = new Stein(7, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2);
            var F85 = new Stein(7, 1, 9, 2, 2, 2, 4, 2, 5, 2, 7, 2, 10);
            var F86 = new Stein(7, 2, 3, 3, 2, 3, 4, 3, 5, 3, 7, 3, 10);
            var F87 = new Stein(7, 1, 3, 2, 1, 2, 3, 2, 4, 2, 5, 2, 6);
            var F88 = new Stein(7, 2, 3, 3, 7, 3, 9, 3, 10, 3, 11, 3, 12);
            var F89 = new Stein(7, 1, 9, 1, 11, 1, 12, 2, 2, 2, 5, 2, 7);
            var F90 = new Stein(7, 2, 3, 2, 5, 2, 6, 3, 2, 3, 5, 3, 7);
            var F91 = new Stein(7, 1, 1, 1, 2, 1, 4, 1, 5, 1, 6, 1, 7);
            var F92 = new Stein(7, 2, 1, 2, 2, 2, 4, 2, 5, 2, 6, 2, 7);
            var F93 = new Stein(7, 1, 9, 1, 12, 2, 2, 2, 7, 2, 10, 2, 12);
            var F94 = new Stein(7, 2, 3, 2, 6, 3, 2, 3, 7, 3, 10, 3, 12);
            var F95 = new Stein(8, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1);
            var F96 = new Stein(8, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7);
            var F97 = new Stein(8, 1, 9, 2, 2, 2, 5, 2, 6, 2, 7, 2, 10);
            var F98 = new Stein(8, 2, 3, 3, 2, 3, 5, 3, 6, 3, 7, 3, 10);
            var F99 = new Stein(8, 1, 2, 1, 7, 1, 9, 1, 10, 1, 11, 1, 12);
            var F100 = new Stein(8, 2, 2, 2, 7, 2, 9, 2, 10, 2, 11, 2, 12);
            var F101 = new Stein(8, 1, 9, 1, 10, 1, 12, 2, 2, 2, 5, 2, 7);
            var F102 = new Stein(8, 2, 3, 2, 4, 2, 6, 3, 2, 3, 5, 3, 7);
            var F103 = new Stein(8, 1, 9, 2, 1, 2, 2, 2, 4, 2, 5, 2, 6);
            var F104 = new Stein(8, 2, 3, 3, 1, 3, 2, 3, 4, 3, 5, 3, 6);
            var F105 = new Stein(8, 1, 9, 1, 12, 2, 2, 2, 7, 2, 10, 2, 11);
            var F106 = new Stein(8, 2, 3, 2, 6, 3, 2, 3, 7, 3, 10, 3, 11);
            var F107 = new Stein(8, 1, 7, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2);
            var F108 = new Stein(8, 2, 1, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2);
            var F109 = new Stein(8, 1, 9, 1, 12, 2, 2, 2, 4, 2, 5, 2, 7);
            var F110 = new Stein(8, 2, 3, 2, 6, 3, 2, 3, 4, 3, 5, 3, 7);
            var F111 = new Stein(8, 1, 3, 2, 1, 2, 2, 2, 4, 2, 5, 2, 6);
            var F112 = new Stein(8, 2, 3, 3, 7, 3, 8, 3, 10, 3, 11, 3, 12);
            var F113 = new Stein(8, 1, 9, 1, 11, 1, 12, 2, 2, 2, 7, 2, 10);
            var F114 = new Stein(8, 2, 3, 2, 5, 2, 6, 3, 2, 3, 7, 3, 10);
            var F115 = new Stein(8, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 7);
            var F116 = new Stein(8, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6, 2, 7);
            var F117 = new Stein(8, 1, 9, 2, 2, 2, 5, 2, 7, 2, 10, 2, 12);
            var F118 = new Stein(8, 2, 3, 3, 2, 3, 5, 3, 7, 3, 10, 3, 12);
            var F119 = new Stein(9, 1, 2, 1, 4, 1, 5, 1, 7, 1, 10, 1, 11);
            var F120 = new Stein(9, 2, 2, 2, 4, 2, 5, 2, 7, 2, 10, 2, 11);
            var F121 = new Stein(9, 1, 3, 2, 1, 2, 3, 2, 4, 2, 6, 3, 7);
            var F122 = new Stein(9, 2, 3, 3, 7, 3, 9, 3, 10, 3, 12, 4, 7);
            var F123 = new Stein(9, 1, 9, 1, 11, 1, 12, 2, 2, 2, 5, 2, 6);
            var F124 = new Stein(9, 2, 3, 2, 5, 2, 6, 3, 2, 3, 5, 3, 6);
            var F125 = new Stein(9, 1, 2, 1, 7, 1, 8, 1, 10, 1, 11, 1, 13);
            var F126 = new Stein(9, 2, 2, 2, 7, 2, 8, 2, 10, 2, 11, 2, 13);
            var F127 = new Stein(9, 1, 3, 1, 4, 1, 6, 2, 1, 2, 4, 2, 6);
            var F128 = new Stein(9, 2, 3, 2, 4, 2, 6, 3, 7, 3, 10, 3, 12);
            var F129 = new Stein(9, 1, 9, 2, 2, 2, 3, 2, 5, 2, 6, 3, 2);
            var F130 = new Stein(9, 2, 9, 3, 8, 3, 9, 3, 11, 3, 12, 4, 2);
            var F131 = new Stein(10, 1, 3, 2, 1, 2, 3, 2, 4, 2, 6, 3, 2);
            var F132 = new Stein(10, 2, 3, 3, 7, 3, 9, 3, 10, 3, 12, 4, 2);
            var F133 = new Stein(10, 1, 9, 1, 11, 1, 12, 2, 2, 2, 4, 2, 5);
            var F134 = new Stein(10, 2, 3, 2, 5, 2, 6, 3, 2, 3, 4, 3, 5);
            var F135 = new Stein(10, 1, 3, 2, 1, 2, 2, 2, 4, 2, 5, 2, 7);
            var F136 = new Stein(10, 2, 3, 3, 7, 3, 8, 3, 10, 3, 11, 3, 13);
            var F137 = new Stein(10, 1, 3, 1, 5, 1, 6, 2, 1, 2, 4, 2, 6);
            var F138 = new Stein(10, 2, 3, 2, 5, 2, 6, 3, 7, 3, 10, 3, 12);
            var F139 = new Stein(10, 1, 8, 1, 9, 1, 11, 1, 12, 1, 13, 2, 2);
            var F140 = new Stein(10, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 3, 2);
            var F141 = new Stein(10, 1, 2, 1, 4, 1, 5, 1, 7, 1, 10, 1, 12);
            var F142 = new Stein(10, 2, 2, 2, 4, 2, 5, 2, 7, 2, 10, 2, 12);
            var F143 = new Stein(10, 1, 9, 2, 2, 2, 3, 2, 5, 2, 6, 3, 7);
            var F144 = new Stein(10, 2, 3, 3, 2, 3, 3, 3, 5, 3, 6, 4, 1);
            var F145 = new Stein(10, 1, 2, 1, 5, 1, 6, 1, 7, 1, 10, 1, 11);
            var F146 = new Stein(10, 2, 2, 2, 5, 2, 6, 2, 7, 2, 10, 2, 11);
            var F147 = new Stein(10, 1, 2, 1, 7, 1, 9, 1, 10, 1, 12, 2, 7);
            var F148 = new Stein(10, 2, 2, 2, 7, 2, 9, 2, 10, 2, 12, 3, 13);
            var F149 = new Stein(10, 1, 9, 1, 10, 1, 12, 2, 2, 2, 5, 2, 6);
            var F150 = new Stein(10, 2, 3, 2, 4, 2, 6, 3, 2, 3, 5, 3, 6);
            var F151 = new Stein(10, 1, 15, 2, 2, 2, 7, 2, 8, 2, 10, 2, 11);
            var F152 = new Stein(10, 2, 9, 3, 2, 3, 7, 3, 8, 3, 10, 3, 11);
            var F153 = new Stein(10, 1, 3, 1, 4, 1, 6, 2, 1, 2, 4, 2, 5);
            var F154 = new Stein(10, 2, 3, 2, 4, 2, 6, 3, 7, 3, 10, 3, 11);

            // The order of this array sets the order of the matrix rows and therefore the order in
            // which solutions are found and numbered.
            var Steine = new[] { F154, F153, F152, F151, F150, F149, F148, F147, F146, F145, F144, F143, F142, F141, F140, F139, F138, F137, F136, F135, F134, F133, F132, F131, F130, F129, F128, F127, F126, F125, F124, F123, F122, F121, F120, F119, F118, F117, F116, F115, F114, F113, F112, F111, F110, F109, F108, F107, F106, F105, F104, F103, F102, F101, F100, F99, F98, F97, F96, F95, F94, F93, F92, F91, F90, F89, F88, F87, F86, F85, F84, F83, F82, F81, F80, F79, F78, F77, F76, F75, F74, F73, F72, F71, F70, F69, F68, F67, F66, F65, F64, F63, F62, F61, F60, F59, F58, F57, F56, F55, F54, F53, F52, F51, F50, F49, F48, F47, F46, F45, F44, F43, F42, F41, F40, F39, F38, F37, F36, F35, F34, F33, F32, F31, F30, F29, F28, F27, F26, F25, F24, F23, F22, F21, F20, F19, F18, F17, F16, F15, F14, F13, F12, F11, F10, F9, F8, F7, F6, F5, F4, F3, F2, F1 };

            this.AnzahlZeilen = 0;
            // 49 columns = 7 piece columns + 42 cells. Rows are written without a bound check, so
            // the number of valid placements must stay below 50000.
            Matrix = new int[50000, 49];
            int matrixAnzahlZeilen = 0;
            
            var AlleSteine = new Stein[1000];
            int zaehlerAlleSteine = 0;

            // Mask character n selects all Steine with Id n+1. Exactly seven characters are '1',
            // so exactly seven piece Ids contribute rows.
            if (Convert.ToInt32(this.bin[binzaehler][0].ToString()) == 1)
            {
                for (int n = 0; n < Steine.Length; n++)
                {
                    if (Steine[n].Id == 1)
                    {
                        // copy() is used because move() changes the Stein. Without it, the shared
                        // Steine would stay shifted for the next mask.
                        AlleSteine[zaehlerAlleSteine] = Steine[n].copy();
                        zaehlerAlleSteine++;
                    }
                }
            }
            if (Convert.ToInt32(this.bin[binzaehler][1].ToString()) == 1)
            {
                for (int n = 0; n < Steine.Length; n++)
                {
                    if (Steine[n].Id == 2)
                    {
                        AlleSteine[zaehlerAlleSteine] = Steine[n].copy();
                        zaehlerAlleSteine++;
                    }
                }
            }
            if (Convert.ToInt32(this.bin[binzaehler][2].ToString()) == 1)
            {
                for (int n = 0; n < Steine.Length; n++)
                {
                    if (Steine[n].Id == 3)
                    {
                        AlleSteine[zaehlerAlleSteine] = Steine[n].copy();
                        zaehlerAlleSteine++;
                    }
                }
            }
            if (Convert.ToInt32(this.bin[binzaehler][3].ToString()) == 1)
            {
                for (int n = 0; n < Steine.Length; n++)
                {
                    if (Steine[n].Id == 4)
                    {
                        AlleSteine[zaehlerAlleSteine] = Steine[n].copy();
                        zaehlerAlleSteine++;
                    }
                }
            }
            if (Convert.ToInt32(this.bin[binzaehler][4].ToString()) == 1)
            {
                for (int n = 0; n < Steine.Length; n++)
                {
                    if (Steine[n].Id == 5)
                    {
                        AlleSteine[zaehlerAlleSteine] = Steine[n].copy();
                        zaehlerAlleSteine++;
                    }
                }
            }
            if (Convert.ToInt32(this.bin[binzaehler][5].ToString()) == 1)
            {
                for (int n = 0; n < Steine.Length; n++)
                {
                    if (Steine[n].Id == 6)
                    {
                        AlleSteine[zaehlerAlleSteine] = Steine[n].copy();
                        zaehlerAlleSteine++;
                    }
                }
            }
            if (Convert.ToInt32(this.bin[binzaehler][6].ToString()) == 1)
            {
                for (int n = 0; n < Steine.Length; n++)
                {
                    if (Steine[n].Id == 7)
                    {
                        AlleSteine[zaehlerAlleSteine] = Steine[n].copy();
                        zaehlerAlleSteine++;
                    }
                }
            }
            if (Convert.ToInt32(this.bin[binzaehler][7].ToString()) == 1)
            {
                for (int n = 0; n < Steine.Length; n++)
                {
                    if (Steine[n].Id == 8)
                    {
                        AlleSteine[zaehlerAlleSteine] = Steine[n].copy();
                        zaehlerAlleSteine++;
                    }
                }
            }
            if (Convert.ToInt32(this.bin[binzaehler][8].ToString()) == 1)
            {
                for (int n = 0; n < Steine.Length; n++)
                {
                    if (Steine[n].Id == 9)
                    {
                        AlleSteine[zaehlerAlleSteine] = Steine[n].copy();
                        zaehlerAlleSteine++;
                    }
                }
            }
            if (Convert.ToInt32(this.bin[binzaehler][9].ToString()) == 1)
            {
                for (int n = 0; n < Steine.Length; n++)
                {
                    if (Steine[n].Id == 10)
                    {
                        AlleSteine[zaehlerAlleSteine] = Steine[n].copy();
                        zaehlerAlleSteine++;
                    }
                }
            }

            for (var k = 0; k < zaehlerAlleSteine; k++)
            {
                // Each Stein is moved Buttonanzahl times in total. A row is added only for
                // positions where the piece lies fully on the board and fully inside the marked
                // figure.
                for (var l = 1; l <= Welt.Buttonanzahl; l++)
                {
                    if ((AlleSteine[k].IstImSpielfeld() == true) && SteinIstInFigur(AlleSteine[k]))
                    {
                        // Zeile in die Matrix einfügen für eine exakte Überdeckung

                        // Eine Eins in den ersten 7 Spalten für die Stein-ID
                        Matrix[matrixAnzahlZeilen, sortId[AlleSteine[k].Id - 1] - 1] = 1;

                        // Nach der Stein-ID 6 Einsen für die Buttonnummern
                        Matrix[matrixAnzahlZeilen, ButtonnummernReverse[AlleSteine[k].ButtonW1 - 1] + 7] = 1;
                        Matrix[matrixAnzahlZeilen, ButtonnummernReverse[AlleSteine[k].ButtonW2 - 1] + 7] = 1;
                        Matrix[matrixAnzahlZeilen, ButtonnummernReverse[AlleSteine[k].ButtonW3 - 1] + 7] = 1;
                        Matrix[matrixAnzahlZeilen, ButtonnummernReverse[AlleSteine[k].ButtonW4 - 1] + 7] = 1;
                        Matrix[matrixAnzahlZeilen, ButtonnummernReverse[AlleSteine[k].ButtonW5 - 1] + 7] = 1;
                        Matrix[matrixAnzahlZeilen, ButtonnummernReverse[AlleSteine[k].ButtonW6 - 1] + 7] = 1;
                        matrixAnzahlZeilen++;
                    }
                    // Stein in der Rotation verschieben
                    AlleSteine[k].move();
                }
            }


            // knotenErzeugen7 and LoesungSpeichern7 read only rows below this count.
            this.AnzahlZeilen = matrixAnzahlZeilen;
        }
        /// <summary>
        /// Builds the circular doubly linked network for the search. Header[0] is the root, and
        /// Header[1] to Header[49] stand for matrix columns 0 to 48, which is why column k uses
        /// Header[k + 1].
        /// </summary>
        public void knotenErzeugen7()
        {
            Node[] c = new Node[7 * 7];

            Header = new Node[50];

            int l = 0;
            int z;
            Node[] Reihe;

            for (int i = 0; i < 50; i++)
            {
                Header[i] = new Node();
                Header[i].col = i;
            }

            // Closes the header ring. The search ends with a solution when the root's right link
            // points back to the root.
            Header[0].left = Header[49];
            Header[49].right = Header[0];
            for (int i = 0; i < 49; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }
            // c[k] holds the last node added to column k, so each new node is placed at the bottom
            // of that column in row order.
            for (int i = 0; i < 49; i++)
            {
                c[i] = Header[i + 1];
            }

            for (int j = 0; j < AnzahlZeilen; j++)
            {
                z = 0;
                // A row has 7 ones (one piece and six cells), so 10 slots are enough.
                Reihe = new Node[10];
                l = 0;
                for (int k = 0; k < 49; k++)
                {
                    if (Matrix[j, k] == 1)
                    {
                        c[k].insertbottom();
                        c[k] = c[k].bottom;
                        c[k].row = j;
                        Reihe[z] = c[k];
                        z++;
                        // Header.row counts the nodes in the column. This count is the size that
                        // GetShortestColumn can use to choose a column.
                        Header[k + 1].row++;
                        l++;

                    }
                }
                for (int i = 0; i < l - 1; i++)
                {
                    Reihe[i].right = Reihe[i + 1];
                    Reihe[i + 1].left = Reihe[i];
                }
                // Links the row into a ring. The search walks right from a node to remove the
                // other columns of its row, and walks left to restore them.
                Reihe[0].left = Reihe[l - 1];
                Reihe[l - 1].right = Reihe[0];
            }
        }
        /// <summary>
        /// Recursive exact-cover search over the node network. i1 is the current depth and indexes
        /// LoesungenNode.
        /// </summary>
        public void solve7()
        {
            //Matrix ist leer, es wurde eine Lösung gefunden
            if (Header[0].right == Header[0])  
            {
                // Storage is limited to 1000 solutions, but every solution is still counted.
                if (this.AnzahlLoesungen < 1000)
                {
                    LoesungSpeichern7(this.AnzahlLoesungen);
                }
                
                this.AnzahlLoesungen++;
                this.lblGefundeneLoesungen.Text = this.AnzahlLoesungen.ToString();
                Application.DoEvents();
            }
            // Branching continues only while GetShortestColumn returns a column other than the
            // root index 0.
            if (GetShortestColumn(Header[0]) != 0)
            {
                Node column = Header[GetShortestColumn(Header[0])];
                column.remove(Header);
                Node node = column.bottom;
                while (node != column)
                {
                    // Records the row that is being tried at this depth. LoesungSpeichern7 reads
                    // these 7 rows when the matrix becomes empty.
                    LoesungenNode[i1] = node;
                    i1++;
                    for (Node n = node.right; n != node; n = n.right)
                    {
                        Header[n.col].remove(Header);
                    }

                    // DoEvents runs once for every row that is tried. This keeps the window
                    // responsive and lets a STOP click set Stop.
                    Application.DoEvents();
                    if (Stop == true)
                    {
                        // Returning here skips the restores at every level of the recursion. The
                        // network is left partly unlinked, and loesung7 then stops instead of
                        // going on.
                        return;
                    }
                    else
                    {
                        solve7();
                    }
                    // Columns are restored walking left, in the reverse order of their removal.
                    // The links only come back correctly if the undo happens in this reverse
                    // order.
                    for (var p = node.left; p != node; p = p.left)
                    {
                        Header[p.col].restore(Header);
                    }
                    node = node.bottom;
                    i1--;
                }
                column.restore(Header);
            }
        }

        /// <summary>
        /// Turns the 7 recorded rows back into Steine. The piece column gives the Id and the cell
        /// columns give the 1-based button numbers.
        /// </summary>
        public void LoesungSpeichern7(int loesungsnummer)
        {
            int[] BW = new int[6] { 0, 0, 0, 0, 0, 0 };
            var N1 = new Stein();
            var N2 = new Stein();
            var N3 = new Stein();
            var N4 = new Stein();
            var N5 = new Stein();
            var N6 = new Stein();
            var N7 = new Stein();

            // Every slot starts as an empty Stein. The switch below then fills the slot that
            // matches each row's piece column.
            Loesung7[loesungsnummer] = new EineLoesung7(N1, N2, N3, N4, N5, N6, N7);

            for (int j = 0; j < 7; j++)
            {
                var Steinneu = new Stein();

                int l7 = 0;

                for (int k = 0; k < 7; k++)
                {
                    if (Matrix[LoesungenNode[j].row, k] == 1)
                    {
                        // This Id is the sorted column from 1 to 7 that sortId assigned, not the
                        // piece Id from 1 to 10.
                        Steinneu.Id = k + 1;
                    }
                }

                for (int m = 7; m < 49; m++)
                {
                    if (Matrix[LoesungenNode[j].row, m] == 1)
                    {
                        // Maps a dense cell column back to its board cell and returns to 1-based
                        // button numbers. Each row has six cell columns, which fill BW[0] to
                        // BW[5].
                        BW[l7] = Buttonnummern[m - 7] + 1;
                        l7++;
                    }
                }

                Steinneu.ButtonW1 = BW[0];
                Steinneu.ButtonW2 = BW[1];
                Steinneu.ButtonW3 = BW[2];
                Steinneu.ButtonW4 = BW[3];
                Steinneu.ButtonW5 = BW[4];
                Steinneu.ButtonW6 = BW[5];

                switch (Steinneu.Id)
                {
                    case 1:
                        Loesung7[loesungsnummer].Stein1 = Steinneu.copy();
                        break;
                    case 2:
                        Loesung7[loesungsnummer].Stein2 = Steinneu.copy();
                        break;
                    case 3:
                        Loesung7[loesungsnummer].Stein3 = Steinneu.copy();
                        break;
                    case 4:
                        Loesung7[loesungsnummer].Stein4 = Steinneu.copy();
                        break;
                    case 5:
                        Loesung7[loesungsnummer].Stein5 = Steinneu.copy();
                        break;
                    case 6:
                        Loesung7[loesungsnummer].Stein6 = Steinneu.copy();
                        break;
                    case 7:
                        Loesung7[loesungsnummer].Stein7 = Steinneu.copy();
                        break;
                }
            }
        }
        #endregion
    }
}
