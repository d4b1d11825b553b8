/*
 * Finds exact covers of a 12-column 0/1 matrix with a dancing-links search and turns each cover
 * into two Stein records of button numbers. LoesungErrechnen2 drives it: for each entry of bin it
 * has matrixErzeugen2 fill Matrix and AnzahlZeilen, knotenErzeugen2 links the ones into circular
 * lists under Header, and solve2 searches recursively. solve2 records chosen rows in LoesungenNode
 * through the shared depth counter i1, and LoesungSpeichern2 reads them back when every column is
 * covered. remove shifts a piece's five button numbers toward the lowest layer, front rows and
 * first column, and sindgleich compares two such arrays regardless of order.
 */
using System;
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        // selbstgeschriebene Funktionen         
        public void knotenErzeugen2()
        {
            // 12 Spalten
            Header = new Node[13];
            // lastnode[i] is the lowest node so far in matrix column i, i.e. under Header[i+1], so
            // each new node is appended below it.
            Node[] lastnode = new Node[12];

            // Header[0] is the root and Header[1..12] stand for matrix columns 0..11; col holds
            // the header's own index, which solve2 uses to find a node's header.
            for (int i = 0; i < 13; i++)
            {
                Header[i] = new Node();
                Header[i].col = i;
            }

            // Closes the ring of 13 headers so the root's right neighbour is the first uncovered
            // column and the search ends when root.right is the root itself.
            Header[0].left = Header[12];
            Header[12].right = Header[0];

            for (int i = 0; i < 12; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }

            for (int i = 0; i < 12; i++)
            {
                lastnode[i] = Header[i + 1];
            }

            // Zeilen durchgehen
            for (int j = 0; j < AnzahlZeilen; j++)
            {
                int numberOfNodesInRow = 0;
                // The row ring is built for exactly six nodes, as LoesungSpeichern2 reads a piece
                // id from column 0 or 1 plus five cube columns from 2..11.
                Node[] rowNodes = new Node[6];

                // Spalten von links nach rechts durchgehen                
                for (int i = 0; i < 12; i++)
                {

                    if (Matrix[j, i] == 1)
                    {
                        lastnode[i].insertbottom();
                        lastnode[i] = lastnode[i].bottom;
                        lastnode[i].row = j;
                        rowNodes[numberOfNodesInRow] = lastnode[i];
                        numberOfNodesInRow++;
                        // The header's row field serves as the column's node count.
                        Header[i + 1].row++;

                    }
                }

                // Links nodes 0..5 left to right and then closes the ring from node 5 back to node
                // 0.
                for (int i = 0; i < 5; i++)
                {
                    rowNodes[i].right = rowNodes[i + 1];
                    rowNodes[i + 1].left = rowNodes[i];


                    rowNodes[0].left = rowNodes[5];
                    rowNodes[5].right = rowNodes[0];
                }
            }
        }

        // algorithmisch recht simpel, daher übersichtlich und schnell
        public void solve2()
        {


            // wenn es keinen Knoten, also Restmenge mehr gibt
            if (Header[0].right == Header[0])
            {
                // Only the first 1000 solutions are stored in Loesung2, but AnzahlLoesungen keeps
                // counting past that.
                if (AnzahlLoesungen < 1000)
                {
                    LoesungSpeichern2(AnzahlLoesungen);
                }
                AnzahlLoesungen++;
                lblLoesungenGefunden.Text = AnzahlLoesungen.ToString();
                // Processes pending window messages so the counter repaints and button clicks are
                // handled. Once Stop is set, GetShortestColumn returns 0 and solve2 unwinds.
                Application.DoEvents();
            }


            // sonst erst mal algorithmX aufrufen die die Spalte mit der geringsten Anzahl an Nodes zurück gibt                                    
            if (GetShortestColumn(Header[0]) != 0)
            {
                // Picks the column with the fewest nodes; a return of 0 means no column is left to
                // cover.
                Node c = Header[GetShortestColumn(Header[0])];

                // Covers the chosen column before trying its rows, so no other row sharing it can
                // be picked deeper down.
                c.remove(Header);


                Node d = c.bottom;
                while (d != c)
                {
                    // i1 is the current depth; with LoesungenNode sized 2, a full cover holds one
                    // row per piece.
                    LoesungenNode[i1] = d;
                    i1++;

                    // Covers every other column that row d fills, walking right.
                    for (Node j = d.right; j != d; j = j.right)
                    {
                        Header[j.col].remove(Header);
                    }

                    // rekursiver Aufruf
                    solve2();

                    // Uncovers in the reverse order, walking left, so each relinked node finds its
                    // neighbours exactly as they were when it was unlinked.
                    for (Node j = d.left; j != d; j = j.left)
                    {
                        Header[j.col].restore(Header);
                    }
                    d = d.bottom;
                    i1--;
                }
                c.restore(Header);
            }


        }


        public void LoesungSpeichern2(int loesungsnummer)
        {


            // wuerfel is reused for both rows; each row fills all five slots before they are
            // copied into the Stein.
            int[] wuerfel = new int[5];


            Stein Stein1 = new Stein();
            Stein Stein2 = new Stein();
            Loesung2[loesungsnummer] = new EineLoesung2(Stein1, Stein2);



            for (int aktuelleZeile = 0; aktuelleZeile < 2; aktuelleZeile++)
            {


                Stein aktuellerStein = new Stein();

                int wuerfelIndex = 0;

                // Columns 0 and 1 mark which piece a row places, giving Id 1 or 2.
                for (int i = 0; i < 2; i++)
                {
                    if (Matrix[LoesungenNode[aktuelleZeile].row, i] == 1)
                    {
                        aktuellerStein.Id = i + 1;
                    }
                }


                // Columns 2..11 map to board cells through Buttonnummern; e.g. ones in columns
                // 3..7 give Buttonnummern[1]+1 through Buttonnummern[5]+1 as ButtonW1..W5.
                for (int i = 2; i < 12; i++)
                {
                    if (Matrix[LoesungenNode[aktuelleZeile].row, i] == 1)
                    {
                        wuerfel[wuerfelIndex] = Buttonnummern[i - 2] + 1;
                        wuerfelIndex++;
                    }
                }
                aktuellerStein.ButtonW1 = wuerfel[0];
                aktuellerStein.ButtonW2 = wuerfel[1];
                aktuellerStein.ButtonW3 = wuerfel[2];
                aktuellerStein.ButtonW4 = wuerfel[3];
                aktuellerStein.ButtonW5 = wuerfel[4];

                // Each piece goes into the slot of its own Id, so the order of the rows in
                // LoesungenNode does not matter.
                switch (aktuellerStein.Id)
                {
                    case 1:
                        Loesung2[loesungsnummer].Stein1 = aktuellerStein.copy();

                        break;
                    case 2:
                        Loesung2[loesungsnummer].Stein2 = aktuellerStein.copy();

                        break;
                }

            }
        }
        public void LoesungErrechnen2()
        {

            AnzahlLoesungen = 0;
            LoesenIstFertig = false;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            lblLoesungenGefunden.Visible = true;
            lblLoesungenGefunden.Text = "0";
            AngezeigteLoesung = 0;
            btnloesung.Text = "STOP";
            // Holds one chosen row per piece; solve2 writes into it at index i1.
            LoesungenNode = new Node[2];
            nueberk2();



            // Each bin entry yields its own matrix and link structure, and solutions from all of
            // them add up in AnzahlLoesungen.
            for (int i = 0; i < bin.Length; i++)
            {
                sortId = sortstring(i);
                matrixErzeugen2(i);
                knotenErzeugen2();
                solve2();
                // After a stop solve2 has unwound early; the remaining arrangements are skipped.
                if (Stop == true)
                {
                    break;
                }
            }

            // Resets the stop flag so the next run starts searching again.
            if (Stop)
            {
                Stop = false;
                btnloesung.Text = "START";
            }
            // With one solution only that one is shown; with more, btnVor and btnZurueck let the
            // user step through them.
            if (AnzahlLoesungen == 1)
            {
                anzeigendeLoesung(0);
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblLoesungenGefunden.Visible = true;
                anzeigendeLoesung(0);
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();


            }
            else
            {
                label1.Visible = false;
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Diese Figur hat keine Lösung!";
            }
            if (Stop)
            {
                Stop = false;
                btnloesung.Text = "START";
            }
            btnloesung.Text = "START";
            LoesenIstFertig = true;

        }
        public void test_01()
        {
            // Builds Stein values from literal constructor arguments and runs reId on Stein5.
            Stein Stein5 = new Stein(8, 1, 1, 1, 1,
                    2, 1, 1, 3, 1,
                    1, 4, 1, 2, 4, 1);
            Stein Stein6 = new Stein(8, 1, 1, 1, 0,
                    1, 1, -1, 1, 1,
                    -2, 1, 1, -2, 2, 1);
            Stein Stein7 = new Stein(8, 1, 1, 1, 1,
                    0, 1, 1, -1, 1,
                    1, -2, 1, 0, -2, 1);
            Stein Stein8 = new Stein(8, 1, 1, 1, 2,
                    1, 1, 3, 1, 1,
                    4, 1, 1, 4, 0, 1);
            Stein Stein9 = new Stein(8, 1, 1, 1, 1,
                    2, 1, 1, 3, 1,
                    1, 4, 1, 0, 4, 1);
            Stein Stein10 = new Stein(8, 1, 1, 1, 0,
                    1, 1, -1, 1, 1,
                    -2, 1, 1, -2, 0, 1);
            Stein Stein11 = new Stein(8, 1, 1, 1, 1,
                    0, 1, 1, -1, 1,
                    1, -2, 1, 2, -2, 1);
            Stein Stein12 = new Stein(8, 1, 1, 1, 2,
                    1, 1, 3, 1, 1,
                    4, 1, 1, 4, 2, 1);


            int Stein4 = reId(Stein5);


        }

        public int[] remove(Stein loesungsstein)
        {
            // Works on a sorted copy of the five button numbers; the Stein itself is left as it
            // is.
            int[] wurfel1 = new int[] { loesungsstein.ButtonW1, loesungsstein.ButtonW2, loesungsstein.ButtonW3, loesungsstein.ButtonW4, loesungsstein.ButtonW5 };
            Array.Sort(wurfel1);
            int minimum, minimum2;

            // Numbers above one layer (rows times columns) lie in a higher layer, so whole layers
            // are subtracted until the smallest lies in the first; a value equal to the layer size
            // stays.
            while (wurfel1[0] > Welt.Zeilenanzahl * Welt.Spaltenanzahl)
            {
                for (int i = 0; i < wurfel1.Length; i++)
                {
                    wurfel1[i] = wurfel1[i] - Welt.Zeilenanzahl * Welt.Spaltenanzahl;
                }
            }

            // minimum is the lowest zero-based cell index within the layer.
            minimum = wurfel1[0] - 1;
            for (int i = 1; i < wurfel1.Length; i++)
            {
                if (minimum > (wurfel1[i] - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl))
                {
                    minimum = (wurfel1[i] - 1) % (Welt.Spaltenanzahl * Welt.Zeilenanzahl);
                }
            }

            // Moves the shape one row forward per pass until its lowest cell index is at most 7.
            while (minimum % (Welt.Zeilenanzahl * Welt.Spaltenanzahl) > 7)
            {
                for (int i = 0; i < wurfel1.Length; i++)
                {
                    wurfel1[i] = wurfel1[i] - Welt.Spaltenanzahl;
                }
                minimum = minimum - Welt.Spaltenanzahl;
            }

            // minimum2 is the smallest zero-based column index among the cells.
            minimum2 = (wurfel1[0] - 1) % Welt.Spaltenanzahl;
            for (int i = 1; i < wurfel1.Length; i++)
            {
                if (minimum2 > (wurfel1[i] - 1) % Welt.Spaltenanzahl)
                {
                    minimum2 = (wurfel1[i] - 1) % Welt.Spaltenanzahl;
                }
            }

            // Shifts left one column per pass until a cell touches column 0. For example, with 4
            // columns and 3 rows, {14,15,16,18,19} becomes {2,3,4,6,7} after the layer step, then
            // {1,2,3,5,6}.
            while (minimum2 % (Welt.Spaltenanzahl) > 0)
            {
                for (int i = 0; i < wurfel1.Length; i++)
                {
                    wurfel1[i] = wurfel1[i] - 1;
                }
                minimum2 = minimum2 - 1;
            }
            return wurfel1;
        }

        public bool sindgleich(int[] array1, int[] array2)
        {
            bool ergebnis = true;
            // Both caller arrays are sorted in place, so equality ignores order.
            Array.Sort(array1);
            Array.Sort(array2);

            // Only array1.Length positions are compared, so array2 needs at least that many
            // elements; an empty array1 returns true.
            for (int i = 0; i < array1.Length; i++)
            {
                if (array1[i] != array2[i])
                {
                    ergebnis = false;
                    break;
                }
            }
            return ergebnis;
        }

    }
}
