/*
 * Searches for ways to fill the figure marked in Spielfeld with exactly eight of the pieces with
 * Ids 1 to 18, treating each choice as an exact-cover problem. loesung8 drives the run: nueberk8
 * lists every 18-digit bit mask with eight ones, and for each mask MatrixErzeugen8 builds a 0/1
 * placement matrix, knotenErzeugen8 turns it into circularly linked nodes under Header, and solve8
 * searches them recursively. Matrix, Header, AnzahlZeilen, LoesungenNode and the depth counter i1
 * are shared form state, so these three calls must run in this order for each mask. Found
 * placements are copied into Loesung8 by LoesungSpeichern8, and the first one is shown when the
 * search ends.
 */
namespace Pentakubus {
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    
    
    public partial class Form1 : System.Windows.Forms.Form {

        #region 8 Steine

        /// <summary>
        /// Resets the result state and the UI, then tries every eight-piece combination in turn.
        /// AnzahlLoesungen and the label keep counting across all masks, so the final number is the
        /// total over every combination. The Stop flag is only read between masks, so a STOP press
        /// takes effect once the current solve8 returns. The flag is cleared afterwards so the next
        /// run is not cut short.
        /// </summary>
        public void loesung8()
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

            // Sized for eight entries because each row covers exactly one of the eight piece
            // columns, so no path in solve8 records more than eight rows.
            LoesungenNode = new Node[8];

            sekunden = 0;

            minuten = 0;

            stunden = 0;

            timer1.Start();

            // Must run before the loop, because bin decides how many combinations are tried (43758
            // masks).
            nueberk8();

            for (int i = 0; i < bin.Length; i++)
            {
                // sortId is fetched per mask before the matrix is built, because MatrixErzeugen8
                // uses it to place each selected piece in one of the first eight columns.
                sortId = sortstring(i);
                MatrixErzeugen8(i);
                knotenErzeugen8();
                solve8();
                if (Stop == true) break;
            }

            // Clearing the flag here lets a later run proceed instead of stopping after its first
            // mask.
            if (Stop == true) Stop = false;

            btnloesung.BackColor = Color.Green;

            // One solution is shown without the forward and back buttons, several enable them, and
            // zero shows the no-solution text. Display always starts at stored solution 0.
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen8(0);
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Lösung " +(AngezeigteLoesung + 1)+ " von " + AnzahlLoesungen ;
            }
            else if(AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;

                btnZurueck.Visible = true;

                lblLoesungenGefunden.Visible = true;
                LoesungAnzeigen8(0);
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + AnzahlLoesungen;
            }
            else
            {
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Diese Figur hat keine Lösung!";
            }

            // LoesenIstFertig stays false for the whole search and becomes true only after the
            // results are shown.
            LoesenIstFertig = true;

            btnloesung.Text = "START";

            timer1.Stop();
        }

        /// <summary>
        /// Fills bin with every 18-character binary string that has exactly eight ones, in
        /// ascending numeric order. 262144 is 2 to the 18th, and 43758 is the number of ways to
        /// choose 8 of 18, so j ends exactly at bin.Length. Example: 255 gives "11111111", which is
        /// padded to "000000000011111111" and selects the pieces with Ids 11 to 18 in
        /// MatrixErzeugen8.
        /// </summary>
        private void nueberk8()
        {
            bin = new string[43758];

            int j = 0;

            string[] zahl = new string[262144];

            for (int i = 0; i < 262144; i++)
            {
                zahl[i] = Convert.ToString(i, 2);
            }

            for (int i = 0; i < zahl.Length; i++)
            {
                if (zahl[i].Count(c => c == '1') == 8)
                {
                    bin[j] = zahl[i];
                    j++;
                }
            }

            for (int i = 0; i < bin.Length; i++)
            {
                // Convert.ToString writes no leading zeros, so left-padding to 18 digits makes
                // character k always stand for piece Id k+1.
                while (bin[i].Length < 18)
                {
                    bin[i] = "0" + bin[i];
                }
            }

        }

        /// <summary>
        /// Builds a two-way map between field indices and the compact cell numbers 0..95 used as
        /// matrix columns, where the k-th field marked true in Spielfeld gets number k. Marked
        /// fields past the 96th stay unmapped. Entries of ButtonnummernReverse for unmarked fields
        /// keep whatever they held before.
        /// </summary>
        public void ButtonnummernUmrechnen8()
        {
            int k = 0;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i] == true && k < 96)
                {
                    Buttonnummern[k] = i;
                    ButtonnummernReverse[i] = k;
                    k++;
                }
            }
        }

        /*
        * MatrixErzerugen
        * diese Funktion erstellt die Matrix. \false = 0, \true = 1.
        * Reihen sind die Spielsteinmöglichkeiten
        * Spalten sind die Belegung der Felder
        * es gibt Felder die 1-96
         */
        public void MatrixErzeugen8(int binzaehler)
        {

            // Refreshes the cell map first, because the column for each occupied field below is
            // read from ButtonnummernReverse.
            ButtonnummernUmrechnen8();

            Stein[] stein = AusgangsSteineErzeugen();

            AnzahlZeilen = 0;
            // Columns 0..7 stand for the eight chosen pieces and columns 8..103 for the 96 cells.
            // Each row is one placement, and AnzahlZeilen counts the rows filled. Reallocating
            // resets every entry to 0.
            Matrix = new int[200000, 104];

            // Collects copies of the starting pieces whose Id the mask selects, and anzstein
            // counts them. Every entry with a selected Id is copied, so one Id can contribute
            // several starting pieces.
            Stein[] stein2 = new Stein[1000];

            int anzstein = 0;

            // Each of the eighteen blocks below makes the same test for one mask digit: digit k
            // equal to 1 selects Id k+1. With "000000000011111111" only the blocks for Ids 11 to
            // 18 copy pieces.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                for (int i = 0; i < stein.Length; i++)
                {
                    if (stein[i].Id == 1)
                    {
                        stein2[anzstein] = stein[i].copy();
                        anzstein++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                for (int i = 0; i < stein.Length; i++)
                {
                    if (stein[i].Id == 2)
                    {
                        stein2[anzstein] = stein[i].copy();
                        anzstein++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                for (int i = 0; i < stein.Length; i++)
                {
                    if (stein[i].Id == 3)
                    {
                        stein2[anzstein] = stein[i].copy();
                        anzstein++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                for (int i = 0; i < stein.Length; i++)
                {
                    if (stein[i].Id == 4)
                    {
                        stein2[anzstein] = stein[i].copy();
                        anzstein++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                for (int i = 0; i < stein.Length; i++)
                {
                    if (stein[i].Id == 5)
                    {
                        stein2[anzstein] = stein[i].copy();
                        anzstein++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                for (int i = 0; i < stein.Length; i++)
                {
                    if (stein[i].Id == 6)
                    {
                        stein2[anzstein] = stein[i].copy();
                        anzstein++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                for (int i = 0; i < stein.Length; i++)
                {
                    if (stein[i].Id == 7)
                    {
                        stein2[anzstein] = stein[i].copy();
                        anzstein++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                for (int i = 0; i < stein.Length; i++)
                {
                    if (stein[i].Id == 8)
                    {
                        stein2[anzstein] = stein[i].copy();
                        anzstein++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                for (int i = 0; i < stein.Length; i++)
                {
                    if (stein[i].Id == 9)
                    {
                        stein2[anzstein] = stein[i].copy();
                        anzstein++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                for (int i = 0; i < stein.Length; i++)
                {
                    if (stein[i].Id == 10)
                    {
                        stein2[anzstein] = stein[i].copy();
                        anzstein++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                for (int i = 0; i < stein.Length; i++)
                {
                    if (stein[i].Id == 11)
                    {
                        stein2[anzstein] = stein[i].copy();
                        anzstein++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                for (int i = 0; i < stein.Length; i++)
                {
                    if (stein[i].Id == 12)
                    {
                        stein2[anzstein] = stein[i].copy();
                        anzstein++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                for (int i = 0; i < stein.Length; i++)
                {
                    if (stein[i].Id == 13)
                    {
                        stein2[anzstein] = stein[i].copy();
                        anzstein++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                for (int i = 0; i < stein.Length; i++)
                {
                    if (stein[i].Id == 14)
                    {
                        stein2[anzstein] = stein[i].copy();
                        anzstein++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][14].ToString()) == 1)
            {
                for (int i = 0; i < stein.Length; i++)
                {
                    if (stein[i].Id == 15)
                    {
                        stein2[anzstein] = stein[i].copy();
                        anzstein++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][15].ToString()) == 1)
            {
                for (int i = 0; i < stein.Length; i++)
                {
                    if (stein[i].Id == 16)
                    {
                        stein2[anzstein] = stein[i].copy();
                        anzstein++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][16].ToString()) == 1)
            {
                for (int i = 0; i < stein.Length; i++)
                {
                    if (stein[i].Id == 17)
                    {
                        stein2[anzstein] = stein[i].copy();
                        anzstein++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][17].ToString()) == 1)
            {
                for (int i = 0; i < stein.Length; i++)
                {
                    if (stein[i].Id == 18)
                    {
                        stein2[anzstein] = stein[i].copy();
                        anzstein++;
                    }
                }
            }

            //bis hierhin sind alle steine zusammengetragen

            for (int i = 0; i < anzstein; i++)
            {
                // Each copy is tested at its current position and then shifted with move(),
                // Welt.Buttonanzahl times in all. A position becomes a row only if the piece lies
                // inside the board and inside the marked figure.
                for (int j = 1; j <= Welt.Buttonanzahl; j++)
                {
                    if (stein2[i].IstImSpielfeld() == true && SteinIstInFigur(stein2[i]) == true)
                    {
                        // The sortId entry for this Id, counted from 1, selects one of the eight
                        // piece columns, hence the -1.
                        Matrix[AnzahlZeilen, sortId[stein2[i].Id - 1] - 1] = 1;

                        // The twelve occupied buttons are 1-based, so -1 gives the field index,
                        // ButtonnummernReverse turns it into a cell number, and +8 skips the piece
                        // columns. Example: ButtonW1 = 15 gives field 14; if that is the sixth
                        // marked field (cell 5), the column is 13.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein2[i].ButtonW1 - 1] + 8] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein2[i].ButtonW2 - 1] + 8] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein2[i].ButtonW3 - 1] + 8] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein2[i].ButtonW4 - 1] + 8] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein2[i].ButtonW5 - 1] + 8] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein2[i].ButtonW6 - 1] + 8] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein2[i].ButtonW7 - 1] + 8] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein2[i].ButtonW8 - 1] + 8] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein2[i].ButtonW9 - 1] + 8] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein2[i].ButtonW10 - 1] + 8] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein2[i].ButtonW11 - 1] + 8] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein2[i].ButtonW12 - 1] + 8] = 1;

                        // The row now holds one piece column plus twelve cell columns, the shape
                        // knotenErzeugen8 relies on.
                        AnzahlZeilen++;
                    }
                    stein2[i].move();//versetzen
                }
            }
        }

        /*
         * knotenErzeugen
         * mit dieser Funktion wird die Doppelverkettete liste aufgebaut. Die Nodes (header) haben alle einen rechten pointer auf den nächsten Node und den letzten Node. Die normal Nodes haben immer einen linken, rechten, unteren und oberen Pointer.
         */
        public void knotenErzeugen8()
        {

            Header = new Node[105];// es hat 104 spalten aber das erste element ist immer null und hat das felt 0, wir beginnen aber bei 1

            // down[j] keeps the lowest node built so far in column j, so each new node is appended
            // at the bottom and every column stays in row order.
            Node[] down = new Node[104];

            //HeaderNodes werden genommen
            for (int i = 0; i < 105; i++)
            {
                // Headers carry their own index in col, because solve8 looks columns up as
                // Header[node.col].
                Header[i] = new Node();
                Header[i].col = i;
            }

            //HeaderNodes werden verdrahtet
            Header[0].left = Header[104];
            // Together with the loop below, this links the headers into the ring 0, 1, ..., 104
            // and back to 0. Header[0] is the root whose emptiness solve8 tests; it is not a
            // matrix column.
            Header[104].right = Header[0];


            for (int i = 0; i < 104; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }


            //alle normalen Nodes werden verdrahtet
            for (int i = 0; i < 104; i++)
            {
                // Matrix column j belongs to Header[j+1], since index 0 is the root.
                down[i] = Header[i + 1];
            }

            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int k = 0;
                // Thirteen slots: one piece column and twelve cells per row, as MatrixErzeugen8
                // writes them.
                Node[] rowNodes = new Node[13];

                for (int j = 0; j < 104; j++)
                {
                    if (Matrix[i, j] == 1)
                    {
                        // neuer Knoten unterhalb der jeweiligen Spalte
                        down[j].insertbottom();
                        down[j] = down[j].bottom;
                        down[j].row = i;

                        rowNodes[k] = down[j];
                        k++;
                        // In header nodes the row field serves as a counter of the nodes in that
                        // column.
                        Header[j + 1].row++;
                    }
                }


                // Links the row's thirteen nodes into a horizontal ring in column order. The two
                // wrap-around assignments close the ring between the last node and the first.
                for (int j = 0; j < 12; j++)
                {
                    rowNodes[j].right = rowNodes[j + 1];
                    rowNodes[j + 1].left = rowNodes[j];
                    rowNodes[0].left = rowNodes[12];
                    rowNodes[12].right = rowNodes[0];
                }
            }
        }

        /*
         * solve
         * Diese funktion sucht sich solange kleinste Spalten bis keine loesung gefunden wurde
         */
        public void solve8()
        {
            // Lets the form handle pending events on every call, which keeps the window and the
            // STOP button responsive during the deep recursion.
            System.Windows.Forms.Application.DoEvents();

            	// An empty header ring means every piece column and every cell column is covered,
            	// so the rows recorded in LoesungenNode form one complete solution.
            	if (Header[0].right == Header[0])
                {
                    // Only the first 1000 solutions are stored in Loesung8. Later ones are counted
                    // but not kept.
                    if (AnzahlLoesungen < 1000)
                    {
                        LoesungSpeichern8(AnzahlLoesungen);
                    }
                    AnzahlLoesungen++;

                    lblLoesungenGefunden.Text = AnzahlLoesungen.ToString();

                    System.Windows.Forms.Application.DoEvents();
                }

            // A nonzero result is the header index of the column to branch on next, and 0 ends
            // this branch. Index 0 can never be a real column because it is the root.
            if (GetShortestColumn(Header[0]) != 0)
            {
                Node nextColumn = Header[GetShortestColumn(Header[0])];
                // The chosen column is covered before its rows are tried and restored after all of
                // them. This returns the structure to its state on entry, which the caller's loop
                // relies on.
                nextColumn.remove(Header);

                for (Node modify = nextColumn.bottom; modify != nextColumn; modify = modify.bottom)
                {
                    // i1 is the current depth. The chosen row is recorded there for
                    // LoesungSpeichern8, and the decrement after backtracking frees the slot for
                    // the next row.
                    LoesungenNode[i1] = modify;
                    i1++;

                    // Covers every other column of the chosen row, meaning its piece and its
                    // cells, so no deeper row can reuse them.
                    for (Node right = modify.right; right != modify; right = right.right)
                    {
                        Header[right.col].remove(Header);
                    }

                    solve8();



                    // Walks leftwards, the reverse of the covering loop, so the covers are undone
                    // in the opposite order from the one in which they were made.
                    for (Node left = modify.left; left != modify; left = left.left)
                    {
                        Header[left.col].restore(Header);
                    }

                    i1--;
                }
                nextColumn.restore(Header);
            }
        }

        /// <summary>
        /// Turns the eight rows recorded in LoesungenNode into Stein objects in
        /// Loesung8[loesungsnummer], one slot per piece column. The Id written is the piece column
        /// plus one (1..8), and the cells are turned back into 1-based button numbers.
        /// </summary>
        public void LoesungSpeichern8(int loesungsnummer)
        {
            // Reused for every row. With twelve cell entries per row, all twelve slots are
            // overwritten each time.
            int[] button = new int[12]; ;


            Stein S1 = new Stein();
            Stein S2 = new Stein();
            Stein S3 = new Stein();
            Stein S4 = new Stein();
            Stein S5 = new Stein();
            Stein S6 = new Stein();
            Stein S7 = new Stein();
            Stein S8 = new Stein();

            // Placeholder pieces. The switch below replaces the slot for each piece column that
            // appears in the recorded rows.
            Loesung8[loesungsnummer] = new EineLoesung8(S1, S2, S3, S4, S5, S6, S7, S8);


            for (int i = 0; i < 8; i++)

            {
                Stein st = new Stein();
                int bc = 0;
                for (int j = 0; j < 8; j++)
                {
                    // Exactly one of the first eight columns is 1 in a row, so st.Id ends as that
                    // column plus one.
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        st.Id = j + 1;

                    }

                }

                for (int j = 8; j < 104; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        // This reverses the map used in MatrixErzeugen8: column 13 gives cell 5,
                        // Buttonnummern[5] gives the field index, and +1 gives the 1-based button
                        // number. Buttons come out in ascending column order, which is not
                        // necessarily the ButtonW1..W12 order the row was built from.
                        button[bc] = Buttonnummern[j - 8] + 1;
                        bc++;
                    }
                }

                st.ButtonW1 = button[0];
                st.ButtonW2 = button[1];
                st.ButtonW3 = button[2];
                st.ButtonW4 = button[3];
                st.ButtonW5 = button[4];
                st.ButtonW6 = button[5];
                st.ButtonW7 = button[6];
                st.ButtonW8 = button[7];
                st.ButtonW9 = button[8];
                st.ButtonW10 = button[9];
                st.ButtonW11 = button[10];
                st.ButtonW12 = button[11];

                // The eight recorded rows cover eight different piece columns, so each Id from 1
                // to 8 fills its own slot once.
                switch (st.Id)
                {
                    case 1:
                        Loesung8[loesungsnummer].Stein1 = st.copy();
                        break;
                    case 2:
                        Loesung8[loesungsnummer].Stein2 = st.copy();
                        break;
                    case 3:
                        Loesung8[loesungsnummer].Stein3 = st.copy();
                        break;
                    case 4:
                        Loesung8[loesungsnummer].Stein4 = st.copy();
                        break;
                    case 5:
                        Loesung8[loesungsnummer].Stein5 = st.copy();
                        break;
                    case 6:
                        Loesung8[loesungsnummer].Stein6 = st.copy();
                        break;
                    case 7:
                        Loesung8[loesungsnummer].Stein7 = st.copy();
                        break;
                    case 8:
                        Loesung8[loesungsnummer].Stein8 = st.copy();
                        break;
                }
            }
        }

        #endregion
    }
}
