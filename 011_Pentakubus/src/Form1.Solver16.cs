/*
 * Solves a packing puzzle on the marked cells of the playing field as an exact-cover problem,
 * using sixteen of eighteen starting pieces at a time. loesung16 drives the search. For each of
 * the 153 ways to choose 16 pieces, it builds a 0/1 matrix of every placement that fits the figure
 * (MatrixErzeugen16), turns that matrix into circular doubly linked nodes (knotenErzeugen16), and
 * searches them recursively (solve16). Each complete cover is decoded back into field button
 * numbers by LoesungSpeichern16. The steps share the form's fields bin, sortId, Matrix,
 * AnzahlZeilen, Header, LoesungenNode, i1 and the button-number maps, so they must run in that
 * order for each choice.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        #region TRIBE

        /// <summary>
        /// Fills bin with every 18-character binary string that has exactly sixteen '1's, in
        /// ascending numeric order. Character k of a string says whether starting piece Id k+1
        /// takes part. There are C(18,16) = 153 such strings, which is why bin has that size.
        /// </summary>
        void nueberk16()
        {
            bin = new string[153];//153
            int i = 0;
            // 262144 is 2^18, so every possible 18-bit pattern is checked once.
            string[] strbin = new string[262144];//262144
            for (int r = 0; r < 262144; r++)
            {
                // Convert.ToString with base 2 writes no leading zeros, so these strings have
                // different lengths until they are padded below.
                strbin[r] = Convert.ToString(r, 2);
            }

            for (int r = 0; r < strbin.Length; r++)
            {
                // Only patterns with sixteen set bits are kept, and exactly 153 of them exist, so
                // i never passes the end of bin.
                if (strbin[r].Count(c => c == '1') == 16)
                {
                    bin[i] = strbin[r];
                    i++;
                }
            }

            // Left-pads with '0' to 18 characters so that index 0 always stands for piece 1. For
            // example, 65535 gives sixteen '1's and is padded to "001111111111111111", which
            // leaves out pieces 1 and 2.
            for (int r = 0; r < bin.Length; r++)
                while (bin[r].Length < 18)
                {
                    bin[r] = '0' + bin[r];
                }
        }

        /// <summary>
        /// Numbers the marked field cells (Spielfeld true) densely in field order. Buttonnummern
        /// maps a dense index to a 0-based field index, and ButtonnummernReverse maps back the
        /// other way. The cap of 192 equals 16 pieces of 12 cells each, which is the number of cell
        /// columns in the matrix.
        /// </summary>
        public void ButtonnummernUmrechnen16()
        {
            int i1 = 0;
            for (int ip = 0; ip < Welt.Buttonanzahl; ip++)
            {
                // Marked cells after the 192nd get no dense index, so any placement that touched
                // one would read a stale or zero entry from ButtonnummernReverse.
                if (Spielfeld[ip] == true && i1 < 192)
                {
                    Buttonnummern[i1] = ip;
                    ButtonnummernReverse[ip] = i1;
                    i1++;
                } 
            }
        }
        /// <summary>
        /// Builds the exact-cover matrix for the piece choice bin[binzaehler]. Each row is one
        /// placement: a 1 in the piece's column (0 to 15) and twelve 1s in the cell columns 16 to
        /// 207. AnzahlZeilen ends as the number of rows written, and knotenErzeugen16 reads only
        /// those rows.
        /// </summary>
        public void MatrixErzeugen16(int binzaehler)
        {
            ButtonnummernUmrechnen16();
            Stein[] ausgangssteine = AusgangsSteineErzeugen();
            AnzahlZeilen = 0;
            // 208 columns are 16 piece columns plus 192 cell columns. The matrix is allocated
            // fresh for each piece choice, so rows from the previous choice never carry over.
            Matrix = new int[200000, 208];//208

            // Holds copies of the starting pieces for the chosen Ids. Every starting piece whose
            // Id matches is copied, so several entries can share one Id.
            Stein[] eingesetzteausgangssteine = new Stein[1000];
            int i1 = 0;
            #region wenn die Nummer auf 0 ist, dann den Ausgangsstein 1 nicht einsetzen, sonst einsetzen

            // Each of the eighteen blocks below has the same form: character k of the pattern
            // selects every starting piece with Id k+1. With "001111111111111111", the blocks for
            // Id 1 and Id 2 add nothing.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                for (int i = 0; i < ausgangssteine.Length; i++)
                {
                    // copy() is used so that the move() calls below change only the copy and not
                    // the entry in ausgangssteine.
                    if (ausgangssteine[i].Id == 1) { eingesetzteausgangssteine[i1] = ausgangssteine[i].copy(); i1++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                for (int i = 0; i < ausgangssteine.Length; i++)
                {
                    if (ausgangssteine[i].Id == 2) { eingesetzteausgangssteine[i1] = ausgangssteine[i].copy(); i1++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                for (int i = 0; i < ausgangssteine.Length; i++)
                {
                    if (ausgangssteine[i].Id == 3) { eingesetzteausgangssteine[i1] = ausgangssteine[i].copy(); i1++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                for (int i = 0; i < ausgangssteine.Length; i++)
                {
                    if (ausgangssteine[i].Id == 4) { eingesetzteausgangssteine[i1] = ausgangssteine[i].copy(); i1++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                for (int i = 0; i < ausgangssteine.Length; i++)
                {
                    if (ausgangssteine[i].Id == 5) { eingesetzteausgangssteine[i1] = ausgangssteine[i].copy(); i1++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                for (int i = 0; i < ausgangssteine.Length; i++)
                {
                    if (ausgangssteine[i].Id == 6) { eingesetzteausgangssteine[i1] = ausgangssteine[i].copy(); i1++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                for (int i = 0; i < ausgangssteine.Length; i++)
                {
                    if (ausgangssteine[i].Id == 7) { eingesetzteausgangssteine[i1] = ausgangssteine[i].copy(); i1++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                for (int i = 0; i < ausgangssteine.Length; i++)
                {
                    if (ausgangssteine[i].Id == 8) { eingesetzteausgangssteine[i1] = ausgangssteine[i].copy(); i1++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                for (int i = 0; i < ausgangssteine.Length; i++)
                {
                    if (ausgangssteine[i].Id == 9) { eingesetzteausgangssteine[i1] = ausgangssteine[i].copy(); i1++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                for (int i = 0; i < ausgangssteine.Length; i++)
                {
                    if (ausgangssteine[i].Id == 10) { eingesetzteausgangssteine[i1] = ausgangssteine[i].copy(); i1++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                for (int i = 0; i < ausgangssteine.Length; i++)
                {
                    if (ausgangssteine[i].Id == 11) { eingesetzteausgangssteine[i1] = ausgangssteine[i].copy(); i1++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                for (int i = 0; i < ausgangssteine.Length; i++)
                {
                    if (ausgangssteine[i].Id == 12) { eingesetzteausgangssteine[i1] = ausgangssteine[i].copy(); i1++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                for (int i = 0; i < ausgangssteine.Length; i++)
                {
                    if (ausgangssteine[i].Id == 13) { eingesetzteausgangssteine[i1] = ausgangssteine[i].copy(); i1++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                for (int i = 0; i < ausgangssteine.Length; i++)
                {
                    if (ausgangssteine[i].Id == 14) { eingesetzteausgangssteine[i1] = ausgangssteine[i].copy(); i1++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][14].ToString()) == 1)
            {
                for (int i = 0; i < ausgangssteine.Length; i++)
                {
                    if (ausgangssteine[i].Id == 15) { eingesetzteausgangssteine[i1] = ausgangssteine[i].copy(); i1++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][15].ToString()) == 1)
            {
                for (int i = 0; i < ausgangssteine.Length; i++)
                {
                    if (ausgangssteine[i].Id == 16) { eingesetzteausgangssteine[i1] = ausgangssteine[i].copy(); i1++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][16].ToString()) == 1)
            {
                for (int i = 0; i < ausgangssteine.Length; i++)
                {
                    if (ausgangssteine[i].Id == 17) { eingesetzteausgangssteine[i1] = ausgangssteine[i].copy(); i1++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][17].ToString()) == 1)
            {
                for (int i = 0; i < ausgangssteine.Length; i++)
                {
                    if (ausgangssteine[i].Id == 18) { eingesetzteausgangssteine[i1] = ausgangssteine[i].copy(); i1++; }
                }
            }
            #endregion
            // Only the first i1 entries are filled. The rest of the 1000-slot array stays null.
            for (int i = 0; i < i1; i++)
            {
                // Tries Welt.Buttonanzahl successive positions per piece. move() runs after each
                // test whether or not the piece fitted, so every position is visited exactly once.
                for (int i2 = 1; i2 <= Welt.Buttonanzahl; i2++)
                {
                    // A row is written only if the placement lies inside the playing field and,
                    // according to SteinIstInFigur, inside the figure, so the matrix holds only
                    // legal placements.
                    if (eingesetzteausgangssteine[i].IstImSpielfeld() == true && SteinIstInFigur(eingesetzteausgangssteine[i]))
                    {
                        // sortId turns the piece Id into a 1-based piece column, so each chosen
                        // piece needs its own value from 1 to 16 to get its own column.
                        Matrix[AnzahlZeilen, sortId[eingesetzteausgangssteine[i].Id - 1] - 1] = 1;

                        // ButtonW values are 1-based field numbers, which is why 1 is subtracted.
                        // The dense index is then shifted past the 16 piece columns. For example,
                        // if button 5 has dense index 0, it lands in column 16.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[eingesetzteausgangssteine[i].ButtonW1 - 1] + 16] = 1;//16 da 16 Steine
                        Matrix[AnzahlZeilen, ButtonnummernReverse[eingesetzteausgangssteine[i].ButtonW2 - 1] + 16] = 1;//16 da 16 Steine
                        Matrix[AnzahlZeilen, ButtonnummernReverse[eingesetzteausgangssteine[i].ButtonW3 - 1] + 16] = 1;//16 da 16 Steine
                        Matrix[AnzahlZeilen, ButtonnummernReverse[eingesetzteausgangssteine[i].ButtonW4 - 1] + 16] = 1;//16 da 16 Steine
                        Matrix[AnzahlZeilen, ButtonnummernReverse[eingesetzteausgangssteine[i].ButtonW5 - 1] + 16] = 1;//16 da 16 Steine
                        Matrix[AnzahlZeilen, ButtonnummernReverse[eingesetzteausgangssteine[i].ButtonW6 - 1] + 16] = 1;//16 da 16 Steine
                        Matrix[AnzahlZeilen, ButtonnummernReverse[eingesetzteausgangssteine[i].ButtonW7 - 1] + 16] = 1;//16 da 16 Steine
                        Matrix[AnzahlZeilen, ButtonnummernReverse[eingesetzteausgangssteine[i].ButtonW8 - 1] + 16] = 1;//16 da 16 Steine
                        Matrix[AnzahlZeilen, ButtonnummernReverse[eingesetzteausgangssteine[i].ButtonW9 - 1] + 16] = 1;//16 da 16 Steine
                        Matrix[AnzahlZeilen, ButtonnummernReverse[eingesetzteausgangssteine[i].ButtonW10 - 1] + 16] = 1;//16 da 16 Steine
                        Matrix[AnzahlZeilen, ButtonnummernReverse[eingesetzteausgangssteine[i].ButtonW11 - 1] + 16] = 1;//16 da 16 Steine
                        Matrix[AnzahlZeilen, ButtonnummernReverse[eingesetzteausgangssteine[i].ButtonW12 - 1] + 16] = 1;//16 da 16 Steine
                        AnzahlZeilen++;
                    }
                    // Advances the copy to its next position, whether the current one was used or
                    // not.
                    eingesetzteausgangssteine[i].move();
                }                
            }
        }

        /// <summary>
        /// Turns the matrix rows into dancing-links nodes. Header[0] is the root, and Header[1] to
        /// Header[208] head matrix columns 0 to 207. Each row becomes a ring of 13 nodes, and each
        /// node is also appended to the bottom of its column.
        /// </summary>
        public void knotenErzeugen16()
        {
            // Rebuilt for each piece choice, so no links survive from the previous matrix.
            Header = new Node[209];//209
            for (int i1 = 0; i1 < 209; i1++)
            {
                Header[i1] = new Node();
                Header[i1].col = i1;
            }
            // Closes the header row into a ring: root, columns 1 to 208, then back to root. The
            // search stops once this ring holds only the root.
            Header[0].left = Header[208];//208
            Header[208].right = Header[0];
            for (int i1 = 0; i1 < 208; i1++)
            {
                Header[i1].right = Header[i1 + 1];
                Header[i1 + 1].left = Header[i1];
            }
            
            // TempHeader[k] tracks the current last node of matrix column k, so each new node is
            // appended below it. This keeps the nodes in each column in row order.
            Node[] TempHeader = new Node[208];//208
            for (int i1 = 0; i1 < 208; i1++)//208
            {
                TempHeader[i1] = Header[i1 + 1];
            }

            // Each row is expected to hold exactly 13 ones: one piece column and twelve cells.
            // Fewer would leave null entries in tmp, and more would run past the end of tmp.
            for (int i1 = 0; i1 < AnzahlZeilen; i1++)
            {
                int i2 = 0;
                Node[] tmp = new Node[13];
                for (int i3 = 0; i3 < 208; i3++)//208
                {
                    if (Matrix[i1, i3] == 1)
                    {
                        // insertbottom adds a node under the current tail, and the next line moves
                        // the tail to that new node.
                        TempHeader[i3].insertbottom();
                        TempHeader[i3] = TempHeader[i3].bottom;
                        TempHeader[i3].row = i1;
                        tmp[i2] = TempHeader[i3];
                        i2++;
                        // Header.row is used here as a counter of the nodes in each column, not as
                        // a row index.
                        Header[i3 + 1].row++;
                    }
                }
                // Links the 13 row nodes left and right and closes them into a ring. Setting the
                // two closing links inside the loop repeats the same assignment each time and
                // gives the same result.
                for (int r = 0; r < 12; r++)
                {
                    tmp[r].right = tmp[r + 1];
                    tmp[r + 1].left = tmp[r];
                    tmp[0].left = tmp[12];
                    tmp[12].right = tmp[0];
                }
            }
        }

        /// <summary>
        /// Runs the whole search from the button. It resets counters and the UI, then builds and
        /// searches one matrix for each of the 153 piece choices. Solutions from all choices add up
        /// into the shared AnzahlLoesungen and Loesung16. The first stored solution is shown
        /// afterwards.
        /// </summary>
        public void loesung16()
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
            // Sixteen slots, because each complete cover uses exactly one row per piece column,
            // which means a depth of 16.
            LoesungenNode = new Node[16];
            sekunden = 0; minuten = 0; stunden = 0;           
            timer1.Start();
            // bin must be filled before the loop, since sortstring and MatrixErzeugen16 both index
            // it by s.
            nueberk16();
            for (int s = 0; s < bin.Length; s++)
            {

                // sortId is set before MatrixErzeugen16, which reads it to pick each row's piece
                // column.
                sortId = sortstring(s);
                MatrixErzeugen16(s);
                knotenErzeugen16();//->Header = alle Knoten
                solve16();//->LoesungenNode[]
                // Stop is checked only between piece choices, after solve16 has returned.
                if (Stop == true) { break; }//damit die nächsten binären zahlen nicht noch berechnet werden
            }
            // Resets the flag so that the next run does not stop at once.
            if (Stop == true) { Stop = false; }

            btnloesung.BackColor = Color.Green;
           
            // The display starts at index 0 in every case where at least one solution exists.
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen16(0);//-> lösungsnummer -1
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblLoesungenGefunden.Visible = true;
                LoesungAnzeigen16(0);//-> lösungsnummer -1
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();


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
        /// Recursive exact-cover search over the linked nodes. The field i1 serves as the recursion
        /// depth and as the write position in LoesungenNode. It must be 0 when the search starts
        /// and returns to that value on exit, because each step decrements it after its recursive
        /// call.
        /// </summary>
        public void solve16()
        {
            // Lets the window handle pending events during the recursion, which also lets the
            // label updates show.
            Application.DoEvents();//um PC nicht zum abstürzen zu bringen, könnte aber auch weg kommen

            // The root points to itself once every column has been covered, so
            // LoesungenNode[0..15] holds one complete cover.
            if (Header[0].right == Header[0])
            {
                // Only the first 1000 solutions are stored, while the count keeps rising beyond
                // that.
                if (AnzahlLoesungen < 1000)
                {
                    LoesungSpeichern16(AnzahlLoesungen);
                }
                AnzahlLoesungen++;
                lblLoesungenGefunden.Text = AnzahlLoesungen.ToString();
                Application.DoEvents();
            }
            // Picks the column to branch on via GetShortestColumn. Branching on the column with
            // the fewest nodes keeps the search tree small.
            int s = GetShortestColumn(Header[0]);//ich wähle mir die Spalte mit den wenigsten Zeilen aus.

            if (s != 0) //d.h. es gibt Zeilen in der Spalte
            {
                Node c = Header[s];
                // Covers column c first, so no other row can fill it while its own rows are tried
                // one after another.
                c.remove(Header);//ich lösche die Spalte und alle mit der ich eine Überschneidung habe. Die nicht zu löschenden werden wiederhergestellt             

                Node r = c.bottom;
                while (r != c)
                {
                    // Records the chosen row at the current depth. LoesungSpeichern16 later reads
                    // .row from these nodes.
                    LoesungenNode[i1] = r;
                    i1++;//das ist der spalten zähler
                    // Covers every other column of the chosen row, walking to the right.
                    for (Node j = r.right; j != r; j = j.right)
                    {
                        Header[j.col].remove(Header);
                    }

                    solve16();//selbstaufruf der Funktion

                    // Uncovers the columns walking to the left, the reverse of the covering order.
                    // Undoing the steps in reverse order is what puts the links back exactly as
                    // they were.
                    for (Node j = r.left; j != r; j = j.left)
                    {
                        Header[j.col].restore(Header);
                    }
                    // Moves on to the next candidate row in the column. The loop ends when it
                    // wraps back to the header c.
                    r = r.bottom;
                    i1--;
                }
                c.restore(Header);
            }
        }
        

        /// <summary>
        /// wenn eine Lösung gefunden wird, dann übergebe dem Structnummer den Wert der Lösungsnummer (bei mehreren lösungen)
        /// </summary>
        /// <param name="loesungsnummer"></param>
        public void LoesungSpeichern16(int loesungsnummer)
        {
            // Holds the field numbers of one piece's twelve cells. Each row has twelve cell ones,
            // so all entries are overwritten for every piece.
            int[] buttonzaehler = new int[12];

            // Fresh pieces fill all sixteen slots, so every slot holds an object even before the
            // decoded pieces replace them.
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
            Stein s12 = new Stein();
            Stein s13 = new Stein();
            Stein s14 = new Stein();
            Stein s15 = new Stein();
            Stein s16 = new Stein();

            Loesung16[loesungsnummer] = new EineLoesung16(s1, s2, s3, s4, s5, s6, s7, s8, s9, s10, s11, s12, s13, s14, s15, s16);

            // Decodes the sixteen rows of the current cover, one piece per row.
            for (int i = 0; i < 16; i++)
            {
                Stein s = new Stein();
                int i1 = 0;
                // Scans the piece columns. The Id set here is the column index plus 1, which is
                // the sortId value and not the starting piece Id.
                for (int i2 = 0; i2 < 16; i2++)
                {
                    if (Matrix[LoesungenNode[i].row, i2] == 1)
                    {
                        s.Id = i2 + 1;
                    }
                }
                // Collects the cells in ascending column order. So ButtonW1 to ButtonW12 follow
                // dense cell order, not the order the piece had when it was placed.
                for (int i2 = 16; i2 < 208; i2++)
                {
                    if (Matrix[LoesungenNode[i].row, i2] == 1)//es wird die Reihe durchlaufen solange bis eine 1 ist
                    {
                        // Reverses the mapping used in MatrixErzeugen16. Column 16 gives dense
                        // index 0, Buttonnummern gives the 0-based field index, and adding 1 makes
                        // it a 1-based field number again.
                        buttonzaehler[i1] = Buttonnummern[i2 - 16] + 1; i1++; 
                    }
                }                    
                
                s.ButtonW1 = buttonzaehler[0];
                s.ButtonW2 = buttonzaehler[1];
                s.ButtonW3 = buttonzaehler[2];
                s.ButtonW4 = buttonzaehler[3];
                s.ButtonW5 = buttonzaehler[4];
                s.ButtonW6 = buttonzaehler[5];
                s.ButtonW7 = buttonzaehler[6];
                s.ButtonW8 = buttonzaehler[7];
                s.ButtonW9 = buttonzaehler[8];
                s.ButtonW10 = buttonzaehler[9];
                s.ButtonW11 = buttonzaehler[10];
                s.ButtonW12 = buttonzaehler[11];
                
                // Stores a copy in the slot that matches the decoded column number, so each of the
                // sixteen slots receives exactly one piece per solution.
                switch (s.Id)
                {
                    case 1: { Loesung16[loesungsnummer].Stein1 = s.copy(); break; }
                    case 2: { Loesung16[loesungsnummer].Stein2 = s.copy(); break; }
                    case 3: { Loesung16[loesungsnummer].Stein3 = s.copy(); break; }
                    case 4: { Loesung16[loesungsnummer].Stein4 = s.copy(); break; }
                    case 5: { Loesung16[loesungsnummer].Stein5 = s.copy(); break; }
                    case 6: { Loesung16[loesungsnummer].Stein6 = s.copy(); break; }
                    case 7: { Loesung16[loesungsnummer].Stein7 = s.copy(); break; }
                    case 8: { Loesung16[loesungsnummer].Stein8 = s.copy(); break; }
                    case 9: { Loesung16[loesungsnummer].Stein9 = s.copy(); break; }
                    case 10: { Loesung16[loesungsnummer].Stein10 = s.copy(); break; }
                    case 11: { Loesung16[loesungsnummer].Stein11 = s.copy(); break; }
                    case 12: { Loesung16[loesungsnummer].Stein12 = s.copy(); break; }
                    case 13: { Loesung16[loesungsnummer].Stein13 = s.copy(); break; }
                    case 14: { Loesung16[loesungsnummer].Stein14 = s.copy(); break; }
                    case 15: { Loesung16[loesungsnummer].Stein15 = s.copy(); break; }
                    case 16: { Loesung16[loesungsnummer].Stein16 = s.copy(); break; }
               }   
            }
        }        
        #endregion
    }
}
