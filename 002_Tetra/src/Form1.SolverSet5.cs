using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        #region Lösen
        /// <summary>
        /// Lösungsalgorithmus für Symmetrieklasse k5
        /// </summary>
        public void loesung5()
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

            // One slot per chosen piece; i1 is the depth of the search and never goes above 5,
            // because each row covers exactly one of the five piece columns.
            LoesungenNode = new Node[5];

            nueberk5();
            // Each of the 3003 masks picks the five piece kinds used in this pass; the matrix and
            // node net are rebuilt for every mask, so solution counts add up across masks rather
            // than starting over.
            for (int a = 0; a < bin.Length; a++)
            {
                sortId = sortstring(a);
                MatrixErzeugen5(a);
                knotenErzeugen5();
                solve5();
                // Checked only after solve5 returns; a stop set during the search unwinds the
                // recursion first, and the rest of the masks are skipped.
                if (Stop) break;
            }
            // Stop is reset here so the next run does not end at once; the button text is set to
            // START again below in every case.
            if (Stop)
            {
                Stop = false;
                btnStart.Text = "START";
            }
            btnStart.BackColor = System.Drawing.Color.Green;

            // Only the first 1000 solutions are stored, but AnzahlLoesungen keeps counting past
            // that, so the label can show a total larger than the number of solutions that can be
            // browsed.
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen5(0);
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + AnzahlLoesungen;
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblGefundeneLoesungen.Visible = true;
                LoesungAnzeigen5(0);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + AnzahlLoesungen;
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
        /// Builds bin, every 15-digit binary string with exactly five ones, in rising numeric
        /// order. Digit k set means piece kind k+1 takes part in the pass. Example: 000000000011111
        /// (decimal 31) selects kinds 11 to 15.
        /// </summary>
        void nueberk5()
        {
            // 3003 is the number of ways to choose 5 of 15; the loop below fills exactly that many
            // entries, so the array is never short or left partly empty.
            bin = new string[3003];
            int count = 0;
            string[] binn = new string[32768];
            for (int a = 0; a < 32768; a++)
            {
                // Convert.ToString drops leading zeros, so 31 gives "11111"; the padding loop
                // below restores the width of 15 that the digit indexing in MatrixErzeugen5 needs.
                binn[a] = Convert.ToString(a, 2);
            }
            for (int d = 0; d < binn.Length; d++)
            {
                if (binn[d].Count(c => c == '1') == 5)
                {
                    bin[count] = binn[d];
                    count++;
                }
            }

            for (int j = 0; j < bin.Length; j++)
            {
                while (bin[j].Length < 15)
                {
                    bin[j] = "0" + bin[j];
                }
            }
        }

        /// <summary>
        /// Weist Quaderfigurnummern die dazugehörigen Buttonnummern zu, außerdem Buttonnummern
        /// die dazugehörigen Quaderfigurnummern
        /// </summary>
        public void ButtonnummernUmrechnen5()
        {
            Buttonnummern = new int[30];
            ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int count = 0;
            for (int i = 0; i < Welt.Zeilenanzahl * Welt.Spaltenanzahl; i++)
            {
                if (Spielfeld[i] && count < 30)
                {
                    Buttonnummern[count] = i;
                    ButtonnummernReverse[i] = count;
                    count++;
                }
            }
        }

        /// <summary>
        /// Erzeugt die Knoten
        /// </summary>
        public void knotenErzeugen5()
        {
            Header = new Node[36];
            Node[] bot = new Node[35];
            int dicht = 0;
            for (int k = 0; k < 36; k++)
            {
                Header[k] = new Node();
                Header[k].col = k;
            }
            Header[0].left = Header[35];
            Header[35].right = Header[0];
            for (int k = 0; k < 35; k++)
            {
                Header[k].right = Header[k + 1];
                Header[k + 1].left = Header[k];
            }

            // bot starts at each header, so the first inserted node goes directly below it.
            for (int k = 0; k < 35; k++)
            {
                bot[k] = Header[k + 1];
            }

            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int cur = 0;
                Node[] row2 = new Node[10];
                // mehrere 1en pro Zeile möglich
                dicht = 0;
                for (int j = 0; j < 35; j++)
                {
                    if (Matrix[i, j] == 1)
                    {
                        bot[j].insertbottom();
                        bot[j] = bot[j].bottom;
                        bot[j].row = i;
                        row2[cur] = bot[j];
                        cur++;
                        // row is used as the node count on headers but as the matrix row index on
                        // data nodes; GetShortestColumn reads the header count.
                        Header[j + 1].row++;
                        dicht++;
                    }
                }
                // Links the row's nodes into a ring. Every row has 7 ones (one piece column, six
                // cells), so dicht is never 0 and row2 with 10 slots is large enough.
                for (int k = 0; k < dicht - 1; k++)
                {
                    row2[k].right = row2[k + 1];
                    row2[k + 1].left = row2[k];
                }
                row2[0].left = row2[dicht - 1];
                row2[dicht - 1].right = row2[0];
            }
        }

        /// <summary>
        /// Geht Lösungsmöglichkeiten ab und speichert etwaige Lösungen
        /// </summary>
        public void solve5()
        {
            if (Header[0].right == Header[0])
            {
                // Only the first 1000 solutions are stored; the count still goes on.
                if (AnzahlLoesungen < 1000)
                {
                    LoesungSpeichern5(AnzahlLoesungen);
                }
                AnzahlLoesungen++;
                // Updating the label and pumping messages inside the search is what lets the STOP
                // button set Stop while the search runs.
                lblGefundeneLoesungen.Text = AnzahlLoesungen.ToString();
                Application.DoEvents();
            }

            // Column 0 of Header is the root, so 0 means no column is left or none can be chosen;
            // in that case this branch ends without a solution.
            if (GetShortestColumn(Header[0]) != 0) 
            {
                Node column = Header[GetShortestColumn(Header[0])];
                column.remove(Header);
                Node row = column.bottom;
                while (row != column)
                {
                    LoesungenNode[i1] = row;
                    i1++;
                    // Covers every other column of the chosen row, moving right. Restoring moves
                    // left, the exact reverse, which the link restore needs to rebuild the lists
                    // as they were.
                    for (Node j = row.right; j != row; j = j.right)
                    {
                        Header[j.col].remove(Header);
                    }
                    Application.DoEvents();
                    // Returning here skips the restore of the covered columns and of column, so
                    // the net stays half-covered. That is acceptable only because it is rebuilt on
                    // the next pass or start.
                    if (Stop == true) return;
                    solve5();
                    for (Node j = row.left; j != row; j = j.left)
                    {
                        Header[j.col].restore(Header);
                    }
                    row = row.bottom;
                    i1--;
                }
                column.restore(Header);
            }
        }

        /// <summary>
        /// Speichert eine Lösung
        /// </summary>
        public void LoesungSpeichern5(int loesungsnummer)
        {
            int[] bn = new int[6];
            Stein s1 = new Stein();
            Stein s2 = new Stein();
            Stein s3 = new Stein();
            Stein s4 = new Stein();
            Stein s5 = new Stein();

            Loesung5[loesungsnummer] = new EineLoesung5(s1, s2, s3, s4, s5);

            for (int i = 0; i < 5; i++)
            {
                Stein s = new Stein();
                int z = 0;
                for (int j = 0; j < 5; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        // Stores the column rank (1 to 5), not the original piece kind, so
                        // Stein1..Stein5 hold the five selected kinds in rank order.
                        s.Id = j + 1;
                    }
                }
                for (int j = 5; j < 35; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        // Cell columns are read in increasing order, so ButtonW1..ButtonW6 are
                        // sorted by field number, not in the order the stone was defined with.
                        bn[z] = Buttonnummern[j - 5] + 1;
                        z++;
                    }
                }
                s.ButtonW1 = bn[0];
                s.ButtonW2 = bn[1];
                s.ButtonW3 = bn[2];
                s.ButtonW4 = bn[3];
                s.ButtonW5 = bn[4];
                s.ButtonW6 = bn[5];

                switch (s.Id)
                {
                    case 1: Loesung5[loesungsnummer].Stein1 = s.copy();
                        break;
                    case 2: Loesung5[loesungsnummer].Stein2 = s.copy();
                        break;
                    case 3: Loesung5[loesungsnummer].Stein3 = s.copy();
                        break;
                    case 4: Loesung5[loesungsnummer].Stein4 = s.copy();
                        break;
                    case 5: Loesung5[loesungsnummer].Stein5 = s.copy();
                        break;
                }
            }
        }
        #endregion
    }
}
