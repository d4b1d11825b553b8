/*
 * Counts and stores every way to cover the figure with six pieces chosen from eighteen, treating
 * it as an exact-cover problem solved on circular linked nodes. loesung6 lists every 18-bit
 * pattern with six ones. For each pattern, MatrixErzeugen6 fills the shared Matrix with one row
 * per legal placement of the selected pieces, knotenErzeugen6 links that matrix into the Header
 * structure, and solve6 searches it recursively, passing each complete cover to LoesungSpeichern6.
 * The steps share state through form fields (bin, sortId, Matrix, AnzahlZeilen, Header,
 * LoesungenNode, i1), so for each pattern they must run in exactly this order. The Stop flag is
 * read only between patterns.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        #region Felder
        /// <summary>
        /// Stored solutions, indexed by solution number; solve6 writes only indexes below 1000, so
        /// the array needs at least that many slots.
        /// </summary>
        public EineLoesung6[] Loesung6;
        #endregion

        #region 6Steine
        /// <summary>
        /// Runs the whole search: it resets the buttons, counters and stopwatch fields, solves
        /// every piece selection in bin, then picks a display. One solution is shown alone, more
        /// than one also shows the forward and back buttons, and none shows a message.
        /// AnzahlLoesungen is reset only here, so the final count totals the solutions of all
        /// selections.
        /// </summary>
        public void loesung6()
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
            // Six slots suffice because every chosen row covers exactly one of the six piece
            // columns, so the recursion depth in solve6 can never exceed six.
            LoesungenNode = new Node[6];
            sekunden = 0;
            minuten = 0;
            stunden = 0;
            timer1.Start();
            nueberk6();
            // Each iteration handles one choice of six of the eighteen pieces; the first pattern,
            // "000000000000111111", selects the pieces with Id 13 to 18.
            for (int loesungsmuster = 0; loesungsmuster < bin.Length; loesungsmuster++)
            {
                // sortId has to be set before MatrixErzeugen6, which reads it to choose each row's
                // piece column.
                sortId = sortstring(loesungsmuster);
                MatrixErzeugen6(loesungsmuster);
                knotenErzeugen6();
                solve6();
                // Stop is checked only after solve6 has finished the whole pattern, so a stop
                // request ends the run at a pattern boundary.
                if (Stop)
                {
                    break;
                }
            }
            if (Stop)
            {
                // Clearing the flag lets the next run start without stopping at once.
                Stop = false;
            }
            btnloesung.BackColor = Color.Green;
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen6(0);
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString()
                + " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblLoesungenGefunden.Visible = true;
                LoesungAnzeigen6(0);
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString()
                + " von " + AnzahlLoesungen.ToString();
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
        /// Fills bin with every 18-character binary string that has exactly six ones, in ascending
        /// numeric order. There are 18 choose 6 = 18564 such strings, which matches the array size,
        /// so every slot is filled. Convert.ToString drops leading zeros, so 63 becomes "111111"
        /// and is padded to "000000000000111111". The padding is what lets character k always stand
        /// for the piece with Id k+1.
        /// </summary>
        private void nueberk6()
        {
            bin = new string[18564];
            int j = 0;
            // 262144 is 2^18, one entry for each value an 18-bit pattern can take.
            string[] z = new string[262144];
            for (int i = 0; i < 262144; i++)
            {
                z[i] = Convert.ToString(i, 2);
            }
            for (int i1 = 0; i1 < z.Length; i1++)
            {
                if (z[i1].Count(c => c == '1') == 6)
                {
                    bin[j] = z[i1];
                    j++;
                }
            }
            for (int k = 0; k < bin.Length; k++)
            {
                while (bin[k].Length < 18)
                {
                    bin[k] = "0" + bin[k];
                }
            }

        }

        /// <summary>
        /// Gives each button whose Spielfeld entry is true a compact index from 0 to 71, in button
        /// order. Buttonnummern maps a compact index to a button index, and ButtonnummernReverse
        /// maps back. Qualifying buttons after the 72nd are skipped, matching the 72 cell columns
        /// of Matrix. Reverse entries for buttons outside the figure keep their earlier values.
        /// </summary>
        public void ButtonnummernUmrechnen6()
        {
            int tempButton = 0;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i] && tempButton < 72)
                {
                    Buttonnummern[tempButton] = i;
                    ButtonnummernReverse[i] = tempButton;
                    tempButton++;
                }
            }
        }

        /// <summary>
        /// Rebuilds Matrix from scratch for the pattern bin[binzaehler]. It adds one row per
        /// placement that lies in the field and inside the figure; each row sets one piece column
        /// and twelve cell columns. AnzahlZeilen ends as the number of rows written, and
        /// knotenErzeugen6 reads only those rows.
        /// </summary>
        public void MatrixErzeugen6(int binzaehler)
        {
            ButtonnummernUmrechnen6();
            Stein[] steine = AusgangsSteineErzeugen();
            AnzahlZeilen = 0;
            // Columns 0 to 5 are the piece columns and 6 to 77 are one per compact cell; rows are
            // capped at 200000 and stein copies at 1000.
            Matrix = new int[200000, 78];
            Stein[] stein = new Stein[1000];
            int steinzaehler = 0;
            // Character k of the pattern selects Id k+1, and every entry of steine with that Id is
            // copied. For example, a '1' at character 0 copies all Id 1 entries. The eighteen
            // blocks below differ only in that index.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                for (int i = 0; i < steine.Length; i++)
                {
                    if (steine[i].Id == 1)
                    {
                        stein[steinzaehler] = steine[i].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                for (int i = 0; i < steine.Length; i++)
                {
                    if (steine[i].Id == 2)
                    {
                        stein[steinzaehler] = steine[i].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                for (int i = 0; i < steine.Length; i++)
                {
                    if (steine[i].Id == 3)
                    {
                        stein[steinzaehler] = steine[i].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                for (int i = 0; i < steine.Length; i++)
                {
                    if (steine[i].Id == 4)
                    {
                        stein[steinzaehler] = steine[i].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                for (int i = 0; i < steine.Length; i++)
                {
                    if (steine[i].Id == 5)
                    {
                        stein[steinzaehler] = steine[i].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                for (int i = 0; i < steine.Length; i++)
                {
                    if (steine[i].Id == 6)
                    {
                        stein[steinzaehler] = steine[i].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                for (int i = 0; i < steine.Length; i++)
                {
                    if (steine[i].Id == 7)
                    {
                        stein[steinzaehler] = steine[i].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                for (int i = 0; i < steine.Length; i++)
                {
                    if (steine[i].Id == 8)
                    {
                        stein[steinzaehler] = steine[i].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                for (int i = 0; i < steine.Length; i++)
                {
                    if (steine[i].Id == 9)
                    {
                        stein[steinzaehler] = steine[i].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                for (int i = 0; i < steine.Length; i++)
                {
                    if (steine[i].Id == 10)
                    {
                        stein[steinzaehler] = steine[i].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                for (int i = 0; i < steine.Length; i++)
                {
                    if (steine[i].Id == 11)
                    {
                        stein[steinzaehler] = steine[i].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                for (int i = 0; i < steine.Length; i++)
                {
                    if (steine[i].Id == 12)
                    {
                        stein[steinzaehler] = steine[i].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                for (int i = 0; i < steine.Length; i++)
                {
                    if (steine[i].Id == 13)
                    {
                        stein[steinzaehler] = steine[i].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                for (int i = 0; i < steine.Length; i++)
                {
                    if (steine[i].Id == 14)
                    {
                        stein[steinzaehler] = steine[i].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][14].ToString()) == 1)
            {
                for (int i = 0; i < steine.Length; i++)
                {
                    if (steine[i].Id == 15)
                    {
                        stein[steinzaehler] = steine[i].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][15].ToString()) == 1)
            {
                for (int i = 0; i < steine.Length; i++)
                {
                    if (steine[i].Id == 16)
                    {
                        stein[steinzaehler] = steine[i].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][16].ToString()) == 1)
            {
                for (int i = 0; i < steine.Length; i++)
                {
                    if (steine[i].Id == 17)
                    {
                        stein[steinzaehler] = steine[i].copy();
                        steinzaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][17].ToString()) == 1)
            {
                for (int i = 0; i < steine.Length; i++)
                {
                    if (steine[i].Id == 18)
                    {
                        stein[steinzaehler] = steine[i].copy();
                        steinzaehler++;
                    }
                }
            }
            // Each copy is tried at Buttonanzahl successive positions: it is checked, recorded if
            // it fits, and then moved, so move runs for rejected positions too.
            for (int j = 0; j < steinzaehler; j++)
            {
                for (int ende = 1; ende <= Welt.Buttonanzahl; ende++)
                {
                    if (stein[j].IstImSpielfeld() && SteinIstInFigur(stein[j]))
                    {
                        // The sortId entry for the piece Id, minus one, is the row's piece column;
                        // LoesungSpeichern6 treats only columns 0 to 5 as piece columns, so sortId
                        // has to map the six selected Ids to 1 to 6.
                        Matrix[AnzahlZeilen, (sortId[stein[j].Id - 1]) - 1] = 1;
                        // ButtonW values are 1-based button numbers. Subtracting one gives the
                        // button index, ButtonnummernReverse turns that into a compact cell index,
                        // and adding six skips the piece columns. For example, a button index
                        // whose compact index is 3 sets column 9.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein[j].ButtonW1 - 1] + 6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein[j].ButtonW2 - 1] + 6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein[j].ButtonW3 - 1] + 6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein[j].ButtonW4 - 1] + 6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein[j].ButtonW5 - 1] + 6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein[j].ButtonW6 - 1] + 6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein[j].ButtonW7 - 1] + 6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein[j].ButtonW8 - 1] + 6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein[j].ButtonW9 - 1] + 6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein[j].ButtonW10 - 1] + 6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein[j].ButtonW11 - 1] + 6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein[j].ButtonW12 - 1] + 6] = 1;
                        AnzahlZeilen++;
                    }
                    stein[j].move();
                }
            }
        }

        /// <summary>
        /// Builds the linked structure. Header[0] is the root, and Header[c+1] heads Matrix column
        /// c; all headers form one circular left-right ring. currentnode6 keeps the lowest node of
        /// each column so that each new node is attached below it. Each node's row field holds its
        /// Matrix row, which is how LoesungSpeichern6 reads a solution back.
        /// </summary>
        public void knotenErzeugen6()
        {
            Header = new Node[79];
            Node[] currentnode6 = new Node[78];
            for (int i = 0; i < 79; i++)
            {
                Header[i] = new Node();
                Header[i].col = i;
            }
            Header[0].left = Header[78];
            Header[78].right = Header[0];
            for (int i = 0; i < 78; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }
            for (int i = 0; i < 78; i++)
            {
                currentnode6[i] = Header[i + 1];
            }
            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int currentNumber = 0;
                // Thirteen slots hold one piece column and twelve cell columns; the linking loop
                // below reads all thirteen, so every row must contain exactly thirteen ones.
                Node[] row = new Node[13];
                for (int j = 0; j < 78; j++)
                {
                    if (Matrix[i, j] == 1)
                    {
                        currentnode6[j].insertbottom();
                        currentnode6[j] = currentnode6[j].bottom;
                        currentnode6[j].row = i;
                        row[currentNumber] = currentnode6[j];
                        currentNumber++;
                        // The header's row field counts nodes in its column, read by
                        // GetShortestColumn.
                        Header[j + 1].row++;
                    }
                }
                // Links the row's nodes into a circle in column order, so that walking right from
                // any node visits the other twelve and returns; the last two assignments close the
                // circle.
                for (int k = 0; k < 12; k++)
                {
                    row[k].right = row[k + 1];
                    row[k + 1].left = row[k];
                    row[0].left = row[12];
                    row[12].right = row[0];
                }
            }
        }

        /// <summary>
        /// Recursive search. If the root's right link points back to itself, every column is
        /// covered and a solution is recorded. Otherwise it picks a column with GetShortestColumn
        /// and removes it. It then tries each of that column's rows from top to bottom, removing
        /// the other columns of the row, recursing, and restoring those columns afterwards.
        /// </summary>
        public void solve6()
        {
            // DoEvents lets the form process clicks and repaints during the long recursion.
            Application.DoEvents();
            if (Header[0].right == Header[0])
            {
                // Only the first 1000 solutions are stored, but counting goes on past that.
                if (AnzahlLoesungen < 1000)
                {
                    LoesungSpeichern6(AnzahlLoesungen);
                }
                AnzahlLoesungen++;
                lblLoesungenGefunden.Text = AnzahlLoesungen.ToString();
                Application.DoEvents();
            }
            // Index 0 is the root, so a nonzero result means a column still needs covering;
            // GetShortestColumn is called again on the next line to fetch that same index.
            if ((GetShortestColumn(Header[0])) != 0)
            {
                Node selectedColumn = Header[GetShortestColumn(Header[0])];
                selectedColumn.remove(Header);
                Node row = selectedColumn.bottom;
                while (row != selectedColumn)
                {
                    // i1 is the current depth. Rows on the current path are kept in LoesungenNode
                    // so that a complete cover can be read back; the decrement after the recursive
                    // call returns i1 to its earlier value.
                    LoesungenNode[i1] = row;
                    i1++;
                    // Columns are removed walking right and restored walking left, so restoration
                    // runs in exact reverse order of removal, which returns every link to its
                    // previous state.
                    for (Node fRight = row.right; fRight != row; fRight = fRight.right)
                    {

                        Header[fRight.col].remove(Header);
                    }
                    solve6();
                    for (Node fLeft = row.left; fLeft != row; fLeft = fLeft.left)
                    {

                        Header[fLeft.col].restore(Header);
                    }
                    row = row.bottom;
                    i1--;
                }
                // Restoring the chosen column last undoes the first removal, leaving Header
                // exactly as it was on entry.
                selectedColumn.restore(Header);
            }
        }

        /// <summary>
        /// Turns the six rows in LoesungenNode into stones stored at Loesung6[loesungsnummer]. The
        /// Id is taken from the set piece column plus one, so it is the column slot 1 to 6, not the
        /// original Id 1 to 18. The cell columns are read in ascending order, so ButtonW1 to
        /// ButtonW12 follow compact-index order. For example, a row with column 2 and cells in
        /// columns 6 and 9 gets Id 3, ButtonW1 = Buttonnummern[0]+1 and ButtonW2 =
        /// Buttonnummern[3]+1.
        /// </summary>
        public void LoesungSpeichern6(int loesungsnummer)
        {
            int[] neueNummern = new int[12];
            Stein A = new Stein();
            Stein B = new Stein();
            Stein C = new Stein();
            Stein D = new Stein();
            Stein E = new Stein();
            Stein F = new Stein();
            // These empty stones are placeholders; in a complete cover each piece column 1 to 6 is
            // set by exactly one row, so the switch below replaces all six.
            Loesung6[loesungsnummer] = new EineLoesung6(A, B, C, D, E, F);
            for (int rowcounter = 0; rowcounter < 6; rowcounter++)
            {
                Stein tempStein = new Stein();
                int runner = 0;
                for (int j = 0; j < 6; j++)
                {
                    if (Matrix[LoesungenNode[rowcounter].row, j] == 1)
                    {
                        tempStein.Id = j + 1;
                    }
                }
                for (int j = 6; j < 78; j++)
                {
                    if (Matrix[LoesungenNode[rowcounter].row, j] == 1)
                    {
                        // Adding one turns the button index back into the 1-based number that the
                        // ButtonW fields use.
                        neueNummern[runner] = Buttonnummern[j - 6] + 1;
                        runner++;
                    }
                }
                tempStein.ButtonW1 = neueNummern[0];
                tempStein.ButtonW2 = neueNummern[1];
                tempStein.ButtonW3 = neueNummern[2];
                tempStein.ButtonW4 = neueNummern[3];
                tempStein.ButtonW5 = neueNummern[4];
                tempStein.ButtonW6 = neueNummern[5];
                tempStein.ButtonW7 = neueNummern[6];
                tempStein.ButtonW8 = neueNummern[7];
                tempStein.ButtonW9 = neueNummern[8];
                tempStein.ButtonW10 = neueNummern[9];
                tempStein.ButtonW11 = neueNummern[10];
                tempStein.ButtonW12 = neueNummern[11];
                switch (tempStein.Id)
                {
                    case 1: Loesung6[loesungsnummer].Stein1 = tempStein.copy(); break;
                    case 2: Loesung6[loesungsnummer].Stein2 = tempStein.copy(); break;
                    case 3: Loesung6[loesungsnummer].Stein3 = tempStein.copy(); break;
                    case 4: Loesung6[loesungsnummer].Stein4 = tempStein.copy(); break;
                    case 5: Loesung6[loesungsnummer].Stein5 = tempStein.copy(); break;
                    case 6: Loesung6[loesungsnummer].Stein6 = tempStein.copy(); break;
                }
            }

        }
        #endregion
    }
}
