/*
 * Solves a placement puzzle on the cells the user selected by trying every choice of 13 out of 18
 * piece ids and running an exact-cover search for each choice. loesung13 drives the run: nueberk13
 * lists the choices as 18-character bit strings. For each choice, MatrixErzeugen13 fills a 0/1
 * matrix with one row per valid placement, knotenErzeugen13 turns that matrix into circular linked
 * nodes, and solve13 searches recursively. LoesungSpeichern13 converts each complete cover back
 * into button numbers. Matrix, Header, the button index maps and the path stack LoesungenNode are
 * shared fields, so these steps must run in this order for each subset, while solution counts
 * accumulate across all subsets.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;


namespace Pentakubus
{
    public partial class Form1 : Form
    {

        public bool[] Spielfeld;                    // Eine Bool-Array die die Buttons widerspiegelt, die vom Benutzer gedrückt wurden
        /// <summary>
        /// The exact-cover matrix has 169 columns: columns 0 to 12 are the 13 piece slots and
        /// columns 13 to 168 are the 156 selected cells. Only the first AnzahlZeilen rows are in
        /// use.
        /// </summary>
        public int[,] Matrix;
        /// <summary>
        /// Header[0] is the root of the circular column list and Header[1..169] head matrix columns
        /// 0..168. A header's row field is used as the count of nodes in its column.
        /// </summary>
        public Node[] Header;
        /// <summary>
        /// Indexed by the compact cell number 0..155; the value is the 0-based button index.
        /// </summary>
        public int[] Buttonnummern;                 // array wo alle Spielfeld-Buttonnummern gespeichert sind
        public int[] ButtonnummernReverse;          // array wo alle Buttonnummern in ihre einzelnen Spielfeld-Buttonnummern umgekehrt sind
        public int AnzahlZeilen;                    // Anzahl Zeilen in der Matrix
        public bool Stop;                           // Stop-Flag ob Lösungsvorgang abgebrochen wird
        public bool LoesenIstFertig;                // Festellen ob die Lösung-Prozess vorbei ist
        /// <summary>
        /// Stack of the row nodes chosen along the current search path, indexed by i1. It has 13
        /// slots because a full cover uses exactly one row per piece slot.
        /// </summary>
        Node[] LoesungenNode;
        /// <summary>
        /// Current search depth. solve13 increments it before recursing and decrements it after
        /// each candidate row, so it is back at 0 when a subset's search ends.
        /// </summary>
        int i1 = 0;
        public int AnzahlLoesungen = 0;             // Anzahl Gefundenen Lösungen
        public int AngezeigteLoesung = 0;           // aktuell angezeigte Lösung
        /// <summary>
        /// Filled by sortstring for the current subset and indexed by piece Id minus one; the value
        /// minus one gives that piece's column 0..12.
        /// </summary>
        public int[] sortId;
        /// <summary>
        /// One 18-character string of '0' and '1' per subset, where character k stands for piece Id
        /// k+1.
        /// </summary>
        public string[] bin;
        /// <summary>
        /// Holds at most the first 1000 solutions, counted across all subsets together.
        /// </summary>
        public EineLoesung13[] Loesung13;

        /// <summary>
        /// Elapsed-time fields that are set to zero at the start of every run.
        /// </summary>
        public int sekunden;
        public int minuten;
        public int stunden;

        /// <summary>
        /// Runs the whole search on the UI thread. It resets the display and counters, loops over
        /// all subsets, then shows the first solution or a no-solution message.
        /// </summary>
        public void loesung13()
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
            // A fresh 13-slot path stack for this run, one slot per placed piece.
            LoesungenNode = new Node[13];

            sekunden = 0;
            minuten = 0;
            stunden = 0;
            timer1.Start();

            // Must run before the loop because the loop bound is bin.Length.
            nueberk13();

            for (int m = 0; m < bin.Length; m++)
            {
                // The four calls depend on one another: sortId feeds the piece column in
                // MatrixErzeugen13, the matrix feeds knotenErzeugen13, and the nodes feed solve13.
                sortId = sortstring(m);
                MatrixErzeugen13(m);
                knotenErzeugen13();
                solve13();
                // Stop is checked only here, between subsets, so a STOP click during solve13 ends
                // the run after that subset's search completes.
                if (Stop == true)
                    break;

            }


            // Clears the flag so the next run does not break out after its first subset.
            if (Stop == true)
                Stop = false;

            btnloesung.BackColor = Color.Green;
            // With exactly one solution the navigation buttons stay hidden and the label reads
            // "Lösung 1 von 1".
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen13(0);
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblLoesungenGefunden.Visible = true;
                LoesungAnzeigen13(0);
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            if (AnzahlLoesungen == 0)
            {
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Diese Figur hat keine Lösung!";
            }

            LoesenIstFertig = true;
            btnloesung.Text = "START";
            timer1.Stop();
        }

        /// <summary>
        /// Fills bin with every 18-character binary string that has exactly 13 ones, in ascending
        /// numeric order. There are C(18,13) = 8568 such strings, which matches the array size
        /// exactly.
        /// </summary>
        private void nueberk13()
        {


            bin = new string[8568];
            int ibin = 0;
            string[] muster = new string[262144];
            // 262144 = 2^18 covers every 18-bit pattern. Convert.ToString(i, 2) writes no leading
            // zeros, so the shorter strings are padded below.
            for (int i = 0; i < 262144; i++)
            {
                muster[i] = Convert.ToString(i, 2);
            }
            for (int i = 0; i < muster.Length; i++)
            {
                if (muster[i].Count(c => c == '1') == 13)
                {
                    bin[ibin] = muster[i];
                    ibin++;
                }
            }
            // Left-padding to 18 characters makes position k mean piece Id k+1 in every string.
            // For example, 8191 gives "1111111111111", which is padded to "000001111111111111", so
            // bin[0] selects Ids 6 to 18, and the last entry "111111111111100000" selects Ids 1 to
            // 13.
            for (int i = 0; i < bin.Length; i++)
            {
                while (bin[i].Length < 18)
                {
                    bin[i] = "0" + bin[i];
                }
            }
        }

        /// <summary>
        /// Numbers the selected buttons 0, 1, 2 … in button order and records the mapping in both
        /// directions. The cap of 156 equals 13 pieces × 12 cells, the number of cell columns.
        /// Example: if the selected 0-based buttons start 5, 9, 12, then Buttonnummern starts 5, 9,
        /// 12 and ButtonnummernReverse[12] = 2. Entries for unselected buttons are not written
        /// here.
        /// </summary>
        public void ButtonnummernUmrechnen13()
        {
            int z = 0;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i] == true && z < 156)
                {
                    Buttonnummern[z] = i;
                    ButtonnummernReverse[i] = z;
                    z++;
                }
            }
        }

        /// <summary>
        /// Builds the placement rows for subset number binzaehler of bin.
        /// </summary>
        public void MatrixErzeugen13(int binzaehler)
        {
            // The reverse map has to be current before any cell column is computed below.
            ButtonnummernUmrechnen13();                     // Buttonarray umwandeln
            Stein[] ausgangssteine = AusgangsSteineErzeugen();      // alle Steine erzeugen
            AnzahlZeilen = 0;                               // Anzahl Zeilen in der Matrix
            // A new matrix on each call, so rows from the previous subset are gone. There is room
            // for 200000 placement rows across 169 columns.
            Matrix = new int[200000, 169];                  // Matrix in der Mitte der Exact-Cover-Matrix wird erzeugt mit 200000 Zeilen-Ressouce
            // Copies are stored here so that moving them leaves ausgangssteine unchanged; there is
            // room for 1000 copies.
            Stein[] steinzwischen = new Stein[1000];        // Zwischenspeicher der Steine
            int anzahlmemoryschritte = 0;                   // Anzahl im Steinzwischenspeicher
            // Each of the 18 blocks below tests character k of the subset string. A '1' converts
            // to 1 and copies every starting stone whose Id is k+1.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                for (int p = 0; p < ausgangssteine.Length; p++)
                {
                    if (ausgangssteine[p].Id == 1)
                    {
                        steinzwischen[anzahlmemoryschritte] = ausgangssteine[p].copy();
                        anzahlmemoryschritte++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                for (int p = 0; p < ausgangssteine.Length; p++)
                {
                    if (ausgangssteine[p].Id == 2)
                    {
                        steinzwischen[anzahlmemoryschritte] = ausgangssteine[p].copy();
                        anzahlmemoryschritte++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                for (int p = 0; p < ausgangssteine.Length; p++)
                {
                    if (ausgangssteine[p].Id == 3)
                    {
                        steinzwischen[anzahlmemoryschritte] = ausgangssteine[p].copy();
                        anzahlmemoryschritte++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                for (int p = 0; p < ausgangssteine.Length; p++)
                {
                    if (ausgangssteine[p].Id == 4)
                    {
                        steinzwischen[anzahlmemoryschritte] = ausgangssteine[p].copy();
                        anzahlmemoryschritte++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                for (int p = 0; p < ausgangssteine.Length; p++)
                {
                    if (ausgangssteine[p].Id == 5)
                    {
                        steinzwischen[anzahlmemoryschritte] = ausgangssteine[p].copy();
                        anzahlmemoryschritte++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                for (int p = 0; p < ausgangssteine.Length; p++)
                {
                    if (ausgangssteine[p].Id == 6)
                    {
                        steinzwischen[anzahlmemoryschritte] = ausgangssteine[p].copy();
                        anzahlmemoryschritte++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                for (int p = 0; p < ausgangssteine.Length; p++)
                {
                    if (ausgangssteine[p].Id == 7)
                    {
                        steinzwischen[anzahlmemoryschritte] = ausgangssteine[p].copy();
                        anzahlmemoryschritte++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                for (int p = 0; p < ausgangssteine.Length; p++)
                {
                    if (ausgangssteine[p].Id == 8)
                    {
                        steinzwischen[anzahlmemoryschritte] = ausgangssteine[p].copy();
                        anzahlmemoryschritte++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                for (int p = 0; p < ausgangssteine.Length; p++)
                {
                    if (ausgangssteine[p].Id == 9)
                    {
                        steinzwischen[anzahlmemoryschritte] = ausgangssteine[p].copy();
                        anzahlmemoryschritte++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                for (int p = 0; p < ausgangssteine.Length; p++)
                {
                    if (ausgangssteine[p].Id == 10)
                    {
                        steinzwischen[anzahlmemoryschritte] = ausgangssteine[p].copy();
                        anzahlmemoryschritte++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                for (int p = 0; p < ausgangssteine.Length; p++)
                {
                    if (ausgangssteine[p].Id == 11)
                    {
                        steinzwischen[anzahlmemoryschritte] = ausgangssteine[p].copy();
                        anzahlmemoryschritte++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                for (int p = 0; p < ausgangssteine.Length; p++)
                {
                    if (ausgangssteine[p].Id == 12)
                    {
                        steinzwischen[anzahlmemoryschritte] = ausgangssteine[p].copy();
                        anzahlmemoryschritte++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                for (int p = 0; p < ausgangssteine.Length; p++)
                {
                    if (ausgangssteine[p].Id == 13)
                    {
                        steinzwischen[anzahlmemoryschritte] = ausgangssteine[p].copy();
                        anzahlmemoryschritte++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                for (int p = 0; p < ausgangssteine.Length; p++)
                {
                    if (ausgangssteine[p].Id == 14)
                    {
                        steinzwischen[anzahlmemoryschritte] = ausgangssteine[p].copy();
                        anzahlmemoryschritte++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][14].ToString()) == 1)
            {
                for (int p = 0; p < ausgangssteine.Length; p++)
                {
                    if (ausgangssteine[p].Id == 15)
                    {
                        steinzwischen[anzahlmemoryschritte] = ausgangssteine[p].copy();
                        anzahlmemoryschritte++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][15].ToString()) == 1)
            {
                for (int p = 0; p < ausgangssteine.Length; p++)
                {
                    if (ausgangssteine[p].Id == 16)
                    {
                        steinzwischen[anzahlmemoryschritte] = ausgangssteine[p].copy();
                        anzahlmemoryschritte++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][16].ToString()) == 1)
            {
                for (int p = 0; p < ausgangssteine.Length; p++)
                {
                    if (ausgangssteine[p].Id == 17)
                    {
                        steinzwischen[anzahlmemoryschritte] = ausgangssteine[p].copy();
                        anzahlmemoryschritte++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][17].ToString()) == 1)
            {
                for (int p = 0; p < ausgangssteine.Length; p++)
                {
                    if (ausgangssteine[p].Id == 18)
                    {
                        steinzwischen[anzahlmemoryschritte] = ausgangssteine[p].copy();
                        anzahlmemoryschritte++;
                    }
                }
            }


            // For each copied stone the inner loop tests the current position and then moves it,
            // Buttonanzahl times. The tested positions are therefore the start and the next
            // Buttonanzahl-1 positions produced by move.
            for (int alleSteine = 0; alleSteine < anzahlmemoryschritte; alleSteine++)
                for (int bewegungen = 1; bewegungen <= Welt.Buttonanzahl; bewegungen++)
                {
                    // Only placements that lie in the playing field and entirely within the user's
                    // figure become matrix rows.
                    if (steinzwischen[alleSteine].IstImSpielfeld() && SteinIstInFigur(steinzwischen[alleSteine]) == true)
                    {
                        // The piece column is sortId[Id-1]-1, so the 13 chosen Ids occupy columns
                        // 0..12. Each row gets one piece column and twelve cell columns, 13 ones
                        // in all, which knotenErzeugen13 relies on.
                        Matrix[AnzahlZeilen, sortId[steinzwischen[alleSteine].Id - 1] - 1] = 1;
                        // ButtonW values are 1-based, so subtracting 1 gives the button index. The
                        // reverse map then gives the compact number 0..155, and adding 13 skips
                        // the piece columns. Example: ButtonW1 = 13 gives button 12, then compact
                        // 2, then column 15.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[steinzwischen[alleSteine].ButtonW1 - 1] + 13] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[steinzwischen[alleSteine].ButtonW2 - 1] + 13] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[steinzwischen[alleSteine].ButtonW3 - 1] + 13] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[steinzwischen[alleSteine].ButtonW4 - 1] + 13] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[steinzwischen[alleSteine].ButtonW5 - 1] + 13] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[steinzwischen[alleSteine].ButtonW6 - 1] + 13] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[steinzwischen[alleSteine].ButtonW7 - 1] + 13] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[steinzwischen[alleSteine].ButtonW8 - 1] + 13] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[steinzwischen[alleSteine].ButtonW9 - 1] + 13] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[steinzwischen[alleSteine].ButtonW10 - 1] + 13] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[steinzwischen[alleSteine].ButtonW11 - 1] + 13] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[steinzwischen[alleSteine].ButtonW12 - 1] + 13] = 1;
                        AnzahlZeilen++;

                    }
                    // The move happens whether or not the position was accepted, so every stone
                    // walks the same sequence of positions.
                    steinzwischen[alleSteine].move();                           // alle Steine in alle Richtungen bewegen
                }
        }

        /// <summary>
        /// Builds the linked node structure from the first AnzahlZeilen rows of Matrix. Every data
        /// node hangs under its column header and is ringed with the other nodes of its row.
        /// </summary>
        public void knotenErzeugen13()
        {
            // Zusätzliche Header-Spalte
            Header = new Node[170];
            Node[] ziel = new Node[169];
            for (int hz = 0; hz < 170; hz++)                                                            // Erstelle Header
            {
                Header[hz] = new Node();
                Header[hz].col = hz;
            }
            // Closes the header ring so that Header[0] is both reachable from and linked to the
            // last header.
            Header[0].left = Header[169];                                                               // Verkette Steine
            Header[169].right = Header[0];
            for (int hz = 0; hz < 169; hz++)
            {
                Header[hz].right = Header[hz + 1];
                Header[hz + 1].left = Header[hz];
            }

            // ziel[j] is the current bottom node of column j and starts at header j+1. Each new
            // node is appended below the previous one, so column order follows row order.
            for (int j = 0; j < 169; j++)                                                               // Header in die oberen Zellen kopieren
            {
                ziel[j] = Header[j + 1];
            }
            for (int i = 0; i < AnzahlZeilen; i++)                                                  // erstelle Einträge in Zeilen von links nach rechts
            {
                int zweiterzaehler = 0;
                // Collects the 13 nodes of one row. A row with fewer than 13 ones would leave null
                // entries here, and linking would fail.
                Node[] zeilen12 = new Node[13];
                for (int j = 0; j < 169; j++)                                                           // gehe Zeile durch
                {
                    if (Matrix[i, j] == 1)                                                              // Eintrag gefunden in Matrix[i,j]
                    {
                        // solve13 looks up Header[zgn.col], so nodes created here must carry the
                        // column index j+1 of their header.
                        ziel[j].insertbottom();                                                         // einfügen neuer Knoten
                        ziel[j] = ziel[j].bottom;                                                       // Eins runter
                        ziel[j].row = i;                                                                // Rowspeicherort = i
                        zeilen12[zweiterzaehler] = ziel[j];
                        zweiterzaehler++;
                        // Counts the nodes in this column, which gives the column length.
                        Header[j + 1].row++;
                    }
                }
                // Links the 13 nodes left to right in column order and closes the ring from node
                // 12 back to node 0. A walk from any node in solve13 therefore visits the other 12
                // and stops when it returns to the start.
                for (int o = 0; o < 12; o++)                                                            // Verkettung der letzen Elemente der gleichen Zeile
                {

                    zeilen12[o].right = zeilen12[o + 1];
                    zeilen12[o + 1].left = zeilen12[o];
                    zeilen12[0].left = zeilen12[12];
                    zeilen12[12].right = zeilen12[0];
                }
            }
        }

        /// <summary>
        /// Recursive exact-cover search with dancing links. It covers a column, tries each row in
        /// it, covers that row's other columns, recurses, then undoes the covers in reverse order.
        /// </summary>
        public void solve13()                                                                           // rekursive Prozedur zum Lösen der Matrix
        {
            // Called on every recursion so the form stays responsive and a STOP click can set
            // Stop.
            Application.DoEvents();
            // An empty header ring means every piece column and every cell column is covered
            // exactly once, so LoesungenNode[0..12] holds a complete solution.
            if (Header[0].right == Header[0])                                                           // Rechter Anfang = Rechter Ende... STOP
            {
                // Only the first 1000 solutions are stored, while the counter keeps counting
                // beyond that.
                if (AnzahlLoesungen < 1000)
                    LoesungSpeichern13(AnzahlLoesungen);
                AnzahlLoesungen++;
                lblLoesungenGefunden.Text = AnzahlLoesungen.ToString();     // lblLoesungenGefunden = Anzahl Gefundenen Lösungen
                Application.DoEvents();
            }
            // The search continues only when a nonzero column index comes back; index 0 is the
            // root.
            if (GetShortestColumn(Header[0]) != 0)                                                          // kürzeste Spalte aus Matrix suchen
            {
                Node shortestcol = Header[GetShortestColumn(Header[0])];                                    // kürzeste Spalte neu erstellen
                // Covers the chosen column before trying its rows, so no other row in it can be
                // picked deeper down.
                shortestcol.remove(Header);                                                                 // kürzeste Spalte entfernen
                Node rez = shortestcol.bottom;                                                              // Zeiger um eins runter
                while (rez != shortestcol)                                                                  //  Zeiger nicht aus gleichem Node
                {
                    // Pushes the candidate row onto the path at the current depth.
                    LoesungenNode[i1] = rez;
                    i1++;
                    // Covers every other column of this row by walking right around the row ring.
                    for (Node zgn = rez.right; zgn != rez; zgn = zgn.right)                                 // zgn = Zeiger um eins nach rechts
                    {
                        Header[zgn.col].remove(Header);                                                     // Spalte entfernen
                    }
                    solve13();                                                                              // rekursive Aufruf
                    // Uncovering walks left, the reverse of the covering order. This way each
                    // restore undoes exactly the last remaining removal and the links come back
                    // intact.
                    for (Node zgn = rez.left; zgn != rez; zgn = zgn.left)                                   // linker Zeiger um eins links
                    {
                        Header[zgn.col].restore(Header);                                                    // Spalte wiederherstellen
                    }
                    // Moves to the next candidate row and pops the path entry.
                    rez = rez.bottom;                                                                       // um eins runter
                    i1--;
                }
                // Uncovers the chosen column so the caller sees the structure exactly as it was
                // before this call.
                shortestcol.restore(Header);                                                                // Spalte wiederherstellen
            }
        }
        
        /// <summary>
        /// Converts the current path into a stored EineLoesung13 at loesungsnummer. It reads row
        /// indices from Matrix, which still holds this subset's rows because solve13 calls it
        /// before the next MatrixErzeugen13.
        /// </summary>
        public void LoesungSpeichern13(int loesungsnummer)                                                  // speichere die Lösung (Saving the Solutions)
        {
            // Reused for every piece; each iteration overwrites all 12 entries because each row
            // has exactly 12 cell ones.
            int[] weiterschicken = new int[12];

            Stein alls1= new Stein();
            Stein alls2 = new Stein();
            Stein alls3 = new Stein();
            Stein alls4 = new Stein();
            Stein alls5 = new Stein();
            Stein alls6 = new Stein();
            Stein alls7 = new Stein();
            Stein alls8 = new Stein();
            Stein alls9 = new Stein();
            Stein alls10 = new Stein();
            Stein alls11 = new Stein();
            Stein alls12 = new Stein();
            Stein alls13 = new Stein();



            // Placeholder stones so every slot holds an object; the switch below replaces each of
            // them.
            Loesung13[loesungsnummer] = new EineLoesung13(alls1, alls2, alls3, alls4, alls5, alls6, alls7, alls8, alls9, alls10, alls11, alls12, alls13);                             	// alle Steine entsprechend ihrer Buttons zugeordnen und nummerieren
            for (int i = 0; i < 13; i++)                                                    // gefundene Lösung
            {
                Stein zwischen13 = new Stein();                                                    // temporärer Stein
                int zaehler = 0;
                // The piece column index plus one becomes Id. This is the slot number assigned
                // through sortId, which need not equal the original piece Id.
                for (int j = 0; j < 13; j++)                                                // zuordnung des Steines
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        zwischen13.Id = j+1;
                    }
                       
                }
                // Scans the cell columns in ascending order, so ButtonW1..ButtonW12 come out in
                // button order. Buttonnummern[j-13]+1 turns the column back into a 1-based button
                // number; for example, column 15 gives Buttonnummern[2] = 12 and then 13.
                for (int j = 13; j < 169; j++)                                                         // zuordnung der Steine in dem Muster
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        weiterschicken[zaehler] = Buttonnummern[j-13] + 1;
                        zaehler++;
                    }
                }
                zwischen13.ButtonW1 = weiterschicken[0];
                zwischen13.ButtonW2 = weiterschicken[1];
                zwischen13.ButtonW3 = weiterschicken[2];
                zwischen13.ButtonW4 = weiterschicken[3];
                zwischen13.ButtonW5 = weiterschicken[4];
                zwischen13.ButtonW6 = weiterschicken[5];
                zwischen13.ButtonW7 = weiterschicken[6];
                zwischen13.ButtonW8 = weiterschicken[7];
                zwischen13.ButtonW9 = weiterschicken[8];
                zwischen13.ButtonW10 = weiterschicken[9];
                zwischen13.ButtonW11 = weiterschicken[10];
                zwischen13.ButtonW12 = weiterschicken[11];
                // Each of the 13 path rows has a different piece column, so every slot from Stein1
                // to Stein13 is replaced exactly once.
                switch (zwischen13.Id)                                                       
                {
                    case 1: Loesung13[loesungsnummer].Stein1 = zwischen13.copy(); break;
                    case 2: Loesung13[loesungsnummer].Stein2 = zwischen13.copy(); break;
                    case 3: Loesung13[loesungsnummer].Stein3 = zwischen13.copy(); break;
                    case 4: Loesung13[loesungsnummer].Stein4 = zwischen13.copy(); break;
                    case 5: Loesung13[loesungsnummer].Stein5 = zwischen13.copy(); break;
                    case 6: Loesung13[loesungsnummer].Stein6 = zwischen13.copy(); break;
                    case 7: Loesung13[loesungsnummer].Stein7 = zwischen13.copy(); break;
                    case 8: Loesung13[loesungsnummer].Stein8 = zwischen13.copy(); break;
                    case 9: Loesung13[loesungsnummer].Stein9 = zwischen13.copy(); break;
                    case 10: Loesung13[loesungsnummer].Stein10 = zwischen13.copy(); break;
                    case 11: Loesung13[loesungsnummer].Stein11 = zwischen13.copy(); break;
                    case 12: Loesung13[loesungsnummer].Stein12 = zwischen13.copy(); break;
                    case 13: Loesung13[loesungsnummer].Stein13 = zwischen13.copy(); break;
                }


            }
        }
    }
}
