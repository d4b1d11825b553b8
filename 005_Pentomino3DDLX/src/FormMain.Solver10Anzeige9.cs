/*
 * Finds and shows ways to pack ten five-cell pieces into the marked buttons of a board, by exact
 * cover search over circular linked nodes. LoesungErrechnen10 resets the display and then, for
 * each entry of bin, builds a 0/1 matrix, links it into nodes with knotenErzeugen10 and searches
 * it with the recursive solve10. Header, Matrix, LoesungenNode, the depth counter i1 and
 * AnzahlLoesungen are shared across these calls. Each full cover is turned into button numbers by
 * LoesungSpeichern10 through Buttonnummern. The nine-piece helpers build the 12-bit subset
 * strings, the compact button mapping and the per-button display of a stored solution.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        #region 10 Steine
        public void knotenErzeugen10()
        {
            // Header[0] is the root and Header[1..60] head the 60 matrix columns, so matrix column
            // j belongs to Header[j + 1].
            Header = new Node[61]; 
            // Δ[j] holds the lowest node added so far in column j, so each new 1 is appended below
            // the previous one and rows keep their matrix order in each column.
            Node[] Δ = new Node[60];
            
            for (int i = 0; i < 61; i++)
            {
                Header[i] = new Node();
                Header[i].col = i;
            }

            // The headers form a ring; a search is finished when the root's right link points back
            // to itself.
            Header[0].left = Header[60];
            Header[60].right = Header[0];

            for (int i = 0; i < 10 * 6; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }
  
            for (int j = 0; j < 60; j++)
            {
                Δ[j] = Header[j + 1];
            }
            
            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int anzahl = 0;
                Node[] Nodes = new Node[6];

                for (int j = 0; j < 60; j++)
                {
                    // Each matrix row must hold exactly six 1s to fill Nodes: one piece column
                    // among the first ten and five cell columns.
                    if (Matrix[i, j] == 1)
                    {
                        Δ[j].insertbottom();
                        Δ[j] = Δ[j].bottom;
                        Δ[j].row = i;
                        Nodes[anzahl] = Δ[j];
                        anzahl++;
                        // The header's row field counts the nodes in its column; it is incremented
                        // once per 1 found.
                        Header[j + 1].row++;
                    }
                }

                // Links the six nodes of the row into a circular left/right ring so a row can be
                // walked from any of its nodes.
                for (int k = 0; k < 5; k++)
                {
                    Nodes[k].right = Nodes[k + 1];
                    Nodes[k + 1].left = Nodes[k];
                    Nodes[0].left = Nodes[5];
                    Nodes[5].right = Nodes[0];
                }
            }
        }
        
        public void solve10()
        {
            // An empty header ring means every column is covered, so the ten rows in LoesungenNode
            // form a solution.
            if (Header[0].right == Header[0])
            {
                // Only the first 1000 solutions are stored, but every solution is counted.
                if (AnzahlLoesungen < 1000)
                    LoesungSpeichern10(AnzahlLoesungen);
                AnzahlLoesungen++;
                lblLoesungenGefunden.Text = AnzahlLoesungen.ToString();
                // Lets the form repaint and handle input during the long recursion.
                Application.DoEvents();
            }

            // A result of 0 ends this branch without trying any rows.
            if (GetShortestColumn(Header[0]) != 0)
            {
                Node HeaderSpaltevonk = Header[GetShortestColumn(Header[0])];
                // Removing the chosen column before trying its rows keeps other branches from
                // picking it again.
                HeaderSpaltevonk.remove(Header);
                Node Zeilevonl = HeaderSpaltevonk.bottom;
                while (Zeilevonl != HeaderSpaltevonk)
                {
                    // i1 is the recursion depth and the slot for the row tried at this depth; it
                    // is decremented after each row so the slots stay balanced on return.
                    LoesungenNode[i1] = Zeilevonl;
                    i1++;
                    Node m = Zeilevonl.right;
                    while (m != Zeilevonl)
                    {
                        Header[m.col].remove(Header);
                        m = m.right;
                    }
                    solve10();
                    // Columns are restored walking left, the reverse of the removal order, so each
                    // relinked node points to neighbours that are already back in place.
                    m = Zeilevonl.left;
                    while (m != Zeilevonl)
                    {
                        Header[m.col].restore(Header);
                        m = m.left;
                    }
                    Zeilevonl = Zeilevonl.bottom;
                    i1--;
                }
                HeaderSpaltevonk.restore(Header);
            }
        }

        public void LoesungSpeichern10(int loesungsnummer)
        {
            // Receives the button numbers of the current piece; it is reused for every piece.
            int[] button = new int[5];
            Stein eins = new Stein();
            Stein zwei = new Stein();
            Stein drei = new Stein();
            Stein vier = new Stein();
            Stein fünf = new Stein();
            Stein sechs = new Stein();
            Stein sieben = new Stein();
            Stein acht = new Stein();
            Stein neun = new Stein();
            Stein zehn = new Stein();

            // The ten empty Steine hold each slot until the loop below replaces them by id.
            Loesung10[loesungsnummer] =
                new EineLoesung10(eins, zwei, drei, vier, fünf, sechs, sieben, acht, neun, zehn);


            for (int j = 0; j < 10; j++)
            {
                Stein stein = new Stein(); 
                int x = 0;
               
                // The first ten matrix columns identify the piece; a 1 in column k gives Id k + 1,
                // e.g. column 3 gives Id 4.
                for (int k = 0; k < 10; k++)
                {
                    if (Matrix[LoesungenNode[j].row, k] == 1)
                        stein.Id = k + 1;
                }

                // Columns 10 to 59 are board cells; column i maps to Buttonnummern[i - 10] + 1, so
                // column 12 gives Buttonnummern[2] + 1.
                for (int i = 10; i < 60; i++)
                {
                    if (Matrix[LoesungenNode[j].row, i] == 1)
                    {
                        button[x] = Buttonnummern[i - 10] + 1;
                        x++;
                    }
                }
                
                stein.ButtonW1 = button[0];
                stein.ButtonW2 = button[1];
                stein.ButtonW3 = button[2];
                stein.ButtonW4 = button[3];
                stein.ButtonW5 = button[4];
                
                // The piece goes into the slot matching its Id, so the order of rows in
                // LoesungenNode does not matter.
                if (stein.Id == 1)
                    Loesung10[loesungsnummer].Stein1 = stein.copy();
                if (stein.Id == 2)
                    Loesung10[loesungsnummer].Stein2 = stein.copy();
                if (stein.Id == 3)
                    Loesung10[loesungsnummer].Stein3 = stein.copy();
                if (stein.Id == 4)
                    Loesung10[loesungsnummer].Stein4 = stein.copy();
                if (stein.Id == 5)
                    Loesung10[loesungsnummer].Stein5 = stein.copy();
                if (stein.Id == 6)
                    Loesung10[loesungsnummer].Stein6 = stein.copy();
                if (stein.Id == 7)
                    Loesung10[loesungsnummer].Stein7 = stein.copy();
                if (stein.Id == 8)
                    Loesung10[loesungsnummer].Stein8 = stein.copy();
                if (stein.Id == 9)
                    Loesung10[loesungsnummer].Stein9 = stein.copy();
                if (stein.Id == 10)
                    Loesung10[loesungsnummer].Stein10 = stein.copy();
            }
        }

        public void LoesungErrechnen10()
        {
            AnzahlLoesungen = 0;
            LoesenIstFertig = false;
            btnVor.Visible = false; 
            btnZurueck.Visible = false; 
            lblLoesungenGefunden.Visible = true; 
            lblLoesungenGefunden.Text = "0"; 
            AngezeigteLoesung = 0; 
            btnloesung.Text = "STOP";
            // Ten slots, one per depth of solve10, since a cover uses one row per piece.
            LoesungenNode = new Node[10]; 

            nueberk10();

            // Each entry of bin gets its own matrix and node structure; solutions of all entries
            // add up in AnzahlLoesungen.
            for (int i = 0; i < bin.Length; i++)
            {    
                sortId = sortstring(i);      
                matrixErzeugen10(i); 
                knotenErzeugen10();
                solve10(); 
                // Stop is checked only after a full search of one entry, so a running solve10
                // finishes before the loop ends.
                if (Stop)
                    break; 
            }

            if (Stop)
            {
                Stop = false; 
                btnloesung.Text = "START";
            }

            // One solution shows it without browse buttons; several also show btnVor and
            // btnZurueck; none shows a message instead.
            if (AnzahlLoesungen == 1)
            {
                anzeigendeLoesung(0);
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + AnzahlLoesungen;
                
            }
            else
            {
                if (AnzahlLoesungen > 1)
                {
                    btnVor.Visible = true;
                    btnZurueck.Visible = true;
                    lblLoesungenGefunden.Visible = true;
                    anzeigendeLoesung(0);
                    lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + AnzahlLoesungen;
                }

                else
                {
                    label1.Visible = false;
                    lblLoesungenGefunden.Visible = true;
                    lblLoesungenGefunden.Text = "Diese Figur hat keine Lösung!";
                }

            }
            if (Stop)
            {
                Stop = false; 
                btnloesung.Text = "START";
            }
            btnloesung.Text = "START";
 
            // Set last so the form sees the result only after the labels and buttons are final.
            LoesenIstFertig = true; 
        }
        #endregion

        #region 9 Steine
        public void LoesungAnzeigen9(int i) 
        {//für 9 Steine
            // Each of the nine pieces has five buttons, giving 45 anzeige calls, each passing the
            // value reId gives for the piece and one button number.
            anzeige(reId(Loesung9[i].Stein1), Loesung9[i].Stein1.ButtonW1);
            anzeige(reId(Loesung9[i].Stein1), Loesung9[i].Stein1.ButtonW2);
            anzeige(reId(Loesung9[i].Stein1), Loesung9[i].Stein1.ButtonW3);
            anzeige(reId(Loesung9[i].Stein1), Loesung9[i].Stein1.ButtonW4);
            anzeige(reId(Loesung9[i].Stein1), Loesung9[i].Stein1.ButtonW5);

            anzeige(reId(Loesung9[i].Stein2), Loesung9[i].Stein2.ButtonW1);
            anzeige(reId(Loesung9[i].Stein2), Loesung9[i].Stein2.ButtonW2);
            anzeige(reId(Loesung9[i].Stein2), Loesung9[i].Stein2.ButtonW3);
            anzeige(reId(Loesung9[i].Stein2), Loesung9[i].Stein2.ButtonW4);
            anzeige(reId(Loesung9[i].Stein2), Loesung9[i].Stein2.ButtonW5);

            anzeige(reId(Loesung9[i].Stein3), Loesung9[i].Stein3.ButtonW1);
            anzeige(reId(Loesung9[i].Stein3), Loesung9[i].Stein3.ButtonW2);
            anzeige(reId(Loesung9[i].Stein3), Loesung9[i].Stein3.ButtonW3);
            anzeige(reId(Loesung9[i].Stein3), Loesung9[i].Stein3.ButtonW4);
            anzeige(reId(Loesung9[i].Stein3), Loesung9[i].Stein3.ButtonW5);

            anzeige(reId(Loesung9[i].Stein4), Loesung9[i].Stein4.ButtonW1);
            anzeige(reId(Loesung9[i].Stein4), Loesung9[i].Stein4.ButtonW2);
            anzeige(reId(Loesung9[i].Stein4), Loesung9[i].Stein4.ButtonW3);
            anzeige(reId(Loesung9[i].Stein4), Loesung9[i].Stein4.ButtonW4);
            anzeige(reId(Loesung9[i].Stein4), Loesung9[i].Stein4.ButtonW5);

            anzeige(reId(Loesung9[i].Stein5), Loesung9[i].Stein5.ButtonW1);
            anzeige(reId(Loesung9[i].Stein5), Loesung9[i].Stein5.ButtonW2);
            anzeige(reId(Loesung9[i].Stein5), Loesung9[i].Stein5.ButtonW3);
            anzeige(reId(Loesung9[i].Stein5), Loesung9[i].Stein5.ButtonW4);
            anzeige(reId(Loesung9[i].Stein5), Loesung9[i].Stein5.ButtonW5);

            anzeige(reId(Loesung9[i].Stein6), Loesung9[i].Stein6.ButtonW1);
            anzeige(reId(Loesung9[i].Stein6), Loesung9[i].Stein6.ButtonW2);
            anzeige(reId(Loesung9[i].Stein6), Loesung9[i].Stein6.ButtonW3);
            anzeige(reId(Loesung9[i].Stein6), Loesung9[i].Stein6.ButtonW4);
            anzeige(reId(Loesung9[i].Stein6), Loesung9[i].Stein6.ButtonW5);

            anzeige(reId(Loesung9[i].Stein7), Loesung9[i].Stein7.ButtonW1);
            anzeige(reId(Loesung9[i].Stein7), Loesung9[i].Stein7.ButtonW2);
            anzeige(reId(Loesung9[i].Stein7), Loesung9[i].Stein7.ButtonW3);
            anzeige(reId(Loesung9[i].Stein7), Loesung9[i].Stein7.ButtonW4);
            anzeige(reId(Loesung9[i].Stein7), Loesung9[i].Stein7.ButtonW5);

            anzeige(reId(Loesung9[i].Stein8), Loesung9[i].Stein8.ButtonW1);
            anzeige(reId(Loesung9[i].Stein8), Loesung9[i].Stein8.ButtonW2);
            anzeige(reId(Loesung9[i].Stein8), Loesung9[i].Stein8.ButtonW3);
            anzeige(reId(Loesung9[i].Stein8), Loesung9[i].Stein8.ButtonW4);
            anzeige(reId(Loesung9[i].Stein8), Loesung9[i].Stein8.ButtonW5);

            anzeige(reId(Loesung9[i].Stein9), Loesung9[i].Stein9.ButtonW1);
            anzeige(reId(Loesung9[i].Stein9), Loesung9[i].Stein9.ButtonW2);
            anzeige(reId(Loesung9[i].Stein9), Loesung9[i].Stein9.ButtonW3);
            anzeige(reId(Loesung9[i].Stein9), Loesung9[i].Stein9.ButtonW4);
            anzeige(reId(Loesung9[i].Stein9), Loesung9[i].Stein9.ButtonW5);
        }

        //für 9 Steine
        private void nueberk9()
        {
            // 220 is the number of 12-bit strings with exactly nine 1s, the count of ways to
            // choose 9 out of 12.
            bin = new string[220];
            int x = 0;
            string[] bin2 = new string[4096];
            for (int j = 0; j < 4096; j++)
            {
                // Convert.ToString with base 2 writes no leading zeros, so shorter strings are
                // padded below.
                bin2[j] = Convert.ToString(j, 2);
            }
 
            for (int i = 0; i < bin2.Length; i++)
            {
                // Strings are kept in ascending numeric order; the first is from 511, "111111111",
                // padded to "000111111111".
                if (bin2[i].Count(c => c == '1') == 9)
                {
                    bin[x] = bin2[i];
                    x++;
                }
            }
 
            for (int j = 0; j < bin.Length; j++)
            {
                while (bin[j].Length < 12)
                {
                    bin[j] = "0" + bin[j];
                }
            }
        }

        public void ButtonnummernUmrechnen9()
        {
            // 45 is nine pieces times five cells.
            Buttonnummern = new int[45]; 
            ButtonnummernReverse = new int[Welt.Buttonanzahl]; 
 
            int y = 0;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                // The y < 45 check keeps only the first 45 marked buttons, in button order.
                // Example: if buttons 0, 2 and 5 are the first marked ones, Buttonnummern gets 0,
                // 2, 5 and ButtonnummernReverse[5] is 2. Entries of unmarked buttons stay 0 in
                // ButtonnummernReverse, the same value as the first marked button.
                if (Spielfeld[i] && y < 45)
                {
                    Buttonnummern[y] = i;
                    ButtonnummernReverse[i] = y;
                    y++;
                }
            }
        }
        #endregion
    }
}
