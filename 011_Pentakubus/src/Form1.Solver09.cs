/*
 * Solves a figure by trying every choice of 9 of the 18 stones and running an exact-cover search
 * on each choice. loesung9 drives the run: nueberk9 builds the 48620 selection strings once. Then,
 * for each string, MatrixErzeugen9 writes a 0/1 matrix with 9 stone columns and 108 cell columns,
 * knotenErzeugen9 turns it into a linked node grid rooted at Header[0], and solve9 searches that
 * grid recursively. Matrix, AnzahlZeilen, Header, LoesungenNode, i1 and AnzahlLoesungen are shared
 * form fields, so these three steps must run in that order for every string. Solutions are counted
 * across all selections, and the first 1000 are stored by LoesungSpeichern9 for display.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        //der 9er Loeser
        public void loesung9()
        {
            clear2();

            btnloesung.BackColor = Color.Yellow;
            
            // Stays false for the whole run and is set back to true only after the last selection
            // has been searched and the result is shown.
            LoesenIstFertig = false;
            //Die Buttons der Anzeige deaktivieren
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            lblLoesungenGefunden.Visible = true;
            lblLoesungenGefunden.Text = "0";
            // Display starts at the first stored solution, which is why the label below adds one
            // to AngezeigteLoesung.
            AngezeigteLoesung = 0;
            btnloesung.Text = "STOP";

            // solve9 increments this counter and LoesungSpeichern9 uses it as the storage index,
            // so it must start at zero for each run.
            AnzahlLoesungen = 0;

            //9 Spielsteine, also auch 9 Knoten brauchen wir pro Zeile

            LoesungenNode = new Node[9];

            sekunden = 0;
            minuten = 0;
            stunden = 0;
            timer1.Start();

            // The selection table is built once per run, before the loop, because bin.Length
            // bounds the loop.
            nueberk9();

            for (int i = 0; i < bin.Length; i++)
            {

                // sortId must be set before MatrixErzeugen9, because that method uses it to pick
                // each stone's column among the first nine.
                sortId = sortstring(i);
                MatrixErzeugen9(i);
                knotenErzeugen9();
                solve9();

               
                // Stop is checked only here, between selections. A stop request that arrives
                // during the DoEvents calls in solve9 therefore takes effect only after the
                // current selection's search has finished.
                if (Stop)
                {
                    break;
                }


            }
            if (Stop)
            {
                // Stop is cleared so the next run is not cut off after its first selection.
                Stop = false;
            }
            btnloesung.BackColor = Color.Green;

            // AnzahlLoesungen counts every solution found, but only the first 1000 are stored, so
            // the label can show a total higher than the number of solutions that can be browsed.
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen9(0);
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + AnzahlLoesungen;
            }

            else if (AnzahlLoesungen > 1)
            {
                //Die Buttons der Anzeige wieder aktivieren
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblLoesungenGefunden.Visible = true;

                LoesungAnzeigen9(0);
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + AnzahlLoesungen;

               
            }

            else
            {
                lblLoesungenGefunden.Visible = true;
                // Reached when no selection of nine stones produced a full cover.
                lblLoesungenGefunden.Text = "Diese Figur hat keine Lösung!";
                


            }



            LoesenIstFertig = true;
            btnloesung.Text = "START";
            timer1.Stop();
        }
	
	
    /// <summary>
    /// Builds every 18-character bit string with exactly nine ones, which is 18 choose 9 = 48620.
    /// Checking all 2^18 = 262144 values fills bin completely, so the counter a ends at 48620; a
    /// different count would break the array size.
    /// </summary>
    private void nueberk9()
    {
        //Binaerzahl erstellen 
        bin = new string[48620]; //9 aus 18
        int a = 0;
        string[] bin2 = new string[262144];
        for (int i = 0; i < 262144; i++)
        {
            // Convert.ToString in base 2 writes no leading zeros; for example, 511 becomes
            // "111111111", with only nine characters.
            bin2[i] = Convert.ToString(i, 2);
        }
                    
                    
        for (int i = 0; i < bin2.Length; i++)
        {
            // Values are kept in ascending numeric order, so bin[0] comes from 511.
            if (bin2[i].Count(c => c == '1') == 9)
            {
                        
                bin[a] = bin2[i];
                a++;
            }
        }

        for (int i = 0; i < bin.Length; i++)
        {
            // Left-pads to 18 characters. For example, 511 becomes "000000000111111111", so
            // position k of the string always stands for the same stone.
            while (bin[i].Length < 18)
            {
                bin[i] = "0" + bin[i];
            }
        }

    }

  
        /// <summary>
        /// Packs the playing-field cells marked true in Spielfeld into compact indices 0..107, in
        /// button order. Buttonnummern maps a compact index to a button index, and
        /// ButtonnummernReverse maps a button index back to its compact index. For example, if only
        /// buttons 3 and 7 are true, then Buttonnummern[0]=3, Buttonnummern[1]=7,
        /// ButtonnummernReverse[3]=0 and ButtonnummernReverse[7]=1.
        /// </summary>
        public void ButtonnummernUmrechnen9()
        {

            int z = 0;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                // At most 108 cells are mapped, matching the 108 cell columns. Entries in
                // ButtonnummernReverse for cells that are not true are left unchanged.
                if (Spielfeld[i] == true && z < 108)
                {
                    Buttonnummern[z] = i;
                    ButtonnummernReverse[i] = z;
                    z++;
                }
            }
        }

        /// <summary>
        /// Builds the exact-cover matrix for one selection string. A row is one placement of one
        /// selected stone, and every row has one stone column plus twelve cell columns set to 1.
        /// </summary>
        public void MatrixErzeugen9(int binzaehler)
        {
            ButtonnummernUmrechnen9();
            Stein[] steinarray = AusgangsSteineErzeugen();
            AnzahlZeilen = 0;
            // 117 columns = 9 stone columns (0..8) plus 108 cell columns (9..116). Room is
            // reserved for up to 200000 placement rows.
            Matrix = new int[200000, 117];

            Stein[] steineimspiel = new Stein[1000];

            int r = 0;

            // Character k of the selection string, counted from the left, selects every entry of
            // steinarray with Id k+1. For example, bin[0] = "000000000111111111" selects Ids 10 to
            // 18. The nearly identical blocks below repeat this for characters 1 to 17.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                for (int i = 0; i < steinarray.Length; i++)
                {
                    if (steinarray[i].Id == 1)
                    {
                        steineimspiel[r] = steinarray[i].copy();
                        r++;
                    }
                }
            }

            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                for (int i = 0; i < steinarray.Length; i++)
                {
                    if (steinarray[i].Id == 2)
                    {
                        steineimspiel[r] = steinarray[i].copy();
                        r++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                for (int i = 0; i < steinarray.Length; i++)
                {
                    if (steinarray[i].Id == 3)
                    {
                        steineimspiel[r] = steinarray[i].copy();
                        r++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                for (int i = 0; i < steinarray.Length; i++)
                {
                    if (steinarray[i].Id == 4)
                    {
                        steineimspiel[r] = steinarray[i].copy();
                        r++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                for (int i = 0; i < steinarray.Length; i++)
                {
                    if (steinarray[i].Id == 5)
                    {
                        steineimspiel[r] = steinarray[i].copy();
                        r++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                for (int i = 0; i < steinarray.Length; i++)
                {
                    if (steinarray[i].Id == 6)
                    {
                        steineimspiel[r] = steinarray[i].copy();
                        r++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                for (int i = 0; i < steinarray.Length; i++)
                {
                    if (steinarray[i].Id == 7)
                    {
                        steineimspiel[r] = steinarray[i].copy();
                        r++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                for (int i = 0; i < steinarray.Length; i++)
                {
                    if (steinarray[i].Id == 8)
                    {
                        steineimspiel[r] = steinarray[i].copy();
                        r++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                for (int i = 0; i < steinarray.Length; i++)
                {
                    if (steinarray[i].Id == 9)
                    {
                        steineimspiel[r] = steinarray[i].copy();
                        r++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                for (int i = 0; i < steinarray.Length; i++)
                {
                    if (steinarray[i].Id == 10)
                    {
                        steineimspiel[r] = steinarray[i].copy();
                        r++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                for (int i = 0; i < steinarray.Length; i++)
                {
                    if (steinarray[i].Id == 11)
                    {
                        steineimspiel[r] = steinarray[i].copy();
                        r++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                for (int i = 0; i < steinarray.Length; i++)
                {
                    if (steinarray[i].Id == 12)
                    {
                        steineimspiel[r] = steinarray[i].copy();
                        r++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                for (int i = 0; i < steinarray.Length; i++)
                {
                    if (steinarray[i].Id == 13)
                    {
                        steineimspiel[r] = steinarray[i].copy();
                        r++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                for (int i = 0; i < steinarray.Length; i++)
                {
                    if (steinarray[i].Id == 14)
                    {
                        steineimspiel[r] = steinarray[i].copy();
                        r++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][14].ToString()) == 1)
            {
                for (int i = 0; i < steinarray.Length; i++)
                {
                    if (steinarray[i].Id == 15)
                    {
                        steineimspiel[r] = steinarray[i].copy();
                        r++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][15].ToString()) == 1)
            {
                for (int i = 0; i < steinarray.Length; i++)
                {
                    if (steinarray[i].Id == 16)
                    {
                        steineimspiel[r] = steinarray[i].copy();
                        r++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][16].ToString()) == 1)
            {
                for (int i = 0; i < steinarray.Length; i++)
                {
                    if (steinarray[i].Id == 17)
                    {
                        steineimspiel[r] = steinarray[i].copy();
                        r++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][17].ToString()) == 1)
            {
                for (int i = 0; i < steinarray.Length; i++)
                {
                    if (steinarray[i].Id == 18)
                    {
                        steineimspiel[r] = steinarray[i].copy();
                        r++;
                    }
                }
            }


                
                // Each collected stone is tested at Welt.Buttonanzahl successive states, and
                // move() is called after every test whether or not a row was written. A row is
                // written only where the stone lies inside the field and inside the figure.
                for (int i = 0; i < r; i++)
                {
                    for (int j = 1; j <= Welt.Buttonanzahl; j++)
                    {
                            
                        if (steineimspiel[i].IstImSpielfeld() && SteinIstInFigur(steineimspiel[i]))
                        {
                            // The stone column is the sortId entry minus one, so sortId must give
                            // 1..9 for the selected Ids. Cell columns are the compact index plus
                            // 9, and ButtonW values are 1-based, hence the -1. For example, a cell
                            // at button value 6 whose button index 5 has compact index 2 lands in
                            // column 11.
                            Matrix[AnzahlZeilen, sortId[steineimspiel[i].Id - 1] - 1] = 1; //-1 weil die 9er die ersten 9 Spalten sein müssen
                            Matrix[AnzahlZeilen, ButtonnummernReverse[steineimspiel[i].ButtonW1 - 1] + 9] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[steineimspiel[i].ButtonW2 - 1] + 9] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[steineimspiel[i].ButtonW3 - 1] + 9] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[steineimspiel[i].ButtonW4 - 1] + 9] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[steineimspiel[i].ButtonW5 - 1] + 9] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[steineimspiel[i].ButtonW6 - 1] + 9] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[steineimspiel[i].ButtonW7 - 1] + 9] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[steineimspiel[i].ButtonW8 - 1] + 9] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[steineimspiel[i].ButtonW9 - 1] + 9] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[steineimspiel[i].ButtonW10 - 1] + 9] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[steineimspiel[i].ButtonW11 - 1] + 9] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[steineimspiel[i].ButtonW12 - 1] + 9] = 1;
                            // AnzahlZeilen ends as the row count that knotenErzeugen9 walks.
                            AnzahlZeilen++;
                           
                        }
                        steineimspiel[i].move();
                    }

            
                }
        }




        /// <summary>
        /// Turns Matrix into a dancing-links grid. Header[0] is the root, Header[1..117] stand for
        /// the 117 matrix columns, and every 1 in the matrix becomes a node linked into its column
        /// and into its row.
        /// </summary>
        public void knotenErzeugen9()
        {
            Header = new Node[118]; //117 sind die Spalten und eine ist dazu für den Header
            
            Node[] cHelper = new Node[117];

            for (int i = 0; i < 118; i++)
            {
                
                Header[i] = new Node();
                Header[i].col = i;
                    
            }
            
            // Closes the header ring, so that once all columns are covered Header[0].right points
            // back to Header[0], which is the test solve9 uses.
            Header[0].left = Header[117];
            Header[117].right = Header[0];

            for (int i = 0; i < 117; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }

            //cHelper[i] ist der jeweils letzte Knoten der Spalte und springt nach insertbottom() zum neuen unteren Knoten
            for (int i = 0; i < 117; i++)
            {
                // Matrix column i belongs to header i+1.
                cHelper[i] = Header[i + 1]; //i+1 weil Header[0] ja der Header ist.
              
            }

            for (int j = 0; j < AnzahlZeilen; j++)
            {
                int k = 0;
                Node[] Nodesarray = new Node[13];
                for (int i = 0; i < 117; i++)
                {
                    if (Matrix[j, i] == 1)
                    {
                        // Appends a node under the current last node of column i and advances
                        // cHelper[i] to it, so rows are stacked in matrix order. The node
                        // remembers its matrix row for LoesungSpeichern9.
                        cHelper[i].insertbottom();
                        cHelper[i] = cHelper[i].bottom;
                        cHelper[i].row = j;
                        Nodesarray[k] = cHelper[i];
                        k++;
                        // On header nodes the row field serves as a count of the nodes in that
                        // column.
                        Header[i + 1].row++;
                    }
                }
                // Links the row's nodes into a ring from left to right. This relies on every row
                // having exactly 13 ones (1 stone plus 12 cells), as MatrixErzeugen9 writes them.
                for (int i = 0; i < 12; i++)
                {
                    Nodesarray[i].right = Nodesarray[i + 1]; //es wird nach rechts geloopt
                    Nodesarray[i + 1].left = Nodesarray[i];

                    Nodesarray[0].left = Nodesarray[12];

                    //Jetzt haben wir einen Kreis nach links und rechts.
                    Nodesarray[12].right = Nodesarray[0];  
                }
            }
        }

        /// <summary>
        /// Searches the grid recursively for sets of rows that cover every column exactly once.
        /// Each hit is counted, and the first 1000 are stored.
        /// </summary>
        public void solve9()
        {
            // Keeps the form painting and lets button clicks through during deep recursion.
            Application.DoEvents();
            if (Header[0].right == Header[0]) //Knuth: Falls der Header nach einem remove() also mit seinem Right und Left  auf sich selber zeigt ist die Matrix leer => fertig
            {
                //falls man ausgeben will
                if (AnzahlLoesungen < 1000) 
                {
                    // The storage index equals the current count, so Loesung9 must have at least
                    // 1000 slots.
                    LoesungSpeichern9(AnzahlLoesungen);
                }
                AnzahlLoesungen++;
                lblLoesungenGefunden.Text = AnzahlLoesungen.ToString();
                Application.DoEvents();
            }
            // When the header ring is empty, GetShortestColumn returns 0 and the
            // recursion stops here; a column with no rows left ends the branch without a hit.
            if (GetShortestColumn(Header[0]) != 0)
            {
                // Picks the column that GetShortestColumn returns and covers it before trying its
                // rows.
                Node revColumn = Header[GetShortestColumn(Header[0])];
                revColumn.remove(Header);

                // The loop walks down the column until it comes back to its header, so it relies
                // on each column being a vertical ring.
                Node R = revColumn.bottom;
                while (R != revColumn)
                {
                    // i1 is the recursion depth. A full cover uses exactly one row per stone
                    // column, so nine rows are held in LoesungenNode[0..8] when LoesungSpeichern9
                    // reads them.
                    LoesungenNode[i1] = R;
                    i1++;

                    // Covers every other column this row fills, moving right from R.
                    for (Node T = R.right; T != R; T = T.right)
                    {
                        //cover alle Spalten der 1en in R.
                        Header[T.col].remove(Header);
                    }

                    solve9();

                    // Uncovers moving left, in the reverse order of covering, so each restore
                    // undoes the matching remove and the links come back exactly as they were.
                    for (Node T = R.left; T != R; T = T.left)
                    {
                        //uncover
                        Header[T.col].restore(Header);
                    }

                    // Moves on to the next candidate row in the chosen column.
                    R = R.bottom;

                    // Resets the depth so the next candidate row overwrites the same slot.
                    i1--;
                }

                // Uncovers the chosen column so the caller's grid is complete again on return.
                revColumn.restore(Header);
            }


        }

        /// <summary>
        /// Rebuilds nine stones from the nine matrix rows in LoesungenNode and stores them as
        /// solution number loesungsnummer.
        /// </summary>
        public void LoesungSpeichern9(int loesungsnummer)
        {
            int[] buttonnummern = new int[12];

            Stein s0 = new Stein();
            Stein s1 = new Stein();
            Stein s2 = new Stein();
            Stein s3 = new Stein();
            Stein s4 = new Stein();
            Stein s5 = new Stein();
            Stein s6 = new Stein();
            Stein s7 = new Stein();
            Stein s8 = new Stein();

            // Starts the solution with nine blank stones. The loop below then replaces each slot
            // whose position is found.
            Loesung9[loesungsnummer] = new EineLoesung9(
                s0, s1, s2, s3, s4, s5, s6, s7, s8
                 );

            for (int i = 0; i < 9; i++)
            {
                Stein s = new Stein();
                int q = 0;
                // The stone column j gives s.Id = j+1. This is the 1..9 position assigned through
                // sortId, not the Id the stone had in steinarray.
                for (int j = 0; j < 9; j++) //auto-ermittlung der Stein-id 
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        s.Id = j + 1;
                    }
                }
                // Cell columns are turned back into 1-based button numbers, so column 9 becomes
                // Buttonnummern[0]+1. The twelve buttons are collected in ascending column order,
                // not in the stone's original ButtonW order.
                for (int j = 9; j < 117; j++) //Ermittelung der Buttonnummern bzw. der Steinposition für den aktuellen Knoten der 9er Steine.
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        buttonnummern[q] = Buttonnummern[j - 9] + 1;
                        q++;
                    }
                }

                s.ButtonW1 = buttonnummern[0];
                s.ButtonW2 = buttonnummern[1];
                s.ButtonW3 = buttonnummern[2];
                s.ButtonW4 = buttonnummern[3];
                s.ButtonW5 = buttonnummern[4];
                s.ButtonW6 = buttonnummern[5];
                s.ButtonW7 = buttonnummern[6];
                s.ButtonW8 = buttonnummern[7];
                s.ButtonW9 = buttonnummern[8];
                s.ButtonW10 = buttonnummern[9];
                s.ButtonW11 = buttonnummern[10];
                s.ButtonW12 = buttonnummern[11];

                // The stone is filed into Stein1..Stein9 by that 1..9 position.
                switch (s.Id)
                {
                    case 1:
                        Loesung9[loesungsnummer].Stein1 = s.copy();
                        break;
                    case 2:
                        Loesung9[loesungsnummer].Stein2 = s.copy();
                        break;
                    case 3:
                        Loesung9[loesungsnummer].Stein3 = s.copy();
                        break;
                    case 4:
                        Loesung9[loesungsnummer].Stein4 = s.copy();
                        break;
                    case 5:
                        Loesung9[loesungsnummer].Stein5 = s.copy();
                        break;
                    case 6:
                        Loesung9[loesungsnummer].Stein6 = s.copy();
                        break;
                    case 7:
                        Loesung9[loesungsnummer].Stein7 = s.copy();
                        break;
                    case 8:
                        Loesung9[loesungsnummer].Stein8 = s.copy();
                        break;
                    case 9:
                        Loesung9[loesungsnummer].Stein9 = s.copy();
                        break;
                    default:
                        break;

                }

            }
        }
    }
}
