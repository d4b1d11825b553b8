/*
 * Builds and runs an exact-cover search with dancing links for figures made of nine pieces on 45
 * cells. LoesungErrechnen9 drives the search. For each entry of bin it builds the 0/1 Matrix,
 * knotenErzeugen9 turns that matrix into circular linked column and row lists under Header, and
 * solve9 searches recursively. solve9 records the chosen rows in LoesungenNode at depth i1. On
 * each full cover, LoesungSpeichern9 reads those rows back from Matrix into an EineLoesung9. The
 * solution count and the stored solutions add up across all bin entries, and the form controls are
 * updated only after the last entry.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        #region 9 Steine
        /// <summary>
        /// Die Knoten und die Kopfspalte werden erzeugt: 9 Stein- und 45 Feldspalten.
        /// </summary>
        public void knotenErzeugen9()
        {
            // Index 0 is the root, and indexes 1 to 54 are the column headers, so Matrix column j
            // belongs to Header[j + 1].
            Header = new Node[55];

            // temp[j] holds the current last node of column j, so each new node is appended below
            // it and every column keeps matrix row order.
            Node[] temp = new Node[54];

            for (int i = 0; i < 55; i++)
            {
                Header[i] = new Node();
                // col lets any row node find its own header later through Header[fc.col] in
                // solve9.
                Header[i].col = i;
            }

            // These two lines close the ring between the root and the last header, and the loop
            // then links each neighbour pair, giving 0 ↔ 1 ↔ … ↔ 54 ↔ 0.
            Header[0].left = Header[54];
            Header[54].right = Header[0];
            for (int i = 0; i < 54; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }

            for (int i = 0; i < 54; i++)
            {
                temp[i] = Header[i + 1];
            }

            // Each matrix row becomes one ring of row nodes. Every row must contain exactly six
            // ones, one piece column and five field columns, because roff has six slots and the
            // linking below reads all six.
            for (int curRow = 0; curRow < AnzahlZeilen; curRow++)
            {
                int i = 0;
                Node[] roff = new Node[6];
                for (int j = 0; j < 54; j++)
                {
                    if (Matrix[curRow, j] == 1)
                    {
                        // The node just inserted below the old tail becomes the new tail of its
                        // column, and its row index lets LoesungSpeichern9 look the row up in
                        // Matrix later.
                        temp[j].insertbottom();
                        temp[j] = temp[j].bottom;
                        temp[j].row = curRow;
                        roff[i] = temp[j];
                        i++;
                        // The header's row field serves as a running count of the nodes placed in
                        // its column.
                        Header[j + 1].row++;
                    }
                }

                // This loop links the six nodes of the row into a circular ring in column order,
                // roff[0] ↔ roff[1] ↔ … ↔ roff[5] ↔ roff[0]. The two ring-closing lines run on
                // every pass with the same result.
                for (int j = 0; j < 5; j++)
                {
                    roff[j].right = roff[j + 1];
                    roff[j + 1].left = roff[j];
                    roff[0].left = roff[5];
                    roff[5].right = roff[0];
                }
            }
        }

        /// <summary>
        /// Der DLX-Algorithmus für 9 Steine; nur die ersten 1000 Lösungen werden gespeichert.
        /// </summary>
        public void solve9()
        {
            // An empty header ring means every column is covered, so the rows in
            // LoesungenNode[0..8] form one solution. Solutions after the first 1000 are counted
            // but not stored.
            if (Header[0].right == Header[0])
            {
                if (AnzahlLoesungen < 1000)
                {
                    LoesungSpeichern9(AnzahlLoesungen);
                }
                AnzahlLoesungen++;
                lblLoesungenGefunden.Text = AnzahlLoesungen.ToString();
                // DoEvents lets the form repaint the count and handle clicks such as STOP while
                // the recursion runs.
                Application.DoEvents();
            }

            // GetShortestColumn returns a header index, and 0 (the root) means there is no column
            // to branch on.
            if (GetShortestColumn(Header[0]) != 0)
            {
                Node column = Header[GetShortestColumn(Header[0])];
                column.remove(Header);                 //deckt die Spalte ab.
                Node bl = column.bottom;
                // Each row of the chosen column is tried in turn: the row is recorded at depth i1,
                // every other column it touches is covered, the search recurses, and then those
                // covers are undone.
                while (bl != column)
                {
                    LoesungenNode[i1] = bl;
                    i1++;
                    for (Node fc = bl.right; fc != bl; fc = fc.right)
                    {
                        Header[fc.col].remove(Header);
                    }

                    solve9();

                    // Uncovering walks leftwards, the reverse of the covering loop, so each link
                    // is put back onto the same state it was removed from.
                    for (Node fc = bl.left; fc != bl; fc = fc.left)
                    {
                         Header[fc.col].restore(Header);
                    }
                    bl = bl.bottom;
                    // i1 is restored before the next candidate row reuses the same LoesungenNode
                    // slot.
                    i1--;
                }
                // Uncovering the chosen column last returns the links to exactly the state they
                // had on entry, which the caller's loop over its own column depends on.
                column.restore(Header);
            }
        }

        /// <summary>
        /// Diese Methode sammelt die Lösung in die Variable Lösung, um sie zu speichern.
        /// </summary>
        public void LoesungSpeichern9(int loesungsnummer)
        {
            // temporaer holds the five button numbers of one piece. It is reused for every piece
            // and fully overwritten each time, because each row has five ones in the field
            // columns.
            int[] temporaer = new int[5];
            Stein st1 = new Stein();
            Stein st2 = new Stein();
            Stein st3 = new Stein();
            Stein st4 = new Stein();
            Stein st5 = new Stein();
            Stein st6 = new Stein();
            Stein st7 = new Stein();
            Stein st8 = new Stein();
            Stein st9 = new Stein();
            // The nine empty pieces are placeholders, and the loop below replaces each slot with
            // the piece whose Id matches it.
            this.Loesung9[loesungsnummer] = new EineLoesung9(st1, st2, st3, st4, st5, st6, st7, st8, st9);
            for (int i = 0; i < 9; i++)
            {
                Stein A1 = new Stein();
                int k = 0;
                // Matrix columns 0 to 8 name the piece, so a one in column 3, for example, gives
                // Id 4.
                for (int j = 0; j < 9; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        A1.Id = j + 1;
                    }
                }
                // Columns 9 to 53 are the 45 cells. Buttonnummern maps cell index j - 9 to a
                // zero-based button number, and adding 1 gives the 1-based numbering that Stein
                // uses.
                for (int j = 9; j < 54; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        temporaer[k] = Buttonnummern[j - 9] + 1;
                        k++;
                    }
                }
                A1.ButtonW1 = temporaer[0];
                A1.ButtonW2 = temporaer[1];
                A1.ButtonW3 = temporaer[2];
                A1.ButtonW4 = temporaer[3];
                A1.ButtonW5 = temporaer[4];
                // The Id chooses the slot, so pieces land in Stein1 to Stein9 by their number,
                // whatever order the search picked them in. copy stores a separate Stein object in
                // that slot.
                switch (A1.Id)
                {
                    case 1:
                        {
                            this.Loesung9[loesungsnummer].Stein1 = A1.copy();
                            break;
                        }
                    case 2:
                        {
                            this.Loesung9[loesungsnummer].Stein2 = A1.copy();
                            break;
                        }
                    case 3:
                        {
                            this.Loesung9[loesungsnummer].Stein3 = A1.copy();
                            break;
                        }
                    case 4:
                        {
                            this.Loesung9[loesungsnummer].Stein4 = A1.copy();
                            break;
                        }
                    case 5:
                        {
                            this.Loesung9[loesungsnummer].Stein5 = A1.copy();
                            break;
                        }
                    case 6:
                        {
                            this.Loesung9[loesungsnummer].Stein6 = A1.copy();
                            break;
                        }
                    case 7:
                        {
                            this.Loesung9[loesungsnummer].Stein7 = A1.copy();
                            break;
                        }
                    case 8:
                        {
                            this.Loesung9[loesungsnummer].Stein8 = A1.copy();
                            break;
                        }
                    case 9:
                        {
                            this.Loesung9[loesungsnummer].Stein9 = A1.copy();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Dies ist der Lösungsaufruf für 45 Felder.
        /// </summary>
        public void LoesungErrechnen9()
        {
            // The count and the displayed index are reset once, before the loop, so solutions from
            // every bin entry add up into one list.
            AnzahlLoesungen = 0;
            LoesenIstFertig = false;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            lblLoesungenGefunden.Visible = true;
            lblLoesungenGefunden.Text = "0";
            AngezeigteLoesung = 0;
            btnloesung.Text = "STOP";
            // There are nine slots, one chosen row per piece, indexed by the recursion depth i1.
            LoesungenNode = new Node[9];
            nueberk9();

            // Each bin entry gets its own sortId, matrix and node structure before a full search.
            // Setting i to bin.Length ends the loop after the current entry once STOP has been
            // pressed.
            for (int i = 0; i < bin.Length; i++)
            {
                sortId = sortstring(i);
                matrixErzeugen9(i);
                knotenErzeugen9();
                solve9();
                if (Stop)
                {
                    i = bin.Length;
                }
            }
            if (Stop)
            {
                Stop = false;
                btnloesung.Text = "START";
            }

            // With exactly one solution the navigation buttons stay hidden, and with more they are
            // shown. The label shows the full count, which can exceed the 1000 solutions that are
            // stored.
            if (AnzahlLoesungen == 1)
            {
                anzeigendeLoesung(0);
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + (AnzahlLoesungen);
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblLoesungenGefunden.Visible = true;
                anzeigendeLoesung(0);
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + (AnzahlLoesungen);

            }
            else
            {
                // When there is no solution, label1 is hidden and the label shows the message
                // instead.
                label1.Visible = false;
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Diese Figur hat keine Lösung!";
            }

            if (Stop)
            {
                Stop = false;
                btnloesung.Text = "START";
            }
            // START is restored in every case, and LoesenIstFertig marks the end of the run.
            btnloesung.Text = "START";
            LoesenIstFertig = true;
        }
        #endregion
    }
}
