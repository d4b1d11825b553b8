/*
 * Solves an exact-cover puzzle for eight five-cell pieces with Dancing Links, and provides helpers
 * for the seven-piece case. LoesungErrechnen8 steps through every entry of bin. For each one it
 * calls sortstring, matrixErzeugen8, knotenErzeugen8 and solve8 in that order: the 0/1 Matrix must
 * exist before knotenErzeugen8 links it into nodes, and the links must exist before solve8
 * searches them. solve8 records the rows of the current partial solution in LoesungenNode through
 * the shared depth counter i1. LoesungSpeichern8 decodes those rows back through Matrix and
 * Buttonnummern into Stein objects in Loesung8. The shared Stop flag ends the search early.
 */
using System;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    /// <summary>
    /// Der DLX-Lösungsalgorithmus für 8 Steine.
    /// Die Lösungen werden hier errechnet.
    /// Im besonderen ist <see cref="Pentomino3D_DLX.FormMain.LoesungErrechnen8"/> interessant.
    /// </summary>
    public partial class FormMain
    {
        /// <summary>
        /// Hier werden die Zeilen und Spalten in Datenstrukturen umgerechnet.
        /// </summary>
        public void knotenErzeugen8()
        {
            // Header[0] is the root and Header[1..48] head the 48 matrix columns, so Matrix column
            // j belongs to Header[j+1].
            Header = new Node[49];

            // temp[j] holds the lowest node so far in matrix column j, so each new node is
            // appended below it and every column lists its rows top to bottom in row order.
            Node[] temp = new Node[48];

            for (int i = 0; i < 49; i++)
            {
                Header[i] = new Node();
                // solve8 reaches a column head through Header[fc.col], so col must equal the
                // head's index.
                Header[i].col = i;
            }    

            // Closes the heads into a ring, root to 1 to 48 and back to root, so solve8 sees that
            // every column is covered when root.right is the root again.
            Header[0].left = Header[48];
            Header[48].right = Header[0];         
            for (int i = 0; i < 48; i++)            
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i]; 
            }

            for (int i = 0; i < 48; i++)
            {
                temp[i] = Header[i + 1];
            }

            // Each matrix row must hold exactly six 1s, one in a piece column (0..7) and five in
            // cell columns (8..47), because roff has six slots and the linking loop uses all six.
            for (int curRow = 0; curRow < AnzahlZeilen; curRow++)
            {
                int i = 0;
                Node[] roff = new Node[6];            
                for (int j = 0; j < 48; j++)          
                {
                    if (Matrix[curRow, j] == 1)
                    {
                        temp[j].insertbottom();
                        temp[j] = temp[j].bottom;
                        temp[j].row = curRow;
                        roff[i] = temp[j];
                        i++;
                        // On a column head, row serves as the count of nodes in that column.
                        Header[j + 1].row++;
                    }
                }

                // Links the six nodes of the row into a horizontal ring so solve8 can walk right
                // from any of them and come back. For example, 1s in columns 2, 10, 11, 12, 20 and
                // 21 give the ring 2, 10, 11, 12, 20, 21 and back to 2.
                for (int j = 0; j < 5; j++)
                {
                    roff[j].right = roff[j + 1];
                    roff[j + 1].left = roff[j];      
                    roff[0].left = roff[5];
                    roff[5].right = roff[0];
                }
            }         //Matrix erstellen fertig.
        }
        /// <summary>
        /// Die rekursive DLX-Suche für 8 Steine.
        /// </summary>
        public void solve8()
        {
            //Wir haben eine Lösung gefunden
            if (Header[0].right == Header[0])
            {
                // Only the first 1000 solutions are stored, but counting goes on past that.
                if (AnzahlLoesungen < 1000)
                {
                    LoesungSpeichern8(AnzahlLoesungen);
                }
                AnzahlLoesungen++;
                lblLoesungenGefunden.Text = AnzahlLoesungen.ToString();
                // Lets the form handle pending input, such as a STOP click, and repaint the
                // counter while the recursion runs on the UI thread.
                Application.DoEvents();
            }

            //Die Spalte mit den wenigsten Knoten wählen (Verzweigung).
            if (GetShortestColumn(Header[0]) != 0)
            {
                //Sucht die Spalte mit den wenigsten Knoten.
                Node column = Header[GetShortestColumn(Header[0])];
                // Covering takes the chosen column out of the header ring so deeper levels cannot
                // pick it again.
                column.remove(Header);                 //deckt die Spalte ab.
                Node bl = column.bottom;               //bl ist der erste Knoten unter dem Spaltenkopf.
                //solange der Spaltenkopf nicht wieder erreicht ist...
                while (bl != column)
                {
                    //Die Zeile dieses Knotens kommt in die Lösung.
                    LoesungenNode[i1] = bl;
                    // i1 is the recursion depth. Each level adds one row that covers one of the
                    // eight piece columns, so the depth stays within the eight slots of
                    // LoesungenNode.
                    i1++;
                    //Von diesem Knoten aus nach rechts die übrigen Spalten der gewählten Zeile abdecken (remove).
                    for (Node fc = bl.right; fc != bl; fc = fc.right)
                    {
                        // Covers every other column of this row, so rows that clash with it drop
                        // out of the remaining columns.
                        Header[fc.col].remove(Header);
                    }

                    // Once Stop is set, GetShortestColumn returns 0, so the recursion goes no
                    // deeper and unwinds level by level.
                    solve8();          //Rekursiv in diese Methode springen.

                    //Die Spalten wieder aufdecken (restore).
                    for (Node fc = bl.left; fc != bl; fc = fc.left)
                    {
                         // Uncovering walks left, in the reverse order of covering, so each
                         // restore undoes its matching remove and the links return exactly as they
                         // were.
                         Header[fc.col].restore(Header);
                    }
                    bl = bl.bottom;
                    // Lowering i1 lets the next candidate row overwrite this slot.
                    i1--;
                }                   //Diese Spalte wird nicht mehr gebraucht, daher restore wie oben.
                // Restoring the chosen column leaves the structure as this call found it, so the
                // caller's loop can carry on.
                column.restore(Header);
            }
        }
        /// <summary>
        /// Diese Methode sammelt die Lösung in die Variable Lösung, um sie zu speichern.
        /// </summary>
        public void LoesungSpeichern8(int loesungsnummer)
        {
            // Holds the five cell buttons of one piece. It is reused for every piece, since each
            // row has exactly five cell columns that overwrite all five entries.
            int[] temporaer = new int[5];
            Stein st1 = new Stein();
            Stein st2 = new Stein();
            Stein st3 = new Stein();
            Stein st4 = new Stein();
            Stein st5 = new Stein();
            Stein st6 = new Stein();
            Stein st7 = new Stein();
            Stein st8 = new Stein();
            // The eight empty pieces are placeholders, and the switch below replaces them.
            this.Loesung8[loesungsnummer] = new EineLoesung8(st1, st2, st3, st4, st5, st6, st7, st8);
            for (int i = 0; i < 8; i++)
            {
                Stein A1 = new Stein();
                int k = 0;
                for (int j = 0; j < 8; j++)
                {
                    // Piece columns 0..7 hold a single 1 per row, and its index plus one gives the
                    // piece Id 1..8.
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        A1.Id = j + 1;
                    }
                }
                for (int j = 8; j < 48; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        // Turns cell column j into a 1-based button number; for example, a 1 in
                        // column 10 gives Buttonnummern[2] + 1.
                        temporaer[k] = Buttonnummern[j - 8] + 1;
                        k++;
                    }
                }
                A1.ButtonW1 = temporaer[0];
                A1.ButtonW2 = temporaer[1];
                A1.ButtonW3 = temporaer[2];
                A1.ButtonW4 = temporaer[3];
                A1.ButtonW5 = temporaer[4];
                // The Id picks the slot, so each piece lands in the same field whatever order the
                // search found the rows in.
                switch (A1.Id)
                {
                    case 1:
                        {
                            this.Loesung8[loesungsnummer].Stein1 = A1.copy();
                            break;
                        }
                    case 2:
                        {
                            this.Loesung8[loesungsnummer].Stein2 = A1.copy();
                            break;
                        }
                    case 3:
                        {
                            this.Loesung8[loesungsnummer].Stein3 = A1.copy();
                            break;
                        }
                    case 4:
                        {
                            this.Loesung8[loesungsnummer].Stein4 = A1.copy();
                            break;
                        }
                    case 5:
                        {
                            this.Loesung8[loesungsnummer].Stein5 = A1.copy();
                            break;
                        }
                    case 6:
                        {
                            this.Loesung8[loesungsnummer].Stein6 = A1.copy();
                            break;
                        }
                    case 7:
                        {
                            this.Loesung8[loesungsnummer].Stein7 = A1.copy();
                            break;
                        }
                    case 8:
                        {
                            this.Loesung8[loesungsnummer].Stein8 = A1.copy();
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Dies ist der Lösungsaufruf.
        /// </summary>
        public void LoesungErrechnen8()
        {            
            // AnzahlLoesungen adds up across every combination in bin, not per combination.
            AnzahlLoesungen = 0;                  
            LoesenIstFertig = false;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            lblLoesungenGefunden.Visible = true;
            lblLoesungenGefunden.Text = "0";
            AngezeigteLoesung = 0;
            btnloesung.Text = "STOP";
            // One slot for each of the eight rows in a full solution.
            LoesungenNode = new Node[8];
            nueberk8();

            // Every pass rebuilds Matrix and a new Header array, so no links carry over from the
            // previous combination.
            for (int i = 0; i < bin.Length; i++)
            {
                sortId = sortstring(i);
                matrixErzeugen8(i);
                knotenErzeugen8();
                solve8();
                if (Stop)          //Überprüfung auf Stop.
                {
                    // Setting i to bin.Length ends the loop after the current combination.
                    i = bin.Length;
                }
            }
            if (Stop)
            {
                Stop = false;
                btnloesung.Text = "START";
            }

            // With exactly one solution it is shown at once, and the forward and back buttons stay
            // hidden.
            if (AnzahlLoesungen == 1)
            {
                anzeigendeLoesung(0);
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + (AnzahlLoesungen);
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblLoesungenGefunden.Visible = true;
                anzeigendeLoesung(0);
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + (AnzahlLoesungen);

            }
            else
            {
                // No solution was found in any combination, so the label shows a message instead
                // of a count.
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
        /// <summary>
        /// Zeigt die Lösung mit der Nummer i (7 Steine) an.
        /// </summary>
        public void LoesungAnzeigen7(int i)
        {
            // Each of the seven pieces is drawn cell by cell: anzeige gets the value reId returns
            // for the piece plus one of its five button numbers, 35 calls in all.
            this.anzeige(this.reId(this.Loesung7[i].Stein1), this.Loesung7[i].Stein1.ButtonW1);
            this.anzeige(this.reId(this.Loesung7[i].Stein1), this.Loesung7[i].Stein1.ButtonW2);
            this.anzeige(this.reId(this.Loesung7[i].Stein1), this.Loesung7[i].Stein1.ButtonW3);
            this.anzeige(this.reId(this.Loesung7[i].Stein1), this.Loesung7[i].Stein1.ButtonW4);
            this.anzeige(this.reId(this.Loesung7[i].Stein1), this.Loesung7[i].Stein1.ButtonW5);
            this.anzeige(this.reId(this.Loesung7[i].Stein2), this.Loesung7[i].Stein2.ButtonW1);
            this.anzeige(this.reId(this.Loesung7[i].Stein2), this.Loesung7[i].Stein2.ButtonW2);
            this.anzeige(this.reId(this.Loesung7[i].Stein2), this.Loesung7[i].Stein2.ButtonW3);
            this.anzeige(this.reId(this.Loesung7[i].Stein2), this.Loesung7[i].Stein2.ButtonW4);
            this.anzeige(this.reId(this.Loesung7[i].Stein2), this.Loesung7[i].Stein2.ButtonW5);
            this.anzeige(this.reId(this.Loesung7[i].Stein3), this.Loesung7[i].Stein3.ButtonW1);
            this.anzeige(this.reId(this.Loesung7[i].Stein3), this.Loesung7[i].Stein3.ButtonW2);
            this.anzeige(this.reId(this.Loesung7[i].Stein3), this.Loesung7[i].Stein3.ButtonW3);
            this.anzeige(this.reId(this.Loesung7[i].Stein3), this.Loesung7[i].Stein3.ButtonW4);
            this.anzeige(this.reId(this.Loesung7[i].Stein3), this.Loesung7[i].Stein3.ButtonW5);
            this.anzeige(this.reId(this.Loesung7[i].Stein4), this.Loesung7[i].Stein4.ButtonW1);
            this.anzeige(this.reId(this.Loesung7[i].Stein4), this.Loesung7[i].Stein4.ButtonW2);
            this.anzeige(this.reId(this.Loesung7[i].Stein4), this.Loesung7[i].Stein4.ButtonW3);
            this.anzeige(this.reId(this.Loesung7[i].Stein4), this.Loesung7[i].Stein4.ButtonW4);
            this.anzeige(this.reId(this.Loesung7[i].Stein4), this.Loesung7[i].Stein4.ButtonW5);
            this.anzeige(this.reId(this.Loesung7[i].Stein5), this.Loesung7[i].Stein5.ButtonW1);
            this.anzeige(this.reId(this.Loesung7[i].Stein5), this.Loesung7[i].Stein5.ButtonW2);
            this.anzeige(this.reId(this.Loesung7[i].Stein5), this.Loesung7[i].Stein5.ButtonW3);
            this.anzeige(this.reId(this.Loesung7[i].Stein5), this.Loesung7[i].Stein5.ButtonW4);
            this.anzeige(this.reId(this.Loesung7[i].Stein5), this.Loesung7[i].Stein5.ButtonW5);
            this.anzeige(this.reId(this.Loesung7[i].Stein6), this.Loesung7[i].Stein6.ButtonW1);
            this.anzeige(this.reId(this.Loesung7[i].Stein6), this.Loesung7[i].Stein6.ButtonW2);
            this.anzeige(this.reId(this.Loesung7[i].Stein6), this.Loesung7[i].Stein6.ButtonW3);
            this.anzeige(this.reId(this.Loesung7[i].Stein6), this.Loesung7[i].Stein6.ButtonW4);
            this.anzeige(this.reId(this.Loesung7[i].Stein6), this.Loesung7[i].Stein6.ButtonW5);
            this.anzeige(this.reId(this.Loesung7[i].Stein7), this.Loesung7[i].Stein7.ButtonW1);
            this.anzeige(this.reId(this.Loesung7[i].Stein7), this.Loesung7[i].Stein7.ButtonW2);
            this.anzeige(this.reId(this.Loesung7[i].Stein7), this.Loesung7[i].Stein7.ButtonW3);
            this.anzeige(this.reId(this.Loesung7[i].Stein7), this.Loesung7[i].Stein7.ButtonW4);
            this.anzeige(this.reId(this.Loesung7[i].Stein7), this.Loesung7[i].Stein7.ButtonW5);
        }
        /// <summary>
        /// Diese Methode liefert alle möglichen Kombinatioenen für die 7-teile.
        /// </summary>
        private void nueberk7()
        {
            int k = 0;
            // There are exactly 792 12-bit patterns with seven 1s, so k fills the array without
            // running past it.
            bin = new string[792];         //7 aus 12 = 792.
            // 4096 is 2^12, enough for every 12-bit pattern.
            string[] bin1 = new string[4096];
            //dec ist 7382 während bin 1110011010110 ist.
            for (int i = 0; i < 4096; i++)
            {
                bin1[i] = Convert.ToString(i, 2);
            }

            for (int i = 0; i < bin1.Length; i++)          //Nur die Binärzahlen mit 7 Einsern werden genommen.
            {
                // Patterns are kept in ascending numeric order; the first is 127, binary 1111111,
                // and the last is 4064, binary 111111100000.
                if (bin1[i].Count(c => c == '1') == 7)
                {
                    bin[k] = bin1[i];
                    k++;
                }
            }    //Führende Nullen an die 7 Einzahlen hinzufügen wenn die Länge des String kleiner als 12 ist.
            for (int i = 0; i < bin.Length; i++)                 
            {
                // Padding gives every entry 12 characters, so 1111111 becomes 000001111111.
                while (bin[i].Length < 12)
                {
                    bin[i] = "0" + bin[i];
                }
            }
        }
        /// <summary>
        /// Der Platz der einzelnen Komponenten wird hier umgerechnet (siehe Buttonnummern).
        /// </summary>
        public void ButtonnummernUmrechnen7()
        {
            // 35 is seven pieces times five cells.
            Buttonnummern = new int[35];        //array mit Länge 35
            ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int buttoncounter = 0;

            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                // Buttons are taken in ascending index order, and only the first 35 active buttons
                // get a cell number.
                if (Spielfeld[i] == true && buttoncounter < 35)
                {
                    Buttonnummern[buttoncounter] = i;
                    // Buttons outside the field keep the default 0 in ButtonnummernReverse.
                    ButtonnummernReverse[i] = buttoncounter;
                    buttoncounter++;
                }
            }
        }
    }
}
