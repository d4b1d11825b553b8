using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Solves the marked figure with each of the 105 pairs of pieces in turn and adds up the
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


            // Fills bin once per run with the 105 pair strings the loop below walks through.
            nueberk2();
            for (int binzaehler = 0; binzaehler < bin.Length; binzaehler++)
            {
                // sortId is used in MatrixErzeugen2 to place each chosen piece Id in matrix column
                // 0 or 1.
                sortId = sortstring(binzaehler);
                // The matrix and the node grid are rebuilt from scratch for each pair, because
                // solve2 works only on the current pair's links.
                MatrixErzeugen2(binzaehler);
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
        /// Builds every 15-character string with exactly two '1's, one per pair of pieces out of
        /// fifteen (C(15,2) = 105). Character k stands for piece Id k + 1.
        /// </summary>
        private void nueberk2()
        {
            bin = new string[105]; //alle kombinationen
            int laufBin = 0;
            // All numbers below 2^15, so every pair of the fifteen positions occurs exactly once.
            string[] nummBin = new string[32768];

            for (int zahl = 0; zahl < 32768; zahl++)
            {
                nummBin[zahl] = Convert.ToString(zahl, 2);
            }

            // The scan runs from low to high numbers, so bin[0] is "000000000000011", which is pieces 14
            // and 15, and bin[104] is "110000000000000", which is pieces 1 and 2.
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
                // Convert.ToString drops leading zeros, so "11" is padded to "000000000000011". This
                // keeps character k tied to piece k + 1.
                while(bin[stelle].Length < 15)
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
                    // in 1..15.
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
