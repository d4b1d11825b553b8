/*
 * Solves a piece-packing puzzle as an exact cover problem, one 12-piece subset of 18 piece IDs at
 * a time, using dancing links. loesung12 drives it: nueberk12 lists every subset as an
 * 18-character bit string, then for each subset MatrixErzeugen12 fills a 0/1 matrix of placements
 * and knotenErzeugen12 turns it into linked nodes. solve12 searches those nodes recursively and
 * passes each complete cover to LoesungSpeichern12. The fields Matrix, AnzahlZeilen, Header,
 * LoesungenNode, Buttonnummern and sortId are shared between these steps, so the calls must run in
 * this order for every subset.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace Pentakubus
{
    public partial class Form1 : Form
	{
        #region Löse-Algorithmen


        /// <summary>
        /// Resets the counters and UI, then solves every 12-of-18 subset in turn, adding all its
        /// covers to one running count before showing the first stored solution.
        /// </summary>
        public void loesung12()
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
            // Twelve slots are enough because each chosen row covers exactly one of the 12 piece
            // columns, so a search never goes deeper than 12.
            LoesungenNode = new Node[12];
			sekunden=0;
			minuten=0;
			stunden=0;
			timer1.Start();

            // Builds bin once per run, before the subset loop reads it.
            nueberk12();

            // bin has 18564 entries, one for each way to pick 12 of 18 piece IDs.
            for (int binzaehler = 0; binzaehler < bin.Length; binzaehler++)
            {
                // sortId is indexed by piece Id minus 1 in MatrixErzeugen12, which takes the
                // resulting value minus 1 as the matrix column for that piece.
                sortId = sortstring(binzaehler);
                MatrixErzeugen12(binzaehler);
                knotenErzeugen12();
                // AnzahlLoesungen is not reset between subsets, so the count and the stored
                // solutions collect covers from all subsets.
                solve12();
				// Stop is checked only between subsets, so the subset in progress is searched to
				// the end before the loop breaks.
				if (Stop)
				{
					break;
				}
               
            }
            // Clearing Stop here lets the next run start without stopping at once.
            if (Stop)
            {
                Stop = false;
            }

            btnloesung.BackColor = Color.Green;

            // Only solution 0 is shown first; the Vor and Zurueck buttons become visible only when
            // there is more than one to step through.
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen12(0);
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString()
                    + " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblLoesungenGefunden.Visible = true;
                LoesungAnzeigen12(0);
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString()
                    + " von " + AnzahlLoesungen.ToString();
            }
            else
            {
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Diese Figur hat keine Lösung!";
            }
            // The flag is set only after the result has been shown and is false for the whole
            // search.
            LoesenIstFertig = true;
            btnloesung.Text = "START";

			timer1.Stop();
        }
        /// <summary>
        /// Fills bin with every 18-bit pattern that has exactly twelve 1 bits, in ascending numeric
        /// order, as strings padded to 18 characters.
        /// </summary>
        private void nueberk12()
        {
            bin = new string[18564];
            int zaehler = 0;
            // 262144 is 2 to the power 18, so the list covers every 18-bit value.
            string[] zahlenliste = new string[262144];
            for (int i = 0; i < 262144; i++)
            {
                zahlenliste[i] = Convert.ToString(i, 2);
            }
            for (int i = 0; i < zahlenliste.Length; i++)
            {
                // Only numbers with twelve 1 bits are kept; there are 18564 of them, matching the
                // size of bin, so zaehler never runs past the array.
                if (zahlenliste[i].Count(c => c == '1') == 12)
                {
                    bin[zaehler] = zahlenliste[i];
                    zaehler++;
                }
            }
            // Convert.ToString drops leading zeros, so padding is needed for character k to always
            // mean piece Id k+1. Example: 4095 becomes twelve 1s, padded to "000000111111111111",
            // which selects Ids 7 to 18.
            for (int j = 0; j < bin.Length; j++)
            {
                while (bin[j].Length < 18)
                {
                    bin[j] = "0" + bin[j];
                }
            }
        }
        /// <summary>
        /// Numbers the field buttons whose Spielfeld entry is true as 0, 1, 2 and so on;
        /// Buttonnummern maps that number back to a button index, and ButtonnummernReverse maps a
        /// button index to it.
        /// </summary>
        public void ButtonnummernUmrechnen12()
        {
            int zaehler = 0;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                // The check stops numbering once 144 buttons have been mapped, which matches the
                // 144 cell columns of the matrix.
                if (Spielfeld[i] && zaehler <= 143)
                {
                    Buttonnummern[zaehler] = i;
                    ButtonnummernReverse[i] = zaehler;
                    zaehler++;
                }
            }
        }
        /// <summary>
        /// Builds the exact cover matrix for one subset. Columns 0 to 11 stand for the twelve
        /// pieces, ranked by sortId, and columns 12 to 155 for the 144 numbered cells. Each row is
        /// one placement of one piece.
        /// </summary>
        public void MatrixErzeugen12(int binzaehler)
        {
            ButtonnummernUmrechnen12();
            Stein[] AusgangsSteine;
            AusgangsSteine = AusgangsSteineErzeugen();
            AnzahlZeilen = 0;
            // The matrix is rebuilt for every subset; 200000 rows is the upper limit on placements
            // that can be stored.
            Matrix = new int[200000, 156];
            Stein[] meineSteine = new Stein[1000];
            int steinzaehler = 0;

            // Each of these eighteen blocks tests one character of the bit string. When it is '1',
            // every entry of AusgangsSteine with the matching Id is copied, since one Id can have
            // several entries.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                for (int dd = 0; dd < AusgangsSteine.Length; dd++)
                {
                    if (AusgangsSteine[dd].Id == 1)
                    {
                        meineSteine[steinzaehler] = AusgangsSteine[dd].copy();
                        steinzaehler++;
                    }
                }
            }

            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                for (int dd = 0; dd < AusgangsSteine.Length; dd++)
                {
                    if (AusgangsSteine[dd].Id == 2)
                    {
                        meineSteine[steinzaehler] = AusgangsSteine[dd].copy();
                        steinzaehler++;
                    }
                }
            }

            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                for (int dd = 0; dd < AusgangsSteine.Length; dd++)
                {
                    if (AusgangsSteine[dd].Id == 3)
                    {
                        meineSteine[steinzaehler] = AusgangsSteine[dd].copy();
                        steinzaehler++;
                    }
                }
            }

            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                for (int dd = 0; dd < AusgangsSteine.Length; dd++)
                {
                    if (AusgangsSteine[dd].Id == 4)
                    {
                        meineSteine[steinzaehler] = AusgangsSteine[dd].copy();
                        steinzaehler++;
                    }
                }
            }

            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                for (int dd = 0; dd < AusgangsSteine.Length; dd++)
                {
                    if (AusgangsSteine[dd].Id == 5)
                    {
                        meineSteine[steinzaehler] = AusgangsSteine[dd].copy();
                        steinzaehler++;
                    }
                }
            }

            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                for (int dd = 0; dd < AusgangsSteine.Length; dd++)
                {
                    if (AusgangsSteine[dd].Id == 6)
                    {
                        meineSteine[steinzaehler] = AusgangsSteine[dd].copy();
                        steinzaehler++;
                    }
                }
            }

            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                for (int dd = 0; dd < AusgangsSteine.Length; dd++)
                {
                    if (AusgangsSteine[dd].Id == 7)
                    {
                        meineSteine[steinzaehler] = AusgangsSteine[dd].copy();
                        steinzaehler++;
                    }
                }
            }

            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                for (int dd = 0; dd < AusgangsSteine.Length; dd++)
                {
                    if (AusgangsSteine[dd].Id == 8)
                    {
                        meineSteine[steinzaehler] = AusgangsSteine[dd].copy();
                        steinzaehler++;
                    }
                }
            }

            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                for (int dd = 0; dd < AusgangsSteine.Length; dd++)
                {
                    if (AusgangsSteine[dd].Id == 9)
                    {
                        meineSteine[steinzaehler] = AusgangsSteine[dd].copy();
                        steinzaehler++;
                    }
                }
            }

            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                for (int dd = 0; dd < AusgangsSteine.Length; dd++)
                {
                    if (AusgangsSteine[dd].Id == 10)
                    {
                        meineSteine[steinzaehler] = AusgangsSteine[dd].copy();
                        steinzaehler++;
                    }
                }
            }

            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                for (int dd = 0; dd < AusgangsSteine.Length; dd++)
                {
                    if (AusgangsSteine[dd].Id == 11)
                    {
                        meineSteine[steinzaehler] = AusgangsSteine[dd].copy();
                        steinzaehler++;
                    }
                }
            }

            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                for (int dd = 0; dd < AusgangsSteine.Length; dd++)
                {
                    if (AusgangsSteine[dd].Id == 12)
                    {
                        meineSteine[steinzaehler] = AusgangsSteine[dd].copy();
                        steinzaehler++;
                    }
                }
            }

            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                for (int dd = 0; dd < AusgangsSteine.Length; dd++)
                {
                    if (AusgangsSteine[dd].Id == 13)
                    {
                        meineSteine[steinzaehler] = AusgangsSteine[dd].copy();
                        steinzaehler++;
                    }
                }
            }

            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                for (int dd = 0; dd < AusgangsSteine.Length; dd++)
                {
                    if (AusgangsSteine[dd].Id == 14)
                    {
                        meineSteine[steinzaehler] = AusgangsSteine[dd].copy();
                        steinzaehler++;
                    }
                }
            }

            if (Convert.ToInt32(bin[binzaehler][14].ToString()) == 1)
            {
                for (int dd = 0; dd < AusgangsSteine.Length; dd++)
                {
                    if (AusgangsSteine[dd].Id == 15)
                    {
                        meineSteine[steinzaehler] = AusgangsSteine[dd].copy();
                        steinzaehler++;
                    }
                }
            }

            if (Convert.ToInt32(bin[binzaehler][15].ToString()) == 1)
            {
                for (int dd = 0; dd < AusgangsSteine.Length; dd++)
                {
                    if (AusgangsSteine[dd].Id == 16)
                    {
                        meineSteine[steinzaehler] = AusgangsSteine[dd].copy();
                        steinzaehler++;
                    }
                }
            }

            if (Convert.ToInt32(bin[binzaehler][16].ToString()) == 1)
            {
                for (int dd = 0; dd < AusgangsSteine.Length; dd++)
                {
                    if (AusgangsSteine[dd].Id == 17)
                    {
                        meineSteine[steinzaehler] = AusgangsSteine[dd].copy();
                        steinzaehler++;
                    }
                }
            }

            if (Convert.ToInt32(bin[binzaehler][17].ToString()) == 1)
            {
                for (int dd = 0; dd < AusgangsSteine.Length; dd++)
                {
                    if (AusgangsSteine[dd].Id == 18)
                    {
                        meineSteine[steinzaehler] = AusgangsSteine[dd].copy();
                        steinzaehler++;
                    }
                }
            }

            // Each copied stone is tested at the position it is in, then moved once per pass; the
            // loop runs Welt.Buttonanzahl times per stone.
            for (int a = 0; a < steinzaehler; a++)
            {
                for (int e = 1; e <= Welt.Buttonanzahl; e++)
                {
                    // A row is written only for positions that pass both IstImSpielfeld and
                    // SteinIstInFigur, so every cell index below has a mapping in
                    // ButtonnummernReverse.
                    if (meineSteine[a].IstImSpielfeld() && SteinIstInFigur(meineSteine[a]))
                    {
                        // Marks the piece column. Example: a stone with Id 5 and sortId[4] equal
                        // to 3 sets column 2.
                        Matrix[AnzahlZeilen, sortId[meineSteine[a].Id - 1] - 1] = 1;

                        // ButtonW values are 1-based button numbers, hence the minus 1; adding 12
                        // moves the cell number past the piece columns. Example: ButtonW1 of 37
                        // sets column ButtonnummernReverse[36] plus 12.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[meineSteine[a].ButtonW1 - 1] + 12] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[meineSteine[a].ButtonW2 - 1] + 12] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[meineSteine[a].ButtonW3 - 1] + 12] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[meineSteine[a].ButtonW4 - 1] + 12] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[meineSteine[a].ButtonW5 - 1] + 12] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[meineSteine[a].ButtonW6 - 1] + 12] = 1;

                        Matrix[AnzahlZeilen, ButtonnummernReverse[meineSteine[a].ButtonW7 - 1] + 12] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[meineSteine[a].ButtonW8 - 1] + 12] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[meineSteine[a].ButtonW9 - 1] + 12] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[meineSteine[a].ButtonW10 - 1] + 12] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[meineSteine[a].ButtonW11 - 1] + 12] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[meineSteine[a].ButtonW12 - 1] + 12] = 1;

                        AnzahlZeilen++;
                    }
                    // The stone is moved whether or not it was placed, so the next pass tests a
                    // new position.
                    meineSteine[a].move();
                }
            }
        }
        /// <summary>
        /// Turns Matrix into dancing-links nodes. Header[0] is the root and Header[1] to
        /// Header[156] are the columns, so matrix column j belongs to Header[j+1].
        /// </summary>
        public void knotenErzeugen12()
        {
            Header = new Node[157];
            // headerSaver[j] holds the lowest node added so far in matrix column j, so each new
            // row is appended under it.
            Node[] headerSaver = new Node[156];
            for (int i = 0; i < 157; i++)
            {
                Header[i] = new Node();
                Header[i].col = i;
            }
            // The header nodes form a ring through the root, which is how solve12 detects that
            // every column has been covered.
            Header[0].left = Header[156];
            Header[156].right = Header[0];
            for (int i = 0; i < 156; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }
            for (int i = 0; i < 156; i++)
            {
                headerSaver[i] = Header[i + 1];
            }
            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int w = 0;
                // Each row has exactly 13 ones, one piece column and twelve cells, so 13 slots
                // hold all of them.
                Node[] w1 = new Node[13];
                for (int j = 0; j < 156; j++)
                {
                    if (Matrix[i, j] == 1)
                    {
                        // The new node comes from insertbottom on the current lowest node;
                        // headerSaver then moves down to it and the node records its matrix row.
                        headerSaver[j].insertbottom();
                        headerSaver[j] = headerSaver[j].bottom;
                        headerSaver[j].row = i;
                        w1[w] = headerSaver[j];
                        w++;
                        // The header's row field counts the nodes in that column rather than
                        // naming a row.
                        Header[j + 1].row++;

                    }
                }
                // Links the 13 nodes of the row left and right into a ring; the closing link is
                // repeated on every pass with the same result.
                for (int j = 0; j < 12; j++)
                {
                    w1[j].right = w1[j + 1];
                    w1[j + 1].left = w1[j];
                    w1[0].left = w1[12];
                    w1[12].right = w1[0];
                }
            }
        }
        /// <summary>
        /// Recursive search: when the root has no columns left, the rows in LoesungenNode form a
        /// cover; otherwise it picks the column GetShortestColumn returns and tries each of its
        /// rows in turn.
        /// </summary>
        public void solve12()
        {
            // DoEvents lets the form handle other events and repaint during the long search.
            Application.DoEvents();
            // An empty header ring means every piece and every cell is covered exactly once.
            if (Header[0].right == Header[0])
            {
                // Only the first 1000 solutions are saved, but every solution is counted.
                if (AnzahlLoesungen < 1000)
                {
                   LoesungSpeichern12(AnzahlLoesungen);
                }
                AnzahlLoesungen++;
                lblLoesungenGefunden.Text = AnzahlLoesungen.ToString();
                Application.DoEvents();               
            }
            // The search goes on only when GetShortestColumn returns a column index other than 0,
            // the root.
            if (GetShortestColumn(Header[0]) != 0)
            {
                Node zeiger1 = Header[GetShortestColumn(Header[0])];
                // Covering the column first takes it out of the search, so no other row can fill
                // it.
                zeiger1.remove(Header);

                Node zeiger2 = zeiger1.bottom;
                while (zeiger2 != zeiger1)
                {
                    // i1 is the depth of the search; it is raised before recursing and lowered
                    // after, so it comes back to where it started when the call ends.
                    LoesungenNode[i1] = zeiger2;
                    i1++;
                    // Covering every other column the row touches removes all rows that clash with
                    // it.
                    for (Node zeiger5 = zeiger2.right; zeiger5 != zeiger2; zeiger5 = zeiger5.right)
                    {
                        Header[zeiger5.col].remove(Header);
                    }		
                    solve12();

                    // Columns are restored leftward, the reverse of the rightward cover order, so
                    // each link is put back in the order it was taken out.
                    for (Node zeiger5 = zeiger2.left; zeiger5 != zeiger2; zeiger5 = zeiger5.left)
                    {
                        Header[zeiger5.col].restore(Header);
                    }
                    zeiger2 = zeiger2.bottom;
                    i1--;
                }
                // Restoring the chosen column last leaves the structure as it was before this
                // call, which the caller relies on when it moves to its next row.
                zeiger1.restore(Header);
            }
        }
        /// <summary>
        /// Turns the twelve chosen rows into Stein objects stored in Loesung12 at the given index,
        /// reading each row back out of Matrix.
        /// </summary>
        public void LoesungSpeichern12(int loesungsnummer)
        {
            int[] Buttons = new int[12];
            Stein dummy1 = new Stein();
            Stein dummy2 = new Stein();
            Stein dummy3 = new Stein();
            Stein dummy4 = new Stein();
            Stein dummy5 = new Stein();
            Stein dummy6 = new Stein();
            Stein dummy7 = new Stein();
            Stein dummy8 = new Stein();
            Stein dummy9 = new Stein();
            Stein dummy10 = new Stein();
            Stein dummy11 = new Stein();
            Stein dummy12 = new Stein();
            // Starting with twelve blank stones means each slot holds an object before the loop
            // fills it.
            Loesung12[loesungsnummer] = new EineLoesung12
                (dummy1, dummy2, dummy3, dummy4, dummy5, dummy6, dummy7, dummy8, dummy9, dummy10, dummy11, dummy12);

            for (int i = 0; i < 12; i++)
            {
                Stein dummy = new Stein();
                int hilfszaehler = 0;
                // The piece column found here is the sortId rank, so Id becomes that rank plus 1
                // and picks the slot Stein1 to Stein12 below.
                for (int j = 0; j < 12; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        dummy.Id = j + 1;
                    }
                }
                // Cells are collected in column order, so Buttons holds the twelve cells in
                // ascending mapped order rather than the stone's own order.
                for (int j = 12; j < 156; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        // Adding 1 turns the button index back into the 1-based numbering that
                        // ButtonW uses.
                        Buttons[hilfszaehler] = Buttonnummern[j - 12] + 1;
                        hilfszaehler++;
                    }
                }
                dummy.ButtonW1 = Buttons[0];
                dummy.ButtonW2 = Buttons[1];
                dummy.ButtonW3 = Buttons[2];
                dummy.ButtonW4 = Buttons[3];
                dummy.ButtonW5 = Buttons[4];
                dummy.ButtonW6 = Buttons[5];
                dummy.ButtonW7 = Buttons[6];
                dummy.ButtonW8 = Buttons[7];
                dummy.ButtonW9 = Buttons[8];
                dummy.ButtonW10 = Buttons[9];
                dummy.ButtonW11 = Buttons[10];
                dummy.ButtonW12 = Buttons[11];
                // Each of the twelve rows has a different piece column, so every slot from Stein1
                // to Stein12 is written once.
                switch (dummy.Id)
                {
                    case 1:
                        Loesung12[loesungsnummer].Stein1 = dummy.copy();
                        break;
                    case 2:
                        Loesung12[loesungsnummer].Stein2 = dummy.copy();
                        break;
                    case 3:
                        Loesung12[loesungsnummer].Stein3 = dummy.copy();
                        break;
                    case 4:
                        Loesung12[loesungsnummer].Stein4 = dummy.copy();
                        break;
                    case 5:
                        Loesung12[loesungsnummer].Stein5 = dummy.copy();
                        break;
                    case 6:
                        Loesung12[loesungsnummer].Stein6 = dummy.copy();
                        break;
                    case 7:
                        Loesung12[loesungsnummer].Stein7 = dummy.copy();
                        break;
                    case 8:
                        Loesung12[loesungsnummer].Stein8 = dummy.copy();
                        break;
                    case 9:
                        Loesung12[loesungsnummer].Stein9 = dummy.copy();
                        break;
                    case 10:
                        Loesung12[loesungsnummer].Stein10 = dummy.copy();
                        break;
                    case 11:
                        Loesung12[loesungsnummer].Stein11 = dummy.copy();
                        break;
                    case 12:
                        Loesung12[loesungsnummer].Stein12 = dummy.copy();
                        break;
                }
            }
        }
        #endregion
    }
}
