namespace Pentomino3D_DLX
{
    using System;
    using System.Linq;
    using System.Windows.Forms;

    public partial class FormMain : Form
    {
        /// <summary>
        /// Builds the Dancing Links grid from Matrix: Header[0] is the root and Header[1..24] stand
        /// for Matrix columns 0..23, so Matrix column col always belongs to Header[col + 1].
        /// </summary>
        public void knotenErzeugen4()
        {
            // der Kopf
            Header = new Node[25];          // hier werden die Spaltenköpfe reingelegt 25: Kopf + 4 Stein- und 20 Feldspalten
            // knoten[i] holds the lowest node added so far in column i, so each new row node is
            // hung below the previous one and the columns keep the order of the Matrix rows.
            Node[] knoten = new Node[24];   // 24 = 4 Stein- und 20 Feldspalten
            for (int i = 0; i < 25; i++)
            {
                Header[i] = new Node();     // 25 Spaltenknoten werden angelegt und im Array abgelegt
                Header[i].col = i;          // die 25 Knoten bekommen den Spaltenpointer
            }
            // The root and the 24 column heads form one circular list, so walking right from
            // Header[0] reaches every column and comes back to the root.
            Header[0].left = Header[24];
            Header[24].right = Header[0];
            for (int i = 0; i < 24; i++)
            {
                Header[i].right = Header[i + 1];    // aufbau der Spaltenknoten-Liste
                Header[i + 1].left = Header[i];
            }
            // aufbau der Zeilenknoten-Liste
            for (int i = 0; i < 24; i++)        //hier werden die Anfangsknoten in das Array der Spaltenknoten gelegt
                knoten[i] = Header[i + 1];
            // Each row is assumed to hold exactly six ones: one for the piece (columns 0..3) and
            // five for its cells (columns 4..23). Ring has room for only six nodes.
            for (int row = 0; row < AnzahlZeilen; row++)  // ich laufe durchs Feld durch und erzeuge die vertikalen Ringe aus Knoten
            {
                int zaehlerKnoten = 0;
                Node[] Ring = new Node[6];     // ein notwendiger Zeilenring hat 6 Knoten
                for (int col = 0; col < 24; col++)  
                    if (Matrix[row, col] == 1)          // wenn dort wirklih ein Punkt ist....
                    {
                        // insertbottom adds below the current lowest node, which is why
                        // knoten[col] moves down to the new node right after.
                        knoten[col].insertbottom();     // erzeuge einen (Zeilen-)Knoten
                        knoten[col] = knoten[col].bottom;
                        knoten[col].row = row;
                        Ring[zaehlerKnoten] = knoten[col];  // sichere ihn im Array Ring
                        zaehlerKnoten++;

                        // Header.row is used as the column size counter, which lets
                        // GetShortestColumn pick the column with the fewest rows.
                        Header[col + 1].row++;            // erhöhe die Anzahl der Steine in dieser Spalte
                    }
                // durchlaufen des eben gesicherten 'Rings' den erzeuterten Knoten und ringfoermige Listeneintraege machen
                for (int n = 0; n < 5; n++)
                {
                    // Closes the six row nodes into a horizontal ring. For example, Ring[5].right
                    // goes back to Ring[0].
                    Ring[n].right = Ring[n + 1];
                    Ring[n + 1].left = Ring[n];
                    Ring[0].left = Ring[5];
                    Ring[5].right = Ring[0];
                }
            }
        }

        /// <summary>
        /// Recursive exact-cover search. LoesungenNode[0..i1-1] holds the rows chosen so far, and
        /// each cover done on the way down is undone in reverse order on the way back.
        /// </summary>
        public void solve4()
        {
            // sobald der rechte Nachbar des Kopfes wieder der Kopf selber ist, hat man eine Lösung gefunden und sie kann ausgegeben werden
            if (Header[0].right == Header[0])
            {
                // Only the first 1000 solutions are stored, but AnzahlLoesungen keeps counting.
                // The count can exceed the number of filled Loesung4 slots.
                if (AnzahlLoesungen < 1000)
                    LoesungSpeichern4(AnzahlLoesungen);
                AnzahlLoesungen++;
                lblLoesungenGefunden.Text = AnzahlLoesungen.ToString();

                // Lets the form handle clicks while the search runs. This is how a STOP click can
                // set Stop; GetShortestColumn then returns 0 and solve4 unwinds.
                Application.DoEvents();
            }
            // finden des kürzesten Spaltenstücks
            // Es werden spaltenweise die Buttons entfernt, d.h. die zugehörigen Zeilen entfernt.
            // Ziel: eine leere Matrix herstellen mit Hilfe von minimaler zu entfernende Anzahl
            // Vom Spaltenkopf mit der geringsten Spaltenzeilen-Anzahl werden die Anschlussknoten nacheinander entfernt
            // dann werden die Zeilenknoten entfernt und von da aus jeder wieder entfernt
            if (GetShortestColumn(Header[0]) != 0)
            {
                // Branches on the column with the fewest rows to keep the search tree small.
                Node c = Header[GetShortestColumn(Header[0])];
                c.remove(Header);              // entferne den Anfangsknoten erstmal

                Node r = c.bottom;
                while (r != c)
                {
                    // i1 is the current depth. With four pieces a full solution fills
                    // LoesungenNode[0..3].
                    LoesungenNode[i1] = r;   // Zeilen in einem Node-Array ablegen, damit wird die Lösung zusammengesetzt

                    i1++;
                    // Covers the other columns of the chosen row going right. The restore below
                    // goes left so the links are undone in the opposite order.
                    for (Node j1 = r.right; j1 != r; j1 = j1.right)     // entferne die Anschlußknoten 
                        Header[j1.col].remove(Header);
                    // nun sind alle Spalten, die den Punkt vorher hatten, entfernt
                    // dann wird das Ganze rekursiv für die leere Matrix aufgerufen
                    solve4();
                    // wenn die leere Matrix dabei rauskommt, wird die Lösung gerade ausgegeben und es kommt zurück
                    // um einen Schritt rückgängig zu machen
                    for (Node j1 = r.left; j1 != r; j1 = j1.left)
                        Header[j1.col].restore(Header);
                    // The next candidate row in column c is tried only after the grid has been
                    // restored to the state before r.
                    r = r.bottom;
                    i1--;
                }
                c.restore(Header);              // am Schluß auch den Anfangsknoten wieder restaurieren
            }
        }
        /// <summary>
        /// Converts the four chosen rows into four Stein objects. Columns 0..3 give the piece Id
        /// (1..4), and columns 4..23 give the cell buttons.
        /// </summary>
        public void LoesungSpeichern4(int loesungsnummer)
        {
            // 5 Buttons kommen vor
            int[] alleButtons = new int[5];
            // erstmal 4 neue Pentominos erstellen, die aus den vier Linien zusammengebaut werden müssen
            Stein stein1 = new Stein();
            Stein stein2 = new Stein();
            Stein stein3 = new Stein();
            Stein stein4 = new Stein();
            Loesung4[loesungsnummer] = new EineLoesung4(stein1, stein2, stein3, stein4);

            // The loop reads LoesungenNode[0..3], so it must be called while the recursion still
            // holds a full solution.
            for (int i = 0; i < 4; i++)
            {
                Stein testA = new Stein();
                int j = 0;
                // Steinnnummern eintragen
                for (int x = 0; x <= 3; x++)

                    if (Matrix[LoesungenNode[i].row, x] == 1)
                    {
                        testA.Id = x + 1;
                    }
                // alle Buttonettiketten ablegen 
                for (int x = 4; x < 24; x++)
                    if (Matrix[LoesungenNode[i].row, x] == 1)
                    {
                        // Matrix column x maps back to board index Buttonnummern[x - 4], and the
                        // stored button number is that index plus one. This assumes exactly five
                        // button columns per row, because alleButtons has five slots.
                        alleButtons[j] = Buttonnummern[x - 4] + 1;
                        j++;
                    }

                testA.ButtonW1 = alleButtons[0];
                testA.ButtonW2 = alleButtons[1];
                testA.ButtonW3 = alleButtons[2];
                testA.ButtonW4 = alleButtons[3];
                testA.ButtonW5 = alleButtons[4];
                // An Id outside 1..4, including 0 when no piece column is set, matches no case and
                // is not stored.
                switch (testA.Id)
                {
                    case 1:
                        {
                            Loesung4[loesungsnummer].Stein1 = testA.copy();
                            break;
                        }
                    case 2:
                        {
                            Loesung4[loesungsnummer].Stein2 = testA.copy();
                            break;
                        }
                    case 3:
                        {
                            Loesung4[loesungsnummer].Stein3 = testA.copy();
                            break;
                        }
                    case 4:
                        {
                            Loesung4[loesungsnummer].Stein4 = testA.copy();
                            break;
                        }

                }
            }

        }
        /// <summary>
        /// Runs one search per pattern in bin and stops once Stop has
        /// been set.
        /// </summary>
        public void LoesungErrechnen4() 
        {
            // bereite Steuerelemente, Variablen vor..........
            AnzahlLoesungen = 0;
            LoesenIstFertig = false;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            lblLoesungenGefunden.Visible = true;
            lblLoesungenGefunden.Text = "0";
            AngezeigteLoesung = 0; // die Anzahl der aktuell angezeigten Lösung, ist in der Regel gleich der Anzahl der bereits gefundenen
            btnloesung.Text = "STOP";
            // die Knoten werden im Array Loesungsnode abgelegt 
            LoesungenNode = new Node[4]; 


            nueberk4();// hiermit wird quasi das Spielfeld gesetzt
            for (int i = 0; i < bin.Length; i++)
            {
                sortId = sortstring(i);   //sortId sorgt dafür, dass die erkannten Pentominos nicht mit der Anzeige der Lösung verwechselt wird
                    // sortId wird erstellt, nachdem ButtonNummern umgerechnet worden sind
                matrixErzeugen4(i);
                // The grid is rebuilt for every pattern because matrixErzeugen4 writes a new
                // Matrix each time.
                knotenErzeugen4();          // erzeugt die Knoten aus der Matrix, die Rekursion ist solve4
                solve4();
                if (Stop)
                {
                    break;              // wenn Anwender diesen Vorgang gestoppt hat
                }
            }
            if (Stop)
            {
                Stop = false;
                btnloesung.Text = "START";
            }
            // One solution needs no browse buttons; for several, btnVor and btnZurueck become
            // visible.
            if (AnzahlLoesungen == 1)
            {
                anzeigendeLoesung(0);
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + AnzahlLoesungen;

            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblLoesungenGefunden.Visible = true;
                anzeigendeLoesung(0);
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + AnzahlLoesungen;

            }
            else
            {
                label1.Visible = false;
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Diese Figur hat keine Lösung!";
            }
            if (Stop)
            {
                Stop = false;
                btnloesung.Text = "START";
            }
            btnloesung.Text = "START";
            LoesenIstFertig = true;
        }

        public void LoesungAnzeigen3(int i)
        {
            anzeige(reId(Loesung3[i].Stein1), Loesung3[i].Stein1.ButtonW1);
            anzeige(reId(Loesung3[i].Stein1), Loesung3[i].Stein1.ButtonW2);
            anzeige(reId(Loesung3[i].Stein1), Loesung3[i].Stein1.ButtonW3);
            anzeige(reId(Loesung3[i].Stein1), Loesung3[i].Stein1.ButtonW4);
            anzeige(reId(Loesung3[i].Stein1), Loesung3[i].Stein1.ButtonW5);
            anzeige(reId(Loesung3[i].Stein2), Loesung3[i].Stein2.ButtonW1);
            anzeige(reId(Loesung3[i].Stein2), Loesung3[i].Stein2.ButtonW2);
            anzeige(reId(Loesung3[i].Stein2), Loesung3[i].Stein2.ButtonW3);
            anzeige(reId(Loesung3[i].Stein2), Loesung3[i].Stein2.ButtonW4);
            anzeige(reId(Loesung3[i].Stein2), Loesung3[i].Stein2.ButtonW5);
            anzeige(reId(Loesung3[i].Stein3), Loesung3[i].Stein3.ButtonW1);
            anzeige(reId(Loesung3[i].Stein3), Loesung3[i].Stein3.ButtonW2);
            anzeige(reId(Loesung3[i].Stein3), Loesung3[i].Stein3.ButtonW3);
            anzeige(reId(Loesung3[i].Stein3), Loesung3[i].Stein3.ButtonW4);
            anzeige(reId(Loesung3[i].Stein3), Loesung3[i].Stein3.ButtonW5);
        }
        /// <summary>
        /// produziert alle Binaerzahlen mit 12 Stellen und 3 Einsern und dem Ergebnis im Array bin
        /// </summary>
        private void nueberk3()
        {

            // C(12,3) = 12·11·10 / 6 = 220, so the array is filled exactly.
            bin = new string[220];              // es gibt 220 12-bit-Binaerzahlen mit drei Einsern
            int z = 0;
            string[] alle = new string[1 << 12];
            for (int x = 0; x < (1 << 12); x++)     // es gibt 4096 12-bit-Binaerzahlen
                alle[x] = Convert.ToString(x, 2);
            for (int j = 0; j < alle.Length; j++)
            {
                // The patterns are kept in ascending numeric order.
                if (alle[j].Count(c => c == '1') == 3)
                {
                    bin[z] = alle[j];
                    z++;
                }
            }
            for (int y = 0; y < bin.Length; y++)
            {
                while (bin[y].Length < 12)              // Zahlen auf 12 bit auffüllen
                    bin[y] = "0" + bin[y];
            }
            
        }

        /// <summary>
        /// macht aus der boolean-Matrix die ersten Buttonnummern als array zusammen
        /// </summary>
        public void ButtonnummernUmrechnen3()
        {

            // At most 15 set board positions are taken, in ascending board index, and later ones
            // are ignored.
            Buttonnummern = new int[15];
            ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int z = 0;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if ((Spielfeld[i] == true) && (z < 15)) // nur die ersten 15 belegten Positionen
                {
                    Buttonnummern[z] = i;
                    // Maps a board index back to its compact position. Positions that are not set
                    // keep 0, which is the same value as the first set position.
                    ButtonnummernReverse[i] = z;
                    z++;
                }
            }
        }

    }
}
