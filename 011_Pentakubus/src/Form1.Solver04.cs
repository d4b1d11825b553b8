using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        public void loesung4()
        {
            //wieder freigeworden, passieren kann aber nichts. nur falls er da vorher schon rumfummelt.
            clear2();
            //einfärben, Hinweis daß "Berechnungsmodus" an ist. kein Text, der soll nachher kommen, wenn die
            //Berechnung zu Ende ist.
            btnloesung.BackColor = System.Drawing.Color.Yellow;
            //falls er gerade über loesen klickt, obwohl die was am werkeln sind.
            LoesenIstFertig = false;
            //falls schonmal loesen gedrückt wurde, dann sind alle buttonz auf sichtbar, deshalb wieder unsichtbar machen.
            //während der Berechnung soll erstmal nach allen Lösungen gesucht werden.
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            lblLoesungenGefunden.Visible = true;
            lblLoesungenGefunden.Text = "0";
            AngezeigteLoesung = 0;
            //falls zweimal in Folge loesen gedrückt wurde, soll nicht die "voherige" Lösung angezeigt werden, deshalb 0
            btnloesung.Text = "STOP";
            AnzahlLoesungen = 0;
            LoesungenNode = new Node[4];
            sekunden = 0;
            minuten = 0;
            stunden = 0;
            timer1.Start();
            nueberk4();
            // 3060 is the number of ways to choose 4 of the 18 pieces (18*17*16*15/24 = 3060), so
            // each pass builds and searches the matrix for one choice of pieces.
            for (int c = 0; c < 3060; c++)
            {
                // sortId is read by MatrixErzeugen4 to map a piece Id to one of the 4 piece
                // columns, so it must be set for this choice before the matrix is built.
                sortId = sortstring(c);
                MatrixErzeugen4(c);
                knotenErzeugen4();
                // solve4 calls Application.DoEvents, so a click on STOP can set Stop during the
                // search; the check below then skips the remaining choices.
                solve4();
                if (Stop)
                {
                    break;
                }
            }
            // Stop is reset here so that the next press of the button does not end the new search
            // at once.
            if (Stop)
            {
                // The count covers all solutions found, but at most 1000 of them are stored, and
                // only stored ones can be shown.
                Stop = false;
            }
            btnloesung.BackColor = System.Drawing.Color.Green;

            if (AnzahlLoesungen == 1)
            {                
                LoesungAnzeigen4(0);
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() +
                    " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1)
            {                
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblLoesungenGefunden.Visible = true;
                LoesungAnzeigen4(0);
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() +
                    " von " + AnzahlLoesungen.ToString();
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
        /// Hier werden alle 18-stelligen Binärzahlen mit genau vier Einsen erzeugt.
        /// Jede Eins wählt einen der 18 Ausgangssteine für die Berechnung aus.
        /// </summary>
        private void nueberk4()
        {
            // Exactly 3060 strings are collected, one for each choice of 4 pieces out of 18.
            bin = new string[3060];
            int zaehler = 0;
            // 262144 is 2^18, so every 18-bit number is tested once.
            string[] hilfsbin = new string[262144];
            for (int c = 0; c < 262144; c++)
            {
                // Convert.ToString(c, 2) drops leading zeros, so the strings have different
                // lengths until they are padded below.
                hilfsbin[c] = System.Convert.ToString(c, 2);
            }
            //Alle Zahlen durchgehen
            for (int d = 0; d < hilfsbin.Length; d++)
            {
                //wenn diese 4x1 enthalten...
                if (hilfsbin[d].Count(c => c == '1') == 4)
                {
                    //soll der String in bin an der Position von zaehler eingetragen werden
                    bin[zaehler] = hilfsbin[d];
                    // The numbers are scanned in rising order, so bin[0] is 1111 (15), which after
                    // padding selects the last four pieces, Ids 15 to 18.
                    zaehler++;
                }
            }
            //vorne mit Nullen auf 18 Stellen auffüllen
            for (int e = 0; e < bin.Length; e++)
            {
                // After padding, character k of each string selects the piece with Id k+1, as
                // MatrixErzeugen4 expects.
                while (bin[e].Length < 6 * 3)
                {
                    bin[e] = bin[e].Insert(0, "0");
                }
            }
        }
        /// <summary>
        /// Die Funktion geht alle Knopfnummern durch und schreibt die im Spielfeld benutzten Nummern von 0 
        /// aufsteigend in Buttonnummern (höchstens 48). ButtonnummernReverse enthält zu jeder Knopfnummer
        /// wieder die fortlaufende Nummer.
        /// </summary>
        public void ButtonnummernUmrechnen4()
        {
            // Only 48 cell columns exist in the matrix (52 minus 4 piece columns), so no more than
            // 48 board cells get a compact number.
            int zaehler = 0;
            //die Knopfnummern werden der Reihe nach geholt und dann der Reihe nach in den Array eingetragen
            for (int c = 0; c < Welt.Buttonanzahl; c++)
            {
                if (Spielfeld[c] && zaehler < 48)
                {
                    Buttonnummern[zaehler] = c;
                    // ButtonnummernReverse maps a board index to its compact number 0 to 47; that
                    // number plus 4 is the cell's matrix column.
                    ButtonnummernReverse[c] = zaehler;
                    zaehler++;
                }
            }
        }
        /// <summary>
        /// die Matrix wird erzeugt. Die ausgewählten Steine werden über alle Stellen des Spielfelds
        /// bewegt, und wenn ein Stein im Spielfeld und in der Figur liegt, wird die Lage als Zeile
        /// in die Matrix eingetragen, die Zeilen sind je 52 Felder lang.
        /// </summary>
        public void MatrixErzeugen4(int binzaehler)
        {
            // The compact numbering is rebuilt before every matrix, so a board changed since the
            // last run is still mapped correctly.
            ButtonnummernUmrechnen4(); 
            Stein[] Ausgangssteine = AusgangsSteineErzeugen();
            AnzahlZeilen = 0;
            // Each row has 4 piece columns followed by 48 cell columns; rows past AnzahlZeilen
            // stay zero and are never read.
            Matrix = new int[200000, 4 + 6 * 8];
            // The pieces are copied, so moving them below does not change the pieces returned by
            // AusgangsSteineErzeugen.
            Stein[] SteineNichtInsSpielfeldGeschoben = new Stein[1000];
            int ZaehlerFuerSteine = 0;
            //Die Steine, die verwendet werden sollen, werden abgefragt, die anderen nicht
            if (System.Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                for (int c = 0; c < Ausgangssteine.Length; c++)
                {
                    if (Ausgangssteine[c].Id == 1)
                    {
                        SteineNichtInsSpielfeldGeschoben[ZaehlerFuerSteine] = Ausgangssteine[c].copy();
                        ZaehlerFuerSteine++;
                    }
                }
            }
            if (System.Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                for (int c = 0; c < Ausgangssteine.Length; c++)
                {
                    if (Ausgangssteine[c].Id == 2)
                    {
                        SteineNichtInsSpielfeldGeschoben[ZaehlerFuerSteine] = Ausgangssteine[c].copy();
                        ZaehlerFuerSteine++;
                    }
                }
            }
            if (System.Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                for (int c = 0; c < Ausgangssteine.Length; c++)
                {
                    if (Ausgangssteine[c].Id == 3)
                    {
                        SteineNichtInsSpielfeldGeschoben[ZaehlerFuerSteine] = Ausgangssteine[c].copy();
                        ZaehlerFuerSteine++;
                    }
                }
            }
            if (System.Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                for (int c = 0; c < Ausgangssteine.Length; c++)
                {
                    if (Ausgangssteine[c].Id == 4)
                    {
                        SteineNichtInsSpielfeldGeschoben[ZaehlerFuerSteine] = Ausgangssteine[c].copy();
                        ZaehlerFuerSteine++;
                    }
                }
            }
            if (System.Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                for (int c = 0; c < Ausgangssteine.Length; c++)
                {
                    if (Ausgangssteine[c].Id == 5)
                    {
                        SteineNichtInsSpielfeldGeschoben[ZaehlerFuerSteine] = Ausgangssteine[c].copy();
                        ZaehlerFuerSteine++;
                    }
                }
            }
            if (System.Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                for (int c = 0; c < Ausgangssteine.Length; c++)
                {
                    if (Ausgangssteine[c].Id == 6)
                    {
                        SteineNichtInsSpielfeldGeschoben[ZaehlerFuerSteine] = Ausgangssteine[c].copy();
                        ZaehlerFuerSteine++;
                    }
                }
            }
            if (System.Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                for (int c = 0; c < Ausgangssteine.Length; c++)
                {
                    if (Ausgangssteine[c].Id == 7)
                    {
                        SteineNichtInsSpielfeldGeschoben[ZaehlerFuerSteine] = Ausgangssteine[c].copy();
                        ZaehlerFuerSteine++;
                    }
                }
            }
            if (System.Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                for (int c = 0; c < Ausgangssteine.Length; c++)
                {
                    if (Ausgangssteine[c].Id == 8)
                    {
                        SteineNichtInsSpielfeldGeschoben[ZaehlerFuerSteine] = Ausgangssteine[c].copy();
                        ZaehlerFuerSteine++;
                    }
                }
            }
            if (System.Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                for (int c = 0; c < Ausgangssteine.Length; c++)
                {
                    if (Ausgangssteine[c].Id == 9)
                    {
                        SteineNichtInsSpielfeldGeschoben[ZaehlerFuerSteine] = Ausgangssteine[c].copy();
                        ZaehlerFuerSteine++;
                    }
                }
            }
            if (System.Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                for (int c = 0; c < Ausgangssteine.Length; c++)
                {
                    if (Ausgangssteine[c].Id == 10)
                    {
                        SteineNichtInsSpielfeldGeschoben[ZaehlerFuerSteine] = Ausgangssteine[c].copy();
                        ZaehlerFuerSteine++;
                    }
                }
            }
            if (System.Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                for (int c = 0; c < Ausgangssteine.Length; c++)
                {
                    if (Ausgangssteine[c].Id == 11)
                    {
                        SteineNichtInsSpielfeldGeschoben[ZaehlerFuerSteine] = Ausgangssteine[c].copy();
                        ZaehlerFuerSteine++;
                    }
                }
            }
            if (System.Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                for (int c = 0; c < Ausgangssteine.Length; c++)
                {
                    if (Ausgangssteine[c].Id == 12)
                    {
                        SteineNichtInsSpielfeldGeschoben[ZaehlerFuerSteine] = Ausgangssteine[c].copy();
                        ZaehlerFuerSteine++;
                    }
                }
            }
            if (System.Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                for (int c = 0; c < Ausgangssteine.Length; c++)
                {
                    if (Ausgangssteine[c].Id == 13)
                    {
                        SteineNichtInsSpielfeldGeschoben[ZaehlerFuerSteine] = Ausgangssteine[c].copy();
                        ZaehlerFuerSteine++;
                    }
                }
            }
            if (System.Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                for (int c = 0; c < Ausgangssteine.Length; c++)
                {
                    if (Ausgangssteine[c].Id == 14)
                    {
                        SteineNichtInsSpielfeldGeschoben[ZaehlerFuerSteine] = Ausgangssteine[c].copy();
                        ZaehlerFuerSteine++;
                    }
                }
            }
            if (System.Convert.ToInt32(bin[binzaehler][14].ToString()) == 1)
            {
                for (int c = 0; c < Ausgangssteine.Length; c++)
                {
                    if (Ausgangssteine[c].Id == 15)
                    {
                        SteineNichtInsSpielfeldGeschoben[ZaehlerFuerSteine] = Ausgangssteine[c].copy();
                        ZaehlerFuerSteine++;
                    }
                }
            }
            if (System.Convert.ToInt32(bin[binzaehler][15].ToString()) == 1)
            {
                for (int c = 0; c < Ausgangssteine.Length; c++)
                {
                    if (Ausgangssteine[c].Id == 16)
                    {
                        SteineNichtInsSpielfeldGeschoben[ZaehlerFuerSteine] = Ausgangssteine[c].copy();
                        ZaehlerFuerSteine++;
                    }
                }
            }
            if (System.Convert.ToInt32(bin[binzaehler][16].ToString()) == 1)
            {
                for (int c = 0; c < Ausgangssteine.Length; c++)
                {
                    if (Ausgangssteine[c].Id == 17)
                    {
                        SteineNichtInsSpielfeldGeschoben[ZaehlerFuerSteine] = Ausgangssteine[c].copy();
                        ZaehlerFuerSteine++;
                    }
                }
            }
            if (System.Convert.ToInt32(bin[binzaehler][17].ToString()) == 1)
            {
                for (int c = 0; c < Ausgangssteine.Length; c++)
                {
                    if (Ausgangssteine[c].Id == 18)
                    {
                        SteineNichtInsSpielfeldGeschoben[ZaehlerFuerSteine] = Ausgangssteine[c].copy();
                        ZaehlerFuerSteine++;
                    }
                }
            }
            // Every selected piece (with each entry of that Id) is moved through all
            // Welt.Buttonanzahl positions; a position gives a row only if the piece lies in the
            // board and inside the figure.
            for (int c = 0; c < ZaehlerFuerSteine; c++)
            {
                for (int d = 1; d <= Welt.Buttonanzahl; d++)
                {
                    if (SteineNichtInsSpielfeldGeschoben[c].IstImSpielfeld() && 
                        SteinIstInFigur(SteineNichtInsSpielfeldGeschoben[c]))
                    {
                        //Zeilenbezeichnung ermitteln, sortId[Stein IdNummer]- 1
                        Matrix[AnzahlZeilen, sortId[SteineNichtInsSpielfeldGeschoben[c].Id - 1] - 1] = 1;
                        //Die Buttonnummer muss umgerechnet werden;
                        //+4 weil die ersten 4 felder im Array für die Steine frei bleiben müssen.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SteineNichtInsSpielfeldGeschoben[c].ButtonW1 - 1] + 4] = 1;
                        // The ButtonW values are 1-based, hence the -1 before the lookup;
                        // LoesungSpeichern4 adds the 1 back.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SteineNichtInsSpielfeldGeschoben[c].ButtonW2 - 1] + 4] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SteineNichtInsSpielfeldGeschoben[c].ButtonW3 - 1] + 4] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SteineNichtInsSpielfeldGeschoben[c].ButtonW4 - 1] + 4] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SteineNichtInsSpielfeldGeschoben[c].ButtonW5 - 1] + 4] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SteineNichtInsSpielfeldGeschoben[c].ButtonW6 - 1] + 4] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SteineNichtInsSpielfeldGeschoben[c].ButtonW7 - 1] + 4] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SteineNichtInsSpielfeldGeschoben[c].ButtonW8 - 1] + 4] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SteineNichtInsSpielfeldGeschoben[c].ButtonW9 - 1] + 4] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SteineNichtInsSpielfeldGeschoben[c].ButtonW10 - 1] + 4] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SteineNichtInsSpielfeldGeschoben[c].ButtonW11 - 1] + 4] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SteineNichtInsSpielfeldGeschoben[c].ButtonW12 - 1] + 4] = 1;
                        // Each row holds exactly 13 ones: one piece column and 12 cell columns.
                        AnzahlZeilen++;
                    }
                    // The piece moves after the check, so its first position is tested as well.
                    SteineNichtInsSpielfeldGeschoben[c].move();
                }
            }
        }
        /// <summary>
        /// Hier werden die 53 Header-Knoten (Header[0] und die 52 Spalten) erzeugt und zu einem Ring
        /// verbunden. Für jede 1 in den ersten AnzahlZeilen Zeilen der Matrix wird ein Knoten unten in
        /// die Spalte eingehängt, die Knoten einer Zeile werden ebenfalls zu einem Ring verbunden.
        /// </summary>
        public void knotenErzeugen4()
        {
            // Header[0] is the root; Header[1] to Header[52] stand for matrix columns 0 to 51,
            // hence the +1 offsets below.
            Header = new Node[53]; // 52+1
            Node[] knotenZellen = new Node[52];
            for (int a = 0; a < 53; a++)
            {
                Header[a] = new Node();
                //Spaltenname wird der "Index"
                Header[a].col = a;
            }
            //den regulären Header zum Zirkelschluß bringen
            Header[0].left = Header[52];
            Header[52].right = Header[0];
            for (int b = 0; b < 52; b++)
            {
                Header[b].right = Header[b + 1];
                Header[b + 1].left = Header[b];
            }
            //Header ist fertig
            for (int c = 0; c < 52; c++)
            {
                // Each column starts at its header, and new nodes are added below the last one, so
                // rows stay in matrix order within a column.
                knotenZellen[c] = Header[c + 1];
            }
            //knotenZellen enthält jeweils den untersten Knoten jeder Spalte
            for (int d = 0; d < AnzahlZeilen; d++)
            {
                int zeilenzaehler = 0;
                //Alle Nodes in der Zeile zu einem Zirkel zusammenfassen
                Node[] joinToAllNodes = new Node[13];
                for (int c3 = 0; c3 < 52; c3++)
                {
                    if (Matrix[d, c3] == 1)
                    {
                        knotenZellen[c3].insertbottom();
                        knotenZellen[c3] = knotenZellen[c3].bottom;
                        // row keeps the matrix row number, so LoesungSpeichern4 can read the piece
                        // and its cells back from Matrix.
                        knotenZellen[c3].row = d;
                        //der Node, auf dem gerade gearbeitet wird, wird in einem Array eingetragen
                        //und soll nachher in Ring geschaltet werden
                        joinToAllNodes[zeilenzaehler] = knotenZellen[c3];
                        zeilenzaehler++;
                        //zählt die Einsen der Spalte
                        Header[(c3 + 1)].row += 1;
                    }
                }
                //So können die Nodes in einem Ring verpackt werden.
                for (int d1 = 0; d1 < 12; d1++)
                {
                    joinToAllNodes[d1].right = joinToAllNodes[(d1 + 1)];
                    joinToAllNodes[d1 + 1].left = joinToAllNodes[d1];
                    // Closing the ring inside the loop has the same effect as doing it once after
                    // it; the last pass leaves node 12 linked back to node 0.
                    joinToAllNodes[0].left = joinToAllNodes[12];
                    joinToAllNodes[12].right = joinToAllNodes[0];
                }
            }
        }
        /// <summary>
        /// Die Solve-Methode!
        /// </summary>
        public void solve4()
        {
            // This lets the form handle clicks such as STOP while the recursion runs.
            System.Windows.Forms.Application.DoEvents();
            //falls alle Spalten abgedeckt sind, ist eine Lösung gefunden
            if (this.Header[0].right == this.Header[0])
            {
                //höchstens 1000 Lösungen werden gespeichert
                if (AnzahlLoesungen < 1000)
                {
                    LoesungSpeichern4(AnzahlLoesungen);
                }
                // Solutions past 1000 are counted but not stored.
                AnzahlLoesungen++;
                lblLoesungenGefunden.Text = AnzahlLoesungen.ToString();
                //sonst ist auf dem Bildschirm nichts zu sehen bis die Berechnung durch ist
                System.Windows.Forms.Application.DoEvents();
            }
            // A return of 0 ends this branch without trying any rows.
            if (GetShortestColumn(Header[0]) != 0)
            {
                //Rückgabewert von GetShortestColumn - Nummer der kürzesten Spalte
                Node BearbeitetContainer = Header[GetShortestColumn(Header[0])];
                BearbeitetContainer.remove(Header);
                Node node3 = BearbeitetContainer.bottom;
                //alle Zeilen der Spalte durchgehen
                while (node3 != BearbeitetContainer)
                {
                    // i1 is the depth of the recursion; since every solution covers the 4 piece
                    // columns with one row each, LoesungenNode needs 4 entries.
                    LoesungenNode[i1] = node3;
                    i1++;
                    for (Node node4 = node3.right; node4 != node3; node4 = node4.right)
                    {
                        //die übrigen Spalten der Zeile werden herausgenommen
                        Header[node4.col].remove(Header);
                    }
                    //Rekursionsaufruf
                    this.solve4();
                    //die Spalten werden in umgekehrter Richtung wieder eingehängt
                    for (Node node5 = node3.left; node5 != node3; node5 = node5.left)
                    {
                        Header[node5.col].restore(Header);
                    }
                    node3 = node3.bottom;
                    // i1 is decreased only after the next row is fetched, so the slot is
                    // overwritten by the next row at the same depth.
                    i1--;
                }
                // Restoring the chosen column last leaves the matrix as it was before this call,
                // which the caller relies on.
                BearbeitetContainer.restore(Header);
            }
        }
        /// <summary>
        /// Hier wird die Lösung gespeichert. Für jeden der 4 Steine werden die Id und die 12 
        /// Knopfnummern aus der Matrixzeile geholt.
        /// </summary>
        /// <param name="loesungsnummer"></param>
        public void LoesungSpeichern4(int loesungsnummer)
        {
            int[] hilfsbuttonnummern = new int[12];
            Stein stein1 = new Stein();
            Stein stein2 = new Stein();
            Stein stein3 = new Stein();
            Stein stein4 = new Stein();
            Loesung4[loesungsnummer] = new EineLoesung4(stein1, stein2, stein3, stein4);
            for (int c = 0; c < 4; c++)
            {
                Stein steinhilf = new Stein();
                // z1 counts the cell columns of the row; a row has exactly 12, matching
                // hilfsbuttonnummern.
                int z1 = 0;
                for (int c1 = 0; c1 < 4; c1++)
                {
                    //in den ersten 4 Spalten steht, welcher Stein es ist
                    if (Matrix[LoesungenNode[c].row, c1] == 1)
                    {
                        // Id here is the position 1 to 4 among the chosen pieces, not the piece's
                        // Id among the 18.
                        steinhilf.Id = c1 + 1;
                    }
                }
                for (int c2 = 4; c2 < 52; c2++)
                {
                    if (Matrix[LoesungenNode[c].row, c2] == 1)
                    {
                        //die Spalten sind um 4 verschoben, die Buttonnummer wird zurückgerechnet
                        hilfsbuttonnummern[z1] = Buttonnummern[(c2 - 4)] + 1;
                        z1++;
                    }
                }
                //hilfsbuttonnummer wird in den Stein reingeschrieben
                steinhilf.ButtonW1 = hilfsbuttonnummern[0];
                steinhilf.ButtonW2 = hilfsbuttonnummern[1];
                steinhilf.ButtonW3 = hilfsbuttonnummern[2];
                steinhilf.ButtonW4 = hilfsbuttonnummern[3];
                steinhilf.ButtonW5 = hilfsbuttonnummern[4];
                steinhilf.ButtonW6 = hilfsbuttonnummern[5];
                steinhilf.ButtonW7 = hilfsbuttonnummern[6];
                steinhilf.ButtonW8 = hilfsbuttonnummern[7];
                steinhilf.ButtonW9 = hilfsbuttonnummern[8];
                steinhilf.ButtonW10 = hilfsbuttonnummern[9];
                steinhilf.ButtonW11 = hilfsbuttonnummern[10];
                steinhilf.ButtonW12 = hilfsbuttonnummern[11];
                //je nach Stein-ID wird der Stein an entsprechender Stelle übergeben.
                switch (steinhilf.Id)
                {
                    case 1:
                        // Each solution has one row per piece column, so each of Stein1 to Stein4
                        // is filled exactly once.
                        Loesung4[loesungsnummer].Stein1 = steinhilf.copy();
                        break;
                    case 2:
                        Loesung4[loesungsnummer].Stein2 = steinhilf.copy();
                        break;
                    case 3:
                        Loesung4[loesungsnummer].Stein3 = steinhilf.copy();
                        break;
                    case 4:
                        Loesung4[loesungsnummer].Stein4 = steinhilf.copy();
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
