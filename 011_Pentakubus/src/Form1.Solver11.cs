/*
 * Searches for every way to fill the figure with 11 of the 18 pieces, treating it as an
 * exact-cover problem solved with dancing links. For each of the 31824 ways to choose 11 piece
 * ids, loesung11 calls MatrixErzeugen11, knotenErzeugen11 and solve11 in that order, since each
 * step reads what the previous one left in the shared fields Matrix, AnzahlZeilen, Header and
 * LoesungenNode. The matrix has 143 columns: 11 piece slots followed by 132 figure cells. Every
 * complete cover is counted, and the first 1000 are turned back into piece placements by
 * LoesungSpeichern11 for display.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1
    {
        public void loesung11()
        {
            clear2();
            btnloesung.BackColor = Color.Yellow;
            LoesenIstFertig = false;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            lblLoesungenGefunden.Visible = true;
            lblLoesungenGefunden.Text = "0";
            AngezeigteLoesung = 0;
            btnloesung.Text = "STOP";
            AnzahlLoesungen = 0;
            // One chosen row per search depth; 11 slots are enough because every row covers
            // exactly one of the 11 piece columns, so a cover never holds more than 11 rows.
            LoesungenNode = new Node[11];
            sekunden = 0;
            minuten = 0;
            stunden = 0;
            timer1.Start();

            // Fills bin once per run, before any combination is tried.
            nueberk11();

            // Each bin entry is an 18-character string in which character k set to '1' puts piece
            // Id k+1 into this combination.
            for (int binzaehler = 0; binzaehler < bin.Length; binzaehler++)
            {
                sortId = sortstring(binzaehler);
                MatrixErzeugen11(binzaehler);
                knotenErzeugen11();
                solve11();
                // Stop is checked here only between combinations, so a search already running
                // finishes its current combination first; the Application.DoEvents calls in
                // solve11 are what let the STOP click be processed at all.
                if (Stop) break;
            }
            // Cleared so the next run is not cancelled straight away.
            if (Stop) Stop = false;
            btnloesung.BackColor = Color.Green;
            // AnzahlLoesungen counts every cover found, but only indices 0 to 999 were stored, so
            // navigation can reach at most the first 1000.
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen11(0);
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblLoesungenGefunden.Visible = true;
                LoesungAnzeigen11(0);
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else
            {
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Diese Figur hat keine Lösung!";
            }
            LoesenIstFertig = true;
            btnloesung.Text = "START";
            timer1.Stop();
        }

        /// <summary>
        /// 262144 is 2^18, and C(18,11) = 31824, so bin is filled exactly. Entries come out in
        /// ascending numeric order; the first is 2047, which is eleven ones.
        /// </summary>
        private void nueberk11() //befüllt bin mit allen 18-stelligen Binärzahlen mit genau 11 Einsen
        {
            bin = new string[31824];
            int bs = 0;
            string[] bin2 = new string[262144];
            for (int i = 0; i < 262144; i++)
                bin2[i] = Convert.ToString(i, 2);
            for (int i = 0; i < bin2.Length; i++)
            {
                if (bin2[i].Count(c => c == '1') == 11)
                {
                    bin[bs] = bin2[i];
                    bs++;
                }
            }
            // Convert.ToString drops leading zeros, so every string is padded to 18 characters;
            // this keeps position k tied to piece Id k+1, e.g. 2047 becomes "000000011111111111".
            for (int i = 0; i < bin.Length; i++)
            {
                while (bin[i].Length < 18)
                {
                    bin[i] = "0" + bin[i];
                }
            }
        }

        /// <summary>
        /// Gives each button i with Spielfeld[i] set a consecutive compact number, where
        /// Buttonnummern maps compact to button and ButtonnummernReverse maps button to compact. If
        /// the first marked buttons are 5 and 9, then Buttonnummern[1] = 9 and
        /// ButtonnummernReverse[9] = 1. Numbering stops at 132, the number of cell columns, so any
        /// marked cells after the 132nd get no mapping.
        /// </summary>
        public void ButtonnummernUmrechnen11()
        {
            int zaehler = 0;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i] == true && zaehler < 132)
                {
                    Buttonnummern[zaehler] = i;
                    ButtonnummernReverse[i] = zaehler;
                    zaehler++;
                }
            }
        }

        public void MatrixErzeugen11(int binzaehler)
        {
            ButtonnummernUmrechnen11();
            // steine may hold several entries with the same Id, and every one with a selected Id
            // is copied.
            Stein[] steine = AusgangsSteineErzeugen();

            AnzahlZeilen = 0;
            // Each row is one placement: columns 0 to 10 are piece slots and columns 11 to 142 are
            // figure cells. A new array is allocated for each combination, so no rows are carried
            // over.
            Matrix = new int[200000, 143]; //alle möglichen Steinplatzierungen in die resultierende Matrix eintragen
            Stein[] figurteile = new Stein[1000];
            int countFigurteile = 0;

            // Eighteen blocks in Id order, so figurteile ends up grouped by ascending Id; block k
            // takes the entries with Id k+1 when character k of the combination is '1'.
            for (int i = 0; i < steine.Length; i++)
                if (bin[binzaehler][0].ToString() == "1")
                    if (steine[i].Id == 1)
                    { figurteile[countFigurteile] = steine[i].copy(); countFigurteile++; }
            for (int i = 0; i < steine.Length; i++)
                if (bin[binzaehler][1].ToString() == "1")
                    if (steine[i].Id == 2)
                    { figurteile[countFigurteile] = steine[i].copy(); countFigurteile++; }
            for (int i = 0; i < steine.Length; i++)
                if (bin[binzaehler][2].ToString() == "1")
                    if (steine[i].Id == 3)
                    { figurteile[countFigurteile] = steine[i].copy(); countFigurteile++; }
            for (int i = 0; i < steine.Length; i++)
                if (bin[binzaehler][3].ToString() == "1")
                    if (steine[i].Id == 4)
                    { figurteile[countFigurteile] = steine[i].copy(); countFigurteile++; }
            for (int i = 0; i < steine.Length; i++)
                if (bin[binzaehler][4].ToString() == "1")
                    if (steine[i].Id == 5)
                    { figurteile[countFigurteile] = steine[i].copy(); countFigurteile++; }
            for (int i = 0; i < steine.Length; i++)
                if (bin[binzaehler][5].ToString() == "1")
                    if (steine[i].Id == 6)
                    { figurteile[countFigurteile] = steine[i].copy(); countFigurteile++; }
            for (int i = 0; i < steine.Length; i++)
                if (bin[binzaehler][6].ToString() == "1")
                    if (steine[i].Id == 7)
                    { figurteile[countFigurteile] = steine[i].copy(); countFigurteile++; }
            for (int i = 0; i < steine.Length; i++)
                if (bin[binzaehler][7].ToString() == "1")
                    if (steine[i].Id == 8)
                    { figurteile[countFigurteile] = steine[i].copy(); countFigurteile++; }
            for (int i = 0; i < steine.Length; i++)
                if (bin[binzaehler][8].ToString() == "1")
                    if (steine[i].Id == 9)
                    { figurteile[countFigurteile] = steine[i].copy(); countFigurteile++; }
            for (int i = 0; i < steine.Length; i++)
                if (bin[binzaehler][9].ToString() == "1")
                    if (steine[i].Id == 10)
                    { figurteile[countFigurteile] = steine[i].copy(); countFigurteile++; }
            for (int i = 0; i < steine.Length; i++)
                if (bin[binzaehler][10].ToString() == "1")
                    if (steine[i].Id == 11)
                    { figurteile[countFigurteile] = steine[i].copy(); countFigurteile++; }
            for (int i = 0; i < steine.Length; i++)
                if (bin[binzaehler][11].ToString() == "1")
                    if (steine[i].Id == 12)
                    { figurteile[countFigurteile] = steine[i].copy(); countFigurteile++; }
            for (int i = 0; i < steine.Length; i++)
                if (bin[binzaehler][12].ToString() == "1")
                    if (steine[i].Id == 13)
                    { figurteile[countFigurteile] = steine[i].copy(); countFigurteile++; }
            for (int i = 0; i < steine.Length; i++)
                if (bin[binzaehler][13].ToString() == "1")
                    if (steine[i].Id == 14)
                    { figurteile[countFigurteile] = steine[i].copy(); countFigurteile++; }
            for (int i = 0; i < steine.Length; i++)
                if (bin[binzaehler][14].ToString() == "1")
                    if (steine[i].Id == 15)
                    { figurteile[countFigurteile] = steine[i].copy(); countFigurteile++; }
            for (int i = 0; i < steine.Length; i++)
                if (bin[binzaehler][15].ToString() == "1")
                    if (steine[i].Id == 16)
                    { figurteile[countFigurteile] = steine[i].copy(); countFigurteile++; }
            for (int i = 0; i < steine.Length; i++)
                if (bin[binzaehler][16].ToString() == "1")
                    if (steine[i].Id == 17)
                    { figurteile[countFigurteile] = steine[i].copy(); countFigurteile++; }
            for (int i = 0; i < steine.Length; i++)
                if (bin[binzaehler][17].ToString() == "1")
                    if (steine[i].Id == 18)
                    { figurteile[countFigurteile] = steine[i].copy(); countFigurteile++; }
            // Each copy is moved Welt.Buttonanzahl times. Every position where it lies inside the
            // playing field and inside the figure becomes one matrix row.
            for (int j = 0; j < countFigurteile; j++)
            {
                for (int z = 1; z <= Welt.Buttonanzahl; z++)
                {
                    if (figurteile[j].IstImSpielfeld() && SteinIstInFigur(figurteile[j]))
                    {
                        // The piece column comes from sortId, which sortstring built for this
                        // combination. ButtonW values are 1-based, so 1 is subtracted before the
                        // compact lookup, and 11 is added to skip the piece columns. For example,
                        // ButtonW1 = 10 with ButtonnummernReverse[9] = 1 sets column 12.
                        Matrix[AnzahlZeilen, sortId[figurteile[j].Id - 1] - 1] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[figurteile[j].ButtonW1 - 1] + 11] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[figurteile[j].ButtonW2 - 1] + 11] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[figurteile[j].ButtonW3 - 1] + 11] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[figurteile[j].ButtonW4 - 1] + 11] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[figurteile[j].ButtonW5 - 1] + 11] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[figurteile[j].ButtonW6 - 1] + 11] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[figurteile[j].ButtonW7 - 1] + 11] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[figurteile[j].ButtonW8 - 1] + 11] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[figurteile[j].ButtonW9 - 1] + 11] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[figurteile[j].ButtonW10 - 1] + 11] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[figurteile[j].ButtonW11 - 1] + 11] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[figurteile[j].ButtonW12 - 1] + 11] = 1;
                        AnzahlZeilen++;
                    }
                    figurteile[j].move();
                }
            }
        }

        /// <summary>
        /// Header[0] is the root, and Header[j+1] heads matrix column j, all joined in a circular
        /// left/right list.
        /// </summary>
        public void knotenErzeugen11()
        {
            Header = new Node[144];
            Node[] column = new Node[143];
            for (int i = 0; i < 144; i++)
            {
                Header[i] = new Node();
                Header[i].col = i;
            }
            Header[0].left = Header[143];
            Header[143].right = Header[0];
            for (int i = 0; i < 143; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }
            for (int i = 0; i < 143; i++)
            {
                // column[j] always points to the lowest node inserted so far, so each insertbottom
                // appends below it and rows stay in matrix order from top to bottom.
                column[i] = Header[i + 1];
            }
            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int inLine = 0;
                Node[] tempnode = new Node[13];
                for (int j = 0; j < 143; j++)
                {
                    if (Matrix[i, j] == 1)
                    {
                        column[j].insertbottom();
                        column[j] = column[j].bottom;
                        column[j].row = i;
                        tempnode[inLine] = column[j];
                        inLine++;
                        // Header.row serves as the number of nodes in the column.
                        Header[j + 1].row++;
                    }
                }
                // Joins the row's nodes into a circular left/right ring. This assumes the 13
                // entries (one piece slot plus twelve cells) that MatrixErzeugen11 writes per row,
                // so tempnode[0] to tempnode[12] are all filled.
                for (int z = 0; z < 12; z++)
                {
                    tempnode[z].right = tempnode[z + 1];
                    tempnode[z + 1].left = tempnode[z];
                    tempnode[0].left = tempnode[12];
                    tempnode[12].right = tempnode[0];
                }
            }
        }

        /// <summary>
        /// Recursive Algorithm X over the dancing-links structure. Chosen rows are pushed onto
        /// LoesungenNode at depth i1, and every cover is undone before the method returns, so the
        /// structure is unchanged afterwards.
        /// </summary>
        public void solve11()
        {
            Application.DoEvents();
            // Only the root is left in the header ring, meaning every piece and every cell column
            // is covered.
            if (Header[0].right == Header[0])
            {
                // Stores only the first 1000 solutions (indices 0 to 999) but keeps counting
                // beyond that.
                if (AnzahlLoesungen < 1000) LoesungSpeichern11(AnzahlLoesungen);
                AnzahlLoesungen++;
                lblLoesungenGefunden.Text = AnzahlLoesungen.ToString();
                Application.DoEvents();
            }
            int c = GetShortestColumn(Header[0]);
            // A result of 0, the root index, ends this branch; this is also how the branch ends
            // right after a solution is recorded.
            if (c != 0)
            {
                Node col = Header[GetShortestColumn(Header[0])];
                col.remove(Header);
                Node row = col.bottom;
                while (row != col)
                {
                    LoesungenNode[i1] = row;
                    i1++;
                    // Covers every other column of the chosen row, walking to the right.
                    for (Node node = row.right; node != row; node = node.right)
                    {
                        Header[node.col].remove(Header);
                    }

                    solve11();

                    // Uncovers walking to the left, the reverse of the covering order, so the
                    // links are restored exactly as they were before.
                    for (Node node = row.left; node != row; node = node.left)
                    {
                        Header[node.col].restore(Header);
                    }
                    row = row.bottom;
                    // Pops this row off LoesungenNode before the next candidate row of the column
                    // is tried.
                    i1--;
                }
                col.restore(Header);
            }
        }

        /// <summary>
        /// Rebuilds the 11 placed pieces of the current cover from LoesungenNode[0] to
        /// LoesungenNode[10], reading each chosen row back out of Matrix.
        /// </summary>
        public void LoesungSpeichern11(int loesungsnummer)
        {
            int[] buttonzahlen = new int[12];
            Stein stein1 = new Stein();
            Stein stein2 = new Stein();
            Stein stein3 = new Stein();
            Stein stein4 = new Stein();
            Stein stein5 = new Stein();
            Stein stein6 = new Stein();
            Stein stein7 = new Stein();
            Stein stein8 = new Stein();
            Stein stein9 = new Stein();
            Stein stein10 = new Stein();
            Stein stein11 = new Stein();
            // The record starts with 11 fresh Steine, which the switch below replaces one per
            // chosen row.
            Loesung11[loesungsnummer] = new EineLoesung11(stein1, stein2, stein3, stein4, stein5, stein6, stein7, stein8, stein9, stein10, stein11);

            for (int i = 0; i < 11; i++)
            {
                Stein temp = new Stein();
                int tempi = 0;
                for (int j = 0; j < 11; j++)
                {
                    // Id becomes the piece column plus one, i.e. the slot 1 to 11 assigned through
                    // sortId, not the original piece Id 1 to 18.
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        temp.Id = j + 1;
                    }
                }

                for (int j = 11; j < 143; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        // Reverses the mapping from MatrixErzeugen11. Column 20 gives compact cell
                        // 9, and adding 1 restores the 1-based button number Buttonnummern[9] + 1.
                        // Cells are filled in ascending column order.
                        buttonzahlen[tempi] = Buttonnummern[j - 11] + 1;
                        tempi = tempi + 1;
                    }
                }

                temp.ButtonW1 = buttonzahlen[0];
                temp.ButtonW2 = buttonzahlen[1];
                temp.ButtonW3 = buttonzahlen[2];
                temp.ButtonW4 = buttonzahlen[3];
                temp.ButtonW5 = buttonzahlen[4];
                temp.ButtonW6 = buttonzahlen[5];
                temp.ButtonW7 = buttonzahlen[6];
                temp.ButtonW8 = buttonzahlen[7];
                temp.ButtonW9 = buttonzahlen[8];
                temp.ButtonW10 = buttonzahlen[9];
                temp.ButtonW11 = buttonzahlen[10];
                temp.ButtonW12 = buttonzahlen[11];
                // Each slot appears in exactly one chosen row of a cover, so each of Stein1 to
                // Stein11 is written once.
                switch (temp.Id)
                {
                    case 1: Loesung11[loesungsnummer].Stein1 = temp.copy(); break;
                    case 2: Loesung11[loesungsnummer].Stein2 = temp.copy(); break;
                    case 3: Loesung11[loesungsnummer].Stein3 = temp.copy(); break;
                    case 4: Loesung11[loesungsnummer].Stein4 = temp.copy(); break;
                    case 5: Loesung11[loesungsnummer].Stein5 = temp.copy(); break;
                    case 6: Loesung11[loesungsnummer].Stein6 = temp.copy(); break;
                    case 7: Loesung11[loesungsnummer].Stein7 = temp.copy(); break;
                    case 8: Loesung11[loesungsnummer].Stein8 = temp.copy(); break;
                    case 9: Loesung11[loesungsnummer].Stein9 = temp.copy(); break;
                    case 10: Loesung11[loesungsnummer].Stein10 = temp.copy(); break;
                    case 11: Loesung11[loesungsnummer].Stein11 = temp.copy(); break;
                    default: break;
                }
            }
        }
    }
}
