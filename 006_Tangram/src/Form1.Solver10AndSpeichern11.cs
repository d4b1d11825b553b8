/*
 * Solves a board figure with ten pieces by exact cover. It tries all 1001 ways to pick ten of
 * fourteen piece groups; for each it builds a 0/1 matrix whose rows are placements, links the
 * matrix into circular node lists, and searches them recursively. Each subset needs its steps in
 * the order sortstring, MatrixErzeugen10, knotenErzeugen10, solve10, because each step reads the
 * shared fields left by the one before: sortId, Matrix, AnzahlZeilen and Header. solve10 keeps the
 * rows of the current partial cover in LoesungenNode at depth i1 and counts every complete cover
 * in AnzahlLoesungen across all subsets. LoesungSpeichern11 turns eleven chosen rows back into
 * stored pieces, and LoesungAnzeigen10 draws a stored ten-piece solution.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace Tangram
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds solution number loesungsnummer from the eleven nodes in LoesungenNode[0..10] by
        /// reading each node's matrix row back. In this layout columns 0 to 10 name the piece and
        /// columns 11 to 98 name covered cells in compact numbering.
        /// </summary>
        public void LoesungSpeichern11(int loesungsnummer)
        {
            // Holds the cell numbers of one row. Its eight slots are filled in column order by the
            // j counter.
            int[] buttons= new int[8];

            Stein sA1 = new Stein();
            Stein sA2 = new Stein();
            Stein sA3 = new Stein();
            Stein sA4 = new Stein();
            Stein sA5 = new Stein();
            Stein sA6 = new Stein();
            Stein sA7 = new Stein();
            Stein sA8 = new Stein();
            Stein sA9 = new Stein();
            Stein sA10 = new Stein();
            Stein sA11 = new Stein();
            // All eleven slots start as fresh empty Stein objects, so a piece id that never
            // appears in the rows still leaves a non-null slot.
            Loesung11[loesungsnummer] = new EineLoesung11(sA1, sA2, sA3, sA4, sA5, sA6, sA7, sA8, sA9, sA10, sA11);

            // Walks the first eleven rows recorded by the search, one row per piece of an
            // eleven-piece cover.
            for (int y = 0; y < 11; y++)
            {
                Stein sN = new Stein();
                int j = 0;

                // The piece id is the 1-based number of the piece column that holds a 1; for
                // example a 1 in column 3 gives Id 4. If several piece columns held a 1, the last
                // one would win.
                for (int a = 0; a < 11; a++)
                {
                    if (Matrix[LoesungenNode[y].row, a] == 1)
                        sN.Id = a + 1;
                }

                // Cell columns start at 11. Column a maps back through Buttonnummern[a - 11] to a
                // 0-based board index, and + 1 makes it the 1-based button number stored in
                // ButtonW1..ButtonW8.
                for (int a = 11; a < 99; a++)
                {
                    if (Matrix[LoesungenNode[y].row, a] == 1)
                    {
                        buttons[j] = Buttonnummern[a - 11] + 1;
                        j++;
                    }
                }

                sN.ButtonW1 = buttons[0];
                sN.ButtonW2 = buttons[1];
                sN.ButtonW3 = buttons[2];
                sN.ButtonW4 = buttons[3];
                sN.ButtonW5 = buttons[4];
                sN.ButtonW6 = buttons[5];
                sN.ButtonW7 = buttons[6];
                sN.ButtonW8 = buttons[7];

                // The id chooses the slot. A copy is stored because sN is rebuilt on every pass of
                // the outer loop. An id outside 1 to 11 leaves all slots unchanged.
                switch (sN.Id)
                {
                    case 1: Loesung11[loesungsnummer].Stein1 = sN.copy(); break;
                    case 2: Loesung11[loesungsnummer].Stein2 = sN.copy(); break;
                    case 3: Loesung11[loesungsnummer].Stein3 = sN.copy(); break;
                    case 4: Loesung11[loesungsnummer].Stein4 = sN.copy(); break;
                    case 5: Loesung11[loesungsnummer].Stein5 = sN.copy(); break;
                    case 6: Loesung11[loesungsnummer].Stein6 = sN.copy(); break;
                    case 7: Loesung11[loesungsnummer].Stein7 = sN.copy(); break;
                    case 8: Loesung11[loesungsnummer].Stein8 = sN.copy(); break;
                    case 9: Loesung11[loesungsnummer].Stein9 = sN.copy(); break;
                    case 10: Loesung11[loesungsnummer].Stein10 = sN.copy(); break;
                    case 11: Loesung11[loesungsnummer].Stein11 = sN.copy(); break;
                }
            }
        }

        /// <summary>
        /// Runs the full search for the ten-piece case and updates the form. It is the only caller
        /// shown of nueberk10, sortstring, MatrixErzeugen10, knotenErzeugen10 and solve10.
        /// </summary>
        public void LoesungErrechnen10()
        {
            // The button turns yellow and reads STOP while the search runs. solve10 calls
            // Application.DoEvents, so clicks on it can still be handled during the search.
            btnStart.BackColor = Color.Yellow;
            LoesenIstFertig = false;
            btnVor.Visible = false;
            btnZurueck.Visible = false;

            // Counters restart so solutions from an earlier run are neither counted nor shown.
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;
            btnStart.Text = "STOP";
            // Each matrix row covers exactly one of the ten piece columns, so a complete cover is
            // ten rows deep and needs ten slots.
            LoesungenNode = new Node[10];

            // bin must be filled before the loop, which runs over bin.Length, here 1001 subsets.
            nueberk10();

            int binzaehler;
            for (binzaehler = 0; binzaehler < bin.Length; binzaehler++)
            {
                // sortId depends on which groups the current subset picks, so it is computed again
                // before each matrix is built.
                sortId = sortstring(binzaehler);
                // The matrix, the nodes and the search always belong to the same subset: each call
                // overwrites the fields the next call reads.
                MatrixErzeugen10(binzaehler);
                knotenErzeugen10();
                solve10();

                // Stop is checked only between subsets, so a stop request ends the loop after the
                // search for the current subset has returned.
                if (Stop) break;
            }

            if (Stop)
            {
                Stop = false;
                btnStart.Text = "START";
            }

            btnStart.BackColor = Color.Green;

            // With one solution it is shown with no navigation buttons. With more, the first is
            // shown and the Vor and Zurueck buttons let the user page through them.
            // AngezeigteLoesung is 0 here, so the label reads "Lösung 1 von N".
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen10(0);
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + AnzahlLoesungen;
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblGefundeneLoesungen.Visible = true;
                LoesungAnzeigen10(0);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + AnzahlLoesungen;
            }
            else
            {
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!";
            }

            // The finished flag is set only after the display is updated.
            LoesenIstFertig = true;
            btnStart.Text = "START";
        }

        /// <summary>
        /// Draws stored solution i. Each of the ten pieces gets one reId value, which is passed
        /// with each of that piece's eight button numbers to anzeige, so anzeige is called 80
        /// times.
        /// </summary>
        public void LoesungAnzeigen10(int i)
        {
            // reihenfolge[k] belongs to the k-th stored piece (Stein1 to Stein10) and is used for
            // all eight of its cells.
            int[] reihenfolge = new int[10];

            reihenfolge[0] = reId(Loesung10[i].Stein1);
            reihenfolge[1] = reId(Loesung10[i].Stein2);
            reihenfolge[2] = reId(Loesung10[i].Stein3);
            reihenfolge[3] = reId(Loesung10[i].Stein4);
            reihenfolge[4] = reId(Loesung10[i].Stein5);
            reihenfolge[5] = reId(Loesung10[i].Stein6);
            reihenfolge[6] = reId(Loesung10[i].Stein7);
            reihenfolge[7] = reId(Loesung10[i].Stein8);
            reihenfolge[8] = reId(Loesung10[i].Stein9);
            reihenfolge[9] = reId(Loesung10[i].Stein10);

            anzeige(reihenfolge[0], Loesung10[i].Stein1.ButtonW1);
            anzeige(reihenfolge[0], Loesung10[i].Stein1.ButtonW2);
            anzeige(reihenfolge[0], Loesung10[i].Stein1.ButtonW3);
            anzeige(reihenfolge[0], Loesung10[i].Stein1.ButtonW4);
            anzeige(reihenfolge[0], Loesung10[i].Stein1.ButtonW5);
            anzeige(reihenfolge[0], Loesung10[i].Stein1.ButtonW6);
            anzeige(reihenfolge[0], Loesung10[i].Stein1.ButtonW7);
            anzeige(reihenfolge[0], Loesung10[i].Stein1.ButtonW8);

            anzeige(reihenfolge[1], Loesung10[i].Stein2.ButtonW1);
            anzeige(reihenfolge[1], Loesung10[i].Stein2.ButtonW2);
            anzeige(reihenfolge[1], Loesung10[i].Stein2.ButtonW3);
            anzeige(reihenfolge[1], Loesung10[i].Stein2.ButtonW4);
            anzeige(reihenfolge[1], Loesung10[i].Stein2.ButtonW5);
            anzeige(reihenfolge[1], Loesung10[i].Stein2.ButtonW6);
            anzeige(reihenfolge[1], Loesung10[i].Stein2.ButtonW7);
            anzeige(reihenfolge[1], Loesung10[i].Stein2.ButtonW8);

            anzeige(reihenfolge[2], Loesung10[i].Stein3.ButtonW1);
            anzeige(reihenfolge[2], Loesung10[i].Stein3.ButtonW2);
            anzeige(reihenfolge[2], Loesung10[i].Stein3.ButtonW3);
            anzeige(reihenfolge[2], Loesung10[i].Stein3.ButtonW4);
            anzeige(reihenfolge[2], Loesung10[i].Stein3.ButtonW5);
            anzeige(reihenfolge[2], Loesung10[i].Stein3.ButtonW6);
            anzeige(reihenfolge[2], Loesung10[i].Stein3.ButtonW7);
            anzeige(reihenfolge[2], Loesung10[i].Stein3.ButtonW8);

            anzeige(reihenfolge[3], Loesung10[i].Stein4.ButtonW1);
            anzeige(reihenfolge[3], Loesung10[i].Stein4.ButtonW2);
            anzeige(reihenfolge[3], Loesung10[i].Stein4.ButtonW3);
            anzeige(reihenfolge[3], Loesung10[i].Stein4.ButtonW4);
            anzeige(reihenfolge[3], Loesung10[i].Stein4.ButtonW5);
            anzeige(reihenfolge[3], Loesung10[i].Stein4.ButtonW6);
            anzeige(reihenfolge[3], Loesung10[i].Stein4.ButtonW7);
            anzeige(reihenfolge[3], Loesung10[i].Stein4.ButtonW8);

            anzeige(reihenfolge[4], Loesung10[i].Stein5.ButtonW1);
            anzeige(reihenfolge[4], Loesung10[i].Stein5.ButtonW2);
            anzeige(reihenfolge[4], Loesung10[i].Stein5.ButtonW3);
            anzeige(reihenfolge[4], Loesung10[i].Stein5.ButtonW4);
            anzeige(reihenfolge[4], Loesung10[i].Stein5.ButtonW5);
            anzeige(reihenfolge[4], Loesung10[i].Stein5.ButtonW6);
            anzeige(reihenfolge[4], Loesung10[i].Stein5.ButtonW7);
            anzeige(reihenfolge[4], Loesung10[i].Stein5.ButtonW8);

            anzeige(reihenfolge[5], Loesung10[i].Stein6.ButtonW1);
            anzeige(reihenfolge[5], Loesung10[i].Stein6.ButtonW2);
            anzeige(reihenfolge[5], Loesung10[i].Stein6.ButtonW3);
            anzeige(reihenfolge[5], Loesung10[i].Stein6.ButtonW4);
            anzeige(reihenfolge[5], Loesung10[i].Stein6.ButtonW5);
            anzeige(reihenfolge[5], Loesung10[i].Stein6.ButtonW6);
            anzeige(reihenfolge[5], Loesung10[i].Stein6.ButtonW7);
            anzeige(reihenfolge[5], Loesung10[i].Stein6.ButtonW8);

            anzeige(reihenfolge[6], Loesung10[i].Stein7.ButtonW1);
            anzeige(reihenfolge[6], Loesung10[i].Stein7.ButtonW2);
            anzeige(reihenfolge[6], Loesung10[i].Stein7.ButtonW3);
            anzeige(reihenfolge[6], Loesung10[i].Stein7.ButtonW4);
            anzeige(reihenfolge[6], Loesung10[i].Stein7.ButtonW5);
            anzeige(reihenfolge[6], Loesung10[i].Stein7.ButtonW6);
            anzeige(reihenfolge[6], Loesung10[i].Stein7.ButtonW7);
            anzeige(reihenfolge[6], Loesung10[i].Stein7.ButtonW8);

            anzeige(reihenfolge[7], Loesung10[i].Stein8.ButtonW1);
            anzeige(reihenfolge[7], Loesung10[i].Stein8.ButtonW2);
            anzeige(reihenfolge[7], Loesung10[i].Stein8.ButtonW3);
            anzeige(reihenfolge[7], Loesung10[i].Stein8.ButtonW4);
            anzeige(reihenfolge[7], Loesung10[i].Stein8.ButtonW5);
            anzeige(reihenfolge[7], Loesung10[i].Stein8.ButtonW6);
            anzeige(reihenfolge[7], Loesung10[i].Stein8.ButtonW7);
            anzeige(reihenfolge[7], Loesung10[i].Stein8.ButtonW8);

            anzeige(reihenfolge[8], Loesung10[i].Stein9.ButtonW1);
            anzeige(reihenfolge[8], Loesung10[i].Stein9.ButtonW2);
            anzeige(reihenfolge[8], Loesung10[i].Stein9.ButtonW3);
            anzeige(reihenfolge[8], Loesung10[i].Stein9.ButtonW4);
            anzeige(reihenfolge[8], Loesung10[i].Stein9.ButtonW5);
            anzeige(reihenfolge[8], Loesung10[i].Stein9.ButtonW6);
            anzeige(reihenfolge[8], Loesung10[i].Stein9.ButtonW7);
            anzeige(reihenfolge[8], Loesung10[i].Stein9.ButtonW8);

            anzeige(reihenfolge[9], Loesung10[i].Stein10.ButtonW1);
            anzeige(reihenfolge[9], Loesung10[i].Stein10.ButtonW2);
            anzeige(reihenfolge[9], Loesung10[i].Stein10.ButtonW3);
            anzeige(reihenfolge[9], Loesung10[i].Stein10.ButtonW4);
            anzeige(reihenfolge[9], Loesung10[i].Stein10.ButtonW5);
            anzeige(reihenfolge[9], Loesung10[i].Stein10.ButtonW6);
            anzeige(reihenfolge[9], Loesung10[i].Stein10.ButtonW7);
            anzeige(reihenfolge[9], Loesung10[i].Stein10.ButtonW8);
        }

        /// <summary>
        /// Builds the two-way mapping between board indices and the compact cell numbers used as
        /// matrix columns. For example, if Spielfeld is true only at board indices 5, 6 and 9, then
        /// Buttonnummern becomes [5, 6, 9, ...] and ButtonnummernReverse[9] becomes 2. Board
        /// indices outside the figure keep the default 0 in the reverse array.
        /// </summary>
        public void ButtonnummernUmrechnen10()
        {
            Buttonnummern = new int[80];
            ButtonnummernReverse = new int[Welt.Buttonanzahl];

            int zahl = 0;
            for (int t = 0; t < Welt.Zeilenanzahl * Welt.Spaltenanzahl; t++)
            {
                // Only the first 80 figure cells get a number. This matches the 80 cell columns,
                // 10 to 89, of the ten-piece matrix.
                if (Spielfeld[t] && zahl < 80)
                {
                    Buttonnummern[zahl] = t;
                    ButtonnummernReverse[t] = zahl;
                    zahl++;
                }
            }
        }

        /// <summary>
        /// Fills bin with every 14-character binary string that has exactly ten 1s. There are C(14,
        /// 10) = 1001 of them, which is exactly the size of the array. Each string picks ten of the
        /// fourteen piece groups used in MatrixErzeugen10.
        /// </summary>
        private void nueberk10()
        {
            bin = new string[1001];
            int z = 0;

            // 16384 = 2^14 covers every 14-bit pattern, 0 to 16383.
            string[] norm = new string[16384];

            for (int j = 0; j < 16384; j++)
            {
                // Convert.ToString(j, 2) gives no leading zeros, for example 1023 becomes ten 1s.
                // That is why the strings are padded further down.
                norm[j] = Convert.ToString(j, 2);
            }

            for (int j = 0; j < norm.Length; j++)
            {
                // The strings are kept in ascending order of j, so bin[0] comes from 1023 and
                // bin[1000] from 16368.
                if (norm[j].Count(c => c == '1') == 10)
                {
                    bin[z] = norm[j];
                    z++;
                }
            }

            // Left-padding to 14 characters lines digit k up with group k + 1. For example, 1023
            // becomes "00001111111111", which leaves out groups 1 to 4 and takes groups 5 to 14.
            for (int j = 0; j < bin.Length; j++)
            {
                while (bin[j].Length < 14)
                {
                    bin[j] = "0" + bin[j];
                }
            }
        }

        /// <summary>
        /// Builds the exact-cover matrix for subset binzaehler. There is one row per placement of a
        /// selected piece variant that lies in the board and in the figure. AnzahlZeilen holds the
        /// row count, which knotenErzeugen10 reads next.
        /// </summary>
        public void MatrixErzeugen10(int binzaehler)
        {
            ButtonnummernUmrechnen10();

            // There are 71 fixed variants in 14 groups. The first constructor argument equals the
            // 1-based bin position that selects the variant, and the group sizes are 4, 4, 4, 8,
            // 8, 8, 8, 8, 4, 4, 4, 4, 2 and 1.
            Stein S101 = new Stein(1, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 4);
            Stein S102 = new Stein(1, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein S103 = new Stein(1, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 6);
            Stein S104 = new Stein(1, 1, 6, 1, 7, 1, 9, 1, 12, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein S105 = new Stein(2, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein S106 = new Stein(2, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 4);
            Stein S107 = new Stein(2, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein S108 = new Stein(2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein S109 = new Stein(3, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 8);
            Stein S110 = new Stein(3, 1, 6, 1, 7, 1, 11, 1, 12, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein S111 = new Stein(3, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 2);
            Stein S112 = new Stein(3, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 9, 2, 12);
            Stein S113 = new Stein(4, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 6);
            Stein S114 = new Stein(4, 1, 6, 1, 7, 1, 11, 1, 12, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein S115 = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 8);
            Stein S116 = new Stein(4, 1, 6, 1, 7, 1, 9, 1, 12, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein S117 = new Stein(4, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 4);
            Stein S118 = new Stein(4, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 9, 2, 12);
            Stein S119 = new Stein(4, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 2);
            Stein S120 = new Stein(4, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein S121 = new Stein(5, 1, 6, 1, 7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein S122 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein S123 = new Stein(5, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 4);
            Stein S124 = new Stein(5, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein S125 = new Stein(5, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein S126 = new Stein(5, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein S127 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein S128 = new Stein(5, 1, 5, 1, 6, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein S129 = new Stein(6, 1, 1, 1, 2, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein S130 = new Stein(6, 1, 2, 1, 3, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein S131 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein S132 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 4, 2, 5, 2, 8);
            Stein S133 = new Stein(6, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein S134 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein S135 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein S136 = new Stein(6, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein S137 = new Stein(7, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein S138 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein S139 = new Stein(7, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein S140 = new Stein(7, 1, 2, 1, 3, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein S141 = new Stein(7, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein S142 = new Stein(7, 1, 7, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein S143 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein S144 = new Stein(7, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 2);
            Stein S145 = new Stein(8, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein S146 = new Stein(8, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein S147 = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 8, 2, 1, 2, 2);
            Stein S148 = new Stein(8, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein S149 = new Stein(8, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 8);
            Stein S150 = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 4);
            Stein S151 = new Stein(8, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein S152 = new Stein(8, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein S153 = new Stein(9, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 2);
            Stein S154 = new Stein(9, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein S155 = new Stein(9, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein S156 = new Stein(9, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein S157 = new Stein(10, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein S158 = new Stein(10, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein S159 = new Stein(10, 1, 1, 1, 2, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein S160 = new Stein(10, 1, 3, 1, 4, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein S161 = new Stein(11, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 8, 2, 1, 2, 4);
            Stein S162 = new Stein(11, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein S163 = new Stein(11, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein S164 = new Stein(11, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 8);
            Stein S165 = new Stein(12, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 4);
            Stein S166 = new Stein(12, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein S167 = new Stein(12, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein S168 = new Stein(12, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein S169 = new Stein(13, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 7, 1, 8);
            Stein S170 = new Stein(13, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein S171 = new Stein(14, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);

            // The row count and the matrix restart for each subset, so rows from an earlier subset
            // cannot leak into this one.
            AnzahlZeilen = 0;

            // There are 90 columns: 10 piece columns, then 80 cell columns in compact numbering.
            Matrix = new int[10000, 90];

            // Ten selected groups hold at most 5 × 8 + 5 × 4 = 60 variants, which fits the 100
            // slots.
            Stein[] stein = new Stein[100];
            int anzStein = 0;

            // Digit k of the subset string, when '1', adds all variants of group k + 1. Groups
            // whose digit is '0' add no rows.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                stein[anzStein] = S101; anzStein++;
                stein[anzStein] = S102; anzStein++;
                stein[anzStein] = S103; anzStein++;
                stein[anzStein] = S104; anzStein++;
            }

            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                stein[anzStein] = S105; anzStein++;
                stein[anzStein] = S106; anzStein++;
                stein[anzStein] = S107; anzStein++;
                stein[anzStein] = S108; anzStein++;
            }

            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                stein[anzStein] = S109; anzStein++;
                stein[anzStein] = S110; anzStein++;
                stein[anzStein] = S111; anzStein++;
                stein[anzStein] = S112; anzStein++;
            }

            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                stein[anzStein] = S113; anzStein++;
                stein[anzStein] = S114; anzStein++;
                stein[anzStein] = S115; anzStein++;
                stein[anzStein] = S116; anzStein++;
                stein[anzStein] = S117; anzStein++;
                stein[anzStein] = S118; anzStein++;
                stein[anzStein] = S119; anzStein++;
                stein[anzStein] = S120; anzStein++;
            }

            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                stein[anzStein] = S121; anzStein++;
                stein[anzStein] = S122; anzStein++;
                stein[anzStein] = S123; anzStein++;
                stein[anzStein] = S124; anzStein++;
                stein[anzStein] = S125; anzStein++;
                stein[anzStein] = S126; anzStein++;
                stein[anzStein] = S127; anzStein++;
                stein[anzStein] = S128; anzStein++;
            }

            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                stein[anzStein] = S129; anzStein++;
                stein[anzStein] = S130; anzStein++;
                stein[anzStein] = S131; anzStein++;
                stein[anzStein] = S132; anzStein++;
                stein[anzStein] = S133; anzStein++;
                stein[anzStein] = S134; anzStein++;
                stein[anzStein] = S135; anzStein++;
                stein[anzStein] = S136; anzStein++;
            }

            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                stein[anzStein] = S137; anzStein++;
                stein[anzStein] = S138; anzStein++;
                stein[anzStein] = S139; anzStein++;
                stein[anzStein] = S140; anzStein++;
                stein[anzStein] = S141; anzStein++;
                stein[anzStein] = S142; anzStein++;
                stein[anzStein] = S143; anzStein++;
                stein[anzStein] = S144; anzStein++;
            }

            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                stein[anzStein] = S145; anzStein++;
                stein[anzStein] = S146; anzStein++;
                stein[anzStein] = S147; anzStein++;
                stein[anzStein] = S148; anzStein++;
                stein[anzStein] = S149; anzStein++;
                stein[anzStein] = S150; anzStein++;
                stein[anzStein] = S151; anzStein++;
                stein[anzStein] = S152; anzStein++;
            }

            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                stein[anzStein] = S153; anzStein++;
                stein[anzStein] = S154; anzStein++;
                stein[anzStein] = S155; anzStein++;
                stein[anzStein] = S156; anzStein++;
            }

            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                stein[anzStein] = S157; anzStein++;
                stein[anzStein] = S158; anzStein++;
                stein[anzStein] = S159; anzStein++;
                stein[anzStein] = S160; anzStein++;
            }
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                stein[anzStein] = S161; anzStein++;
                stein[anzStein] = S162; anzStein++;
                stein[anzStein] = S163; anzStein++;
                stein[anzStein] = S164; anzStein++;
            }

            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                stein[anzStein] = S165; anzStein++;
                stein[anzStein] = S166; anzStein++;
                stein[anzStein] = S167; anzStein++;
                stein[anzStein] = S168; anzStein++;
            }
            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                stein[anzStein] = S169; anzStein++;
                stein[anzStein] = S170; anzStein++;
            }
            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                stein[anzStein] = S171; anzStein++;
            }
            
            // Every selected variant is moved Buttonanzahl / 2 times. A row is written only for
            // those positions where it lies in the board and in the figure.
            for (int t = 0; t < anzStein; t++)
            {
                for (int x = 1; x <= (Welt.Buttonanzahl / 2); x++)
                {
                    if (stein[t].IstImSpielfeld() && SteinIstInFigur(stein[t]))
                    {
                        // The piece column comes from sortId, indexed by Id - 1 and shifted down
                        // by one. This maps the group number onto one of the ten piece columns of
                        // this subset.
                        Matrix[AnzahlZeilen, sortId[stein[t].Id - 1] - 1] = 1;
                        // ButtonW1 to ButtonW8 are 1-based board indices. Subtracting 1, looking
                        // up the compact number and adding 10 places each cell after the ten piece
                        // columns. For example, button 10 with compact number 2 goes to column 12.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein[t].ButtonW1 - 1] + 10] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein[t].ButtonW2 - 1] + 10] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein[t].ButtonW3 - 1] + 10] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein[t].ButtonW4 - 1] + 10] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein[t].ButtonW5 - 1] + 10] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein[t].ButtonW6 - 1] + 10] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein[t].ButtonW7 - 1] + 10] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein[t].ButtonW8 - 1] + 10] = 1;
                        
                        AnzahlZeilen++;
                    }

                    // The move happens whether or not the row was written, so each pass of x tests
                    // the next position.
                    stein[t].move();
                }
            }
        }

        /// <summary>
        /// Links the current Matrix into circular lists. Header[0] is the root and Header[1..90]
        /// are the column heads for matrix columns 0 to 89. Each 1 becomes a node appended to its
        /// column, and each row's nodes are joined left to right in a ring.
        /// </summary>
        public void knotenErzeugen10()
        {
            // There are 91 heads because one extra head, Header[0], sits in front of the 90 matrix
            // columns as the root.
            Header = new Node[91];
            Node[] colNav = new Node[90];

            int oneintrows;

            for (int i = 0; i < 91; i++)
            {
                Header[i] = new Node();
                Header[i].col = i;
            }

            // Closing the ring lets solve10 detect the end of the search when Header[0].right is
            // Header[0] itself.
            Header[0].left = Header[90];
            Header[90].right = Header[0];

            for (int col = 0; col < 90; col++)
            {
                Header[col].right = Header[col + 1];
                Header[col + 1].left = Header[col];
            }

            // colNav[a] always points at the last node of matrix column a. It starts at that
            // column's head, Header[a + 1].
            for (int i = 0; i < 90; i++)
            {
                colNav[i] = Header[i + 1];
            }

            for (int j = 0; j < AnzahlZeilen; j++)
            {
                int b = 0;
                // A row has one piece column and eight cell columns, so it holds nine nodes.
                Node[] cnodel = new Node[9];

                oneintrows = 0;

                for (int a = 0; a < 90; a++)
                {
                    if (Matrix[j, a] == 1)
                    {
                        // After the append, colNav[a] moves to the new bottom node, so the next 1
                        // in this column is appended below it.
                        colNav[a].insertbottom();
                        colNav[a] = colNav[a].bottom;
                        colNav[a].row = j;
                        cnodel[b] = colNav[a];
                        b++;
                        // The head's row field is increased once per node, so it counts the nodes
                        // in its column.
                        Header[a + 1].row++;
                        oneintrows++;
                    }
                }

                // Neighbours are joined in ascending column order, and the two lines after the
                // loop close the ring. With nine nodes, cnodel[8].right becomes cnodel[0].
                for (int l = 0; l < (oneintrows - 1); l++)
                {
                    cnodel[l].right = cnodel[l + 1];
                    cnodel[l + 1].left = cnodel[l];
                }

                cnodel[0].left = cnodel[oneintrows - 1];
                cnodel[oneintrows - 1].right = cnodel[0];
            }
        }

        /// <summary>
        /// Recursive exact-cover search over the links built by knotenErzeugen10. Every remove on
        /// the way down is matched by a restore on the way back, so the links return to their state
        /// before the call.
        /// </summary>
        public void solve10()
        {
            // An empty header ring means every column is covered. The ten rows in
            // LoesungenNode[0..9] then form one complete solution.
            if (Header[0].right == Header[0])
            {
                // Only the first 1000 solutions are stored, but all of them are counted.
                if (AnzahlLoesungen < 1000)
                    LoesungSpeichern10(AnzahlLoesungen);

                AnzahlLoesungen++;
                lblGefundeneLoesungen.Text = AnzahlLoesungen.ToString();
                // The label shows the running count. DoEvents lets the form repaint and handle
                // clicks during a long search.
                Application.DoEvents();
            }

            // The column index comes from GetShortestColumn. An index of 0 refers to the root, so
            // no column is searched.
            if (GetShortestColumn(Header[0]) != 0)
            {
                Node node = Header[GetShortestColumn(Header[0])];
                // Covering the chosen column first takes it out of the header ring before its rows
                // are tried.
                node.remove(Header);
                Node b = node.bottom;

                while (b != node)
                {
                    // i1 is the current depth. The row node is kept there so that the stored
                    // solution can later read its matrix row through the node's row field.
                    LoesungenNode[i1] = b;
                    i1++;

                    // All other columns of the chosen row are covered. They are uncovered below
                    // in reverse order, so the links come back exactly as they were.
                    for (Node c = b.right; c != b; c = c.right)
                    {
                        Header[c.col].remove(Header);
                    }

                    // The recursion works on the matrix with this row's columns covered. A
                    // solution found below it includes this row.
                    solve10();

                    for (Node d = b.left; d != b; d = d.left)
                    {
                        Header[d.col].restore(Header);
                    }

                    // The next row of the same column is tried, and the depth drops back to match
                    // the slot written above.
                    b = b.bottom;
                    i1--;
                }
                // The column is restored last, undoing the remove above, so the caller sees the
                // structure unchanged.
                node.restore(Header);
            }
        }
    }
}
