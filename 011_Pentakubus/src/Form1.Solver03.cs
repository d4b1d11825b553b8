/*
 * Solves a three-piece packing of the marked figure as an exact cover problem. loesung3 goes
 * through every choice of three out of eighteen piece kinds, which nueberk3 builds as 18-character
 * bit strings. For each choice, MatrixErzeugen3 fills the shared Matrix with one row per fitting
 * placement, knotenErzeugen3 turns Matrix into a circular linked Header structure, and solve3
 * searches that structure recursively. Each complete cover is counted in AnzahlLoesungen and,
 * while fewer than 1000 have been found, is turned back into pieces by LoesungSpeichern3, which
 * reads Matrix and LoesungenNode at that moment. Stop ends the loop over choices once a search has
 * returned.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Security.Permissions;


namespace Pentakubus
{
    public partial class Form1 : Form
    {
        public void loesung3()
        {
            // Order matters: nueberk3 must fill bin before the loop, and each pass rebuilds Matrix
            // and Header from scratch, so solutions have to be saved inside solve3 rather than
            // after the loop. AnzahlLoesungen counts across all choices together.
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
            // LoesungenNode holds the rows on the current search path. Three slots suffice because
            // each row sets exactly one of the three piece columns, so a full cover picks exactly
            // three rows and no path goes deeper.
            LoesungenNode = new Node[3];
            sekunden = 0;
            minuten = 0;
            stunden = 0;
            timer1.Start();
            nueberk3();
            // bin has 816 entries, so up to 816 separate searches run here.
            for (int i = 0; i < bin.Length; i++)
            {
                // sortId is read by MatrixErzeugen3 to place each chosen piece Id in one of the
                // three piece columns.
                sortId = sortstring(i);
                MatrixErzeugen3(i);
                knotenErzeugen3();
                solve3();
                // Stop is checked only after a whole search for one choice has returned, so
                // stopping takes effect between choices, not inside solve3.
                if (Stop == true)
                {
                    break;
                }
            }
            if (Stop == true)
            {
                // Cleared so that the next run is not stopped at once.
                Stop = false;
            }
            btnloesung.BackColor = Color.Green;
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen3(0);
                lblLoesungenGefunden.Visible = true;
                // Example: with AngezeigteLoesung 0 and one solution, the label reads "Lösung 1
                // von 1".
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                // The navigation buttons are shown only when there is more than one solution to
                // step through.
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblLoesungenGefunden.Visible = true;
                LoesungAnzeigen3(0);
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
        /// 816 Zahlen, die binär 18 Stellen lang sind und 3mal 1 im Binärcode haben
        /// </summary>
        void nueberk3()
        {
            // Scanning all 2^18 values in ascending order keeps the strings in numeric order. 816
            // is C(18,3) = 18·17·16/6, so every slot of bin gets filled exactly once.
            bin = new string[816];
            int zaehler = 0;
            string[] tmp1 = new string[262144]; //262144= 2^18
            for (int i = 0; i < 262144; i++)
            {
                // Base-2 conversion gives no leading zeros, hence the padding loop below.
                tmp1[i] = Convert.ToString(i, 2); //Convertiert in Binär 
            }
            for (int i = 0; i < tmp1.Length; i++)
            {
                if (tmp1[i].Count(c => c == '1') == 3)
                {
                    bin[zaehler] = tmp1[i];
                    zaehler++;
                }
            }
            for (int i = 0; i < bin.Length; i++)
            {
                // Padding is needed because MatrixErzeugen3 reads characters 0 to 17, where
                // position k stands for piece Id k+1. Example: 7 gives "111", the first entry,
                // padded to "000000000000000111".
                while (bin[i].Length < 18)
                {
                    bin[i] = "0" + bin[i];
                } //macht die Binär-Zahl 18 Stellen lang
            }
        }
        public void ButtonnummernUmrechnen3()
        {
            // Each cell with Spielfeld true gets the next compact index z in board order.
            // Buttonnummern maps compact index to board index, and ButtonnummernReverse maps back.
            // Only the first 36 such cells are numbered, matching the 36 cell columns 3 to 38 of
            // Matrix. Example: if cells 4, 5 and 9 are the first figure cells, they become compact
            // 0, 1 and 2, and so columns 3, 4 and 5.
            int z = 0;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i] == true && z < 36)
                {
                    Buttonnummern[z] = i;
                    ButtonnummernReverse[i] = z;
                    z++;
                }
            }
        }
        
        /// <summary>
        /// Erstellt die Matrix anhand der im String Bin gespeicherten Steinanordnung
        /// </summary>
        public void MatrixErzeugen3(int binzaehler)
        {
            // The mapping is recomputed on each call, so the Matrix columns follow the current
            // Spielfeld.
            ButtonnummernUmrechnen3();
            Stein[] Steine = AusgangsSteineErzeugen();
            AnzahlZeilen = 0;
            // Columns 0 to 2 are piece columns and columns 3 to 38 are the 36 cells. 200000 is a
            // fixed row capacity, and AnzahlZeilen counts the rows actually used.
            Matrix = new int[200000, 39];
            Stein[] tmp1 = new Stein[1000];
            int zaehlerS = 0;
            // The character is parsed as a digit, so only '1' selects. Each block copies all
            // starting Steine with Id k+1 when position k is set, so exactly three Ids contribute,
            // each with all Steine sharing that Id.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 1)
                    {
                        tmp1[zaehlerS] = Steine[i].copy();
                        zaehlerS++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 2)
                    {
                        tmp1[zaehlerS] = Steine[i].copy();
                        zaehlerS++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 3)
                    {
                        tmp1[zaehlerS] = Steine[i].copy();
                        zaehlerS++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 4)
                    {
                        tmp1[zaehlerS] = Steine[i].copy();
                        zaehlerS++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 5)
                    {
                        tmp1[zaehlerS] = Steine[i].copy();
                        zaehlerS++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 6)
                    {
                        tmp1[zaehlerS] = Steine[i].copy();
                        zaehlerS++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 7)
                    {
                        tmp1[zaehlerS] = Steine[i].copy();
                        zaehlerS++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 8)
                    {
                        tmp1[zaehlerS] = Steine[i].copy();
                        zaehlerS++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 9)
                    {
                        tmp1[zaehlerS] = Steine[i].copy();
                        zaehlerS++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 10)
                    {
                        tmp1[zaehlerS] = Steine[i].copy();
                        zaehlerS++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 11)
                    {
                        tmp1[zaehlerS] = Steine[i].copy();
                        zaehlerS++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 12)
                    {
                        tmp1[zaehlerS] = Steine[i].copy();
                        zaehlerS++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 13)
                    {
                        tmp1[zaehlerS] = Steine[i].copy();
                        zaehlerS++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 14)
                    {
                        tmp1[zaehlerS] = Steine[i].copy();
                        zaehlerS++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][14].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 15)
                    {
                        tmp1[zaehlerS] = Steine[i].copy();
                        zaehlerS++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][15].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 16)
                    {
                        tmp1[zaehlerS] = Steine[i].copy();
                        zaehlerS++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][16].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 17)
                    {
                        tmp1[zaehlerS] = Steine[i].copy();
                        zaehlerS++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][17].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 18)
                    {
                        tmp1[zaehlerS] = Steine[i].copy();
                        zaehlerS++;
                    }
                }
            }
            for (int i = 0; i < zaehlerS; i++)
            {
                // Each copy is tested at Welt.Buttonanzahl successive positions. j only counts
                // passes, and move() shifts the copy after each test whether or not the placement
                // was kept.
                for (int j = 1; j <= Welt.Buttonanzahl; j++)
                {
                    if (tmp1[i].IstImSpielfeld() && SteinIstInFigur(tmp1[i]))
                    {
                        // One row per fitting placement: a 1 in piece column sortId[Id-1]-1, plus
                        // 1s in twelve cell columns. ButtonW values are 1-based board numbers, so
                        // subtracting 1 and looking up ButtonnummernReverse gives the compact
                        // index, and +3 skips the piece columns. Example: ButtonW1 = 5 is cell 4;
                        // if that is compact 0, it sets column 3.
                        Matrix[AnzahlZeilen, sortId[tmp1[i].Id - 1] - 1] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[tmp1[i].ButtonW1 - 1] + 3] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[tmp1[i].ButtonW2 - 1] + 3] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[tmp1[i].ButtonW3 - 1] + 3] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[tmp1[i].ButtonW4 - 1] + 3] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[tmp1[i].ButtonW5 - 1] + 3] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[tmp1[i].ButtonW6 - 1] + 3] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[tmp1[i].ButtonW7 - 1] + 3] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[tmp1[i].ButtonW8 - 1] + 3] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[tmp1[i].ButtonW9 - 1] + 3] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[tmp1[i].ButtonW10 - 1] + 3] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[tmp1[i].ButtonW11 - 1] + 3] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[tmp1[i].ButtonW12 - 1] + 3] = 1;
                        AnzahlZeilen++;
                    }
                    tmp1[i].move();
                }
            }
        }
        public void knotenErzeugen3()
        {
            // Header[0] is the root and Header[j+1] heads Matrix column j. All 40 are joined into
            // a circular left/right list. The row field of a header is used as the count of 1s in
            // its column.
            Header = new Node[40];
            Node[] temp = new Node[39];
            for (int i = 0; i < 40; i++)
            {
                Header[i] = new Node();
                Header[i].col = i;
            }
            Header[0].left = Header[39];
            Header[39].right = Header[0];
            for (int i = 0; i < 39; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }
            // temp[j] tracks the lowest node added so far to column j, so each new node goes below
            // the previous one and rows stay in Matrix order.
            for (int i = 0; i < 39; i++)
                temp[i] = Header[i + 1];
            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int n = 0;
                Node[] temp2 = new Node[13];
                for (int j = 0; j < 39; j++)
                {
                    if (Matrix[i, j] == 1)
                    {
                        temp[j].insertbottom();
                        temp[j] = temp[j].bottom;
                        // Each node is tagged with its Matrix row index, so LoesungSpeichern3 can
                        // read the whole row back from Matrix.
                        temp[j].row = i;
                        temp2[n] = temp[j];
                        n++;
                        // Example: a column covered by 5 placements ends with Header row equal to
                        // 5.
                        Header[j + 1].row++;
                    }
                }

                // Links the row's 13 nodes into a circular list, wrapping node 12 back to node 0.
                // This relies on each row having exactly 13 ones (one piece and twelve cells);
                // otherwise temp2 holds null entries.
                for (int z = 0; z < 12; z++)
                {
                    temp2[z].right = temp2[z + 1];
                    temp2[z + 1].left = temp2[z];
                    temp2[0].left = temp2[12];
                    temp2[12].right = temp2[0];
                }
            }
        }


        public void solve3() 
        {
            // DoEvents on every call keeps the form responsive, so the STOP button and the counter
            // label update during the search.
            Application.DoEvents();
            // A root that points to itself means every piece and cell column is covered, which is
            // a full solution.
            if (Header[0].right == Header[0])
            {
                // Only the first 1000 solutions are saved, but counting continues. Saving must
                // happen here because Matrix and LoesungenNode change as the search goes on.
                if(AnzahlLoesungen < 1000)LoesungSpeichern3(AnzahlLoesungen);
                AnzahlLoesungen++;
                lblLoesungenGefunden.Text = AnzahlLoesungen.ToString();
                Application.DoEvents();
            }
            // A result of 0, the root index, is treated as no column to branch on and ends this
            // branch.
            if (GetShortestColumn(Header[0]) != 0)
            {
                Node c = Header[GetShortestColumn(Header[0])];
                // The chosen column is covered first. Then each of its rows is tried by covering
                // the columns of that row's other nodes and recursing.
                c.remove(Header);
                Node r = c.bottom;
                while (r != c)
                {
                    // i1 is the current depth, so LoesungenNode[0..i1-1] is the partial cover; i1
                    // is decremented again after the row has been tried.
                    LoesungenNode[i1] = r;
                    i1++;
                    for (Node j = r.right; j != r; j = j.right)
                    {
                        Header[j.col].remove(Header);
                    }
                    solve3();
                    // Restoring walks left, in reverse of the covering order, so each restore
                    // undoes the matching remove and the links come back intact.
                    for (Node j = r.left; j != r; j = j.left)
                    {
                        Header[j.col].restore(Header);
                    }
                    r = r.bottom;
                    i1--;
                }
                // Uncovering c after all its rows leaves the structure as the caller found it.
                c.restore(Header);
            }
        }
        //Fertig Lösung3*********************************************************************************
        #region Lösung Anzeigen
        public void LoesungSpeichern3(int loesungsnummer)
        {
            // Rebuilds the three chosen rows as Stein objects in slot loesungsnummer.
            // ButtonnummernWeiss is reused for each piece and receives its twelve board numbers.
            int[] ButtonnummernWeiss = new int[12];
            Stein StZ1 = new Stein();
            Stein StZ2 = new Stein();
            Stein StZ3 = new Stein();
            // Starts with new Steine, so a slot that no row fills keeps an empty Stein.
            Loesung3[loesungsnummer] = new EineLoesung3(StZ1, StZ2, StZ3);
            for (int k = 0; k < 3; k++)
            {

                Stein StWT = new Stein();
                int ic = 0;
                for (int l = 0; l < 3; l++)
                {

                    // The piece column index l gives Id l+1, so Id here names the piece column (1
                    // to 3), not the piece Id used in MatrixErzeugen3.
                    if (Matrix[LoesungenNode[k].row, l] == 1)
                    {
                        StWT.Id = (l + 1);
                    }
                }

                for (int l = 3; l < 39; l++)
                {
                    if (Matrix[LoesungenNode[k].row, l] == 1)
                    {
                        // Reverses the mapping in MatrixErzeugen3: column l is compact cell l-3,
                        // Buttonnummern gives the board index, and +1 makes it 1-based again.
                        // Example: column 3 with Buttonnummern[0] = 4 gives 5. Twelve cell ones
                        // per row fill ic from 0 to 11.
                        ButtonnummernWeiss[ic] = Buttonnummern[l - 3] + 1;
                        ic++;
                    }
                }
                StWT.ButtonW1 = ButtonnummernWeiss[0];
                StWT.ButtonW2 = ButtonnummernWeiss[1];
                StWT.ButtonW3 = ButtonnummernWeiss[2];
                StWT.ButtonW4 = ButtonnummernWeiss[3];
                StWT.ButtonW5 = ButtonnummernWeiss[4];
                StWT.ButtonW6 = ButtonnummernWeiss[5];
                StWT.ButtonW7 = ButtonnummernWeiss[6];
                StWT.ButtonW8 = ButtonnummernWeiss[7];
                StWT.ButtonW9 = ButtonnummernWeiss[8];
                StWT.ButtonW10 = ButtonnummernWeiss[9];
                StWT.ButtonW11 = ButtonnummernWeiss[10];
                StWT.ButtonW12 = ButtonnummernWeiss[11];
                // The piece is stored by its piece column. An Id of 0, meaning no piece column was
                // found, falls to default and the piece is dropped.
                switch (StWT.Id)
                {
                    case 1:
                        Loesung3[loesungsnummer].Stein1 = StWT.copy();
                        break;
                    case 2:
                        Loesung3[loesungsnummer].Stein2 = StWT.copy();
                        break;
                    case 3:
                        Loesung3[loesungsnummer].Stein3 = StWT.copy();
                        break;
                    default: break;
                }
            }
        }
        #endregion
    }
}
