/*
 * Tries every choice of ten of the eighteen stone types against the marked figure and counts the
 * ways that choice fills the figure exactly, keeping up to 1000 solutions for display. loesung10
 * drives the run. nueberk10 builds the list of choices. For each choice, MatrixErzeugen10 writes
 * one exact-cover row per legal placement and knotenErzeugen10 links those rows into dancing-links
 * nodes under Header. solve10 then runs the backtracking search and calls LoesungSpeichern10 for
 * each full cover. The methods share Matrix, AnzahlZeilen, Header, bin, sortId, LoesungenNode and
 * the button mappings, so they must run in that order for each choice.
 */
using System;

using System.Drawing;

using System.Windows.Forms;



using System.Linq;


namespace Pentakubus

{
    partial class Form1

    {

        /// <summary>
        /// Runs the whole search on the UI thread, which stays responsive only through the
        /// Application.DoEvents calls inside solve10. AnzahlLoesungen is reset once here and not
        /// per choice, so the final count adds up the solutions of all 43758 stone choices.
        /// </summary>
        public void loesung10()
        {
            clear2();
            btnloesung.BackColor = Color.Yellow;
            LoesenIstFertig = false;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            lblLoesungenGefunden.Visible = true;
            lblLoesungenGefunden.Text = "0";
            // Resets the counter, the shown-solution index and the depth-10 path buffer; ten
            // entries are enough because each solution uses exactly one row per piece column.
            AngezeigteLoesung = 0;
            btnloesung.Text = "STOP";
            AnzahlLoesungen = 0;
            LoesungenNode = new Node[10];
            sekunden = 0;
            minuten = 0;
            stunden = 0;
            // The elapsed-time fields are zeroed before the timer starts, and the timer is stopped
            // again at the end of the method.
            timer1.Start();


            nueberk10();

            for (int i = 0; i < bin.Length; i++)
            {
                // sortId is computed per choice before the matrix is built, because
                // MatrixErzeugen10 reads it to map each stone Id to its piece column.
                sortId = sortstring(i);

                MatrixErzeugen10(i);

                knotenErzeugen10(); //Die Knoten werden aus der Matrix erzeugt.

                solve10();
                // Stop is only checked after a whole choice has been searched, so a stop request
                // takes effect between choices and not inside solve10.
                if (Stop)
                    break;
            }

            // Stop is cleared so the next run does not end after its first choice.
            if (Stop)
                Stop = false;
            btnloesung.BackColor = Color.Green;

            // With one solution only that solution is shown; with more, the forward and back
            // buttons are shown as well. In both cases the first stored solution (index 0) is
            // displayed.
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen10(0);
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung+1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblLoesungenGefunden.Visible = true;
                LoesungAnzeigen10(0);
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

        //
        // 10 Steine
        //
        private void nueberk10()
        {
            // 43758 is the number of 18-bit patterns with exactly ten set bits (18 choose 10), so
            // every slot gets filled.
            bin = new string[43758];
            int anzahl = 0;
            // 262144 is 2^18, so binzzz holds the binary text of every 18-bit value in ascending
            // order.
            string[] binzzz = new string[262144];
            for (int i = 0; i < 262144; i++)
                binzzz[i] = Convert.ToString(i, 2);

            // Keeps only the values with ten '1' digits, in ascending numeric order. For example,
            // the first kept value is 1023, "1111111111".
            for (int i = 0; i < binzzz.Length; i++)
                if (binzzz[i].Count(c => c == '1') == 10)
                {
                    bin[anzahl] = binzzz[i];
                    anzahl++;
                }

            // Left-pads to 18 characters so that character p always stands for stone Id p+1.
            // Padded, 1023 becomes "000000001111111111", which selects Ids 9 to 18; the last entry
            // selects Ids 1 to 10.
            for (int i = 0; i < bin.Length; i++)
            {
                while (bin[i].Length < 18)
                    bin[i] = "0" + bin[i];
            }
        }

        /// <summary>
        /// Gives each marked field, in button order, a compact index z from 0. Buttonnummern maps z
        /// to the 0-based button, and ButtonnummernReverse maps the button back to z. For example,
        /// if buttons 3 and 7 (1-based) are the first marked ones, then Buttonnummern[0]=2,
        /// Buttonnummern[1]=6, ButtonnummernReverse[2]=0 and ButtonnummernReverse[6]=1.
        /// </summary>
        public void ButtonnummernUmrechnen10()
        {
            int z = 0;
            for (int i = 1; i <= Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i - 1]) //Wenn der der Button markiert ist.
                {
                    // At most 120 fields get an index, which matches the 120 cell columns (10 to
                    // 129) of the matrix.
                    if (z <= 119)
                    {
                        Buttonnummern[z] = i - 1;
                        ButtonnummernReverse[i - 1] = z;
                        z++;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the exact-cover matrix for one stone choice. Each row is one placement of a
        /// selected stone and has a 1 in that stone's piece column (0 to 9) and in the twelve cell
        /// columns of the fields it covers. Covering all 130 columns once therefore means using
        /// each of the ten stones exactly once and filling 120 fields.
        /// </summary>
        public void MatrixErzeugen10(int binzaehler)  //Die Matrix für die Knoten werden erzeugt.
        {
            ButtonnummernUmrechnen10();

            Stein[] steine = AusgangsSteineErzeugen();
            int index = 0;
            // Holds copies of every stone entry whose Id is selected; several entries may share
            // one Id, and each of them is placed separately.
            Stein[] zwischenspeicher = new Stein[1000];
            AnzahlZeilen = 0;
            // The matrix is reallocated for each choice and AnzahlZeilen is reset, so rows from
            // the previous choice are not reused.
            Matrix = new int[200000, 130];

            // Each of the eighteen blocks below checks one character of the pattern ('1' means
            // selected) and copies all stones with the matching Id. Copies are used because move()
            // changes the stone's position.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                for (int z = 0; z < steine.Length; z++)
                {
                    if (steine[z].Id == 1)
                    {
                        zwischenspeicher[index] = steine[z].copy();
                        index++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                for (int z = 0; z < steine.Length; z++)
                {
                    if (steine[z].Id == 2)
                    {
                        zwischenspeicher[index] = steine[z].copy();
                        index++;
                    }
                }
            }

            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)

            {

                for (int z = 0; z < steine.Length; z++)

                {

                    if (steine[z].Id == 3)

                    {

                        zwischenspeicher[index] = steine[z].copy();

                        index++;

                    }

                }

            }

            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)

            {

                for (int z = 0; z < steine.Length; z++)

                {

                    if (steine[z].Id == 4)

                    {

                        zwischenspeicher[index] = steine[z].copy();

                        index++;

                    }

                }

            }

            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)

            {

                for (int z = 0; z < steine.Length; z++)

                {

                    if (steine[z].Id == 5)

                    {

                        zwischenspeicher[index] = steine[z].copy();

                        index++;

                    }

                }

            }



            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)

            {

                for (int z = 0; z < steine.Length; z++)

                {

                    if (steine[z].Id == 6)

                    {

                        zwischenspeicher[index] = steine[z].copy();

                        index++;

                    }

                }

            }

            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)

            {

                for (int z = 0; z < steine.Length; z++)

                {

                    if (steine[z].Id == 7)

                    {

                        zwischenspeicher[index] = steine[z].copy();

                        index++;

                    }

                }

            }

            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)

            {

                for (int z = 0; z < steine.Length; z++)

                {

                    if (steine[z].Id == 8)

                    {

                        zwischenspeicher[index] = steine[z].copy();

                        index++;

                    }

                }

            }

            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)

            {

                for (int z = 0; z < steine.Length; z++)

                {

                    if (steine[z].Id == 9)

                    {

                        zwischenspeicher[index] = steine[z].copy();

                        index++;

                    }

                }

            }



            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)

            {

                for (int z = 0; z < steine.Length; z++)

                {

                    if (steine[z].Id == 10)

                    {

                        zwischenspeicher[index] = steine[z].copy();

                        index++;

                    }

                }

            }

            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)

            {

                for (int z = 0; z < steine.Length; z++)

                {

                    if (steine[z].Id == 11)

                    {

                        zwischenspeicher[index] = steine[z].copy();

                        index++;

                    }

                }

            }

            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)

            {

                for (int z = 0; z < steine.Length; z++)

                {

                    if (steine[z].Id == 12)

                    {

                        zwischenspeicher[index] = steine[z].copy();

                        index++;

                    }

                }

            }

            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)

            {

                for (int z = 0; z < steine.Length; z++)

                {

                    if (steine[z].Id == 13)

                    {

                        zwischenspeicher[index] = steine[z].copy();

                        index++;

                    }

                }

            }

            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)

            {

                for (int z = 0; z < steine.Length; z++)

                {

                    if (steine[z].Id == 14)

                    {

                        zwischenspeicher[index] = steine[z].copy();

                        index++;

                    }

                }

            }



            if (Convert.ToInt32(bin[binzaehler][14].ToString()) == 1)

            {

                for (int z = 0; z < steine.Length; z++)

                {

                    if (steine[z].Id == 15)

                    {

                        zwischenspeicher[index] = steine[z].copy();

                        index++;

                    }

                }

            }

            if (Convert.ToInt32(bin[binzaehler][15].ToString()) == 1)

            {

                for (int z = 0; z < steine.Length; z++)

                {

                    if (steine[z].Id == 16)

                    {

                        zwischenspeicher[index] = steine[z].copy();

                        index++;

                    }

                }

            }

            if (Convert.ToInt32(bin[binzaehler][16].ToString()) == 1)

            {

                for (int z = 0; z < steine.Length; z++)

                {

                    if (steine[z].Id == 17)

                    {

                        zwischenspeicher[index] = steine[z].copy();

                        index++;

                    }

                }

            }

            if (Convert.ToInt32(bin[binzaehler][17].ToString()) == 1)

            {

                for (int z = 0; z < steine.Length; z++)

                {

                    if (steine[z].Id == 18)

                    {

                        zwischenspeicher[index] = steine[z].copy();

                        index++;

                    }

                }

            }



            // Every stone copy is shifted through Welt.Buttonanzahl positions, and each position
            // is tested as a placement.
            for (int v = 0; v < index; v++)  //gehe durch alle Steine.
            {
                for (int i = 1; i <= Welt.Buttonanzahl; i++)  //Erzeuge alle möglichen Lagen des aktuellen Steins.
                {

                    // A placement becomes a row only if the stone lies inside the playing field
                    // and on marked fields of the figure, which keeps the ButtonnummernReverse
                    // lookups below on mapped fields.
                    if (zwischenspeicher[v].IstImSpielfeld() && SteinIstInFigur(zwischenspeicher[v]))
                    {
                        // The piece column is sortId[Id-1]-1, so the sorted rank of the stone
                        // decides which of columns 0 to 9 it takes. Ranks are expected to be 1 to
                        // 10.
                        Matrix[AnzahlZeilen, sortId[zwischenspeicher[v].Id - 1] - 1] = 1;
                        // Each 1-based button number is turned into its compact index and shifted
                        // by 10 past the piece columns. For example, button 7 with compact index 1
                        // lands in column 11.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[zwischenspeicher[v].ButtonW1 - 1] + 10] = 1;

                        Matrix[AnzahlZeilen, ButtonnummernReverse[zwischenspeicher[v].ButtonW2 - 1] + 10] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[zwischenspeicher[v].ButtonW3 - 1] + 10] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[zwischenspeicher[v].ButtonW4 - 1] + 10] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[zwischenspeicher[v].ButtonW5 - 1] + 10] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[zwischenspeicher[v].ButtonW6 - 1] + 10] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[zwischenspeicher[v].ButtonW7 - 1] + 10] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[zwischenspeicher[v].ButtonW8 - 1] + 10] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[zwischenspeicher[v].ButtonW9 - 1] + 10] = 1;

                        Matrix[AnzahlZeilen, ButtonnummernReverse[zwischenspeicher[v].ButtonW10 - 1] + 10] = 1;

                        Matrix[AnzahlZeilen, ButtonnummernReverse[zwischenspeicher[v].ButtonW11 - 1] + 10] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[zwischenspeicher[v].ButtonW12 - 1] + 10] = 1;

                        AnzahlZeilen++;
                    }

                    // Shifts the stone to its next position regardless of whether the current one
                    // was accepted, so all positions are visited.
                    zwischenspeicher[v].move(); //gehe beim aktuellen Stein ein Spielfeld nach rechts.
                }
            }
        }

        /// <summary>
        /// Turns the matrix into the dancing-links structure. Header[0] is the root, and
        /// Header[c+1] heads matrix column c. The row field of each header is used to count that
        /// column's nodes. Each matrix row becomes a circular ring of 13 nodes.
        /// </summary>
        public void knotenErzeugen10() //Die Knoten werden aus der Matrix erzeugt.
        {
            int i;
            // 131 headers are needed: the root plus one header for each of the 130 columns.
            Header = new Node[131];
            Node[] columns = new Node[130];
            for (i = 0; i < 131; i++)            
            {
                Header[i] = new Node();
                Header[i].col = i;
            }
            // The root and the headers form one circular left-right list, so the search can walk
            // from the root through every column that is still uncovered.
            Header[0].left = Header[130];
            Header[130].right = Header[0];
            for (i = 0; i < 130; i++)          
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }
            // columns[i] tracks the last node added to column i, so new nodes are appended below
            // it.
            for (i = 0; i < 130; i++)           
            {
                columns[i] = Header[i + 1];          
            }
            for (int j1 = 0; j1 < AnzahlZeilen; j1++)
            {
                int z = 0;
                // Thirteen slots, because each row has one piece cell and twelve field cells; the
                // ring code below expects exactly 13 ones per row.
                Node[] firstnode = new Node[13];
                for (i = 0; i < 130; i++)
                {
                    if (Matrix[j1, i] == 1)
                    {
                        // After insertbottom, the new node is read through .bottom and becomes the
                        // new tail of that column.
                        columns[i].insertbottom();
                        columns[i] = columns[i].bottom;
                        columns[i].row = j1;
                        firstnode[z] = columns[i];
                        z++;
                        // Counts the nodes under the column header; this count is what a
                        // shortest-column choice would compare.
                        Header[i + 1].row++;
                    }
                }
                // Links the 13 nodes of the row left to right and closes the ring from node 12
                // back to node 0.
                for (int k = 0; k < 12; k++)
                {
                    firstnode[k].right = firstnode[k + 1];
                    firstnode[k + 1].left = firstnode[k];
                    firstnode[0].left = firstnode[12];
                    firstnode[12].right = firstnode[0];
                }
            }
        }

        /// <summary>
        /// Recursive exact-cover search (dancing links). i1 is the current depth and the index into
        /// LoesungenNode, which holds the rows chosen on the current path.
        /// </summary>
        public void solve10()
        {
            // Lets the window process events, such as the STOP button click, during the long
            // recursion.
            Application.DoEvents();

            // An empty header list means every column is covered, so the ten rows in LoesungenNode
            // form a solution.
            if (Header[0].right == Header[0])
            {
                // Only the first 1000 solutions are stored, but every solution is counted.
                if (AnzahlLoesungen < 1000)
                    LoesungSpeichern10(AnzahlLoesungen);
                AnzahlLoesungen++;
                lblLoesungenGefunden.Text = AnzahlLoesungen.ToString();
                Application.DoEvents();
            }
            // A nonzero result is used as the header index of the column to branch on; a result of
            // 0 skips the branching.
            if (GetShortestColumn(Header[0]) != 0)
            {
                Node spalte = Header[GetShortestColumn(Header[0])];
                // The chosen column is covered before its rows are tried, so no other row can use
                // that column while the branch is explored.
                spalte.remove(Header);
                Node down = spalte.bottom;
                while (down != spalte)
                {
                    // Records the row at the current depth, then covers the other columns of the
                    // row so that conflicting rows disappear for the recursive call.
                    LoesungenNode[i1] = down;
                    i1++;
                    for (Node forward = down.right; forward != down; forward = forward.right)
                    {
                        Header[forward.col].remove(Header);
                    }
                    solve10();
                    // Columns are restored walking left, the reverse of the covering order, which
                    // the dancing-links relinking needs to rebuild the lists exactly.
                    for (Node back = down.left; back != down; back = back.left)
                    {
                        Header[back.col].restore(Header);
                    }
                    down = down.bottom;
                    i1--;
                }
                // Uncovers the branch column last, after all its rows have been tried, which
                // returns the structure to its state before this call.
                spalte.restore(Header);
            }
        }

        /// <summary>
        /// Turns the ten rows on the current path into stones for solution slot loesungsnummer. It
        /// reads Matrix, so it must run while the matrix of the current choice is still in place.
        /// </summary>
        public void LoesungSpeichern10(int loesungsnummer)
        {

            int[] ButtonnummernWaagrecht = new int[12];
            Stein StTmp1 = new Stein();
            Stein StTmp2 = new Stein();
            Stein StTmp3 = new Stein();
            Stein StTmp4 = new Stein();
            Stein StTmp5 = new Stein();
            Stein StTmp6 = new Stein();
            Stein StTmp7 = new Stein();
            Stein StTmp8 = new Stein();
            Stein StTmp9 = new Stein();
            Stein StTmp10 = new Stein();
            // All ten slots start as new stones and are then replaced through the switch below.
            Loesung10[loesungsnummer] = new EineLoesung10(StTmp1, StTmp2, StTmp3, StTmp4, StTmp5, StTmp6, StTmp7, StTmp8, StTmp9, StTmp10);
            for (int i = 0; i < 10; i++)
            {
                Stein s = new Stein();
                int zb = 0;
                // The Id is set from the piece column (column j gives Id j+1), so it is the sorted
                // rank and not the original stone Id. For example, piece column 3 gives Id 4, and
                // the stone goes to Stein4.
                for (int j = 0; j < 10; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                        s.Id = j + 1;
                }
                // Scans the field columns in ascending order and turns each compact index back
                // into a 1-based button number, so ButtonW1 to ButtonW12 come out in ascending
                // button order.
                for (int j = 10; j < 130; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        ButtonnummernWaagrecht[zb] = Buttonnummern[j - 10] + 1;
                        zb++;
                    }
                }
                s.ButtonW1 = ButtonnummernWaagrecht[0];
                s.ButtonW2 = ButtonnummernWaagrecht[1];
                s.ButtonW3 = ButtonnummernWaagrecht[2];
                s.ButtonW4 = ButtonnummernWaagrecht[3];
                s.ButtonW5 = ButtonnummernWaagrecht[4];
                s.ButtonW6 = ButtonnummernWaagrecht[5];
                s.ButtonW7 = ButtonnummernWaagrecht[6];
                s.ButtonW8 = ButtonnummernWaagrecht[7];
                s.ButtonW9 = ButtonnummernWaagrecht[8];
                s.ButtonW10 = ButtonnummernWaagrecht[9];
                s.ButtonW11 = ButtonnummernWaagrecht[10];
                s.ButtonW12 = ButtonnummernWaagrecht[11];
                // Places each stone by its rank; Ids outside 1 to 10 match no case and leave the
                // new stone from the start in place.
                switch (s.Id)
                {
                    case 1: Loesung10[loesungsnummer].Stein1 = s.copy(); break;
                    case 2: Loesung10[loesungsnummer].Stein2 = s.copy(); break;
                    case 3: Loesung10[loesungsnummer].Stein3 = s.copy(); break;
                    case 4: Loesung10[loesungsnummer].Stein4 = s.copy(); break;
                    case 5: Loesung10[loesungsnummer].Stein5 = s.copy(); break;
                    case 6: Loesung10[loesungsnummer].Stein6 = s.copy(); break;
                    case 7: Loesung10[loesungsnummer].Stein7 = s.copy(); break;
                    case 8: Loesung10[loesungsnummer].Stein8 = s.copy(); break;
                    case 9: Loesung10[loesungsnummer].Stein9 = s.copy(); break;
                    case 10: Loesung10[loesungsnummer].Stein10 = s.copy(); break;
                }
            }
        }
    }
}
