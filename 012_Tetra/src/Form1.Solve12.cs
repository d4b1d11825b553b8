/*
 * Solves an exact-cover puzzle with Dancing Links. knotenErzeugen12 turns the 0/1 Matrix into
 * circular linked Node lists under a header row, solve12 searches those lists recursively, and
 * LoesungSpeichern12 turns each found set of rows into twelve placed pieces. knotenErzeugen12 must
 * run before solve12, because the search walks Header. The search shares form state: LoesungenNode
 * and i1 hold the rows chosen on the current path, AnzahlLoesungen counts solutions, and Stop ends
 * the search early.
 */
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        public void knotenErzeugen12()
        {
            // Index 0 is the root; headers 1 to 84 belong to matrix columns 0 to 83, so matrix
            // column j sits under Header[j + 1].
            Header = new Node[4 + 9 * 9];
            // oben keeps, for each matrix column, the lowest node added so far, so each new node
            // is appended below it; each entry starts at that column's header.
            Node[] oben = new Node[4 + 9 * 9 - 1];
            int anzahl = 0;

            for (int i = 0; i < 4 + 9 * 9; i++)	//die Nodes für oben werden erstellt
            {
                Header[i] = new Node();
                // col is the node's index in Header, which solve12 uses to reach a node's header
                // through Header[j.col].
                Header[i].col = i;
            }

            // The header row forms a ring through the root, so solve12 can detect an empty header
            // list with Header[0].right == Header[0].
            Header[0].left = Header[4 + 9 * 9 - 1];							// verweist das erste Header-Element auf das letzte 
            Header[4 + 9 * 9 - 1].right = Header[0];						// verweist das letzte Element auf das erste

            for (int i = 0; i < 4 + 9 * 9 - 1; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];							// verbinden der Header nach links und rechts
            }

            for (int i = 0; i < 4 + 9 * 9 - 1; i++)						//Rückverbindung nach oben
            {
                oben[i] = Header[i + 1];
            }

            // Each matrix row becomes one horizontal ring, with one node per 1 entry; linkrechts
            // holds at most 13 nodes, and the ring-closing step needs at least one.
            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int anz2 = 0;
                Node[] linkrechts = new Node[13]; anzahl = 0;
                for (int j = 0; j < 4 + 9 * 9 - 1; j++)					//Knoten werden (wo von der Matrix vorgegeben) gesetzt
                {
                    if (Matrix[i, j] == 1)
                    {
                        // After insertbottom the code takes oben[j].bottom as the new node and
                        // records its matrix row, which LoesungSpeichern12 later reads back.
                        oben[j].insertbottom();
                        oben[j] = oben[j].bottom;
                        oben[j].row = i;

                        linkrechts[anz2] = oben[j]; anz2++;
                        // On headers, row serves as a count of nodes in the column; for example,
                        // two rows with a 1 in column 5 leave Header[6].row at 2.
                        Header[j + 1].row++;
                        anzahl++;
                    }
                }
                for (int j = 0; j < anzahl - 1; j++)					//links rechts Verknüpfung
                {
                    linkrechts[j].right = linkrechts[j + 1];
                    linkrechts[j + 1].left = linkrechts[j];
                }
                // This closes the ring; a row with a single node ends up linked to itself on both
                // sides.
                linkrechts[0].left = linkrechts[anzahl - 1];
                linkrechts[anzahl - 1].right = linkrechts[0];
            }
        }//Ende knotenErzeugen12

        public void solve12()
        {
            // An empty header ring means every column is covered, so the rows on the path form a
            // full solution.
            if (Header[0].right == Header[0]) //Abbruchbedingung
            {
                // Only solutions 0 to 999 are stored, but all of them are counted.
                if (AnzahlLoesungen < 1000) LoesungSpeichern12(AnzahlLoesungen);
                AnzahlLoesungen++;
                lblGefundeneLoesungen.Text = AnzahlLoesungen.ToString();
                Application.DoEvents();
            }
            // A non-zero result is used as the index of the column to cover; on zero the search
            // does not branch.
            if (GetShortestColumn(Header[0]) != 0)//nicht Abbruchbedingung
            {

                Node col = Header[GetShortestColumn(Header[0])];
                col.remove(Header);


                Node n = col.bottom;

                while (n != col)		//geht die Reihe entlang
                {
                    // i1 is the current depth, so LoesungenNode[0] to [i1-1] holds the rows chosen
                    // on this path.
                    LoesungenNode[i1] = n;
                    i1++;

                    // Choosing row n also covers every other column that n's row touches.
                    for (Node j = n.right; j != n; j = j.right)//Reihenknoten bezüglich ihrer Kolonnen entfernen
                    {
                        Header[j.col].remove(Header);
                    }

                    // This lets the form handle input so Stop can be set; when Stop is set the
                    // method returns at once and leaves its columns covered.
                    Application.DoEvents();
                    if (Stop) return;

                    //rekursiv
                    solve12();


                    // Uncovering walks left, the reverse of the covering order, so each column's
                    // links come back in the state they were removed from.
                    for (Node l = n.left; l != n; l = l.left)
                    {
                        Header[l.col].restore(Header);
                    }
                    n = n.bottom;
                    i1--;
                }
                // This uncovers the chosen column only after all of its rows have been tried.
                col.restore(Header);
            }
        }//Ende solve12

        public void LoesungSpeichern12(int loesungsnummer)
        {
            int[] vx = new int[6];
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
            Loesung12[loesungsnummer] = new EineLoesung12(s1, s2, s3, s4, s5, s6, s7, s8, s9, s10, s11, s12);

            // Each of the twelve rows on the path, LoesungenNode[0] to [11], places one piece.
            for (int i = 0; i < 12; i++)//die einzelnen zeilen, 
            {
                Stein s = new Stein();
                int s1Xzaehler = 0;
                // Columns 0 to 11 mark which piece a row places; a 1 in column 3 gives Id 4.
                for (int j = 0; j < 12; j++)//positionen der Steine
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        s.Id = j + 1;
                    }
                }
                // Columns 12 to 83 are board cells; column 12 maps to Buttonnummern[0], stored
                // one-based. A piece covers at most 6 cells, the size of vx.
                for (int j = 12; j < 4 + 9 * 9 - 1; j++)//wo der stein ist
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        vx[s1Xzaehler] = Buttonnummern[j-12] + 1;
                        s1Xzaehler++;
                    }
                }

                s.ButtonW1 = vx[0];
                s.ButtonW2 = vx[1];
                s.ButtonW3 = vx[2];
                s.ButtonW4 = vx[3];
                s.ButtonW5 = vx[4];
                s.ButtonW6 = vx[5];

                // The Id selects the solution slot; an Id outside 1 to 12 stores nothing.
                switch (s.Id)
                {
                    case 1: Loesung12[loesungsnummer].Stein1 = s.copy(); break;
                    case 2: Loesung12[loesungsnummer].Stein2 = s.copy(); break;
                    case 3: Loesung12[loesungsnummer].Stein3 = s.copy(); break;
                    case 4: Loesung12[loesungsnummer].Stein4 = s.copy(); break;
                    case 5: Loesung12[loesungsnummer].Stein5 = s.copy(); break;
                    case 6: Loesung12[loesungsnummer].Stein6 = s.copy(); break;
                    case 7: Loesung12[loesungsnummer].Stein7 = s.copy(); break;
                    case 8: Loesung12[loesungsnummer].Stein8 = s.copy(); break;
                    case 9: Loesung12[loesungsnummer].Stein9 = s.copy(); break;
                    case 10: Loesung12[loesungsnummer].Stein10 = s.copy(); break;
                    case 11: Loesung12[loesungsnummer].Stein11 = s.copy(); break;
                    case 12: Loesung12[loesungsnummer].Stein12 = s.copy(); break;
                }

            }

        }//Ende LoesungSpeichern12
    }
}
