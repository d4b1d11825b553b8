/*
 * Solves an exact-cover problem over the 63-column Matrix with dancing links. knotenErzeugen9 must
 * run first: it turns each matrix row into a circular ring of nodes hung below 63 column headers.
 * solve9 then covers columns recursively and pushes the chosen row nodes onto LoesungenNode at
 * index i1. When no column is left, LoesungSpeichern9 decodes the first nine stacked rows into one
 * EineLoesung9, reading matrix columns 0 to 8 as the piece number and columns 9 to 62 as board
 * cells mapped through Buttonnummern.
 */
namespace Tetra
{
    using System;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        public void knotenErzeugen9()
        {
            // Header[0] is the root, and Header[n + 1] heads matrix column n, so matrix column 0
            // hangs under Header[1].
            this.Header = new Node[64];
            // letzteKnoten[n] tracks the current bottom node of matrix column n, starting at its
            // header, so each new node is appended below it.
            Node[] letzteKnoten = new Node[63];
            int anzahl = 0;
            for (int i = 0; i < 64; i++)
            {
                this.Header[i] = new Node();
                this.Header[i].col = i;
            }
            // Closing the header ring both ways lets the root's right link reach every remaining
            // column and show when none are left.
            this.Header[0].left = this.Header[63];
            this.Header[63].right = this.Header[0];
            for (int j = 0; j < 63; j++)
            {
                this.Header[j].right = this.Header[j + 1];
                this.Header[j + 1].left = this.Header[j];
            }
            for (int k = 0; k < 63; k++)
            {
                letzteKnoten[k] = this.Header[k + 1];
            }
            for (int m = 0; m < this.AnzahlZeilen; m++)
            {
                int index = 0;
                // Collects the row's nodes from left to right, and a row may hold at most ten
                // ones.
                Node[] zeilenKnoten = new Node[10];
                anzahl = 0;
                for (int n = 0; n < 63; n++)
                {
                    if (this.Matrix[m, n] == 1)
                    {
                        letzteKnoten[n].insertbottom();
                        letzteKnoten[n] = letzteKnoten[n].bottom;
                        letzteKnoten[n].row = m;
                        zeilenKnoten[index] = letzteKnoten[n];
                        index++;
                        // The header's row field serves as a counter of the nodes in that column.
                        this.Header[n + 1].row++;
                        anzahl++;
                    }
                }
                for (int l = 0; l < (anzahl - 1); l++)
                {
                    zeilenKnoten[l].right = zeilenKnoten[l + 1];
                    zeilenKnoten[l + 1].left = zeilenKnoten[l];
                }
                // Joins the last and first node into a ring, and a single-node row points to
                // itself.
                zeilenKnoten[0].left = zeilenKnoten[anzahl - 1];
                zeilenKnoten[anzahl - 1].right = zeilenKnoten[0];
            }
        }

        public void solve9()
        {
            // A root that points to itself means every column is covered, so the stacked rows form
            // a solution.
            if (this.Header[0].right == this.Header[0])
            {
                // Only the first 1000 solutions are stored, at indexes 0 to 999, but every
                // solution is counted.
                if (this.AnzahlLoesungen < 1000)
                {
                    this.LoesungSpeichern9(this.AnzahlLoesungen);
                }
                this.AnzahlLoesungen++;
                this.lblGefundeneLoesungen.Text = this.AnzahlLoesungen.ToString();
                Application.DoEvents();
            }
            // A result of 0 names the root, which leaves no column to branch on.
            if (this.GetShortestColumn(this.Header[0]) != 0)
            {
                Node spalte = this.Header[this.GetShortestColumn(this.Header[0])];
                spalte.remove(this.Header);
                Node zeile = spalte.bottom;
                while (zeile != spalte)
                {
                    this.LoesungenNode[this.i1] = zeile;
                    this.i1++;
                    // Covers every other column of the chosen row by walking right.
                    for (Node knoten = zeile.right; knoten != zeile; knoten = knoten.right)
                    {
                        this.Header[knoten.col].remove(this.Header);
                    }
                    // Pumps pending window messages so that Stop can change during the search, and
                    // once Stop is set the method returns at once.
                    Application.DoEvents();
                    if (this.Stop)
                    {
                        return;
                    }
                    this.solve9();
                    // Uncovering walks left, the reverse of the covering order, so each column is
                    // relinked into the state it was removed from.
                    for (Node knoten = zeile.left; knoten != zeile; knoten = knoten.left)
                    {
                        this.Header[knoten.col].restore(this.Header);
                    }
                    zeile = zeile.bottom;
                    // Pops the row from LoesungenNode before the next row of the column is tried.
                    this.i1--;
                }
                spalte.restore(this.Header);
            }
        }

        public void LoesungSpeichern9(int loesungsnummer)
        {
            // Holds the button numbers of one piece's cells, at most six.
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
            // Any piece slot the loop below does not fill keeps one of these empty Stein
            // placeholders.
            this.Loesung9[loesungsnummer] = new EineLoesung9(leer1, leer2, leer3, leer4, leer5, leer6, leer7, leer8, leer9);
            // Reads the first nine stacked row nodes, one row per piece.
            for (int j = 0; j < 9; j++)
            {
                Stein stein = new Stein();
                int anzahl = 0;
                for (int k = 0; k < 9; k++)
                {
                    // Columns 0 to 8 identify the piece, and the Id is the column index plus one.
                    if (this.Matrix[this.LoesungenNode[j].row, k] == 1)
                    {
                        stein.Id = k + 1;
                    }
                }
                // For example, a row with ones in columns 2, 9 and 14 gives Id 3, ButtonW1 =
                // Buttonnummern[0] + 1 and ButtonW2 = Buttonnummern[5] + 1.
                for (int m = 9; m < 63; m++)
                {
                    if (this.Matrix[this.LoesungenNode[j].row, m] == 1)
                    {
                        buttons[anzahl] = this.Buttonnummern[m - 9] + 1;
                        anzahl++;
                    }
                }
                stein.ButtonW1 = buttons[0];
                stein.ButtonW2 = buttons[1];
                stein.ButtonW3 = buttons[2];
                stein.ButtonW4 = buttons[3];
                stein.ButtonW5 = buttons[4];
                stein.ButtonW6 = buttons[5];
                // Stores a copy in the slot that matches the piece number, and an Id outside 1 to
                // 9 stores nothing.
                switch (stein.Id)
                {
                    case 1:
                        this.Loesung9[loesungsnummer].Stein1 = stein.copy();
                        break;

                    case 2:
                        this.Loesung9[loesungsnummer].Stein2 = stein.copy();
                        break;

                    case 3:
                        this.Loesung9[loesungsnummer].Stein3 = stein.copy();
                        break;

                    case 4:
                        this.Loesung9[loesungsnummer].Stein4 = stein.copy();
                        break;

                    case 5:
                        this.Loesung9[loesungsnummer].Stein5 = stein.copy();
                        break;

                    case 6:
                        this.Loesung9[loesungsnummer].Stein6 = stein.copy();
                        break;

                    case 7:
                        this.Loesung9[loesungsnummer].Stein7 = stein.copy();
                        break;

                    case 8:
                        this.Loesung9[loesungsnummer].Stein8 = stein.copy();
                        break;

                    case 9:
                        this.Loesung9[loesungsnummer].Stein9 = stein.copy();
                        break;
                }
            }
        }
    }
}
