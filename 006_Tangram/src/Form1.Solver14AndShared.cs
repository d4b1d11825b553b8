/*
 * Sets up and solves an exact-cover problem for placing pieces on the set cells of a figure, then
 * stores and shows the solutions. MatrixErzeugen numbers the set cells, slides each Stein across
 * the board and writes one 0/1 row for every position that fits: 14 piece columns followed by 112
 * cell columns. knotenErzeugen turns that matrix into a ring-linked node grid under a Header row.
 * solve searches that grid recursively, recording the chosen rows in LoesungenNode and saving
 * solutions through LoesungSpeichern. LoesungErrechnen runs these steps in that order and updates
 * the buttons and label, LoesungErrechnen13 loops a similar pipeline over bin, and the shared Stop
 * flag cuts the search short.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tangram
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds two index maps over the set cells of Spielfeld, scanning the cells in order:
        /// Buttonnummern[k] gives the field cell of the k-th set cell, and ButtonnummernReverse[c]
        /// gives k for cell c. Only the first 112 set cells are numbered. Example: if cells 0 and 1
        /// are empty and cell 2 is set, Buttonnummern[0] = 2 and ButtonnummernReverse[2] = 0.
        /// </summary>
        public void ButtonnummernUmrechnen()
        {
            Buttonnummern = new int[112];
            ButtonnummernReverse = new int[Welt.Buttonanzahl];

            int buttonnummer = 0;
            for (int c = 0; c < Welt.Zeilenanzahl * Welt.Spaltenanzahl; c++)
            {
                if (Spielfeld[c] == true && buttonnummer < 112)
                {
                    Buttonnummern[buttonnummer] = c;
                    ButtonnummernReverse[c] = buttonnummer;
                    buttonnummer++;
                }
            }
        }

        /// <summary>
        /// Button numbers on a Stein are 1-based, hence the -1, and the Stein fits only if all
        /// eight of its cells are set. In MatrixErzeugen this runs only after IstImSpielfeld
        /// returned true, through the short-circuit &amp;&amp;.
        /// </summary>
        public bool SteinIstInFigur(Stein Stein)
        {
            return Spielfeld[Stein.ButtonW1 - 1] &&
                   Spielfeld[Stein.ButtonW2 - 1] &&
                   Spielfeld[Stein.ButtonW3 - 1] &&
                   Spielfeld[Stein.ButtonW4 - 1] &&
                   Spielfeld[Stein.ButtonW5 - 1] &&
                   Spielfeld[Stein.ButtonW6 - 1] &&
                   Spielfeld[Stein.ButtonW7 - 1] &&
                   Spielfeld[Stein.ButtonW8 - 1];
        }

        public void MatrixErzeugen()
        {
            // The reverse map must exist before any row is written, because each cell column is 14
            // plus the compact index of that cell.
            ButtonnummernUmrechnen();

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

            AnzahlZeilen = 0;
            // AnzahlZeilen counts the rows actually filled. The columns are 14 piece columns
            // followed by 112 cell columns.
            Matrix = new int[10000, 126]; //mehr nur für kleine figuren, z.B. 3Steine

            Stein[] alleSteine = new Stein[] { S01, S02, S03, S04, S05, S06, S07, S08, S09, S10, S11, S12, S13, S14, S15, S16, S17, S18, S19, S20, S21, S22, S23, S24, S25, S26, S27, S28, S29, S30, S31, S32, S33, S34, S35, S36, S37, S38, S39, S40, S41, S42, S43, S44, S45, S46, S47, S48, S49, S50, S51, S52, S53, S54, S55, S56, S57, S58, S59, S60, S61, S62, S63, S64, S65, S66, S67, S68, S69, S70, S71 };
            
            for (int i = 0; i < alleSteine.Length; i++)
            {
                // Each Stein is tested at its current position and then moved, Buttonanzahl/2
                // times in all. move() changes the Stein objects, which are created anew on every
                // call to this method.
                for (int rotation = 1; rotation <= Welt.Buttonanzahl / 2; rotation++)
                {
                    if (alleSteine[i].IstImSpielfeld() && SteinIstInFigur(alleSteine[i]))
                    {
                        // A row marks the Stein's piece column (Id-1) and its eight cell columns.
                        // Example: ButtonW1 = 6 means field cell 5; if that is the third set cell,
                        // ButtonnummernReverse[5] = 2 and column 16 gets the 1.
                        Matrix[AnzahlZeilen, alleSteine[i].Id - 1] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[alleSteine[i].ButtonW1 - 1] + 14] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[alleSteine[i].ButtonW2 - 1] + 14] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[alleSteine[i].ButtonW3 - 1] + 14] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[alleSteine[i].ButtonW4 - 1] + 14] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[alleSteine[i].ButtonW5 - 1] + 14] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[alleSteine[i].ButtonW6 - 1] + 14] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[alleSteine[i].ButtonW7 - 1] + 14] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[alleSteine[i].ButtonW8 - 1] + 14] = 1;

                        AnzahlZeilen++;
                    }

                    // move() runs whether or not the position fitted, so positions outside the
                    // board or the figure are simply skipped.
                    alleSteine[i].move();
                }
            }
        }

        /// <summary>
        /// Builds the linked structure that solve works on. Header[0] is the root and
        /// Header[1..126] stand for matrix columns 0..125, joined into a ring by left/right. Each
        /// header's row field is reused as the count of nodes in its column.
        /// </summary>
        public void knotenErzeugen()
        {
            Header = new Node[127]; //anzahl buttons + id (+1)
            Node[] NodesKlemmbrett = new Node[126];
            int AnzahlButtonWirdgenutzt = 0;
           
            for(int i = 0; i < 127; i++) { Header[i] = new Node(); Header[i].col = i; }
            Header[0].left = Header[126];
            Header[126].right = Header[0];
            for (int i = 0; i < 126; i++) { Header[i].right = Header[i + 1]; Header[i + 1].left = Header[i]; }
            // NodesKlemmbrett[m] holds the last node inserted into matrix column m, starting at
            // its header, so new nodes are appended below it in row order.
            for (int i = 0; i < 126; i++) { NodesKlemmbrett[i] = Header[i + 1]; }

            for (int n = 0; n < AnzahlZeilen; n++)
            {
                int j = 0;
                // Nine slots: one piece column plus eight cell columns, the most a row from
                // MatrixErzeugen sets.
                Node[] knotenVorLoesen = new Node[9];
                AnzahlButtonWirdgenutzt = 0;
                for (int m = 0; m < 126; m++)
                {
                    if (Matrix[n, m] == 1)
                    {
                        NodesKlemmbrett[m].insertbottom();
                        NodesKlemmbrett[m] = NodesKlemmbrett[m].bottom;
                        NodesKlemmbrett[m].row = n;
                        knotenVorLoesen[j] = NodesKlemmbrett[m];
                        j++;
                        // Column size counter read by GetShortestColumn.
                        Header[m + 1].row++; // am ende nach kürzester spalte suchen
                        AnzahlButtonWirdgenutzt++;
                    }
                }

                // Links the nodes of one row into a left/right ring in column order. solve walks
                // this ring to cover the row's other columns.
                for (int w = 0; w < AnzahlButtonWirdgenutzt - 1; w++) { knotenVorLoesen[w].right = knotenVorLoesen[w + 1]; knotenVorLoesen[w + 1].left = knotenVorLoesen[w]; }
                knotenVorLoesen[0].left = knotenVorLoesen[AnzahlButtonWirdgenutzt - 1];
                knotenVorLoesen[AnzahlButtonWirdgenutzt - 1].right = knotenVorLoesen[0];
            }
        }

        /// <summary>
        /// Picks the column to branch on. It walks the ring from header.right and returns the col
        /// of the first column with the smallest count; Header[0].row = 1000 is the starting
        /// minimum, so only columns with fewer than 1000 nodes can be picked. It returns 0 when the
        /// ring is empty (every column covered) or when Stop is set, which solve treats as "do not
        /// branch". Example: counts 3, 1, 1 return the middle column, because ties keep the earlier
        /// one.
        /// </summary>
        public int GetShortestColumn(Node header)
        {
            int id = 0;
            if (Stop == false)
            {
                Header[0].row = 1000;
                int shortestcolumn = header.row;
                // Iteration durch Liste
                for (Node column = header.right; column != header; column = column.right)
                {
                    if (header.row == 0)
                    {
                        id = 0;
                        break;
                    }
                    if (column.row < shortestcolumn)
                    {
                        shortestcolumn = column.row;
                        // col equals the index into Header, so solve can look up the header
                        // directly.
                        id = column.col; //id bis 126
                    }
                }
            }
            return id;
        }

        /// <summary>
        /// Recursive exact-cover search. Each level covers the chosen column, then tries each row
        /// in it: it covers every other column of that row, recurses, and restores them. i1 is the
        /// current depth, and LoesungenNode[0..i1-1] holds the rows chosen so far.
        /// </summary>
        public void solve()
        {
            //lösung
            if (Header[0].right == Header[0])
            {
                // Only the first 1000 solutions are stored, but every solution is counted.
                if (AnzahlLoesungen < 1000) { LoesungSpeichern(AnzahlLoesungen); }
                AnzahlLoesungen++;

                lblGefundeneLoesungen.Text = AnzahlLoesungen.ToString(); //wird oft aufgerufen
                // DoEvents lets the form redraw the label and handle pending input while the
                // recursion is still running.
                Application.DoEvents();
            }

            // After a full solution the ring is empty, so GetShortestColumn returns 0 and this
            // branch is skipped. The same happens when Stop is set, which unwinds the recursion
            // without further branching.
            if (GetShortestColumn(Header[0]) != 0)
            {
                //nach kürzester Spalte suchen

                Node DerHeader = Header[GetShortestColumn(Header[0])];

                //spalte entfernen
                DerHeader.remove(Header);

                //alle iteriern nach unten, alle reihen in dieser Spalte
                Node Zeile = DerHeader.bottom;

                // If the chosen column has no rows left, this loop does not run, so that branch
                // ends without a solution.
                while (Zeile != DerHeader)
                {
                    //löungsmatrix
                    LoesungenNode[i1] = Zeile;
                    // i1 is shared by all recursion levels; the decrement at the end of each pass
                    // keeps it equal to the current depth.
                    i1++;

                    for (Node Knoten = Zeile.right; Knoten != Zeile; Knoten = Knoten.right)
                    {
                        // Each node's col names its header, so covering goes through Header[col].
                        Header[Knoten.col].remove(Header);
                    }
                    solve();
                    // Restoring walks left, the reverse of the covering order, so each column is
                    // put back in exactly the state it was in when it was removed.
                    for (Node Knoten = Zeile.left; Knoten != Zeile; Knoten = Knoten.left)
                    {
                        Header[Knoten.col].restore(Header);
                    }
                    // Rows follow down the column through bottom, and the loop ends when it wraps
                    // back to the header.
                    Zeile = Zeile.bottom;

                    //löungsmatrix
                    i1--;
                }
                // Undoes the cover made before the loop, so the structure is as it was when this
                // level was entered.
                DerHeader.restore(Header);
            }
        }

        /// <summary>
        /// Converts the 14 rows in LoesungenNode into an EineLoesung at index loesungsnummer. Every
        /// Stein slot starts as an empty Stein and is filled by the piece whose Id matches, so the
        /// stored order follows Id, not search order.
        /// </summary>
        public void LoesungSpeichern(int loesungsnummer)
        {
            int[] ButtonnummernEinesSteins = new int[8];

            Stein alleSteine1 = new Stein();
            Stein alleSteine2 = new Stein();
            Stein alleSteine3 = new Stein();
            Stein alleSteine4 = new Stein();
            Stein alleSteine5 = new Stein();
            Stein alleSteine6 = new Stein();
            Stein alleSteine7 = new Stein();
            Stein alleSteine8 = new Stein();
            Stein alleSteine9 = new Stein();
            Stein alleSteine10 = new Stein();
            Stein alleSteine11 = new Stein();
            Stein alleSteine12 = new Stein();
            Stein alleSteine13 = new Stein();
            Stein alleSteine14 = new Stein();

            Loesung[loesungsnummer] = new EineLoesung(alleSteine1, alleSteine2, alleSteine3, alleSteine4, alleSteine5, alleSteine6, alleSteine7, alleSteine8, alleSteine9, alleSteine10, alleSteine11, alleSteine12, alleSteine13, alleSteine14);

            for (int i = 0; i < 14; i++) //jedes gefundene stück abspeichern
            {
                Stein ein = new Stein();  //ein Stein einer Lösung
                int AnzahlButtonWirdgenutzt = 0;  //temporär für die schleife
                //id:
                for (int m = 0; m < 14; m++)
                {
                    // Each row holds exactly one piece column, so column m gives Id m+1.
                    if (Matrix[LoesungenNode[i].row, m] == 1) { ein.Id = m + 1; }
                }

                //buttons:
                for (int m = 14; m < 126; m++)
                {
                    // Cell column m maps back to compact index m-14 and then to the 1-based field
                    // button. Example: column 16 gives Buttonnummern[2]+1. Buttonnummern rises
                    // with the compact index, so the buttons come out in ascending field order.
                    if (Matrix[LoesungenNode[i].row, m] == 1) { ButtonnummernEinesSteins[AnzahlButtonWirdgenutzt] = Buttonnummern[m - 14] + 1; AnzahlButtonWirdgenutzt++; }
                }

                ein.ButtonW1 = ButtonnummernEinesSteins[0];
                ein.ButtonW2 = ButtonnummernEinesSteins[1];
                ein.ButtonW3 = ButtonnummernEinesSteins[2];
                ein.ButtonW4 = ButtonnummernEinesSteins[3];
                ein.ButtonW5 = ButtonnummernEinesSteins[4];
                ein.ButtonW6 = ButtonnummernEinesSteins[5];
                ein.ButtonW7 = ButtonnummernEinesSteins[6];
                ein.ButtonW8 = ButtonnummernEinesSteins[7];

                //speichern
                if (ein.Id == 1) { Loesung[loesungsnummer].Stein1 = ein.copy(); }
                if (ein.Id == 2) { Loesung[loesungsnummer].Stein2 = ein.copy(); }
                if (ein.Id == 3) { Loesung[loesungsnummer].Stein3 = ein.copy(); }
                if (ein.Id == 4) { Loesung[loesungsnummer].Stein4 = ein.copy(); }
                if (ein.Id == 5) { Loesung[loesungsnummer].Stein5 = ein.copy(); }
                if (ein.Id == 6) { Loesung[loesungsnummer].Stein6 = ein.copy(); }
                if (ein.Id == 7) { Loesung[loesungsnummer].Stein7 = ein.copy(); }
                if (ein.Id == 8) { Loesung[loesungsnummer].Stein8 = ein.copy(); }
                if (ein.Id == 9) { Loesung[loesungsnummer].Stein9 = ein.copy(); }
                if (ein.Id == 10) { Loesung[loesungsnummer].Stein10 = ein.copy(); }
                if (ein.Id == 11) { Loesung[loesungsnummer].Stein11 = ein.copy(); }
                if (ein.Id == 12) { Loesung[loesungsnummer].Stein12 = ein.copy(); }
                if (ein.Id == 13) { Loesung[loesungsnummer].Stein13 = ein.copy(); }
                if (ein.Id == 14) { Loesung[loesungsnummer].Stein14 = ein.copy(); }
            }
        }

        /// <summary>
        /// Runs a full solve for the 14-piece case. It resets the counters and buttons, builds the
        /// matrix, then the nodes, then runs solve, and finally shows the first solution or a
        /// message. The call returns only after solve has finished; the form stays responsive only
        /// through DoEvents inside solve.
        /// </summary>
        public void LoesungErrechnen()
        {
            btnStart.BackColor = Color.Yellow;
            LoesenIstFertig = false;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;
            btnStart.Text = "STOP"; //vor knoten erzeugen, weil der so lange dauert, aber auch danach nochmal, weil sonst beim stop-klicken noch gewartet werden muss

            // One slot per search depth: each row covers exactly one of the 14 piece columns, so a
            // complete cover uses 14 rows.
            LoesungenNode = new Node[14];
            
            MatrixErzeugen();
            knotenErzeugen();
            solve();
            
            if (Stop)
            {
                // Stop is cleared here so the next run is not cut short at once.
                Stop = false; btnStart.Text = "START";
            }
            btnStart.BackColor = Color.Green;

            if (AnzahlLoesungen == 1) //eine lösung gefunden
            {
                LoesungAnzeigen(0);

                lblGefundeneLoesungen.Visible = true;
                // AngezeigteLoesung is 0 here, so the label reads "Lösung 1 von N".
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1) //mehrere lösungen gefunden 
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;

                lblGefundeneLoesungen.Visible = true;
                LoesungAnzeigen(0);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else //keine lösung gefunden
            {
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!";
            }
            LoesenIstFertig = true;
            btnStart.Text = "START";
        }

        /// <summary>
        /// Turns bin[i] into ranks. Each of the first 14 positions holding 1 gets the next number,
        /// starting at 1; the other positions stay 0. Example: entries 1, 0, 1, 1 give ranks 1, 0,
        /// 2, 3.
        /// </summary>
        public int[] sortstring(int i)
        {
            int[] rang = new int[14];

            int j = 1;
            for (int x = 0; x < 14; x++)
            {
                if (Convert.ToInt32(bin[i][x].ToString()) == 1)
                {
                    rang[x] = j;
                    j++;
                }
            }
            return rang;
        }

        /// <summary>
        /// Chooses the display routine by the number of set cells, eight per piece. 16 cells go to
        /// LoesungAnzeigen2, and so on up to 112 cells, which go to LoesungAnzeigen. Any other
        /// count shows nothing.
        /// </summary>
        public void angezeigenLoesung(int i)
        {
            switch (AnzahlGesetzterFelder)
            {
                case 16: LoesungAnzeigen2(i); break;
                case 24: LoesungAnzeigen3(i); break;
                case 32: LoesungAnzeigen4(i); break;
                case 40: LoesungAnzeigen5(i); break;
                case 48: LoesungAnzeigen6(i); break;
                case 56: LoesungAnzeigen7(i); break;
                case 64: LoesungAnzeigen8(i); break;
                case 72: LoesungAnzeigen9(i); break;
                case 80: LoesungAnzeigen10(i); break;
                case 88: LoesungAnzeigen11(i); break;
                case 96: LoesungAnzeigen12(i); break;
                case 104: LoesungAnzeigen13(i); break;
                case 112: LoesungAnzeigen(i); break;
            }
        }

        /// <summary>
        /// Follows the same flow as LoesungErrechnen, but builds a matrix, a node set and a search
        /// for each entry of bin, setting sortId from sortstring before each one. AnzahlLoesungen
        /// is reset only once, so the count adds up over all entries.
        /// </summary>
        public void LoesungErrechnen13()
        {
            btnStart.BackColor = Color.Yellow;
            LoesenIstFertig = false;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;
            btnStart.Text = "STOP"; //vor knoten erzeugen, weil der so lange dauert, aber auch danach nochmal, weil sonst beim stop-klicken noch gewartet werden muss
            LoesungenNode = new Node[13];
            nueberk13();

            for (int i = 0; i < bin.Length; i++)
            {
                sortId = sortstring(i);
                MatrixErzeugen13(i);
                knotenErzeugen13();
                solve13();
                // Stop ends the loop after the current entry's search has unwound, leaving the
                // remaining entries untried.
                if (Stop) { break; }
            }
            
            
            if (Stop)
            {
                Stop = false; btnStart.Text = "START";
            }
            btnStart.BackColor = Color.Green;

            if (AnzahlLoesungen == 1) //eine lösung gefunden
            {
                // Both the single and the multiple case start the display at solution 0 through
                // LoesungAnzeigen13.
                LoesungAnzeigen13(0);

                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1) //mehrere lösungen gefunden 
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;

                lblGefundeneLoesungen.Visible = true;
                LoesungAnzeigen13(0);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else //keine lösung gefunden
            {
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!";
            }
            LoesenIstFertig = true;
            btnStart.Text = "START";
        }
    }
}
