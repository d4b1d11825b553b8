/*
 * Solves a 14-piece exact-cover puzzle with dancing links. knotenErzeugen14 turns the 0/1 Matrix
 * into a linked grid under a ring of column headers. solve14 then searches that grid recursively,
 * and LoesungSpeichern14 turns each finished set of chosen rows back into piece and button data.
 * knotenErzeugen14 must run before solve14. The search shares Header, LoesungenNode, i1,
 * AnzahlLoesungen and Stop across calls.
 */
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1
    {

        public void knotenErzeugen14()
        {
            int i;
            int f;
            int k;
            int z;
            // Header[0] is the root, and Header[1..98] stand for Matrix columns 0..97, shifted by
            // one.
            Header = new Node[99];
            // hilf[a] holds the current lowest node of the column for Matrix column a, so each new
            // node is appended below it. It starts at that column's header.
            Node[] hilf = new Node[98];

            //  Header erzeugen

            for (i = 0; i < 99; i++)
            {
                Header[i] = new Node();
                Header[i].col = i;
            }
            // Closes the header ring, so walking right from the root returns to it after
            // Header[98].
            Header[0].left = Header[98];
            Header[98].right = Header[0];
            for (k = 0; k < 98; k++)
            {
                Header[k].right = Header[k + 1];
                Header[k + 1].left = Header[k];
            }
            for (k = 0; k < 98; k++)
            {
                hilf[k] = Header[k + 1];
            }

            // Knoten erzeugen

            for (i = 0; i < AnzahlZeilen; i++)
            {

                f = 0;
                // Each row is expected to hold between 1 and 15 ones; Nodearray gathers its nodes
                // from left to right.
                Node[] Nodearray = new Node[15];

                z = 0;
                for (int a = 0; a < 98; a++)
                {
                    if (Matrix[i, a] == 1)
                    {
                        hilf[a].insertbottom();
                        hilf[a] = hilf[a].bottom;
                        hilf[a].row = i;
                        Nodearray[f] = hilf[a];
                        f++;
                        // A header's row field counts the nodes in its column: for example,
                        // Matrix[i,20] == 1 adds one to Header[21].row.
                        Header[a + 1].row++;
                        z++;
                    }
                }
                // Links the row's nodes into a horizontal ring. With z == 1, the single node ends
                // up linked to itself.
                for (int c = 0; c < z - 1; c++)
                {
                    Nodearray[c].right = Nodearray[c + 1];
                    Nodearray[c + 1].left = Nodearray[c];

                }
                Nodearray[0].left = Nodearray[z - 1];
                Nodearray[z - 1].right = Nodearray[0];

            }
        }

        public void solve14()
        {
            // An empty header ring means every column is covered, so LoesungenNode[0..i1-1] is a
            // full solution. Only the first 1000 are stored, but all are counted.
            if (Header[0].right == Header[0])
            {
                if (AnzahlLoesungen < 1000)
                {
                    LoesungSpeichern14(AnzahlLoesungen);
                }

                AnzahlLoesungen++;
               
                lblGefundeneLoesungen.Text = AnzahlLoesungen.ToString();
                // DoEvents redraws the label and lets a click set Stop while the search runs.
                Application.DoEvents();
            }
            if (GetShortestColumn(Header[0]) != 0)
            {
                // A nonzero result from GetShortestColumn means a column is still open; that
                // column is the one branched on.
                Node c = Header[GetShortestColumn(Header[0])];
                c.remove(Header);
                Node r = c.bottom;
                while (r != c)
                {

                    // i1 is the recursion depth. The chosen row node is stored in that slot, and
                    // i1 is lowered again after backtracking.
                    LoesungenNode[i1] = r;
                    i1++;
                    // Columns are removed walking right from r and restored walking left, so each
                    // restore mirrors its remove in reverse order.
                    for (Node j = r.right; j != r; j = j.right)
                    {
                        Header[j.col].remove(Header);
                    }

                    Application.DoEvents();

                    // Once Stop is set, this level returns before recursing further.
                    if (Stop == true)
                    {
                        return;

                    }
                    solve14();
                    for (Node l = r.left; l != r; l = l.left)
                    {
                        Header[l.col].restore(Header);

                    }
                    r = r.bottom;
                    i1 = i1 - 1;
                }
                c.restore(Header);
            }
        }

        public void LoesungSpeichern14(int loesungsnummer)
        {
            // hilfsarray holds the six button numbers of one piece and is shared by all 14 pieces
            // of the loop.
            int[] hilfsarray = new int[6];

            Stein StS1 = new Stein();
            Stein StS2 = new Stein();
            Stein StS3 = new Stein();
            Stein StS4 = new Stein();
            Stein StS5 = new Stein();
            Stein StS6 = new Stein();
            Stein StS7 = new Stein();
            Stein StS8 = new Stein();
            Stein StS9 = new Stein();
            Stein StS10 = new Stein();
            Stein StS11 = new Stein();
            Stein StS12 = new Stein();
            Stein StS13 = new Stein();
            Stein StS14 = new Stein();

            // Fresh Steins fill all 14 slots first, so a slot not matched below keeps a new Stein.
            Loesung14[loesungsnummer] = new EineLoesung14(StS1, StS2, StS3, StS4, StS5, StS6, StS7, StS8, StS9, StS10, StS11, StS12, StS13, StS14);

            // Each of the first 14 recorded rows describes one placed piece.
            for (int zeile = 0; zeile < 14; zeile++)
            {
                Stein StS = new Stein();


                int i15 = 0;
                // Matrix columns 0..13 mark the piece, so Id becomes the 1-based index of the set
                // column.
                for (int i = 0; i < 14; i++)
                {
                    if (Matrix[LoesungenNode[zeile].row, i] == 1)
                    {
                        StS.Id = i + 1;
                    }
                }

                for (int i = 14; i < 98; i++)
                {
                    if (Matrix[LoesungenNode[zeile].row, i] == 1)
                    {
                        // Cell column i maps to Buttonnummern[i - 14] + 1; for example, column 20
                        // gives Buttonnummern[6] + 1.
                        hilfsarray[i15] = Buttonnummern[i - 14] + 1;
                        i15 = i15 + 1;
                    }
                }

                StS.ButtonW1 = hilfsarray[0];
                StS.ButtonW2 = hilfsarray[1];
                StS.ButtonW3 = hilfsarray[2];
                StS.ButtonW4 = hilfsarray[3];
                StS.ButtonW5 = hilfsarray[4];
                StS.ButtonW6 = hilfsarray[5];
                // A copy of StS goes into the slot that matches its Id. An Id outside 1..14 stores
                // nothing.
                switch (StS.Id)
                {
                    case 1:
                        Loesung14[loesungsnummer].Stein1 = StS.copy();
                        break;
                    case 2:
                        Loesung14[loesungsnummer].Stein2 = StS.copy();
                        break;
                    case 3:
                        Loesung14[loesungsnummer].Stein3 = StS.copy();
                        break;
                    case 4:
                        Loesung14[loesungsnummer].Stein4 = StS.copy();
                        break;
                    case 5:
                        Loesung14[loesungsnummer].Stein5 = StS.copy();
                        break;
                    case 6:
                        Loesung14[loesungsnummer].Stein6 = StS.copy();
                        break;
                    case 7:
                        Loesung14[loesungsnummer].Stein7 = StS.copy();
                        break;
                    case 8:
                        Loesung14[loesungsnummer].Stein8 = StS.copy();
                        break;
                    case 9:
                        Loesung14[loesungsnummer].Stein9 = StS.copy();
                        break;
                    case 10:
                        Loesung14[loesungsnummer].Stein10 = StS.copy();
                        break;
                    case 11:
                        Loesung14[loesungsnummer].Stein11 = StS.copy();
                        break;
                    case 12:
                        Loesung14[loesungsnummer].Stein12 = StS.copy();
                        break;
                    case 13:
                        Loesung14[loesungsnummer].Stein13 = StS.copy();
                        break;
                    case 14:
                        Loesung14[loesungsnummer].Stein14 = StS.copy();
                        break;
                }


            }

        }
    }
}
