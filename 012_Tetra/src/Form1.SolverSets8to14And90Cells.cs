/*
 * Finds tilings by exact cover with dancing links, for puzzles of 8, 10 to 14 pieces and for the
 * 90-cell board with 15 pieces. For n pieces, loesungN clears the display state and has nueberkN
 * list every choice of n out of 15 piece kinds in bin. For each choice it builds Matrix, links it
 * into the Header ring and runs the recursive search, stopping early once Stop is set. Solutions
 * from all choices pile up in AnzahlLoesungen and the Loesung arrays, and the first one is shown
 * at the end. ButtonnummernUmrechnenN maps the first 6·n active board cells to compact column
 * numbers that LoesungSpeichernN turns back into grid positions. The fields Header, Matrix,
 * AnzahlZeilen, i1, LoesungenNode and Stop are shared by all these steps.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Tetra
{
    /// <summary>
    /// The solver sets for 8, 10, 11 to 14 pieces and for 90 cells, written after the set for
    /// nine pieces (loesung9, nueberk9, ButtonnummernUmrechnen9, knotenErzeugen9, solve9,
    /// LoesungSpeichern9).
    /// </summary>
    public partial class Form1 : Form
    {
        #region 8 Steine

        /// <summary>
        /// Runs a full 8-piece solve: resets counters and buttons, then tries each of the 6435
        /// piece choices in turn, adding their solutions to one running count, and finally shows
        /// the result or a no-solution message.
        /// </summary>
        public void loesung8()
        {
            // Cleared here and set again only at the very end, so it reads false for the whole
            // time the search runs.
            LoesenIstFertig = false;
            // The search depth has to start at 0, because solve8 writes LoesungenNode[i1] and an
            // earlier stopped run can leave i1 above 0.
            i1 = 0;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;
            btnStart.Text = "STOP";
            btnStart.BackColor = Color.Yellow;
            lblGefundeneLoesungen.Text = "Lösungen werden berechnet...";
            // Processes pending window messages so the new STOP text, colour and label are drawn
            // before the long loop blocks the form.
            Application.DoEvents();
            // Eight slots, one per depth, because a full cover here picks exactly one row for each
            // of the 8 piece columns.
            LoesungenNode = new Node[8];
            nueberk8();
            // AnzahlLoesungen is not reset inside the loop, so solutions from every piece choice
            // add up, and the stored index keeps growing across passes.
            for (int j = 0; j < bin.Length; j++)
            {
                sortId = sortstring(j);
                // knotenErzeugen8 reads Matrix and AnzahlZeilen, so MatrixErzeugen8 has to run
                // first for the same j.
                MatrixErzeugen8(j);
                // Header is rebuilt from scratch on each pass, so a structure left half-covered by
                // an interrupted solve8 is never reused.
                knotenErzeugen8();
                solve8();
                // solve8 returns early as soon as Stop is set, and this break ends the remaining
                // passes as well.
                if (Stop)
                    break;
            }
            // Stop is cleared here so that the next start does not quit at once.
            if (Stop)
            {
                Stop = false;
                btnStart.Text = "START";
            }
            btnStart.BackColor = Color.Green;
            // The counter holds every solution found, so the label can show a total above the 1000
            // that solve8 actually stores.
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen8(0);
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + (AnzahlLoesungen).ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                // Forward and back buttons appear only when there is more than one solution to
                // step through.
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblGefundeneLoesungen.Visible = true;
                LoesungAnzeigen8(0);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + (AnzahlLoesungen).ToString();
            }
            else
            {
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!";
            }
            LoesenIstFertig = true;
            btnStart.Text = "START";
            btnStart.BackColor = Color.Green;
        }

        /// <summary>
        /// Builds every 15-digit binary string with exactly 8 ones, C(15,8) = 6435 of them.
        /// Character k set means piece kind k + 1 takes part in the pass.
        /// </summary>
        private void nueberk8()
        {
            // The size is C(15,8) = 6435, and the filter below fills exactly that many slots.
            this.bin = new string[6435];
            int counter = 0;
            // 32768 = 2^15, so j runs over every 15-bit pattern, from 0 to 32767.
            string[] temp = new string[32768];
            for (int j = 0; j < 32768; j++)
            {
                // Convert.ToString(j, 2) leaves out leading zeros, so 5 becomes "101", and the
                // strings have different lengths until they are padded below.
                temp[j] = Convert.ToString(j, 2);
            }
            for (int i = 0; i < temp.Length; i++)
            {
                // Because temp is in ascending numeric order, bin ends up sorted the same way: the
                // first entry comes from 255 ("11111111") and the last from 32640
                // ("111111110000000").
                if (temp[i].Count(c => c == '1') == 8)
                {
                    this.bin[counter] = temp[i];
                    counter++;
                }
            }
            for (int i = 0; i < bin.Length; i++)
            {
                // Left-padding to 15 characters puts the highest bit at index 0, so "11111111"
                // becomes "000000011111111".
                while (bin[i].Length < 15)
                {
                    this.bin[i] = "0" + this.bin[i];
                }
            }
        }

        public void ButtonnummernUmrechnen8()
        {
            // 48 = 8 pieces × 6 cells, which is the number of cell columns in the 8-piece matrix.
            this.Buttonnummern = new int[48];
            // ButtonnummernReverse is indexed by grid position i, so Welt.Buttonanzahl must be at
            // least Zeilenanzahl × Spaltenanzahl.
            this.ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int x = 0;
            for (int i = 0; i < Welt.Zeilenanzahl * Welt.Spaltenanzahl; i++)
            {
                // Only active cells (Spielfeld[i] true) get a compact number, and any active cell
                // after the 48th is left out. For example, active cells at grid 3, 4 and 9 give
                // Buttonnummern[0..2] = 3, 4, 9.
                if (Spielfeld[i] && x < 48)
                {
                    this.Buttonnummern[x] = i;
                    // This is the inverse map, so ButtonnummernReverse[9] = 2 in that example.
                    // Inactive positions keep the default 0.
                    this.ButtonnummernReverse[i] = x;
                    x++;
                }
            }
        }

        /// <summary>
        /// Builds the dancing-links structure from Matrix. Header[0] is the root, and Header[1..56]
        /// stand for matrix columns 0..55. Header[n].row is the column's node count.
        /// </summary>
        public void knotenErzeugen8()
        {
            // 57 headers = the root plus 56 columns, made of 8 piece columns and 48 cell columns.
            this.Header = new Node[57];
            // Holds the lowest node of each column so far, so each new node is linked below it and
            // rows sit top-to-bottom in matrix order.
            Node[] letzteKnoten = new Node[56];
            int anzahl = 0;
            for (int i = 0; i < 57; i++)
            {
                this.Header[i] = new Node();
                this.Header[i].col = i;
            }
            // Closing the ring through the root makes Header[0].right == Header[0] exactly when
            // every column has been removed, which is how solve8 detects a solution.
            this.Header[0].left = this.Header[56];
            this.Header[56].right = this.Header[0];
            // Links the headers left to right in column order, so that, together with the two
            // lines above, they form one circular list.
            for (int j = 0; j < 56; j++)
            {
                this.Header[j].right = this.Header[j + 1];
                this.Header[j + 1].left = this.Header[j];
            }
            for (int k = 0; k < 56; k++)
            {
                // Each column starts with its header as its last node, offset by one because
                // Header[0] is the root.
                letzteKnoten[k] = this.Header[k + 1];
            }
            for (int m = 0; m < this.AnzahlZeilen; m++)
            {
                int index = 0;
                // A row can hold at most 10 ones. It also needs at least one: with anzahl = 0 the
                // index anzahl - 1 is -1 and the access throws.
                Node[] zeilenKnoten = new Node[10];
                anzahl = 0;
                for (int n = 0; n < 56; n++)
                {
                    if (this.Matrix[m, n] == 1)
                    {
                        // The node that insertbottom puts below the current last node is taken via
                        // .bottom and becomes the column's new last node.
                        letzteKnoten[n].insertbottom();
                        letzteKnoten[n] = letzteKnoten[n].bottom;
                        letzteKnoten[n].row = m;
                        zeilenKnoten[index] = letzteKnoten[n];
                        index++;
                        // Header[n + 1] is used, not Header[n], because matrix column n belongs to
                        // header n + 1.
                        this.Header[n + 1].row++;
                        anzahl++;
                    }
                }
                // Chains the row's nodes left to right in ascending column order, and the two
                // lines after the loop close the chain into a ring.
                for (int l = 0; l < (anzahl - 1); l++)
                {
                    zeilenKnoten[l].right = zeilenKnoten[l + 1];
                    zeilenKnoten[l + 1].left = zeilenKnoten[l];
                }
                // With a single one in the row, the node's left and right both point to itself.
                zeilenKnoten[0].left = zeilenKnoten[anzahl - 1];
                zeilenKnoten[anzahl - 1].right = zeilenKnoten[0];
            }
        }

        /// <summary>
        /// Recursive search for exact covers. i1 is the current depth, and LoesungenNode[0..i1-1]
        /// holds the rows chosen so far; the first 1000 solutions are stored.
        /// </summary>
        public void solve8()
        {
            // An empty header ring means every column is covered by exactly one chosen row, so
            // LoesungenNode[0..i1-1] is a complete solution.
            if (this.Header[0].right == this.Header[0])
            {
                // Slots 0 to 999 of Loesung8 are filled, and later solutions are counted but not
                // stored.
                if (this.AnzahlLoesungen < 1000)
                {
                    this.LoesungSpeichern8(this.AnzahlLoesungen);
                }
                this.AnzahlLoesungen++;
                this.lblGefundeneLoesungen.Text = this.AnzahlLoesungen.ToString();
                // Pumps messages so the running count is drawn and a click on STOP can take effect
                // while the search continues.
                Application.DoEvents();
            }
            // Index 0 would pick the root header, so branching only happens for a real column. The
            // same call runs again on the next line rather than being stored.
            if (this.GetShortestColumn(this.Header[0]) != 0)
            {
                Node spalte = this.Header[this.GetShortestColumn(this.Header[0])];
                // The chosen column is removed before its rows are tried, so no deeper level can
                // pick it again. The restore after the loop undoes this.
                spalte.remove(this.Header);
                // Walks the column's rows downward until it wraps back to the header, trying each
                // row in turn as the piece placement for this column.
                Node zeile = spalte.bottom;
                while (zeile != spalte)
                {
                    // Records the row at the current depth. LoesungSpeichern8 later reads these
                    // slots through .row.
                    this.LoesungenNode[this.i1] = zeile;
                    this.i1++;
                    // Walking right from the chosen row removes every other column the row covers,
                    // which also takes out the rows that clash with it.
                    for (Node knoten = zeile.right; knoten != zeile; knoten = knoten.right)
                    {
                        this.Header[knoten.col].remove(this.Header);
                    }
                    // Keeps the form responsive between tries. Stop is checked right after.
                    Application.DoEvents();
                    // The early return leaves the columns removed and i1 raised. loesung8 then
                    // breaks out of its loop, and a later run resets i1 and rebuilds Header.
                    if (this.Stop)
                    {
                        return;
                    }
                    // Recurses with the reduced structure, one level deeper.
                    this.solve8();
                    // Restores walking left, so the columns come back in the reverse of the order
                    // they were removed, which dancing links needs to rebuild the links correctly.
                    for (Node knoten = zeile.left; knoten != zeile; knoten = knoten.left)
                    {
                        this.Header[knoten.col].restore(this.Header);
                    }
                    // Moves to the next row in the column. The next line then lowers the depth so
                    // the next row overwrites the same LoesungenNode slot.
                    zeile = zeile.bottom;
                    this.i1--;
                }
                // Puts the chosen column back last, undoing the remove made before the loop, so
                // the caller finds the structure as it was.
                spalte.restore(this.Header);
            }
        }

        /// <summary>
        /// Turns the 8 rows chosen at the current depth into an EineLoesung8 record at index
        /// loesungsnummer. Column k &lt; 8 gives the Id k+1, the others the cells.
        /// </summary>
        public void LoesungSpeichern8(int loesungsnummer)
        {
            // Reused for each of the 8 rows. A row is expected to hold no more than 6 cell
            // columns, since a seventh would run past index 5.
            int[] buttons = new int[6];
            Stein leer1 = new Stein();
            Stein leer2 = new Stein();
            Stein leer3 = new Stein();
            Stein leer4 = new Stein();
            Stein leer5 = new Stein();
            Stein leer6 = new Stein();
            Stein leer7 = new Stein();
            Stein leer8 = new Stein();
            // Each slot first gets an empty Stein, so slots stay non-null whatever Ids the rows
            // produce.
            this.Loesung8[loesungsnummer] = new EineLoesung8(leer1, leer2, leer3, leer4, leer5, leer6, leer7, leer8);
            for (int j = 0; j < 8; j++)
            {
                Stein stein = new Stein();
                int anzahl = 0;
                // Columns 0..7 are the piece columns. For example, a one in column 3 gives Id 4.
                for (int k = 0; k < 8; k++)
                {
                    if (this.Matrix[this.LoesungenNode[j].row, k] == 1)
                    {
                        stein.Id = k + 1;
                    }
                }
                // Columns 8..55 are the 48 cells, scanned in ascending order, so ButtonW1 is the
                // cell with the lowest compact number.
                for (int m = 8; m < 56; m++)
                {
                    if (this.Matrix[this.LoesungenNode[j].row, m] == 1)
                    {
                        // m - 8 gives the compact cell number, and adding 1 makes it 1-based. If
                        // Buttonnummern[0] = 3, column 8 is stored as 4.
                        buttons[anzahl] = this.Buttonnummern[m - 8] + 1;
                        anzahl++;
                    }
                }
                // The six cell numbers go into ButtonW1..ButtonW6 in the same ascending order.
                stein.ButtonW1 = buttons[0];
                stein.ButtonW2 = buttons[1];
                stein.ButtonW3 = buttons[2];
                stein.ButtonW4 = buttons[3];
                stein.ButtonW5 = buttons[4];
                stein.ButtonW6 = buttons[5];
                // The piece is placed by its Id, not by search depth, so Stein1 always holds kind
                // 1 whichever row chose it. An Id outside 1..8 matches no case and leaves the slot
                // empty.
                switch (stein.Id)
                {
                    case 1:
                        this.Loesung8[loesungsnummer].Stein1 = stein.copy();
                        break;
                    case 2:
                        this.Loesung8[loesungsnummer].Stein2 = stein.copy();
                        break;
                    case 3:
                        this.Loesung8[loesungsnummer].Stein3 = stein.copy();
                        break;
                    case 4:
                        this.Loesung8[loesungsnummer].Stein4 = stein.copy();
                        break;
                    case 5:
                        this.Loesung8[loesungsnummer].Stein5 = stein.copy();
                        break;
                    case 6:
                        this.Loesung8[loesungsnummer].Stein6 = stein.copy();
                        break;
                    case 7:
                        this.Loesung8[loesungsnummer].Stein7 = stein.copy();
                        break;
                    case 8:
                        this.Loesung8[loesungsnummer].Stein8 = stein.copy();
                        break;
                }
            }
        }

        #endregion

        #region 10 Steine

        /// <summary>
        /// The 10-piece run follows the same steps as loesung8, with 3003 piece choices, a search
        /// depth of 10 and the 10-piece display.
        /// </summary>
        public void loesung10()
        {
            LoesenIstFertig = false;
            i1 = 0;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;
            btnStart.Text = "STOP";
            btnStart.BackColor = Color.Yellow;
            lblGefundeneLoesungen.Text = "Lösungen werden berechnet...";
            Application.DoEvents();
            // Ten slots, one for each piece column that a full cover picks a row for.
            LoesungenNode = new Node[10];
            nueberk10();
            // Solutions from all 3003 choices are added together, and a STOP ends the remaining
            // choices at once.
            for (int j = 0; j < bin.Length; j++)
            {
                sortId = sortstring(j);
                // Must come before knotenErzeugen10, which reads the Matrix and AnzahlZeilen for
                // choice j.
                MatrixErzeugen10(j);
                knotenErzeugen10();
                solve10();
                if (Stop)
                    break;
            }
            // The flag is cleared here so that the next run does not stop at once.
            if (Stop)
            {
                Stop = false;
                btnStart.Text = "START";
            }
            btnStart.BackColor = Color.Green;
            // The total can go above 1000, the number of solutions that solve10 stores.
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen10(0);
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + (AnzahlLoesungen).ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblGefundeneLoesungen.Visible = true;
                LoesungAnzeigen10(0);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + (AnzahlLoesungen).ToString();
            }
            else
            {
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!";
            }
            LoesenIstFertig = true;
            btnStart.Text = "START";
            btnStart.BackColor = Color.Green;
        }

        /// <summary>
        /// Builds every 15-digit binary string with exactly 10 ones, C(15,10) = 3003 of them.
        /// Character k set means piece kind k + 1 takes part in the pass.
        /// </summary>
        private void nueberk10()
        {
            // C(15,10) = 3003 patterns with exactly ten ones.
            this.bin = new string[3003];
            int counter = 0;
            string[] temp = new string[32768];
            for (int j = 0; j < 32768; j++)
            {
                temp[j] = Convert.ToString(j, 2);
            }
            for (int i = 0; i < temp.Length; i++)
            {
                // Ascending order: the first match is 1023 ("1111111111", padded to
                // "000001111111111") and the last is 32736 ("111111111100000").
                if (temp[i].Count(c => c == '1') == 10)
                {
                    this.bin[counter] = temp[i];
                    counter++;
                }
            }
            for (int i = 0; i < bin.Length; i++)
            {
                // Pads on the left so that every string has 15 characters and index 0 is the
                // highest bit.
                while (bin[i].Length < 15)
                {
                    this.bin[i] = "0" + this.bin[i];
                }
            }
        }

        public void ButtonnummernUmrechnen10()
        {
            // 60 = 10 pieces × 6 cells.
            this.Buttonnummern = new int[60];
            this.ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int x = 0;
            for (int i = 0; i < Welt.Zeilenanzahl * Welt.Spaltenanzahl; i++)
            {
                // Active cells after the 60th get no compact number.
                if (Spielfeld[i] && x < 60)
                {
                    this.Buttonnummern[x] = i;
                    this.ButtonnummernReverse[i] = x;
                    x++;
                }
            }
        }

        /// <summary>
        /// Builds the dancing-links structure from Matrix. Header[0] is the root, and Header[1..70]
        /// stand for matrix columns 0..69. Header[n].row is the column's node count.
        /// </summary>
        public void knotenErzeugen10()
        {
            // 71 headers = root + 10 piece columns + 60 cell columns.
            this.Header = new Node[71];
            Node[] letzteKnoten = new Node[70];
            int anzahl = 0;
            for (int i = 0; i < 71; i++)
            {
                this.Header[i] = new Node();
                this.Header[i].col = i;
            }
            // Closing the ring through the root is what lets solve10 find a solution with
            // Header[0].right == Header[0].
            this.Header[0].left = this.Header[70];
            this.Header[70].right = this.Header[0];
            for (int j = 0; j < 70; j++)
            {
                this.Header[j].right = this.Header[j + 1];
                this.Header[j + 1].left = this.Header[j];
            }
            for (int k = 0; k < 70; k++)
            {
                letzteKnoten[k] = this.Header[k + 1];
            }
            for (int m = 0; m < this.AnzahlZeilen; m++)
            {
                int index = 0;
                // Room for 10 nodes per row. A row needs at least one 1, or anzahl - 1 becomes -1
                // below.
                Node[] zeilenKnoten = new Node[10];
                anzahl = 0;
                for (int n = 0; n < 70; n++)
                {
                    if (this.Matrix[m, n] == 1)
                    {
                        // The new node hangs below the column's current last node and then takes
                        // its place.
                        letzteKnoten[n].insertbottom();
                        letzteKnoten[n] = letzteKnoten[n].bottom;
                        letzteKnoten[n].row = m;
                        zeilenKnoten[index] = letzteKnoten[n];
                        index++;
                        // Counts the column's nodes on header n + 1, one place after the matrix
                        // column.
                        this.Header[n + 1].row++;
                        anzahl++;
                    }
                }
                // The row's nodes are chained left to right in column order, then closed into a
                // ring below.
                for (int l = 0; l < (anzahl - 1); l++)
                {
                    zeilenKnoten[l].right = zeilenKnoten[l + 1];
                    zeilenKnoten[l + 1].left = zeilenKnoten[l];
                }
                zeilenKnoten[0].left = zeilenKnoten[anzahl - 1];
                zeilenKnoten[anzahl - 1].right = zeilenKnoten[0];
            }
        }

        /// <summary>
        /// Recursive search for exact covers. i1 is the current depth, and LoesungenNode[0..i1-1]
        /// holds the rows chosen so far; the first 1000 solutions are stored.
        /// </summary>
        public void solve10()
        {
            // An empty header ring means all 70 columns are covered, so the 10 rows in
            // LoesungenNode form a solution.
            if (this.Header[0].right == this.Header[0])
            {
                // Only indices 0..999 of Loesung10 are written.
                if (this.AnzahlLoesungen < 1000)
                {
                    this.LoesungSpeichern10(this.AnzahlLoesungen);
                }
                this.AnzahlLoesungen++;
                this.lblGefundeneLoesungen.Text = this.AnzahlLoesungen.ToString();
                Application.DoEvents();
            }
            // 0 would be the root header, so the search only branches for a real column.
            if (this.GetShortestColumn(this.Header[0]) != 0)
            {
                Node spalte = this.Header[this.GetShortestColumn(this.Header[0])];
                // The column is taken out before its rows are tried and put back after the loop.
                spalte.remove(this.Header);
                Node zeile = spalte.bottom;
                while (zeile != spalte)
                {
                    // Stores the row for this depth, and the next line goes one level deeper.
                    this.LoesungenNode[this.i1] = zeile;
                    this.i1++;
                    // Removes each other column of this row, walking right.
                    for (Node knoten = zeile.right; knoten != zeile; knoten = knoten.right)
                    {
                        this.Header[knoten.col].remove(this.Header);
                    }
                    Application.DoEvents();
                    // On STOP this returns without restoring, and loesung10 ends its loop and
                    // later rebuilds the structure.
                    if (this.Stop)
                    {
                        return;
                    }
                    this.solve10();
                    // Restores walking left, the reverse of the removal order, so the links come
                    // back as they were.
                    for (Node knoten = zeile.left; knoten != zeile; knoten = knoten.left)
                    {
                        this.Header[knoten.col].restore(this.Header);
                    }
                    // Next row down, back at the same depth.
                    zeile = zeile.bottom;
                    this.i1--;
                }
                spalte.restore(this.Header);
            }
        }

        /// <summary>
        /// Turns the 10 rows chosen at the current depth into an EineLoesung10 record at index
        /// loesungsnummer. Column k &lt; 10 gives the Id k+1, the others the cells.
        /// </summary>
        public void LoesungSpeichern10(int loesungsnummer)
        {
            // Six cell numbers per piece, filled in ascending column order.
            int[] buttons = new int[6];
            Stein leer1 = new Stein();
            Stein leer2 = new Stein();
            Stein leer3 = new Stein();
            Stein leer4 = new Stein();
            Stein leer5 = new Stein();
            Stein leer6 = new Stein();
            Stein leer7 = new Stein();
            Stein leer8 = new Stein();
            Stein leer9 = new Stein();
            Stein leer10 = new Stein();
            // Ten empty placeholders, so no piece slot stays null.
            this.Loesung10[loesungsnummer] = new EineLoesung10(leer1, leer2, leer3, leer4, leer5, leer6, leer7, leer8, leer9, leer10);
            for (int j = 0; j < 10; j++)
            {
                Stein stein = new Stein();
                int anzahl = 0;
                // Piece columns are 0..9, and a one in column k gives Id k + 1.
                for (int k = 0; k < 10; k++)
                {
                    if (this.Matrix[this.LoesungenNode[j].row, k] == 1)
                    {
                        stein.Id = k + 1;
                    }
                }
                // Cell columns are 10..69, and m - 10 is the compact cell number.
                for (int m = 10; m < 70; m++)
                {
                    if (this.Matrix[this.LoesungenNode[j].row, m] == 1)
                    {
                        // 1-based grid position. For example, Buttonnummern[0] = 7 gives 8 for
                        // column 10.
                        buttons[anzahl] = this.Buttonnummern[m - 10] + 1;
                        anzahl++;
                    }
                }
                stein.ButtonW1 = buttons[0];
                stein.ButtonW2 = buttons[1];
                stein.ButtonW3 = buttons[2];
                stein.ButtonW4 = buttons[3];
                stein.ButtonW5 = buttons[4];
                stein.ButtonW6 = buttons[5];
                // Stored under Stein1..Stein10 by Id, not by the order in which the rows were
                // found.
                switch (stein.Id)
                {
                    case 1:
                        this.Loesung10[loesungsnummer].Stein1 = stein.copy();
                        break;
                    case 2:
                        this.Loesung10[loesungsnummer].Stein2 = stein.copy();
                        break;
                    case 3:
                        this.Loesung10[loesungsnummer].Stein3 = stein.copy();
                        break;
                    case 4:
                        this.Loesung10[loesungsnummer].Stein4 = stein.copy();
                        break;
                    case 5:
                        this.Loesung10[loesungsnummer].Stein5 = stein.copy();
                        break;
                    case 6:
                        this.Loesung10[loesungsnummer].Stein6 = stein.copy();
                        break;
                    case 7:
                        this.Loesung10[loesungsnummer].Stein7 = stein.copy();
                        break;
                    case 8:
                        this.Loesung10[loesungsnummer].Stein8 = stein.copy();
                        break;
                    case 9:
                        this.Loesung10[loesungsnummer].Stein9 = stein.copy();
                        break;
                    case 10:
                        this.Loesung10[loesungsnummer].Stein10 = stein.copy();
                        break;
                }
            }
        }

        #endregion

        #region 11 Steine

        /// <summary>
        /// The 11-piece run follows the same steps, with 1365 choices of 11 kinds and a search
        /// depth of 11.
        /// </summary>
        public void loesung11()
        {
            LoesenIstFertig = false;
            i1 = 0;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;
            btnStart.Text = "STOP";
            btnStart.BackColor = Color.Yellow;
            lblGefundeneLoesungen.Text = "Lösungen werden berechnet...";
            Application.DoEvents();
            // Eleven slots, one for each piece column in a full cover.
            LoesungenNode = new Node[11];
            nueberk11();
            // Solutions from all choices add up, and STOP ends the remaining ones.
            for (int j = 0; j < bin.Length; j++)
            {
                sortId = sortstring(j);
                // Builds the Matrix that knotenErzeugen11 links next, so the order of these calls
                // matters.
                MatrixErzeugen11(j);
                knotenErzeugen11();
                solve11();
                if (Stop)
                    break;
            }
            // Stop is cleared so that the next run can start.
            if (Stop)
            {
                Stop = false;
                btnStart.Text = "START";
            }
            btnStart.BackColor = Color.Green;
            // One solution shows without the forward and back buttons, and more than one shows
            // with them.
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen11(0);
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + (AnzahlLoesungen).ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblGefundeneLoesungen.Visible = true;
                LoesungAnzeigen11(0);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + (AnzahlLoesungen).ToString();
            }
            else
            {
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!";
            }
            LoesenIstFertig = true;
            btnStart.Text = "START";
            btnStart.BackColor = Color.Green;
        }

        /// <summary>
        /// Builds every 15-digit binary string with exactly 11 ones, C(15,11) = 1365 of them.
        /// Character k set means piece kind k + 1 takes part in the pass.
        /// </summary>
        private void nueberk11()
        {
            // C(15,11) = 1365.
            this.bin = new string[1365];
            int counter = 0;
            string[] temp = new string[32768];
            for (int j = 0; j < 32768; j++)
            {
                temp[j] = Convert.ToString(j, 2);
            }
            for (int i = 0; i < temp.Length; i++)
            {
                // The first match is 2047 ("11111111111", padded to "000011111111111") and the
                // last is 32752 ("111111111110000").
                if (temp[i].Count(c => c == '1') == 11)
                {
                    this.bin[counter] = temp[i];
                    counter++;
                }
            }
            for (int i = 0; i < bin.Length; i++)
            {
                // Pads on the left so index 0 is the highest of the 15 bits.
                while (bin[i].Length < 15)
                {
                    this.bin[i] = "0" + this.bin[i];
                }
            }
        }

        public void ButtonnummernUmrechnen11()
        {
            // 66 = 11 pieces × 6 cells.
            this.Buttonnummern = new int[66];
            this.ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int x = 0;
            for (int i = 0; i < Welt.Zeilenanzahl * Welt.Spaltenanzahl; i++)
            {
                // Active cells are numbered in grid order up to 66, and later active cells are
                // ignored.
                if (Spielfeld[i] && x < 66)
                {
                    this.Buttonnummern[x] = i;
                    this.ButtonnummernReverse[i] = x;
                    x++;
                }
            }
        }

        #endregion

        #region 12 Steine

        /// <summary>
        /// The 12-piece run follows the same steps, with 455 choices of 12 kinds and a search depth
        /// of 12.
        /// </summary>
        public void loesung12()
        {
            LoesenIstFertig = false;
            i1 = 0;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;
            btnStart.Text = "STOP";
            btnStart.BackColor = Color.Yellow;
            lblGefundeneLoesungen.Text = "Lösungen werden berechnet...";
            Application.DoEvents();
            // Twelve slots, one for each piece column in a full cover.
            LoesungenNode = new Node[12];
            nueberk12();
            // Solutions from all choices add up, and STOP ends the remaining ones.
            for (int j = 0; j < bin.Length; j++)
            {
                sortId = sortstring(j);
                // Fills the Matrix that knotenErzeugen12 reads, so it has to come first.
                MatrixErzeugen12(j);
                knotenErzeugen12();
                solve12();
                if (Stop)
                    break;
            }
            // Stop is cleared so that the next run can start.
            if (Stop)
            {
                Stop = false;
                btnStart.Text = "START";
            }
            btnStart.BackColor = Color.Green;
            // The count is the full total, even where only the first 1000 are kept.
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen12(0);
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + (AnzahlLoesungen).ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblGefundeneLoesungen.Visible = true;
                LoesungAnzeigen12(0);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + (AnzahlLoesungen).ToString();
            }
            else
            {
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!";
            }
            LoesenIstFertig = true;
            btnStart.Text = "START";
            btnStart.BackColor = Color.Green;
        }

        /// <summary>
        /// Builds every 15-digit binary string with exactly 12 ones, C(15,12) = 455 of them.
        /// Character k set means piece kind k + 1 takes part in the pass.
        /// </summary>
        private void nueberk12()
        {
            // C(15,12) = 455.
            this.bin = new string[455];
            int counter = 0;
            string[] temp = new string[32768];
            for (int j = 0; j < 32768; j++)
            {
                temp[j] = Convert.ToString(j, 2);
            }
            for (int i = 0; i < temp.Length; i++)
            {
                // The first match is 4095 ("000111111111111" after padding) and the last is 32760
                // ("111111111111000").
                if (temp[i].Count(c => c == '1') == 12)
                {
                    this.bin[counter] = temp[i];
                    counter++;
                }
            }
            for (int i = 0; i < bin.Length; i++)
            {
                // Pads on the left to 15 characters.
                while (bin[i].Length < 15)
                {
                    this.bin[i] = "0" + this.bin[i];
                }
            }
        }

        public void ButtonnummernUmrechnen12()
        {
            // 72 = 12 pieces × 6 cells.
            this.Buttonnummern = new int[72];
            this.ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int x = 0;
            for (int i = 0; i < Welt.Zeilenanzahl * Welt.Spaltenanzahl; i++)
            {
                // Only the first 72 active cells in grid order get compact numbers.
                if (Spielfeld[i] && x < 72)
                {
                    this.Buttonnummern[x] = i;
                    this.ButtonnummernReverse[i] = x;
                    x++;
                }
            }
        }

        #endregion

        #region 13 Steine

        /// <summary>
        /// The 13-piece run follows the same steps, with 105 choices of 13 kinds and a search depth
        /// of 13.
        /// </summary>
        public void loesung13()
        {
            LoesenIstFertig = false;
            i1 = 0;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;
            btnStart.Text = "STOP";
            btnStart.BackColor = Color.Yellow;
            lblGefundeneLoesungen.Text = "Lösungen werden berechnet...";
            Application.DoEvents();
            // Thirteen slots, one for each piece column in a full cover.
            LoesungenNode = new Node[13];
            nueberk13();
            // Solutions from all choices add up, and STOP ends the remaining ones.
            for (int j = 0; j < bin.Length; j++)
            {
                sortId = sortstring(j);
                // Fills the Matrix that knotenErzeugen13 reads, so it has to come first.
                MatrixErzeugen13(j);
                knotenErzeugen13();
                solve13();
                if (Stop)
                    break;
            }
            // Stop is cleared so that the next run can start.
            if (Stop)
            {
                Stop = false;
                btnStart.Text = "START";
            }
            btnStart.BackColor = Color.Green;
            // One solution shows without the forward and back buttons, and more than one shows
            // with them.
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen13(0);
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + (AnzahlLoesungen).ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblGefundeneLoesungen.Visible = true;
                LoesungAnzeigen13(0);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + (AnzahlLoesungen).ToString();
            }
            else
            {
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!";
            }
            LoesenIstFertig = true;
            btnStart.Text = "START";
            btnStart.BackColor = Color.Green;
        }

        /// <summary>
        /// Builds every 15-digit binary string with exactly 13 ones, C(15,13) = 105 of them.
        /// Character k set means piece kind k + 1 takes part in the pass.
        /// </summary>
        private void nueberk13()
        {
            // C(15,13) = 105.
            this.bin = new string[105];
            int counter = 0;
            string[] temp = new string[32768];
            for (int j = 0; j < 32768; j++)
            {
                temp[j] = Convert.ToString(j, 2);
            }
            for (int i = 0; i < temp.Length; i++)
            {
                // The first match is 8191 ("001111111111111" after padding) and the last is 32764
                // ("111111111111100").
                if (temp[i].Count(c => c == '1') == 13)
                {
                    this.bin[counter] = temp[i];
                    counter++;
                }
            }
            for (int i = 0; i < bin.Length; i++)
            {
                // Pads on the left to 15 characters.
                while (bin[i].Length < 15)
                {
                    this.bin[i] = "0" + this.bin[i];
                }
            }
        }

        public void ButtonnummernUmrechnen13()
        {
            // 78 = 13 pieces × 6 cells.
            this.Buttonnummern = new int[78];
            this.ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int x = 0;
            for (int i = 0; i < Welt.Zeilenanzahl * Welt.Spaltenanzahl; i++)
            {
                // Only the first 78 active cells in grid order get compact numbers.
                if (Spielfeld[i] && x < 78)
                {
                    this.Buttonnummern[x] = i;
                    this.ButtonnummernReverse[i] = x;
                    x++;
                }
            }
        }

        #endregion

        #region 14 Steine

        /// <summary>
        /// The 14-piece run follows the same steps, with 15 choices (each leaves out one kind) and
        /// a search depth of 14.
        /// </summary>
        public void loesung14()
        {
            LoesenIstFertig = false;
            i1 = 0;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;
            btnStart.Text = "STOP";
            btnStart.BackColor = Color.Yellow;
            lblGefundeneLoesungen.Text = "Lösungen werden berechnet...";
            Application.DoEvents();
            // Fourteen slots, one for each piece column in a full cover.
            LoesungenNode = new Node[14];
            nueberk14();
            // Only 15 passes, since each choice leaves out exactly one of the 15 kinds.
            for (int j = 0; j < bin.Length; j++)
            {
                sortId = sortstring(j);
                // Fills the Matrix that knotenErzeugen14 reads, so it has to come first.
                MatrixErzeugen14(j);
                knotenErzeugen14();
                solve14();
                if (Stop)
                    break;
            }
            // Stop is cleared so that the next run can start.
            if (Stop)
            {
                Stop = false;
                btnStart.Text = "START";
            }
            btnStart.BackColor = Color.Green;
            // The total counts solutions from all 15 passes.
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen14(0);
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + (AnzahlLoesungen).ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblGefundeneLoesungen.Visible = true;
                LoesungAnzeigen14(0);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + (AnzahlLoesungen).ToString();
            }
            else
            {
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!";
            }
            LoesenIstFertig = true;
            btnStart.Text = "START";
            btnStart.BackColor = Color.Green;
        }

        /// <summary>
        /// Builds every 15-digit binary string with exactly 14 ones, C(15,14) = 15 of them.
        /// Character k set means piece kind k + 1 takes part in the pass.
        /// </summary>
        private void nueberk14()
        {
            // C(15,14) = 15.
            this.bin = new string[15];
            int counter = 0;
            string[] temp = new string[32768];
            for (int j = 0; j < 32768; j++)
            {
                temp[j] = Convert.ToString(j, 2);
            }
            for (int i = 0; i < temp.Length; i++)
            {
                // The first match is 16383 ("011111111111111" after padding), which leaves out the
                // kind at index 0. The last is 32766 ("111111111111110").
                if (temp[i].Count(c => c == '1') == 14)
                {
                    this.bin[counter] = temp[i];
                    counter++;
                }
            }
            for (int i = 0; i < bin.Length; i++)
            {
                // Only 16383 and its relatives of 14 digits need the single leading zero.
                while (bin[i].Length < 15)
                {
                    this.bin[i] = "0" + this.bin[i];
                }
            }
        }

        public void ButtonnummernUmrechnen14()
        {
            // 84 = 14 pieces × 6 cells.
            this.Buttonnummern = new int[84];
            this.ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int x = 0;
            for (int i = 0; i < Welt.Zeilenanzahl * Welt.Spaltenanzahl; i++)
            {
                // Only the first 84 active cells in grid order get compact numbers.
                if (Spielfeld[i] && x < 84)
                {
                    this.Buttonnummern[x] = i;
                    this.ButtonnummernReverse[i] = x;
                    x++;
                }
            }
        }

        #endregion

        #region 90 Felder, alle 15 Steine

        /// <summary>
        /// The 90-cell run with 15 pieces: there is no choice of kinds, so one matrix, one link
        /// build and one search make the whole run.
        /// </summary>
        public void LoesungErrechnen()
        {
            LoesenIstFertig = false;
            i1 = 0;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;
            btnStart.Text = "STOP";
            btnStart.BackColor = Color.Yellow;
            lblGefundeneLoesungen.Text = "Lösungen werden berechnet...";
            Application.DoEvents();
            // Fifteen slots, one for each piece column in a full cover.
            LoesungenNode = new Node[15];
            // knotenErzeugen reads Matrix and AnzahlZeilen, so this call has to come first.
            MatrixErzeugen();
            knotenErzeugen();
            // Runs until the search ends or Stop is set. With no loop around it, a stop needs no
            // break.
            solve();
            // Stop is cleared so that the next run can start.
            if (Stop)
            {
                Stop = false;
                btnStart.Text = "START";
            }
            btnStart.BackColor = Color.Green;
            // Any count above 1000 is shown as the total even though only 1000 are stored.
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen(0);
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + (AnzahlLoesungen).ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblGefundeneLoesungen.Visible = true;
                LoesungAnzeigen(0);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + (AnzahlLoesungen).ToString();
            }
            else
            {
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!";
            }
            LoesenIstFertig = true;
            btnStart.Text = "START";
            btnStart.BackColor = Color.Green;
        }

        /// <summary>
        /// Builds the dancing-links structure from Matrix. Header[0] is the root, and Header[1..105]
        /// stand for matrix columns 0..104. Header[n].row is the column's node count.
        /// </summary>
        public void knotenErzeugen()
        {
            // 106 headers = root + 15 piece columns + 90 cell columns.
            this.Header = new Node[106];
            // The lowest node of each of the 105 columns so far, so rows are added in matrix
            // order.
            Node[] letzteKnoten = new Node[105];
            int anzahl = 0;
            for (int i = 0; i < 106; i++)
            {
                this.Header[i] = new Node();
                this.Header[i].col = i;
            }
            // Closing the ring through the root lets solve find a full cover with Header[0].right
            // == Header[0].
            this.Header[0].left = this.Header[105];
            this.Header[105].right = this.Header[0];
            for (int j = 0; j < 105; j++)
            {
                this.Header[j].right = this.Header[j + 1];
                this.Header[j + 1].left = this.Header[j];
            }
            for (int k = 0; k < 105; k++)
            {
                letzteKnoten[k] = this.Header[k + 1];
            }
            for (int m = 0; m < this.AnzahlZeilen; m++)
            {
                int index = 0;
                // Room for 10 nodes per row. A row needs at least one 1, or anzahl - 1 becomes -1.
                Node[] zeilenKnoten = new Node[10];
                anzahl = 0;
                for (int n = 0; n < 105; n++)
                {
                    if (this.Matrix[m, n] == 1)
                    {
                        // The new node is linked below the column's last node and then becomes the
                        // last node.
                        letzteKnoten[n].insertbottom();
                        letzteKnoten[n] = letzteKnoten[n].bottom;
                        letzteKnoten[n].row = m;
                        zeilenKnoten[index] = letzteKnoten[n];
                        index++;
                        // The count goes on header n + 1, because header 0 is the root.
                        this.Header[n + 1].row++;
                        anzahl++;
                    }
                }
                // Chains the row's nodes in column order, then closes them into a ring.
                for (int l = 0; l < (anzahl - 1); l++)
                {
                    zeilenKnoten[l].right = zeilenKnoten[l + 1];
                    zeilenKnoten[l + 1].left = zeilenKnoten[l];
                }
                zeilenKnoten[0].left = zeilenKnoten[anzahl - 1];
                zeilenKnoten[anzahl - 1].right = zeilenKnoten[0];
            }
        }

        /// <summary>
        /// Recursive search for exact covers. i1 is the current depth, and LoesungenNode[0..i1-1]
        /// holds the rows chosen so far; the first 1000 solutions are stored.
        /// </summary>
        public void solve()
        {
            // An empty header ring means all 105 columns are covered by the 15 rows in
            // LoesungenNode.
            if (this.Header[0].right == this.Header[0])
            {
                // Only Loesung[0..999] are written. The count keeps rising past that.
                if (this.AnzahlLoesungen < 1000)
                {
                    this.LoesungSpeichern(this.AnzahlLoesungen);
                }
                this.AnzahlLoesungen++;
                this.lblGefundeneLoesungen.Text = this.AnzahlLoesungen.ToString();
                Application.DoEvents();
            }
            // 0 would be the root header, so the search only branches for a real column.
            if (this.GetShortestColumn(this.Header[0]) != 0)
            {
                Node spalte = this.Header[this.GetShortestColumn(this.Header[0])];
                // The column is taken out before its rows are tried and put back after the loop.
                spalte.remove(this.Header);
                Node zeile = spalte.bottom;
                while (zeile != spalte)
                {
                    // Stores the row at this depth. LoesungSpeichern reads these slots when a
                    // solution is found.
                    this.LoesungenNode[this.i1] = zeile;
                    this.i1++;
                    // Removes each other column this row covers, walking right.
                    for (Node knoten = zeile.right; knoten != zeile; knoten = knoten.right)
                    {
                        this.Header[knoten.col].remove(this.Header);
                    }
                    Application.DoEvents();
                    // STOP returns at once and leaves the structure as it is, and LoesungErrechnen
                    // then finishes.
                    if (this.Stop)
                    {
                        return;
                    }
                    this.solve();
                    // Restores walking left, the exact reverse of the removal order above.
                    for (Node knoten = zeile.left; knoten != zeile; knoten = knoten.left)
                    {
                        this.Header[knoten.col].restore(this.Header);
                    }
                    // Next row down, at the same depth after the decrement.
                    zeile = zeile.bottom;
                    this.i1--;
                }
                // Undoes the remove made before the loop, so the caller sees the structure as it
                // was.
                spalte.restore(this.Header);
            }
        }

        /// <summary>
        /// Turns the 15 rows chosen at the current depth into an EineLoesung record at index
        /// loesungsnummer. Column k &lt; 15 gives the Id k+1, the others the cells.
        /// </summary>
        public void LoesungSpeichern(int loesungsnummer)
        {
            // Six cell numbers per piece, in ascending column order.
            int[] buttons = new int[6];
            Stein leer1 = new Stein();
            Stein leer2 = new Stein();
            Stein leer3 = new Stein();
            Stein leer4 = new Stein();
            Stein leer5 = new Stein();
            Stein leer6 = new Stein();
            Stein leer7 = new Stein();
            Stein leer8 = new Stein();
            Stein leer9 = new Stein();
            Stein leer10 = new Stein();
            Stein leer11 = new Stein();
            Stein leer12 = new Stein();
            Stein leer13 = new Stein();
            Stein leer14 = new Stein();
            Stein leer15 = new Stein();
            // Fifteen empty placeholders, so no piece slot stays null.
            this.Loesung[loesungsnummer] = new EineLoesung(leer1, leer2, leer3, leer4, leer5, leer6, leer7, leer8, leer9, leer10, leer11, leer12, leer13, leer14, leer15);
            for (int j = 0; j < 15; j++)
            {
                Stein stein = new Stein();
                int anzahl = 0;
                // Piece columns are 0..14, so a one in column 14 gives Id 15.
                for (int k = 0; k < 15; k++)
                {
                    if (this.Matrix[this.LoesungenNode[j].row, k] == 1)
                    {
                        stein.Id = k + 1;
                    }
                }
                // Cell columns are 15..104, the 90 cells, and m - 15 is the compact cell number.
                for (int m = 15; m < 105; m++)
                {
                    if (this.Matrix[this.LoesungenNode[j].row, m] == 1)
                    {
                        // 1-based grid position. For example, Buttonnummern[89] = 120 gives 121
                        // for column 104.
                        buttons[anzahl] = this.Buttonnummern[m - 15] + 1;
                        anzahl++;
                    }
                }
                stein.ButtonW1 = buttons[0];
                stein.ButtonW2 = buttons[1];
                stein.ButtonW3 = buttons[2];
                stein.ButtonW4 = buttons[3];
                stein.ButtonW5 = buttons[4];
                stein.ButtonW6 = buttons[5];
                // Stored under Stein1..Stein15 by Id, so the slot order does not depend on the
                // search order.
                switch (stein.Id)
                {
                    case 1:
                        this.Loesung[loesungsnummer].Stein1 = stein.copy();
                        break;
                    case 2:
                        this.Loesung[loesungsnummer].Stein2 = stein.copy();
                        break;
                    case 3:
                        this.Loesung[loesungsnummer].Stein3 = stein.copy();
                        break;
                    case 4:
                        this.Loesung[loesungsnummer].Stein4 = stein.copy();
                        break;
                    case 5:
                        this.Loesung[loesungsnummer].Stein5 = stein.copy();
                        break;
                    case 6:
                        this.Loesung[loesungsnummer].Stein6 = stein.copy();
                        break;
                    case 7:
                        this.Loesung[loesungsnummer].Stein7 = stein.copy();
                        break;
                    case 8:
                        this.Loesung[loesungsnummer].Stein8 = stein.copy();
                        break;
                    case 9:
                        this.Loesung[loesungsnummer].Stein9 = stein.copy();
                        break;
                    case 10:
                        this.Loesung[loesungsnummer].Stein10 = stein.copy();
                        break;
                    case 11:
                        this.Loesung[loesungsnummer].Stein11 = stein.copy();
                        break;
                    case 12:
                        this.Loesung[loesungsnummer].Stein12 = stein.copy();
                        break;
                    case 13:
                        this.Loesung[loesungsnummer].Stein13 = stein.copy();
                        break;
                    case 14:
                        this.Loesung[loesungsnummer].Stein14 = stein.copy();
                        break;
                    case 15:
                        this.Loesung[loesungsnummer].Stein15 = stein.copy();
                        break;
                }
            }
        }

        #endregion
    }
}
