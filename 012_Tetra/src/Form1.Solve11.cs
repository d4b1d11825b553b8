using System;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        //stellt die Liste aller Felder (Knoten) dar
        //in jeder Spalte (horizontale Verknüpfungen) ist ein Dokument 
        //parallel dazu, vertikale Verknüpfung
        //Header[i].col gibt die Spaltennummer des Kopfknotens Header[i] an
        public void knotenErzeugen11() 
        {
            Header = new Node[78]; //Header[0] ist der Wurzelknoten, Header[1] bis Header[11] für die Steine, danach für die 66 Buttons
            Node[] columns = new Node[77];    //  jeweils letzter Knoten jeder Spalte
            int nentries = 0;           //  Anzahl von Stein-Button-Kombinationen in jeder Reihe

            //Initialisiere Kopfknoten für die Spaltenliste
            for (int i = 0; i < 78; i++) 
            {
                Header[i] = new Node();
                Header[i].col = i;
            }

            //Link to Tail/End of list (Spaltenliste)
            Header[0].left = Header[77];    //  hänge Node 77 "links" von Node 0 an und umgekehrt, damit wird der Ring geschlossen
            Header[77].right = Header[0];

            //build header (Vorwärtsverknüpfung horizontal)
            for (int i = 0; i < 77; i++)
            {
                // Together with the two links above this makes a ring of all 78 heads, so a root
                // pointing to itself means every column is covered.
                Header[i].right = Header[i+1]; //Doppelt verknüpfte Liste
                Header[i+1].left = Header[i];
            }

            //jede Spalte beginnt bei ihrem Kopfknoten
            for (int i = 0; i < 77; i++) 
            {
                // Matrix column j belongs to Header[j+1] because Header[0] is the root. Columns
                // 0-10 are the pieces and 11-76 the 66 fields.
                columns[i] = Header[i+1];
            }

            //Construct matrix
            for (int i = 0; i < AnzahlZeilen; i++) 
            {
                int p = 0; //lokal für jede reihe neu
                // Twelve slots, while a row as read in LoesungSpeichern11 fills seven: one piece
                // column and six field columns.
                Node[] nodes11 = new Node[12];  //zu erstellender doppelte Ring     
                nentries = 0;    //zu Beginn jeder Reihe

                //Construct new Nodes with down (vertikale) link
                for (int j = 0; j < 77; j++) {
                    if (Matrix[i, j] == 1) //wenn Stein-Button-Kombo in Reihe i vorhanden //erstelle...
                    {
                        columns[j].insertbottom(); //...neue Reihe der Spalte j
                        columns[j] = columns[j].bottom; //neuer letzter Knoten der Spalte j
                        columns[j].row = i; //Zeilennummer der Matrix merken
                        nodes11[p] = columns[j]; //Pro Zeile i neuen doppelten Ring erstellen
                        p++; //ein Element weiter
                        // Counts the nodes of this column, one per row with a 1 in column j.
                        Header[j+1].row++;
                        nentries++; //Zählt Button-Stein-Kombos je Reihe
                    }         
                }

                //build header (Doppelt verknüpfte Liste damit keine Probleme auftreten)
                for (int j = 0; j < (nentries - 1); j++) 
                {
                    nodes11[j].right = nodes11[j + 1]; //von Stein zu Stein
                    nodes11[j + 1].left = nodes11[j]; 
                }

                // Closes each row into a ring. Every matrix row must hold at least one 1,
                // otherwise nentries - 1 is -1 and the index access throws.
                nodes11[0].left = nodes11[nentries - 1]; //zyklisch
                nodes11[nentries - 1].right = nodes11[0]; 
            }
        }

        public void solve11() 
        {
            int columnChoice; 
            Node columnHeader;

            //problem is solved
            if (Header[0].right == Header[0]) {

                //Hier werden die bis zu 1000 verschiedenen Lösungsmatrizen also die alternativen Belegungen des Brettes gespeichert

                if (AnzahlLoesungen < 1000) {
                    // Only the first 1000 solutions are stored (indices 0-999), but counting goes
                    // on, so the label can show more than were stored.
                    LoesungSpeichern11(AnzahlLoesungen); 
                }

                AnzahlLoesungen++;

                lblGefundeneLoesungen.Text = AnzahlLoesungen.ToString();

                Application.DoEvents(); //Oberfläche aktualisieren
            }

            //if we still have space up to choose columns are there and make a column choice
            if (GetShortestColumn(Header[0]) != 0) 
            {
                //get next column header
                columnChoice = GetShortestColumn(Header[0]);     //aktuell kürzeste Spalte wird unten entfernt
                columnHeader = Header[columnChoice];

                //cover column       
                columnHeader.remove(Header);

                //try first row and recursive call solve()
                Node rowNode1 = columnHeader.bottom;
                while(rowNode1 != columnHeader) 
                {
                    // LoesungenNode works as a stack of chosen rows and i1 is its depth. It is
                    // raised here and lowered after the restore, so at a full solution entries 0
                    // to 10 hold one row per piece.
                    LoesungenNode[i1] = rowNode1; 
                    i1++;

                    //cover other columns in row
                    for (Node j = rowNode1.right; j != rowNode1; j = j.right)
                    {
                        Header[j.col].remove(Header); //entferne die Einträge die kollidieren
                    }

                    Application.DoEvents();//Nachrichten verarbeiten, damit Stop gesetzt werden kann

                    if (Stop == true) 
                    {
                        return;
                    }

                    // After the recursive call the covers are undone leftwards, against the
                    // rightward covering, so columns come back in the reverse order of removal.
                    solve11();

                    //restore other columns in row
                    for (Node j = rowNode1.left; j != rowNode1; j = j.left) //to restore

                        Header[j.col].restore(Header);
                    rowNode1 = rowNode1.bottom;
                    i1--;
                }
                // The chosen column is restored last because it was covered first.
                columnHeader.restore(Header);

            }
        }


        //Lösungsmatrix erzeugen
        public void LoesungSpeichern11(int loesungsnummer) 
        {
            //Registrierung der neuen Lösung mit leeren Steinen
            Stein s1 = new Stein();
            Stein s2 = new Stein();
            Stein s3 = new Stein();
            Stein s4 = new Stein();
            Stein s5 = new Stein();
            Stein s6 = new Stein();
            Stein s7 = new Stein();
            Stein s8 = new Stein();
            Stein s9 = new Stein();
            Stein s10 = new Stein();
            Stein s11 = new Stein();

            // Eleven empty stones first, so every slot of the solution is set before the switch
            // fills it.
            Loesung11[loesungsnummer] = new EineLoesung11(s1,s2,s3,s4,s5,s6,s7,s8,s9,s10,s11); 

            // Reused for every piece. Each piece row must have exactly six field columns, since a
            // seventh would run past the array.
            int[] buttoncount = new int[6];
            //Lösungsmatrix für elf Steine
            for (int j = 0; j < 11; j++) 
            {
                Stein s = new Stein();

                int zw = 0; //zum kopieren ins Array
                
                //ermittle alle Button+Steinzeilen Kombi (Linked Liste)
                for (int k = 0; k < 11; k++) 
                {
                    // Reads stack positions 0 to 10, so this relies on a solution having exactly
                    // eleven chosen rows.
                    if (Matrix[LoesungenNode[j].row, k] == 1) //Stein 1-11
                    {
                        // Matrix column 0 gives piece 1, and column 10 gives piece 11.
                        s.Id = k + 1;
                    }
                }

                //ermittle alle Bottons+Steinzeilen Kombination für die Lösung..
                for (int k = 11; k < 77; k++) 
                {
                    // Column k stands for field k - 11. For example, column 11 reads
                    // Buttonnummern[0] and stores that value plus one.
                    if (Matrix[LoesungenNode[j].row, k] == 1) //Buttons
                    {
                        //...indem man die zu den Buttons dazu gehörenden Knöpfe betrachtet...
                        buttoncount[zw] = Buttonnummern[k - 11] + 1;
                        zw++;
                    }
                }

                //...die sechs Knöpfe werden dann an die jeweiligen Stellen in die Lösungsmatrix des Steines geschrieben
                s.ButtonW1 = buttoncount[0];
                s.ButtonW2 = buttoncount[1];
                s.ButtonW3 = buttoncount[2];
                s.ButtonW4 = buttoncount[3];
                s.ButtonW5 = buttoncount[4];
                s.ButtonW6 = buttoncount[5];


                switch (s.Id) 
                {
                    case 1:
                        Loesung11[loesungsnummer].Stein1 = s.copy();
                        break;
                    case 2:
                        Loesung11[loesungsnummer].Stein2 = s.copy();
                        break;
                    case 3:
                        Loesung11[loesungsnummer].Stein3 = s.copy();
                        break;
                    case 4:
                        Loesung11[loesungsnummer].Stein4 = s.copy();
                        break;
                    case 5:
                        Loesung11[loesungsnummer].Stein5 = s.copy();
                        break;
                    case 6:
                        Loesung11[loesungsnummer].Stein6 = s.copy();
                        break;
                    case 7:
                        Loesung11[loesungsnummer].Stein7 = s.copy();
                        break;
                    case 8:
                        Loesung11[loesungsnummer].Stein8 = s.copy();
                        break;
                    case 9:
                        Loesung11[loesungsnummer].Stein9 = s.copy();
                        break;
                    case 10:
                        Loesung11[loesungsnummer].Stein10 = s.copy();
                        break;
                    case 11:
                        Loesung11[loesungsnummer].Stein11 = s.copy();
                        break;
                }
            }
        }

    }
}
