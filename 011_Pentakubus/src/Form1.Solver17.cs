/*
 * Finds every exact cover of the 0/1 Matrix with a dancing-links search and stores the first 1000
 * as placements of 17 numbered pieces. knotenErzeugen17 must run first: it links a root, 221
 * column headers and one node per 1 of Matrix into circular lists. solve17 then covers and
 * restores columns recursively, keeping the chosen rows in LoesungenNode with i1 as the depth. On
 * each full cover it calls LoesungSpeichern17, which reads those rows back from Matrix into
 * Loesung17 and updates AnzahlLoesungen and its label.
 */
using System;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds the node mesh for 221 columns from the first AnzahlZeilen rows of Matrix.
        /// </summary>
        public void knotenErzeugen17()
        {
            // Header[0] is the root, and Header[j + 1] heads Matrix column j, so the index is
            // shifted by one, e.g. Matrix column 16 is Header[17].
            Header = new Node[222];
            Node[] list = new Node[221];

            // header erstellen
            for (int j = 0; j < 222; j++)
            {
                Header[j] = new Node();
                Header[j].col = j;
            }
            // Closing both ends makes the header row circular, so solve17 knows every column is
            // covered once Header[0].right is Header[0].
            Header[0].left = Header[221];
            Header[221].right = Header[0];

            for (int j = 0; j < 221; j++)
            {
                Header[j].right = Header[j + 1];
                Header[j + 1].left = Header[j];
            }

            // list[j] holds the lowest node so far in Matrix column j. Each new node is hung below
            // it, which keeps each column in row order.
            for (int j = 0; j < 221; j++)
            {
                list[j] = Header[j + 1];
            }

            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int zaehler = 0;
                // Sized for 13 ones per row. A row with fewer ones leaves null entries that the
                // linking loop below dereferences, and a row with more overruns the array.
                Node[] row = new Node[13];

                for (int j = 0; j < 221; j++)
                {
                    if (Matrix[i, j] == 1)
                    {
                        list[j].insertbottom();
                        // After insertbottom the new node is read through bottom, so the next 1 in
                        // this column goes below it.
                        list[j] = list[j].bottom;

                        list[j].row = i;
                        row[zaehler] = list[j];
                        zaehler++;

                        // On headers, row counts the nodes in the column, which is the size the
                        // shortest-column choice can use.
                        Header[j + 1].row++;
                    }
                }

                // Links the row's 13 nodes into a left/right ring. The two lines that close the
                // ring repeat on every pass, but the result is the same each time.
                for (int j = 0; j < 12; j++)
                {
                    row[j].right = row[j + 1];
                    row[j + 1].left = row[j];

                    row[0].left = row[12];
                    row[12].right = row[0];
                }
            }
        }

        public void solve17()
        {
            // Pumps the message loop on every call so the form stays responsive during the long
            // recursion.
            Application.DoEvents();

            if (Header[0].right == Header[0])
            {
                // Only indices 0 to 999 get stored, but every solution is still counted.
                if (AnzahlLoesungen < 1000)
                {
                    LoesungSpeichern17(AnzahlLoesungen);
                }

                AnzahlLoesungen++;
                lblLoesungenGefunden.Text = AnzahlLoesungen.ToString();
                Application.DoEvents();
            }

            // A return of 0 (the root) is taken as nothing left to branch on, so this level adds
            // nothing more.
            if (GetShortestColumn(Header[0]) != 0)
            {
                Node column = Header[GetShortestColumn(Header[0])];
                // Covering the chosen column first keeps it out of the nested searches.
                column.remove(Header);

                Node r = column.bottom;
                while (r != column)
                {
                    // i1 works as a stack pointer. When a cover completes, LoesungenNode[0] up to
                    // i1 - 1 hold the chosen rows.
                    LoesungenNode[i1] = r;
                    i1++;

                    // Covers every other column the row hits, moving rightwards.
                    for (Node j = r.right; j != r; j = j.right)
                    {
                        Header[j.col].remove(Header);
                    }

                    solve17();

                    // Restores in the reverse order, leftwards, so each unlink is undone in the
                    // opposite order to the cover steps above.
                    for (Node j = r.left; j != r; j = j.left)
                    {
                        Header[j.col].restore(Header);
                    }

                    r = r.bottom;
                    i1--;
                }

                column.restore(Header);
            }
        }

        /// <summary>
        /// Expects LoesungenNode[0..16] to hold one row per piece of the finished cover.
        /// </summary>
        public void LoesungSpeichern17(int loesungsnummer)
        {
            // Shared by all 17 pieces and never cleared. Each row overwrites the entries it fills,
            // up to 12.
            Int32[] buttons = new Int32[12];

            Stein tempstein1 = new Stein();
            Stein tempstein2 = new Stein();
            Stein tempstein3 = new Stein();
            Stein tempstein4 = new Stein();
            Stein tempstein5 = new Stein();
            Stein tempstein6 = new Stein();
            Stein tempstein7 = new Stein();
            Stein tempstein8 = new Stein();
            Stein tempstein9 = new Stein();
            Stein tempstein10 = new Stein();
            Stein tempstein11 = new Stein();
            Stein tempstein12 = new Stein();
            Stein tempstein13 = new Stein();
            Stein tempstein14 = new Stein();
            Stein tempstein15 = new Stein();
            Stein tempstein16 = new Stein();
            Stein tempstein17 = new Stein();

            // Fills every slot with an empty Stein first, so a slot that no row claims still holds
            // an object.
            Loesung17[loesungsnummer] = new EineLoesung17(
                tempstein1,
                tempstein2,
                tempstein3,
                tempstein4,
                tempstein5,
                tempstein6,
                tempstein7,
                tempstein8,
                tempstein9,
                tempstein10,
                tempstein11,
                tempstein12,
                tempstein13,
                tempstein14,
                tempstein15,
                tempstein16,
                tempstein17
                );

            for (int i = 0; i < 17; i++)
            {
                Stein tempstein = new Stein();
                int zaehler = 0;

                // Columns 0 to 16 name the piece. Column j gives Id j + 1, and if several are set
                // the last one wins.
                for (int j = 0; j < 17; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1) //Spalte
                    {
                        tempstein.Id = j + 1;
                    }
                }
                for (int j = 17; j < 221; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1) //Spalte
                    {
                        // Cell columns start at 17, so Matrix column 17 reads Buttonnummern[0].
                        // The stored number is one higher than the table entry.
                        buttons[zaehler] = Buttonnummern[j - 17] + 1;
                        zaehler++;
                    }
                }

                tempstein.ButtonW1 = buttons[0];
                tempstein.ButtonW2 = buttons[1];
                tempstein.ButtonW3 = buttons[2];
                tempstein.ButtonW4 = buttons[3];
                tempstein.ButtonW5 = buttons[4];
                tempstein.ButtonW6 = buttons[5];
                tempstein.ButtonW7 = buttons[6];
                tempstein.ButtonW8 = buttons[7];
                tempstein.ButtonW9 = buttons[8];
                tempstein.ButtonW10 = buttons[9];
                tempstein.ButtonW11 = buttons[10];
                tempstein.ButtonW12 = buttons[11];

                // Each Stein goes to the slot matching its Id. A row without a piece column leaves
                // Id at 0, matches no case and is dropped.
                switch (tempstein.Id)
                {
                    case 1:
                        Loesung17[loesungsnummer].Stein1 = tempstein.copy();
                        break;

                    case 2:
                        Loesung17[loesungsnummer].Stein2 = tempstein.copy();
                        break;

                    case 3:
                        Loesung17[loesungsnummer].Stein3 = tempstein.copy();
                        break;

                    case 4:
                        Loesung17[loesungsnummer].Stein4 = tempstein.copy();
                        break;

                    case 5:
                        Loesung17[loesungsnummer].Stein5 = tempstein.copy();
                        break;

                    case 6:
                        Loesung17[loesungsnummer].Stein6 = tempstein.copy();
                        break;

                    case 7:
                        Loesung17[loesungsnummer].Stein7 = tempstein.copy();
                        break;

                    case 8:
                        Loesung17[loesungsnummer].Stein8 = tempstein.copy();
                        break;

                    case 9:
                        Loesung17[loesungsnummer].Stein9 = tempstein.copy();
                        break;

                    case 10:
                        Loesung17[loesungsnummer].Stein10 = tempstein.copy();
                        break;

                    case 11:
                        Loesung17[loesungsnummer].Stein11 = tempstein.copy();
                        break;

                    case 12:
                        Loesung17[loesungsnummer].Stein12 = tempstein.copy();
                        break;

                    case 13:
                        Loesung17[loesungsnummer].Stein13 = tempstein.copy();
                        break;

                    case 14:
                        Loesung17[loesungsnummer].Stein14 = tempstein.copy();
                        break;

                    case 15:
                        Loesung17[loesungsnummer].Stein15 = tempstein.copy();
                        break;

                    case 16:
                        Loesung17[loesungsnummer].Stein16 = tempstein.copy();
                        break;

                    case 17:
                        Loesung17[loesungsnummer].Stein17 = tempstein.copy();
                        break;
                }

            }
        }
    }
}
