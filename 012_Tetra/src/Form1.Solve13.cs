/*
 * Solves an exact-cover problem with dancing links. knotenErzeugen13 turns the 0/1 Matrix
 * (AnzahlZeilen rows, 91 columns) into circular doubly linked lists, solve13 searches them
 * recursively, and LoesungSpeichern13 turns each complete cover into an EineLoesung13 of 13
 * pieces. Matrix column n corresponds to Header[n+1], while Header[0] is the root whose ring holds
 * the columns still uncovered. knotenErzeugen13 must run before solve13, which passes the current
 * partial cover to LoesungSpeichern13 through LoesungenNode and the depth counter i1.
 */
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        public void knotenErzeugen13()
        {
            // Header[0] is the root and Header[1..91] are the columns; array tracks the lowest
            // node appended so far in each column, starting at its header.
            Header = new Node[92];
            Node[] array = new Node[91];
            int num = 0;
            for (int i = 0; i < 92; i++)
            {
                Header[i] = new Node();
                Header[i].col = i;
            }
            // Closing the ring at both ends, together with the loop below, gives the circular
            // header list 0-1-...-91-0.
            Header[0].left = Header[91];
            Header[91].right = Header[0];
            for (int k = 0; k < 91; k++)
            {
                Header[k].right = Header[k + 1];
                Header[k + 1].left = Header[k];
            }
            for (int l = 0; l < 91; l++)
            {
                array[l] = Header[l + 1];
            }
            for (int m = 0; m < AnzahlZeilen; m++)
            {
                int num2 = 0;
                Node[] array2 = new Node[14];
                num = 0;
                for (int n = 0; n < 91; n++)
                {
                    if (Matrix[m, n] == 1)
                    {
                        // The new node is reached through bottom, and array[n] advances to it, so
                        // the next row's node lands below this one. row records the matrix row so
                        // a solution node can be traced back to Matrix, and the header's row field
                        // counts the column's nodes.
                        array[n].insertbottom();
                        array[n] = array[n].bottom;
                        array[n].row = m;
                        array2[num2] = array[n];
                        num2++;
                        Header[n + 1].row++;
                        num++;
                    }
                }
                // Links the row's nodes left to right and closes the ring. Every row needs at
                // least one 1, since num - 1 indexes array2, which holds up to 14 nodes.
                for (int num3 = 0; num3 < num - 1; num3++)
                {
                    array2[num3].right = array2[num3 + 1];
                    array2[num3 + 1].left = array2[num3];
                }
                array2[0].left = array2[num - 1];
                array2[num - 1].right = array2[0];
            }
        }
       
        public void solve13()
        {
            // An empty root ring means every column is covered, so LoesungenNode[0..i1-1] forms a
            // complete solution. All solutions are counted, but only the first 1000 are stored.
            if (Header[0].right == Header[0])
            {
                if (AnzahlLoesungen < 1000)
                {
                    LoesungSpeichern13(AnzahlLoesungen);
                }
                AnzahlLoesungen++;
                lblGefundeneLoesungen.Text = AnzahlLoesungen.ToString();
                // Lets the label repaint and lets the UI set Stop during the long search.
                Application.DoEvents();
            }
            // Branching on the column with the fewest nodes keeps the search tree small; a result
            // of 0, the root's index, ends this branch.
            if (GetShortestColumn(Header[0]) != 0)
            {
                Node c = this.Header[GetShortestColumn(Header[0])];
                c.remove(Header);
                Node node = c.bottom;
                while (node != c)
                {
                    // Each node down column c is a candidate row: it is pushed at depth i1, and
                    // every other column of its row is covered.
                    LoesungenNode[i1] = node;
                    i1++;
                    for (Node node2 = node.right; node2 != node; node2 = node2.right)
                    {
                        Header[node2.col].remove(Header);
                    }
                    Application.DoEvents();
                    if (Stop)
                    {
                        return;
                    }
                    solve13();
                    // Uncovering walks left, reversing the rightward covering order, so the links
                    // are restored in the opposite order they were removed.
                    for (Node node3 = node.left; node3 != node; node3 = node3.left)
                    {
                        Header[node3.col].restore(Header);
                    }
                    node = node.bottom;
                    i1--;
                }
                c.restore(Header);
            }
        }       

        public void LoesungSpeichern13(int loesungsnummer)
        {
            int[] stein1Reihenfolge = new int[6];
            Stein stein = new Stein();
            Stein stein2 = new Stein();
            Stein stein3 = new Stein();
            Stein stein4 = new Stein();
            Stein stein5 = new Stein();
            Stein stein6 = new Stein();
            Stein stein7 = new Stein();
            Stein stein8 = new Stein();
            Stein stein9 = new Stein();
            Stein stein10 = new Stein();
            Stein stein11 = new Stein();
            Stein stein12 = new Stein();
            Stein stein13 = new Stein();
            // Each slot is pre-filled with a fresh Stein before the real pieces are assigned.
            Loesung13[loesungsnummer] = new EineLoesung13(stein, stein2, stein3, stein4, stein5, stein6, stein7, stein8, stein9, stein10, stein11, stein12, stein13);
            // If each row holds one piece column, a full cover has exactly 13 rows, read from
            // LoesungenNode[0..12].
            for (int i = 0; i < 13; i++)
            {
                Stein stein14 = new Stein();
                int num = 0;
                for (int j = 0; j < 13; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        // Id is one more than the piece column: a 1 in column 4 gives Id 5, which
                        // is stored as Stein5.
                        stein14.Id = j + 1;
                    }
                }
                for (int k = 13; k < 91; k++)
                {
                    if (Matrix[LoesungenNode[i].row, k] == 1)
                    {
                        // Cell column k maps to button Buttonnummern[k - 13] + 1, so column 20
                        // gives Buttonnummern[7] + 1. Buttons are collected in column order, and
                        // six are read.
                        stein1Reihenfolge[num] = Buttonnummern[k - 13] + 1;
                        num++;
                    }
                }
                stein14.ButtonW1 = stein1Reihenfolge[0];
                stein14.ButtonW2 = stein1Reihenfolge[1];
                stein14.ButtonW3 = stein1Reihenfolge[2];
                stein14.ButtonW4 = stein1Reihenfolge[3];
                stein14.ButtonW5 = stein1Reihenfolge[4];
                stein14.ButtonW6 = stein1Reihenfolge[5];
                // An Id of 0, where no piece column is set, matches no case and leaves the slot's
                // fresh Stein in place.
                switch (stein14.Id)
                {
                    case 1:
                        Loesung13[loesungsnummer].Stein1 = stein14.copy();
                        break;
                    case 2:
                        Loesung13[loesungsnummer].Stein2 = stein14.copy();
                        break;
                    case 3:
                        Loesung13[loesungsnummer].Stein3 = stein14.copy();
                        break;
                    case 4:
                        Loesung13[loesungsnummer].Stein4 = stein14.copy();
                        break;
                    case 5:
                        Loesung13[loesungsnummer].Stein5 = stein14.copy();
                        break;
                    case 6:
                        Loesung13[loesungsnummer].Stein6 = stein14.copy();
                        break;
                    case 7:
                        Loesung13[loesungsnummer].Stein7 = stein14.copy();
                        break;
                    case 8:
                        Loesung13[loesungsnummer].Stein8 = stein14.copy();
                        break;
                    case 9:
                        Loesung13[loesungsnummer].Stein9 = stein14.copy();
                        break;
                    case 10:
                        Loesung13[loesungsnummer].Stein10 = stein14.copy();
                        break;
                    case 11:
                        Loesung13[loesungsnummer].Stein11 = stein14.copy();
                        break;
                    case 12:
                        Loesung13[loesungsnummer].Stein12 = stein14.copy();
                        break;
                    case 13:
                        Loesung13[loesungsnummer].Stein13 = stein14.copy();
                        break;
                }
            }
        }

    }
}
