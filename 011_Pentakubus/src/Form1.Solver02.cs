/*
 * Searches for every way to cover the current figure with two stones, one pair of stone Ids from 1
 * to 18 at a time, using exact cover. loesung2 drives the run: nueberk2 builds the 153 pair masks,
 * and for each mask MatrixErzeugen2 writes one matrix row per accepted placement of the two chosen
 * stones, knotenErzeugen2 links that matrix into circular header and node lists, and solve2
 * searches them recursively. Matrix, AnzahlZeilen, Header, LoesungenNode, i1 and the solution
 * counters are shared form fields, so these three steps must run in this order for each mask.
 * Found solutions accumulate across all masks, and LoesungSpeichern2 turns each found pair of rows
 * back into stones with button numbers.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{ 
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs one full search and then updates the UI. Solutions are counted across all 153 masks
        /// rather than per mask, so the final count and the stored Loesung2 entries cover every
        /// stone pair together.
        /// </summary>
        public void loesung2()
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
            // Has two slots because a solution here is exactly two rows. Each row has 13 ones and
            // there are 26 columns, so solve2 never records more than two nodes before the header
            // list is empty.
            LoesungenNode = new Node[2];

            sekunden = 0; minuten = 0; stunden = 0;
            // The timer runs for the whole search and is stopped only at the end of this method.
            timer1.Start();

            nueberk2();

            // Each bin entry selects one pair of stone Ids. sortId comes from sortstring for this
            // mask and is used by MatrixErzeugen2 to choose each stone's column, so it has to be
            // set before the matrix is built.
            for (int c = 0; c < bin.Length; c++)
            {  
               sortId=sortstring(c);

                MatrixErzeugen2(c);
          
                knotenErzeugen2();

                solve2();

                 // Stop is tested only between masks, and solve2 never reads it. A Stop set while
                 // events are processed therefore ends the run only after the current mask's
                 // search has finished.
                 if (Stop) { break; }                
            }

            // Stop is cleared so that the next run is not cut off after its first mask.
            if (Stop) Stop = false;
            btnloesung.BackColor = Color.Green;

            // AngezeigteLoesung is still 0 here, so the label reads "Lösung 1 von N". The forward
            // and back buttons are shown only when there is more than one solution.
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen2(0);
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + (AnzahlLoesungen);
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblLoesungenGefunden.Visible = true;
                LoesungAnzeigen2(0);
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + (AnzahlLoesungen);
            }
            else
            {
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Diese Figur hat keine Lösung!";
            }

            // The finished flag and the START caption are restored only after the display has been
            // updated.
            LoesenIstFertig = true;
            btnloesung.Text = "START";

            timer1.Stop();
        }

       /// <summary>
       /// Fills bin with every 18-character binary string that contains exactly two '1' characters,
       /// which gives 18·17/2 = 153 strings. Position p in a string selects stone Id p+1.
       /// </summary>
       private  void nueberk2()    // www 3. nÜberK
       {
           #region  Alle 153 möglichen mit 18 Stellen
           bin = new string[153];
           int i = 0;
                // 262144 is 2^18, so every 18-bit value is converted. The strings are unpadded,
                // and because m is taken in ascending order, bin ends up sorted by numeric value.
                // For example, m = 3 gives "11", which becomes the first entry.
                string[] laengere = new string[262144];
                    for (int m = 0; m < 262144; m++) 
                    {
                      laengere[m] = Convert.ToString(m,2);
                    }
                     for (int l = 0; l < laengere.Length; l++)
                        {
                            // Only values with exactly two set bits are kept. For example, 5
                            // ("101") is kept and 7 ("111") is not. The index i stops at 153.
                            if (laengere[l].Count(c => c == '1') == 2) 
                            {
                                bin[i]=(laengere[l]);
                                i++;                            
                            }
                        }                    
                    // Left-pads each string to 18 characters, so that character 0 stands for Id 1
                    // and character 17 for Id 18. For example, "101" becomes fifteen zeros
                    // followed by "101".
                    for (int k = 0; k < bin.Length; k++)
                    {
                        while (bin[k].Length<18)
                        {
                            bin[k]="0"+bin[k];
                        }
                    }

           #endregion
        }

       /// <summary>
       /// Numbers the buttons whose Spielfeld entry is true as 0, 1, 2 and so on, in button order.
       /// Buttonnummern maps a compact index to a 0-based button index, and ButtonnummernReverse
       /// maps it back. These indices select matrix columns 2 to 25.
       /// </summary>
       public void ButtonnummernUmrechnen2()  // www 1. Matrix erzeugen
       {
            // Spielfeldnummern auf die 1-24 umrechnen.
            // steht bei Index(Zeile-1) die Button-Nummer.
            
           #region Buttonummern
           int j = 0;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i] == true)
                {
                    // At most 24 cells are numbered, which matches the 24 cell columns of the
                    // matrix. Any further true cells get no index.
                    if (j < 24)
                    {
                        Buttonnummern[j] = i;
                        ButtonnummernReverse[i] = j;
                        j++;
                    }
                }
            }

            #endregion
       }

       /// <summary>
       /// Builds one exact-cover row per accepted placement of the two stones chosen by
       /// bin[binzaehler]. Columns 0 and 1 stand for the stones, and columns 2 to 25 stand for the
       /// 24 figure cells.
       /// </summary>
       public void MatrixErzeugen2(int binzaehler)     // www 1. Matrix erzeugen
        {
            ButtonnummernUmrechnen2();

            Stein[] ausgangsSteine = AusgangsSteineErzeugen();

            // Zeile der Matrix

            AnzahlZeilen = 0;
            
            // The matrix is reallocated for every mask, so rows from the previous pair never
            // remain. AnzahlZeilen marks how many rows are valid.
            Matrix = new int[200000, 26];
            Stein[] steinKopiert = new Stein[1000];

            int bezeichner = 0;

            #region alle Steine bis auf 2 xyD
             // Each block tests one character of the mask. Convert.ToInt32 of "1" equals 1, so a
             // '1' at position p copies every starting stone whose Id is p+1 into steinKopiert.
             // Only two positions are '1', so only the stones with those two Ids are copied.
             if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
             {
                 for (int i = 0; i < ausgangsSteine.Length; i++)
                 {
                     if (ausgangsSteine[i].Id == 1)
                     {
                         steinKopiert[bezeichner] = ausgangsSteine[i].copy();
                         bezeichner++;
                     }
                 }
             }

                if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
                {
                    for (int i = 0; i < ausgangsSteine.Length; i++)
                    {
                        if (ausgangsSteine[i].Id == 2)
                        {
                            steinKopiert[bezeichner] = ausgangsSteine[i].copy();
                            bezeichner++;
                        }
                    }
                }

                if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
                {
                    for (int i = 0; i < ausgangsSteine.Length; i++)
                    {
                        if (ausgangsSteine[i].Id == 3)
                        {
                            steinKopiert[bezeichner] = ausgangsSteine[i].copy();
                            bezeichner++;
                        }
                    }
                }

                if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
                {
                    for (int i = 0; i < ausgangsSteine.Length; i++)
                    {
                        if (ausgangsSteine[i].Id == 4)
                        {
                            steinKopiert[bezeichner] = ausgangsSteine[i].copy();
                            bezeichner++;
                        }
                    }
                }

                if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
                {
                    for (int i = 0; i < ausgangsSteine.Length; i++)
                    {
                        if (ausgangsSteine[i].Id == 5)
                        {
                            steinKopiert[bezeichner] = ausgangsSteine[i].copy();
                            bezeichner++;
                        }
                    }
                }

            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
                {
                    for (int i = 0; i < ausgangsSteine.Length; i++)
                    {
                        if (ausgangsSteine[i].Id == 6)
                        {
                            steinKopiert[bezeichner] = ausgangsSteine[i].copy();
                            bezeichner++;
                        }
                    }
                }

                if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
                {
                    for (int i = 0; i < ausgangsSteine.Length; i++)
                    {
                        if (ausgangsSteine[i].Id == 7)
                        {
                            steinKopiert[bezeichner] = ausgangsSteine[i].copy();
                            bezeichner++;
                        }
                    }
                }

                if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
                {
                    for (int i = 0; i < ausgangsSteine.Length; i++)
                    {
                        if (ausgangsSteine[i].Id == 8)
                        {
                            steinKopiert[bezeichner] = ausgangsSteine[i].copy();
                            bezeichner++;
                        }
                    }
                }

                if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
                {
                    for (int i = 0; i < ausgangsSteine.Length; i++)
                    {
                        if (ausgangsSteine[i].Id == 9)
                        {
                            steinKopiert[bezeichner] = ausgangsSteine[i].copy();
                            bezeichner++;
                        }
                    }
                }

                if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
                {
                    for (int i = 0; i < ausgangsSteine.Length; i++)
                    {
                        if (ausgangsSteine[i].Id == 10)
                        {
                            steinKopiert[bezeichner] = ausgangsSteine[i].copy();
                            bezeichner++;
                        }
                    }
                }

                if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
                {
                    for (int i = 0; i < ausgangsSteine.Length; i++)
                    {
                        if (ausgangsSteine[i].Id == 11)
                        {
                            steinKopiert[bezeichner] = ausgangsSteine[i].copy();
                            bezeichner++;
                        }
                    }
                }

                if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
                {
                    for (int i = 0; i < ausgangsSteine.Length; i++)
                    {
                        if (ausgangsSteine[i].Id == 12)
                        {
                            steinKopiert[bezeichner] = ausgangsSteine[i].copy();
                            bezeichner++;
                        }
                    }
                }

                if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
                {
                    for (int i = 0; i < ausgangsSteine.Length; i++)
                    {
                        if (ausgangsSteine[i].Id == 13)
                        {
                            steinKopiert[bezeichner] = ausgangsSteine[i].copy();
                            bezeichner++;
                        }
                    }
                }

                if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
                {
                    for (int i = 0; i < ausgangsSteine.Length; i++)
                    {
                        if (ausgangsSteine[i].Id == 14)
                        {
                            steinKopiert[bezeichner] = ausgangsSteine[i].copy();
                            bezeichner++;
                        }
                    }
                }

                if (Convert.ToInt32(bin[binzaehler][14].ToString()) == 1)
                {
                    for (int i = 0; i < ausgangsSteine.Length; i++)
                    {
                        if (ausgangsSteine[i].Id == 15)
                        {
                            steinKopiert[bezeichner] = ausgangsSteine[i].copy();
                            bezeichner++;
                        }
                    }
                }

                if (Convert.ToInt32(bin[binzaehler][15].ToString()) == 1)
                {
                    for (int i = 0; i < ausgangsSteine.Length; i++)
                    {
                        if (ausgangsSteine[i].Id ==16)
                        {
                            steinKopiert[bezeichner] = ausgangsSteine[i].copy();
                            bezeichner++;
                        }
                    }
                }

                if (Convert.ToInt32(bin[binzaehler][16].ToString()) == 1)
                {
                    for (int i = 0; i < ausgangsSteine.Length; i++)
                    {
                        if (ausgangsSteine[i].Id == 17)
                        {
                            steinKopiert[bezeichner] = ausgangsSteine[i].copy();
                            bezeichner++;
                        }
                    }
                }

                if (Convert.ToInt32(bin[binzaehler][17].ToString()) == 1)
                {
                    for (int i = 0; i < ausgangsSteine.Length; i++)
                    {
                        if (ausgangsSteine[i].Id == 18)
                        {
                            steinKopiert[bezeichner] = ausgangsSteine[i].copy();
                            bezeichner++;
                        }
                    }
                }

            #endregion

                // Works on copies so that move() does not change the starting stones.
                for (int i = 0; i < bezeichner; i++)
                {
                    // The loop index j is not used in the body. It only limits move() to
                    // Welt.Buttonanzahl calls for each copied stone.
                    for (int j = 1; j <= Welt.Buttonanzahl; j++)
                    {
                        // A placement is written only if the stone is both inside the playing
                        // field and inside the figure. Otherwise the stone is simply moved on.
                        if (steinKopiert[i].IstImSpielfeld() && SteinIstInFigur(steinKopiert[i]))
                        {
                            // The stone column is sortId[Id-1]-1, and LoesungSpeichern2 reads that
                            // column back from 0 or 1. Each ButtonW value is a 1-based button
                            // number, so it is lowered by 1, mapped to its compact index and
                            // shifted by 2. For example, if ButtonW1 is 5 and button index 4 is
                            // the third figure cell, ButtonnummernReverse[4] is 2 and column 4 is
                            // set.
                            Matrix[AnzahlZeilen, sortId[steinKopiert[i].Id - 1] - 1] = 1;

                            #region die Spalteneintraege fuer den Stein eintragen.

                            // Die zwölf Spaltenwerte (Buttons) eintragen in der Matrix gleichgesetzt wird =1 
                           
                                Matrix[AnzahlZeilen, ButtonnummernReverse[steinKopiert[i].ButtonW1 - 1] + 2] = 1;
                                Matrix[AnzahlZeilen, ButtonnummernReverse[steinKopiert[i].ButtonW2 - 1] + 2] = 1;
                                Matrix[AnzahlZeilen, ButtonnummernReverse[steinKopiert[i].ButtonW3 - 1] + 2] = 1;
                                Matrix[AnzahlZeilen, ButtonnummernReverse[steinKopiert[i].ButtonW4 - 1] + 2] = 1;
                                Matrix[AnzahlZeilen, ButtonnummernReverse[steinKopiert[i].ButtonW5 - 1] + 2] = 1;
                                Matrix[AnzahlZeilen, ButtonnummernReverse[steinKopiert[i].ButtonW6 - 1] + 2] = 1;
                                Matrix[AnzahlZeilen, ButtonnummernReverse[steinKopiert[i].ButtonW7 - 1] + 2] = 1;

                                Matrix[AnzahlZeilen, ButtonnummernReverse[steinKopiert[i].ButtonW8 - 1] + 2] = 1;
                                Matrix[AnzahlZeilen, ButtonnummernReverse[steinKopiert[i].ButtonW9 - 1] + 2] = 1;
                                Matrix[AnzahlZeilen, ButtonnummernReverse[steinKopiert[i].ButtonW10 - 1] + 2] = 1;
                                Matrix[AnzahlZeilen, ButtonnummernReverse[steinKopiert[i].ButtonW11 - 1] + 2] = 1;
                                Matrix[AnzahlZeilen, ButtonnummernReverse[steinKopiert[i].ButtonW12 - 1] + 2] = 1;
                           

                            #endregion

                            // The row counter advances only for accepted placements, so rejected
                            // positions leave no empty rows.
                            AnzahlZeilen++;
                        }
                        // move is called after the test in every iteration, so the first position
                        // tested is the stone's starting position.
                        steinKopiert[i].move();                  
                    }
                }
        }

        /// <summary>
        /// Cross-Links Representation of the Matrix
        /// </summary>
        public void knotenErzeugen2()     // www 2. Knoten erzeugen
        {
            // 1. Header-Zeile plus 1 Header fuer jede Spalte;
            // Die Haeder der Cross-Links Representation erzeugen
            //exact cover:
            Header = new Node[27];
            // Header[0] is the root, and Header[1..26] stand for matrix columns 0 to 25. node[k]
            // tracks the current bottom node of column k, so each new one is appended below the
            // last.
            Node[] node = new Node[26];

            for (int j = 0; j < 27; j++)
            {
                Header[j] = new Node();
                Header[j].col = j;
            }

            // die Header horizontal miteinander verbinden auch den ersten
            // und den letzten
            Header[0].left = Header[26];
            // Closes the header row into a ring. When root.right points back to root, every column
            // has been removed, which is the test solve2 uses for a solution.
            Header[26].right = Header[0];
            
            for (int j = 0; j < 26; j++)
            {
                Header[j].right = Header[j + 1];
                Header[j + 1].left = Header[j];
            }

            #region den Node-Array ueberschreiben mit den Switch Labels der Header

            //Aus Header die nächsten erzeugen. Das übernimmt der Array node.
            for (int j = 0; j < 26; j++)
            {
                // Each column tail starts at its header, so the first one in a column is inserted
                // directly below the header.
                node[j] = Header[j + 1];
            }

            #endregion

            // liesst die Matrix zeilenweise ein
            //exact cover:
            for (int j = 0; j < AnzahlZeilen; j++)
            {
                int b = 0;
                // Holds the nodes of one row, in column order, so they can be linked horizontally.
                // Its size of 13 matches one stone column plus twelve cell columns.
                Node[] zt = new Node[13];  // fuer die Transformation des Zeilenvektors
                                                    // in einzelne Listen: zt.right

                #region einlesen der Matrix Zeilenweise

                for (int k = 0; k < 26; k++)
                {
                    if (Matrix[j, k] == 1)
                    {
                        // fuer jede gefundene 1 in der Zeile wird ein neuer Knoten angelegt
                        node[k].insertbottom();  //void
                        // Moves the tail pointer to the node just inserted, so the next one in
                        // this column goes below it.
                        node[k] = node[k].bottom;

                        // Node[k] hat nun einen Eintrag in seinem Spaltenvektor mehr
                        // da der Node1- Vektor um einen Knoten laenger geworden ist.
                        node[k].row = j;
                        // The node keeps its matrix row so that LoesungSpeichern2 can read the
                        // placement back from Matrix. The header's row field is used as the count
                        // of ones in its column.
                        zt[b] = node[k];
                        b = b + 1;

                        // jede Spalte in der Einsen vorkommen hat einen Knoten mehr
                        Header[k + 1].row++;  // prueft noch nicht, ob alle Spalten gleich viele Einsen beinhalten
                    }
                }

                #endregion

                // die horizontale Vernetzung der Knoten
             // da insgesamt etwas veraendert wurde muss die gesamte Zeile
             // zu einer neuen Struktur verbunden werden.

             for (int k = 0; k < 12; k++)
             {
                 // Links zt[0] to zt[12] into a circular row. This relies on the row having 13
                 // ones, which MatrixErzeugen2 produces when all twelve ButtonW cells map to
                 // different columns.
                 zt[k].right = zt[k + 1];
                 zt[k + 1].left = zt[k];
                 zt[0].left = zt[12];
                 zt[12].right = zt[0];
             }             
            }
        }

        /// <summary>
        /// Algorithmus of the Exact Cover Solver
        /// </summary>
        public void solve2()    // www 4. LÖsungen Finden
        {
            // Processing events on every call keeps the label and the STOP button responsive
            // during the recursion.
            Application.DoEvents();       //Display-Probleme verminder


            // An empty header ring means that every column is covered by the rows recorded in
            // LoesungenNode[0] and LoesungenNode[1].
            if (Header[0].right == Header[0])  // Abbruch für Rekursion, sobald die erste Spalte des Headers
            {                                 // leer ist, wird der Abbruch eingenommen,
                // Only the first 1000 solutions are stored, but all of them are counted. The count
                // keeps rising across masks, so storage ends at index 999 for the whole run.
                if (AnzahlLoesungen < 1000) { LoesungSpeichern2(AnzahlLoesungen); }
                AnzahlLoesungen++;
                lblLoesungenGefunden.Text = AnzahlLoesungen.ToString();

                Application.DoEvents();
            }

            // The column is chosen again for the lookup on the next line.
            if (GetShortestColumn(Header[0]) != 0)    // suche genau die Spalte aus, die idealerweise 
            {                                  // von oben gelesen genau eine Eins beinhaltet       
                Node n = Header[GetShortestColumn(Header[0])];

                // Removing the chosen column before its rows are walked means that each row below
                // n is tried exactly once as the way to cover that column.
                n.remove(Header);  // wirft die ausgewaehlte Spalte raus

                Node S;
                S = n.bottom;

                while (S != n)
                {
                    // merke den Knoten

                    LoesungenNode[i1] = S;
                    // i1 is raised before the recursion and lowered after it, so it is back where
                    // it started once each branch returns. Because a solution is two rows, it only
                    // reaches 2 after its second entry has been stored.
                    i1++;

                    // remove all other columns
                    for (Node j = S.right; j != S; j = j.right)
                    {
                        // Walking right from S removes every other column this row covers, which
                        // also removes every row that overlaps it.
                        Header[j.col].remove(Header);
                    }

                    // The recursive call searches only the matrix that remains once this row's
                    // columns are gone.
                    solve2();

                    // aufgerufene Funktion ueberprüft erst mit if-Bedingung ob die rekursiver Aufruf
                    // erfolgreich war, oder ob ein Abbruch eingenommen werden soll.

                    // restore all columns
                    for (Node j = S.left; j != S; j = j.left)
                        Header[j.col].restore(Header);


                    // Restoring walks left, the reverse of the removal order, so each link is put
                    // back in the state it was in when it was removed.
                    S = S.bottom;
                    i1--;
                }

                // After all rows have been tried, the chosen column is restored, so the caller
                // finds the structure unchanged.
                n.restore(Header);      
            }       
        }

        /// <summary>
        /// Converts the two recorded rows into stones and stores them under loesungsnummer. Each
        /// row's matrix entries are read back through LoesungenNode[i].row.
        /// </summary>
        public void LoesungSpeichern2(int loesungsnummer)
    {
        // This buffer is shared by both rows. Each row overwrites all 12 entries when it has
        // twelve cell ones.
        int[] tempbefuellen = new int[12];  // www
        Stein plusMinusEins =new Stein();    // www
        Stein steinMiteins =new Stein();     // www


        // Both stones start empty and are replaced below by copies.
        Loesung2[loesungsnummer] = new EineLoesung2(plusMinusEins,steinMiteins);

        for (int i = 0; i < 2; i++)
        {
            Stein steinTemporaer = new Stein();  // eigene instanz bei jedem wieder aufruf        
            int zaehler = 0;

            #region den jeweiligen Stein ermitteln

            // The Id becomes the stone column plus 1, which is the sortId value used in
            // MatrixErzeugen2 and not the starting stone's own Id.
            for (int sn = 0; sn < 2; sn++)
            {
                if (Matrix[LoesungenNode[i].row, sn] == 1)
                {
                    steinTemporaer.Id = sn + 1;
                }
            }

             // Reverses the column mapping: column bl gives compact index bl-2, which gives the
             // 0-based button index, plus 1 for the 1-based ButtonW form. For example, a one in
             // column 4 with Buttonnummern[2] = 4 gives button 5.
             for (int bl = 2; bl < 26; bl++)
             {
                if (Matrix[LoesungenNode[i].row, bl] == 1)
                  {
                      tempbefuellen[zaehler] = Buttonnummern[bl - 2] + 1;
                      zaehler++;
                  }
             }

            #endregion

             steinTemporaer.ButtonW1 = tempbefuellen[0];
             steinTemporaer.ButtonW2 = tempbefuellen[1];
             steinTemporaer.ButtonW3 = tempbefuellen[2];
             steinTemporaer.ButtonW4 = tempbefuellen[3];
             steinTemporaer.ButtonW5 = tempbefuellen[4];
             steinTemporaer.ButtonW6 = tempbefuellen[5];

             steinTemporaer.ButtonW7 = tempbefuellen[6];
             steinTemporaer.ButtonW8 = tempbefuellen[7];
             steinTemporaer.ButtonW9 = tempbefuellen[8];
             steinTemporaer.ButtonW10 = tempbefuellen[9];
             steinTemporaer.ButtonW11 = tempbefuellen[10];
             steinTemporaer.ButtonW12 = tempbefuellen[11];

            // Column 0 fills Stein1 and column 1 fills Stein2. Storing copies keeps the stored
            // solution separate from steinTemporaer.
            switch (steinTemporaer.Id)
            {
                case 1:
                    {
                        Loesung2[loesungsnummer].Stein1 = steinTemporaer.copy();
                            break;
                    }
                case 2:
                    {
                        Loesung2[loesungsnummer].Stein2 = steinTemporaer.copy();
                            break;
                    }
            }                 
        }     
    }
    }
}
