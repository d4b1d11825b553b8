using System;
using System.Linq;
using System.Windows.Forms;

namespace Pentomino3D_DLX

{
    public partial class FormMain : Form
    {
        #region 7-Steine-Figur


        /// <summary>
        /// Builds the dancing-links grid for the seven-piece figure: Header[0] is the root,
        /// Header[1..42] are the column heads for the 42 matrix columns, and every matrix row with
        /// a 1 gets one node per 1, linked into its column and into a ring with the other nodes of
        /// that row.
        /// </summary>
        public void knotenErzeugen7()
        {
            Header = new Node[43];
            Node[] s = new Node[42];

            for (int i = 0; i < 43; i++)
            {
                Header[i] = new Node();
                Header[i].col = i;

            }
            // The header row is closed into a ring, so walking right from Header[0] visits all 42
            // columns and returns to the root; solve7 relies on Header[0].right == Header[0]
            // meaning every column is covered.
            Header[0].left = Header[42];
            Header[42].right = Header[0];
            for (int i = 0; i < 42; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];

            }
            for (int i = 0; i < 42; i++)
            {
                // s[m] tracks the current last node of column m+1, so each new node is appended
                // below it and the column keeps the row order of Matrix.
                s[i] = Header[i + 1];
            }

            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int j = 0;
                // Each row is linked as a fixed ring of six nodes, so every row of Matrix must
                // hold exactly six 1s; fewer leaves null entries in n and the linking below fails.
                Node[] n = new Node[6];
                for (int m = 0; m < 42; m++)
                {
                    if (Matrix[i, m] == 1)
                    {
                        s[m].insertbottom();
                        s[m] = s[m].bottom;
                        s[m].row = i;
                        n[j] = s[m];
                        j++;
                        // The header's row field doubles as the count of nodes in its column.
                        Header[m + 1].row++;
                    }
                }
                for (int ii = 0; ii < 5; ii++)
                {
                    n[ii].right = n[ii + 1];
                    n[ii + 1].left = n[ii];
                    // Closing the ring inside the loop is repeated every pass; only the last
                    // assignment matters, giving n[0].left = n[5] and n[5].right = n[0].
                    n[0].left = n[5];
                    n[5].right = n[0];
                }
            }
        }
        /// <summary>
        /// Recursive exact-cover search: picks the column returned by GetShortestColumn, tries each
        /// row in it, covers every other column that row touches, recurses, then uncovers in the
        /// reverse direction so the links come back in the same state.
        /// </summary>
        public void solve7()
        {

            if (Header[0].right == Header[0])
            {
                // Only the first 1000 solutions are stored; the counter keeps running past that,
                // so AnzahlLoesungen can exceed the stored count.
                if (AnzahlLoesungen < 1000)
                {
                    LoesungSpeichern7(AnzahlLoesungen);
                }
                AnzahlLoesungen++;
                lblLoesungenGefunden.Text = AnzahlLoesungen.ToString();
                // Lets the window repaint and handle the STOP click while the recursion runs.
                Application.DoEvents();

            }
            // A return of 0 means no column is left to cover, or Stop is set.
            if (this.GetShortestColumn(Header[0]) != 0)
            {
                Node c = Header[this.GetShortestColumn(Header[0])];
                c.remove(Header);
                Node r = c.bottom;
                while (r != c)
                {
                    // LoesungenNode is a stack of the rows picked so far, indexed by the depth i1;
                    // it has room for seven entries, one per piece.
                    LoesungenNode[i1] = r;
                    i1++;

                    for (Node j = r.right; j != r; j = j.right)
                    {
                        Header[j.col].remove(Header);
                    }
                    solve7();
                    // Restoring walks left while covering walked right, so columns are put back in
                    // exactly the reverse order they were removed.
                    for (Node j = r.left; j != r; j = j.left)
                    {
                        Header[j.col].restore(Header);
                    }
                    r = r.bottom;
                    i1--;
                }
                c.restore(Header);
            }

        }


        /// <summary>
        /// Turns the seven chosen rows into one stored solution: the first 7 matrix columns name
        /// the piece, columns 7..41 are board cells mapped through Buttonnummern to 1-based button
        /// numbers.
        /// </summary>
        public void LoesungSpeichern7(int loesungsnummer)
        {
            int[] SteinButtons = new int[5];

            Stein temp1 = new Stein(), temp2 = new Stein(), temp3 = new Stein(), temp4 = new Stein(), temp5 = new Stein(), temp6 = new Stein(), temp7 = new Stein();
            Loesung7[loesungsnummer] = new EineLoesung7(temp1, temp2, temp3, temp4, temp5, temp6, temp7);
            for (int i = 0; i < 7; i++)
            {
                Stein tempStein = new Stein();
                int m = 0;
                for (int j = 0; j < 7; j++)
                {
                    // If no 1 is found among the first seven columns, Id stays at its default and
                    // the switch stores nothing for this row.
                    if (Matrix[LoesungenNode[i].row, j] == 1) { tempStein.Id = j + 1; }
                }
                for (int j = 7; j < 42; j++)
                {
                    // A piece covers five cells, so m runs 0..4; with a sixth 1 among the piece
                    // columns there would be too few cell columns.
                    if (Matrix[LoesungenNode[i].row, j] == 1) { SteinButtons[m] = Buttonnummern[j - 7] + 1; m++; }
                }
                tempStein.ButtonW1 = SteinButtons[0];
                tempStein.ButtonW2 = SteinButtons[1];
                tempStein.ButtonW3 = SteinButtons[2];
                tempStein.ButtonW4 = SteinButtons[3];
                tempStein.ButtonW5 = SteinButtons[4];
                switch (tempStein.Id)
                {
                    case 1: Loesung7[loesungsnummer].Stein1 = tempStein.copy(); break;
                    case 2: Loesung7[loesungsnummer].Stein2 = tempStein.copy(); break;
                    case 3: Loesung7[loesungsnummer].Stein3 = tempStein.copy(); break;
                    case 4: Loesung7[loesungsnummer].Stein4 = tempStein.copy(); break;
                    case 5: Loesung7[loesungsnummer].Stein5 = tempStein.copy(); break;
                    case 6: Loesung7[loesungsnummer].Stein6 = tempStein.copy(); break;
                    case 7: Loesung7[loesungsnummer].Stein7 = tempStein.copy(); break;
                }
            }


        }


        /// <summary>
        /// Runs the search once for every binary pattern from nueberk7, rebuilding matrix and links
        /// for each, and stops between patterns when Stop is set.
        /// </summary>
        public void LoesungErrechnen7()
        {
            AnzahlLoesungen = 0;
            LoesenIstFertig = false;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            lblLoesungenGefunden.Visible = true;
            lblLoesungenGefunden.Text = "0";

            AngezeigteLoesung = 0;

            btnloesung.Text = "STOP";

            LoesungenNode = new Node[7];		//erstellen eines neuen Stacks,in dem die Lösungen gespeichert werden!
            nueberk7();//die Sortierung der 1000er bis 1111111-Zahlen, bei denen 7 von den 12 Ziffern auf 1 gesetzt sind!
            for (int i = 0; i < bin.Length; i++)//Schleife für alle zugrunde liegenden Binärzahlen
            {

                sortId = sortstring(i);//nach dem id der Steine sortieren
                matrixErzeugen7(i);
                knotenErzeugen7();
                solve7();
                if (Stop == true)
                {
                    break;
                }
            }
            if (Stop == true)
            {
                Stop = false;
                btnloesung.Text = "START";

            }
            if (AnzahlLoesungen == 1)
            {
                // The label shows the displayed solution as 1-based, so index 0 reads "Lösung 1
                // von n".
                anzeigendeLoesung(0);
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();

            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblLoesungenGefunden.Visible = true;
                anzeigendeLoesung(0);
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else
            {
                label1.Visible = false;
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Diese Figur hat keine Lösung!";
            }
            if (Stop == true)
            {
                Stop = false;
                btnloesung.Text = "START";

            }
            // The button is reset here as well, so it reads START whether the run finished or was
            // stopped.
            btnloesung.Text = "START";
            LoesenIstFertig = true;

        }
        #endregion
        #region 6-Steine-Figur

        public void LoesungAnzeigen6(int i)
        {

            anzeige(reId(Loesung6[i].Stein1), Loesung6[i].Stein1.ButtonW1);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein1), Loesung6[i].Stein1.ButtonW2);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein1), Loesung6[i].Stein1.ButtonW3);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein1), Loesung6[i].Stein1.ButtonW4);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein1), Loesung6[i].Stein1.ButtonW5);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein2), Loesung6[i].Stein2.ButtonW1);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein2), Loesung6[i].Stein2.ButtonW2);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein2), Loesung6[i].Stein2.ButtonW3);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein2), Loesung6[i].Stein2.ButtonW4);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein2), Loesung6[i].Stein2.ButtonW5);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein3), Loesung6[i].Stein3.ButtonW1);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein3), Loesung6[i].Stein3.ButtonW2);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein3), Loesung6[i].Stein3.ButtonW3);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein3), Loesung6[i].Stein3.ButtonW4);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein3), Loesung6[i].Stein3.ButtonW5);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein4), Loesung6[i].Stein4.ButtonW1);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein4), Loesung6[i].Stein4.ButtonW2);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein4), Loesung6[i].Stein4.ButtonW3);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein4), Loesung6[i].Stein4.ButtonW4);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein4), Loesung6[i].Stein4.ButtonW5);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein5), Loesung6[i].Stein5.ButtonW1);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein5), Loesung6[i].Stein5.ButtonW2);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein5), Loesung6[i].Stein5.ButtonW3);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein5), Loesung6[i].Stein5.ButtonW4);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein5), Loesung6[i].Stein5.ButtonW5);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein6), Loesung6[i].Stein6.ButtonW1);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein6), Loesung6[i].Stein6.ButtonW2);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein6), Loesung6[i].Stein6.ButtonW3);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein6), Loesung6[i].Stein6.ButtonW4);//siehe Methode reId
            anzeige(reId(Loesung6[i].Stein6), Loesung6[i].Stein6.ButtonW5);//siehe Methode reId
        }
        /// <summary>
        /// Collects every 12-digit binary string with exactly six 1s; C(12,6) = 924, which is why
        /// bin has 924 slots.
        /// </summary>
        private void nueberk6()
        {
            bin = new string[924];
            int x = 0;
            // Covers 0 to 4095, every value that fits in 12 bits.
            string[] zahlenAll = new string[((int)(Math.Pow(2, 12)))];
            for (int i = 0; i < (Math.Pow(2, 12)); i++)
            {// erstmal alle möglichen Binärzahlen1 bis 12 Stellen mit jeweils 2 Möglichkeiten(0 und 1)
                zahlenAll[i] = (Convert.ToString(i, 2));
            }
            for (int i = 0; i < zahlenAll.Length; i++)
            {//dann aus diesen Zahlen alle rausfiltern, die 6 mal 1 enthalten,um später 1 als Belegt und 0 als frei zu kennzeichnen
                if (zahlenAll[i].Count(c => c == '1') == 6)
                {
                    bin[x] = zahlenAll[i];
                    x++;
                }
            }
            for (int i = 0; i < bin.Length; i++)
            {
                // Convert.ToString drops leading zeros, so e.g. 63 gives "111111" and is padded to
                // "000000111111".
                while (bin[i].Length < 12)
                {
                    bin[i] = "0" + bin[i];//damit alle zugrunde liegenden Binärzahlen auch 12Stellen haben, werden zu allen Vorne Nullen gesetzt,damit sie 12 Stellen haben! 
                }
            }
        }


        /// <summary>
        /// Maps the first 30 occupied cells of Spielfeld to a dense index 0..29 and back; cells
        /// after the 30th are ignored.
        /// </summary>
        public void ButtonnummernUmrechnen6()
        {
            Buttonnummern = new int[30]; //6 Steine mal 5 Felder = 30
            ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int j = 0;  //für die Belegung von Buttonnummern
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i] && j < 30)          //wenn im Spielfeld dieser Button für die Obere Figur     belegt ist,
                {
                    Buttonnummern[j] = i;        //dann soll die Buttonnummer dieses Buttons in Buttonnummern[j] eingetragen werden
                    // ButtonnummernReverse holds 0 for every unused button, the same value as the
                    // first used one.
                    ButtonnummernReverse[i] = j; //dann soll die j-Nummer des Buttons auf die i-te Stelle in Buttonnummern

                    j++;
                }
            }

        }
        #endregion
    }

}
