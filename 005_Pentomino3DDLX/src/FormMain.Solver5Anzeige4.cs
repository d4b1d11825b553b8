using System;
using System.Linq;
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        #region SOLVE


        public void knotenErzeugen5()
        {
            //alle Spalten
            Header = new Node[31];
            // temp[j] holds the lowest node added so far in matrix column j, so each new node is
            // appended below it.
            Node[] temp = new Node[30];
            for (int i = 0; i < 31; i++)
            {
                Header[i] = new Node();
                Header[i].col = i;
            }
            // Header[0] is the root and is never a real column, so matrix column j is always
            // Header[j + 1].
            Header[0].left = Header[30];
            Header[30].right = Header[0];
            for (int i = 0; i < 30; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }
            //Knoten erzeugen
            for (int i = 0; i < 30; i++)
            {
                temp[i] = Header[i + 1];
            }
            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int kind = 0; //mit kind wird die anzahl aller kinder mitgezählt
                // Sized for six nodes per row: one piece column (0 to 4) and five cell columns (5
                // to 29). A row with any other number of ones does not fit this ring.
                Node[] kindarray = new Node[6]; //speichert alle Kinder für eine Zeile fest
                for (int j = 0; j < 30; j++)
                {
                    if (Matrix[i, j] == 1)
                    {
                        temp[j].insertbottom();
                        temp[j] = temp[j].bottom;
                        temp[j].row = i;
                        kindarray[kind] = temp[j];
                        kind++;
                        // In header nodes, row counts the nodes in the column; in row nodes it is
                        // the matrix row index.
                        Header[j + 1].row++;
                    }
                }
                // Links the six nodes of the row into a horizontal ring, so each direction visits
                // the other five.
                for (int j = 0; j < 5; j++)
                {
                    kindarray[j].right = kindarray[j + 1];
                    kindarray[j + 1].left = kindarray[j];
                    kindarray[0].left = kindarray[5];
                    kindarray[5].right = kindarray[0];
                }
            }

            //fertig
        }


        public void solve5()
        {
            //alle erfüllten Spalten
            if (Header[0].right == Header[0])
            {
                //schreibt eine global gespeicherte Lösung in die Arrays
                if (AnzahlLoesungen < 1000) //nur die ersten 1000 Lösungen werden auch gespeichert
                {
                    LoesungSpeichern5(AnzahlLoesungen);
                }
                // Counted even past 1000, so the total can exceed the number of stored solutions.
                this.AnzahlLoesungen++;
                this.lblLoesungenGefunden.Text = AnzahlLoesungen.ToString();
                // Lets the STOP click be handled. Once Stop is set, GetShortestColumn returns 0
                // and solve5 unwinds.
                Application.DoEvents();

            }

            // Index 0 is the root, so a result of 0 means there is no column to branch on.
            if (GetShortestColumn(Header[0]) != 0) //nimmt die Spalte mit den wenigsten 1-erInformationen
            {
                Node a = Header[GetShortestColumn(Header[0])];
                // The chosen column is covered before its rows are tried and uncovered only after
                // all of them, so the links are back to their entry state when this call returns.
                a.remove(Header);
                Node temp = a.bottom;

                while (temp != a) //iteriert einmal nach unten durch die Spalte
                {
                    // Stack of the chosen rows. Five piece columns allow at most five rows, which
                    // matches the length of LoesungenNode.
                    LoesungenNode[i1] = temp;
                    i1++;
                    for (Node r = temp.right; r != temp; r = r.right) //iteriert einmal rechts an einer Zeile entlang
                    {
                        Header[r.col].remove(Header);
                    }
                    solve5(); //ruft sich selber auf
                    // Columns are restored leftwards, the reverse of the rightward removal.
                    // Undoing in any other order would leave the links inconsistent.
                    for (Node l = temp.left; l != temp; l = l.left) //iteriert einmal links an einer Zeile entlang (um sie auf den Ursprungszustand zurückzusetzen)
                    {
                        Header[l.col].restore(Header);
                    }
                    temp = temp.bottom;
                    i1--;
                }


                a.restore(Header);
            }
        }

        public void LoesungSpeichern5(int loesungsnummer) //konvertiert eine gefundene Loesung in Stein Arrays
        {
            int[] Zahlen = new int[5];

            //neue leere Lösung
            Stein Stein_eins = new Stein();
            Stein Stein_zwei = new Stein();
            Stein Stein_drei = new Stein();
            Stein Stein_vier = new Stein();
            Stein Stein_fuenf = new Stein();
            // Every slot gets an empty Stein first, so no slot stays null if a piece is not found
            // below.
            this.Loesung5[loesungsnummer] = new EineLoesung5(Stein_eins, Stein_zwei, Stein_drei, Stein_vier, Stein_fuenf);

            for (int i = 0; i < 5; i++)
            {
                Stein Stein = new Stein(); //ein neuer Stein wird erstellt aus der Zeile in der Matrix,
                                           //die zu einem Knoten in LoesungenNode gehört, also aus einer gefundenen Lösungszeile
                int g = 0;
                // Columns 0 to 4 mark which piece the row places; Id is 1 to 5.
                for (int j = 0; j < 5; j++) //ID des Steines wird rausgefiltert
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        Stein.Id = j + 1;
                    }
                }
                for (int j = 5; j < 30; j++) //die Buttonnummern des Steines wird durch Buttonnummern im Array Zahlen gespeichert
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        // Cell column j maps to compact index j - 5, for example column 7 to
                        // Buttonnummern[2].
                        Zahlen[g] = Buttonnummern[j - 5] + 1; // +1 weil Button 0 nicht gibt

                        g++;
                    }
                }
                Stein.ButtonW1 = Zahlen[0]; //Buttonnummern den Buttons im Stein zuordnen
                Stein.ButtonW2 = Zahlen[1];
                Stein.ButtonW3 = Zahlen[2];
                Stein.ButtonW4 = Zahlen[3];
                Stein.ButtonW5 = Zahlen[4];
                // Pieces are filed by Id, so Stein1 to Stein5 follow piece number, not the order
                // the search chose them.
                switch (Stein.Id) //und je nach ID den Stein in die globale Lösung einspeichern
                {
                    case 1:
                        this.Loesung5[loesungsnummer].Stein1 = Stein.copy();
                        break;
                    case 2:
                        this.Loesung5[loesungsnummer].Stein2 = Stein.copy();
                        break;
                    case 3:
                        this.Loesung5[loesungsnummer].Stein3 = Stein.copy();
                        break;
                    case 4:
                        this.Loesung5[loesungsnummer].Stein4 = Stein.copy();
                        break;
                    case 5:
                        this.Loesung5[loesungsnummer].Stein5 = Stein.copy();
                        break;
                }
            }
        }

        public void LoesungErrechnen5()
        {
            AnzahlLoesungen = 0;
            this.LoesenIstFertig = false;
            this.btnVor.Visible = false;
            this.btnZurueck.Visible = false;
            this.lblLoesungenGefunden.Visible = true;
            this.lblLoesungenGefunden.Text = "0";
            this.AngezeigteLoesung = 0;
            this.btnloesung.Text = "STOP";

            LoesungenNode = new Node[5];
            nueberk5(); //alle gültigen binären Wörter werden in einem String[] gespeichert




            // The matrix is rebuilt and searched once per entry of bin. Solutions from all runs
            // add to one count.
            for (int j = 0; j < bin.Length; j++)
            {
                sortId = this.sortstring(j); //sortiert die Steine immer anders
                matrixErzeugen5(j); //erstellt die Matrix (DLX)
                knotenErzeugen5(); //erstellt die Knoten aus der Matrix (DLX)
                solve5(); //DLX Algorithmus aufrufen (löst das Matrixproblem)
                // After a stop solve5 has unwound early; the remaining runs are skipped.
                if (this.Stop == true)
                {
                    break;
                }
            }

            if (Stop == true)
            {
                this.Stop = false;
                btnloesung.Text = "START";
            }
            if (this.AnzahlLoesungen == 1) //eine Lösung also Zeige sie nur an
            {
                this.anzeigendeLoesung(0);
                this.lblLoesungenGefunden.Visible = true;
                // AngezeigteLoesung is zero-based, so the label shows it plus one.
                this.lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else if (this.AnzahlLoesungen > 1) //mehr als eine Lösung also zeige die erste Lösung der geordneten Lösungen
            {
                this.btnVor.Visible = true;
                this.btnZurueck.Visible = true;
                this.lblLoesungenGefunden.Visible = true;
                this.anzeigendeLoesung(0);
                this.lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else //keine Lösung also gib eine Warnung darüber aus
            {
                this.label1.Visible = false;
                this.lblLoesungenGefunden.Visible = true;
                this.lblLoesungenGefunden.Text = "Diese Figur hat keine Lösung!";
            }
            if (this.Stop == true)
            {
                this.Stop = false;
                btnloesung.Text = "START";
            }
            this.btnloesung.Text = "START";
            this.LoesenIstFertig = true;
        }
        #endregion

        #region Anzeigen
        public void LoesungAnzeigen4(int i)
        {
            anzeige(reId(Loesung4[i].Stein1), Loesung4[i].Stein1.ButtonW1);
            anzeige(reId(Loesung4[i].Stein1), Loesung4[i].Stein1.ButtonW2);
            anzeige(reId(Loesung4[i].Stein1), Loesung4[i].Stein1.ButtonW3);
            anzeige(reId(Loesung4[i].Stein1), Loesung4[i].Stein1.ButtonW4);
            anzeige(reId(Loesung4[i].Stein1), Loesung4[i].Stein1.ButtonW5);

            anzeige(reId(Loesung4[i].Stein2), Loesung4[i].Stein2.ButtonW1);
            anzeige(reId(Loesung4[i].Stein2), Loesung4[i].Stein2.ButtonW2);
            anzeige(reId(Loesung4[i].Stein2), Loesung4[i].Stein2.ButtonW3);
            anzeige(reId(Loesung4[i].Stein2), Loesung4[i].Stein2.ButtonW4);
            anzeige(reId(Loesung4[i].Stein2), Loesung4[i].Stein2.ButtonW5);

            anzeige(reId(Loesung4[i].Stein3), Loesung4[i].Stein3.ButtonW1);
            anzeige(reId(Loesung4[i].Stein3), Loesung4[i].Stein3.ButtonW2);
            anzeige(reId(Loesung4[i].Stein3), Loesung4[i].Stein3.ButtonW3);
            anzeige(reId(Loesung4[i].Stein3), Loesung4[i].Stein3.ButtonW4);
            anzeige(reId(Loesung4[i].Stein3), Loesung4[i].Stein3.ButtonW5);

            anzeige(reId(Loesung4[i].Stein4), Loesung4[i].Stein4.ButtonW1);
            anzeige(reId(Loesung4[i].Stein4), Loesung4[i].Stein4.ButtonW2);
            anzeige(reId(Loesung4[i].Stein4), Loesung4[i].Stein4.ButtonW3);
            anzeige(reId(Loesung4[i].Stein4), Loesung4[i].Stein4.ButtonW4);
            anzeige(reId(Loesung4[i].Stein4), Loesung4[i].Stein4.ButtonW5);
        }
        #endregion


        #region 4St
        private void nueberk4()
        {
            // 495 is the number of ways to choose 4 of 12 positions, so the filter below fills bin
            // exactly.
            bin = new string[495];
            int z = 0;
            string[] temp = new string[4096];
            // Convert.ToString omits leading zeros, for example 15 gives "1111".
            for (int i = 0; i < 4096; i++) //alle Wörter von 0 bis 4096 in Binärzahlen umrechnen
            {
                temp[i] = Convert.ToString(i, 2);
            }

            for (int i = 0; i < temp.Length; i++) //alle Binärzahlen von 0 bis 4096 durchgehen und die mit 12Stellen und 4 Einsen rausfiltern
            {
                if (temp[i].Count(c => c == '1') == 4)
                {
                    bin[z] = temp[i];
                    z++;
                }
            }
            for (int i = 0; i < bin.Length; i++)
            {
                // Pads to 12 characters, so "1111" becomes "000000001111".
                while (bin[i].Length < 12) //führende Nullen reintun
                {
                    bin[i] = "0" + bin[i];
                }
            }
        }


        //#### Die folgenden Methoden sind analog zu den 5er Methoden ####
        public void ButtonnummernUmrechnen4()
        {
            // Four pieces of five cells cover at most 20 buttons.
            this.Buttonnummern = new int[20];
            this.ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int z = 0;

            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                // Buttonnummern maps compact index to button index, and ButtonnummernReverse maps
                // back. Buttons past the first 20 free ones are left out.
                if (Spielfeld[i] == true && z < 20) //nur die der noch verfügbaren Buttons werden reingeschrieben
                {
                    Buttonnummern[z] = i;
                    ButtonnummernReverse[i] = z;
                    z++;
                }
            }

        }

        #endregion
    }
}
