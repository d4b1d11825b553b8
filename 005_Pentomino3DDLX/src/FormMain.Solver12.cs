/*
 * Solves the pentomino placement as an exact cover problem with dancing links. loesung_DLX resets
 * the counters and the display, builds Matrix and then the linked node grid in knotenErzeugen, and
 * runs the recursive search solve, or solveL when BekannteSymmetrie is set. It then shows the
 * first solution or a no-solution message. The code expects each matrix row to hold six ones: one
 * among columns 0–11 naming the piece, and five among columns 12–71 naming cells. The search keeps
 * the chosen row nodes on the shared stack LoesungenNode with depth i1. Each time all columns are
 * covered, LoesungSpeichern or LoesungSpeichernL reads those rows back out of Matrix into Stein
 * objects, while the Stop flag checked in GetShortestColumn lets the recursion unwind early.
 */
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    public partial class FormMain
    {
        //Die Knoten und die Kopfspalte werden erzeugt.
        public void knotenErzeugen()
        {
            // Header[0] is the root, and Header[1..72] head the 72 matrix columns, so header index
            // equals matrix column plus one. Each header's row field serves as the node count of
            // its column and goes up by one for every node hung below it; GetShortestColumn
            // compares these counts.
            Header = new Node[73];
            for (int i = 0; i < 73; i++)
            {
                Header[i] = new Node();
                Header[i].col = i;
            }
            // Closes the headers into a ring: the root's left is the last header and the last
            // header's right is the root. Walking right from the root therefore visits columns 1
            // to 72 and ends back at the root, which is the loop test solve and GetShortestColumn
            // rely on.
            Header[0].left = Header[72];
            Header[72].right = Header[0];
            for (int i = 0; i < 72; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }

            // Knoten[j] is the lowest node so far in matrix column j and starts at its header. New
            // nodes are appended below it, so each column lists its rows in ascending row number
            // from top to bottom.
            Node[] Knoten = new Node[72];
            for (int i = 0; i < 72; i++)
            {
                Knoten[i] = Header[i + 1];
            }

            // For every matrix row, each 1 at column j becomes a node under column j, and the
            // row's nodes are gathered left to right so they can be tied into one horizontal ring.
            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int k = 0;
                // Six slots, because the ring below links exactly six nodes; the code relies on
                // every matrix row having exactly six ones, one piece column plus five cell
                // columns.
                Node[] NodesInCurrentRow = new Node[6];

                for (int j = 0; j < 72; j++)
                {
                    if (Matrix[i, j] == 1)
                    {
                        // The node that insertbottom leaves below the cursor becomes the new
                        // cursor, so a later 1 in the same column is attached beneath it.
                        Knoten[j].insertbottom();
                        Knoten[j] = Knoten[j].bottom;

                        // The matrix row number is kept on the node so that LoesungSpeichern can
                        // look the whole row up in Matrix again from any node chosen in the
                        // search.
                        Knoten[j].row = i;

                        NodesInCurrentRow[k] = Knoten[j];
                        k++;
                        // Column size bookkeeping uses j+1 because Header[0] is the root, not a
                        // column.
                        Header[j + 1].row++;
                    }
                }
                // Chains nodes 0 to 5 left to right and closes the ring from node 5 back to node
                // 0. The search can then start at any node of a row and walk around it until it
                // returns to that node.
                for (int j = 0; j < 5; j++)
                {
                    NodesInCurrentRow[j].right = NodesInCurrentRow[j + 1];
                    NodesInCurrentRow[j + 1].left = NodesInCurrentRow[j];
                    NodesInCurrentRow[0].left = NodesInCurrentRow[5];
                    NodesInCurrentRow[5].right = NodesInCurrentRow[0];
                }
            }
        }

        //Die übrig gebliebene Spalte mit den wenigsten Knoten bestimmen.
        public int GetShortestColumn(Node header)
        {
            // The result 0 means there is nothing to branch on. It comes back when Stop is set or
            // when no column is left, and solve then does not descend any further.
            int shortestcolumn = 0;
            if (!Stop)
            {
                // A value of 1000 is the starting minimum, so a remaining column is chosen only if
                // it has fewer than 1000 nodes. This line writes Header[0], and solve always
                // passes Header[0] as header.
                Header[0].row = 1000;
                int shortestcolumnsize = header.row;
                // Walks the uncovered columns in ring order, and the strict comparison keeps the
                // first column among equal sizes. Example: columns 5, 13 and 20 with sizes 3, 1
                // and 1 give 13. A column of size 0 also wins, and solve then finds no row in it
                // and backs off at once.
                for (Node c = header.right; c != header; c = c.right)
                {
                    if (header.row == 0)
                    {
                        shortestcolumn = 0;
                        break;
                    }
                    else
                    {
                        if (c.row < shortestcolumnsize)
                        {
                            shortestcolumnsize = c.row;
                            shortestcolumn = c.col;
                        }
                    }
                }
            }
            // When the ring holds only the root, the loop body never runs and 0 is returned, which
            // is also the stop signal for solve.
            return shortestcolumn;
        }

        /// <summary>
        /// Recursive exact cover search over the grid built by knotenErzeugen.
        /// LoesungenNode[0..i1-1] holds the rows chosen on the current path. Each remove has a
        /// matching restore and each i1++ a matching i1--, so on return the grid and i1 are as they
        /// were on entry and the caller's loop can carry on.
        /// </summary>
        public void solve()
        {
            // A root that is alone in the header ring means every column is covered, so the rows
            // on the stack form a complete solution. The solution is saved at index
            // AnzahlLoesungen before the counter rises, so the first solution goes to Loesung[0]
            // and leaves the count at 1.
            if (Header[0].right == Header[0])
            {
                LoesungSpeichern(AnzahlLoesungen);
                AnzahlLoesungen++;

                //Anzeige der Anzahl der gefundenen Lösungen
                lblLoesungenGefunden.Text = AnzahlLoesungen.ToString();
                // Lets the form repaint the counter and handle pending input during the long
                // recursion, since the search runs on the form's own thread.
                Application.DoEvents();
            }
            // After a full solution no column is left, so this returns 0 and the method ends
            // without branching. It also returns 0 once Stop is set, which makes every deeper call
            // return at once and unwind the search.
            if (GetShortestColumn(Header[0]) != 0)
            {
                Node c = Header[GetShortestColumn(Header[0])];
                // Covers the chosen column before its rows are tried, so neither it nor rows that
                // clash with it are offered again deeper in the recursion.
                c.remove(Header);
                Node r = c.bottom;
                while (r != c)
                {
                    // If each row covers exactly one of the twelve piece columns, i1 stays at most
                    // 12, the size loesung_DLX gives LoesungenNode. Once all piece columns are
                    // covered, every row is gone and the chosen column has nothing to try.
                    LoesungenNode[i1] = r;
                    i1++;
                    // Covers every other column this row touches, going rightwards from r. The
                    // uncover loop below goes leftwards, the exact reverse, which dancing-links
                    // restore needs to relink each node in its old place.
                    for (Node j = r.right; j != r; j = j.right)
                    {
                        Header[j.col].remove(Header);
                    }
                    // Recursion depth equals the number of rows chosen, one per placed piece.
                    solve();
                    for (Node j = r.left; j != r; j = j.left)
                    {
                        Header[j.col].restore(Header);
                    }
                    // r.bottom can be followed here because the restores have just put back
                    // everything the covers removed, so the loop meets each row of c once and ends
                    // when it reaches c again.
                    r = r.bottom;
                    i1--;
                }
                // Uncovers c only after all of its rows have been tried, undoing the cover made
                // before the loop.
                c.restore(Header);
            }
        }

        /// <summary>
        /// The same search as solve, with the same pairing of covers and restores. The difference
        /// is that a full solution goes through LoesungSpeichernL, which files it into one of 24
        /// separate lists instead of Loesung.
        /// </summary>
        public void solveL()
        {
            if (Header[0].right == Header[0])
            {
                // The overall count still rises here for every solution, whichever list
                // LoesungSpeichernL files it in.
                LoesungSpeichernL(AnzahlLoesungen);
                AnzahlLoesungen++;

                //Anzeige der Anzahl der gefundenen Lösungen
                lblLoesungenGefunden.Text = AnzahlLoesungen.ToString();
                Application.DoEvents();
            }
            if (GetShortestColumn(Header[0]) != 0)
            {
                Node c = Header[GetShortestColumn(Header[0])];
                c.remove(Header);
                Node r = c.bottom;
                while (r != c)
                {
                    // Shares LoesungenNode and i1 with solve, so only one of the two searches may
                    // run at a time.
                    LoesungenNode[i1] = r;
                    i1++;
                    for (Node j = r.right; j != r; j = j.right)
                    {
                        Header[j.col].remove(Header);
                    }
                    // Recursing into solveL rather than solve keeps every solution on this branch
                    // on the L saving path.
                    solveL();
                    for (Node j = r.left; j != r; j = j.left)
                    {
                        Header[j.col].restore(Header);
                    }
                    r = r.bottom;
                    i1--;
                }
                c.restore(Header);
            }
        }

        /// <summary>
        /// Runs one solve cycle from the form. It resets the display and all 25 counters, then
        /// takes either the chessboard path or the general dancing-links path, and finally shows
        /// the outcome. btnloesung reads STOP while the run lasts and START afterwards.
        /// </summary>
        public void loesung_DLX()
        {
            LoesenIstFertig = false;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            lblLoesungenGefunden.Visible = true;
            lblLoesungenGefunden.Text = "0";

            // Solutions are shown from index 0; the label texts below add 1 to it for display.
            AngezeigteLoesung = 0;
            btnloesung.Text = "STOP";

            //Init
            AnzahlLoesungen = 0;
            // Each per-position counter starts at 0, because LoesungSpeichernL1 and the like write
            // at their counter's index and only then raise it.
            AnzahlLoesungenL1 = 0;
            AnzahlLoesungenL2 = 0;
            AnzahlLoesungenL3 = 0;
            AnzahlLoesungenL4 = 0;
            AnzahlLoesungenL5 = 0;
            AnzahlLoesungenL6 = 0;
            AnzahlLoesungenL7 = 0;
            AnzahlLoesungenL8 = 0;
            AnzahlLoesungenL9 = 0;
            AnzahlLoesungenL10 = 0;
            AnzahlLoesungenL11 = 0;
            AnzahlLoesungenL12 = 0;
            AnzahlLoesungenL13 = 0;
            AnzahlLoesungenL14 = 0;
            AnzahlLoesungenL15 = 0;
            AnzahlLoesungenL16 = 0;
            AnzahlLoesungenL17 = 0;
            AnzahlLoesungenL18 = 0;
            AnzahlLoesungenL19 = 0;
            AnzahlLoesungenL20 = 0;
            AnzahlLoesungenL21 = 0;
            AnzahlLoesungenL22 = 0;
            AnzahlLoesungenL23 = 0;
            AnzahlLoesungenL24 = 0;

            //Schaut erst mal, ob Symmetrien vorhanden sind
            symmetrieberechnung();

            //Schachbrettmuster? Noch eine Sonderbehandlung.            
            if (Schach.schachbrettmuster)
            {
                // Twelve pieces of five cells cover 12 × 5 = 60 fields. With any other count on a
                // chessboard pattern nothing is searched, AnzahlLoesungen stays 0, and the
                // no-solution text is shown.
                if (AnzahlGesetzterFelder == 60)
                {
                    // A fresh 12-slot stack for the chosen rows, one slot per piece.
                    LoesungenNode = new Node[12];
                    Schachbrettloesung1();
                    Schachbrettloesung2();
                    DoppelteLoesungenSymmetrie();
                }
            }

            else
            {
                LoesungenNode = new Node[12];
                // matrixErzeugen comes first because knotenErzeugen reads Matrix and AnzahlZeilen.
                // knotenErzeugen builds a new Header array, so each run starts from a fully linked
                // grid.
                matrixErzeugen();
                knotenErzeugen();
                // When a symmetry is known, solutions are sorted by the L_Lagen value of the piece
                // in matrix column 7 and then passed to DoppelteLoesungenSymmetrieL; otherwise the
                // plain list goes to DoppelteLoesungenSymmetrie.
                if (BekannteSymmetrie)
                {
                    solveL();
                    DoppelteLoesungenSymmetrieL();
                }
                else
                {
                    solve();
                    DoppelteLoesungenSymmetrie();
                }
            }

            // The count is read after the symmetry step that follows the search.
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen(0);
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                // Forward and back buttons appear only when there is more than one solution to
                // step through.
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblLoesungenGefunden.Visible = true;

                LoesungAnzeigen(0);
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else
            {
                // Zero solutions covers both a search that found none and a chessboard pattern
                // without exactly 60 set fields.
                label1.Visible = false;
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Diese Figur hat keine Lösung!";
            }
            // Clears the stop request so that the next run is not cut short at its first
            // GetShortestColumn call.
            if (Stop)
            {
                Stop = false;
                btnloesung.Text = "START";
            }
            btnloesung.Text = "START";
            // Set last, after the buttons and labels have been updated, to mark the run as
            // finished.
            LoesenIstFertig = true;
        }

        //Das Pentomino wird an der Stelle gesetzt, wo der DLX Algorithmus es erkannt hat.
        public void LoesungSpeichern(int loesungsnummer)
        {
            // Turns the twelve rows on LoesungenNode into Loesung[loesungsnummer]. Each row's
            // piece column picks the Stein slot, and its five cell columns give five button
            // numbers. Spaltennummern is shared by all twelve rows, and z restarts at 0 for each
            // row.
            int[] Spaltennummern = new int[5];

            Stein Stein1 = new Stein();
            Stein Stein2 = new Stein();
            Stein Stein3 = new Stein();
            Stein Stein4 = new Stein();
            Stein Stein5 = new Stein();
            Stein Stein6 = new Stein();
            Stein Stein7 = new Stein();
            Stein Stein8 = new Stein();
            Stein Stein9 = new Stein();
            Stein Stein10 = new Stein();
            Stein Stein11 = new Stein();
            Stein Stein12 = new Stein();

            // The solution starts with twelve empty Steine, so a slot whose piece appears in no
            // row keeps an empty Stein.
            Loesung[loesungsnummer] = new EineLoesung(Stein1, Stein2, Stein3, Stein4, Stein5, Stein6, Stein7, Stein8, Stein9, Stein10, Stein11, Stein12);

            for (int i = 0; i < 12; i++)
            {
                //Eine Zeile aus der Lösung des DLX Algorithmus holen
                int z = 0;
                // A new Teilstein is made for each row, so no fields carry over from the previous
                // piece.
                Stein Teilstein = new Stein();

                // Piece id from columns 0–11: a 1 in column j gives Id j+1, in the range 1 to 12.
                for (int j = 0; j < 12; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        Teilstein.Id = j + 1;
                    }
                }
                // Columns 12–71 are the sixty cells. Cell index j−12 is looked up in Buttonnummern
                // and stored plus one. Example: ones in columns 3, 20, 21, 22, 30 and 40 give Id 4
                // and cell indexes 8, 9, 10, 18 and 28.
                for (int j = 12; j < 72; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        Spaltennummern[z] = Buttonnummern[j - 12] + 1;
                        z++;
                    }
                }

                // The five cells are stored in ascending matrix column order, the order of the
                // scan.
                Teilstein.ButtonW1 = Spaltennummern[0];
                Teilstein.ButtonW2 = Spaltennummern[1];
                Teilstein.ButtonW3 = Spaltennummern[2];
                Teilstein.ButtonW4 = Spaltennummern[3];
                Teilstein.ButtonW5 = Spaltennummern[4];

                //Speichert den Teilstein in der Lösung
                switch (Teilstein.Id)
                {
                    // Each piece id selects its own Stein field, so the order of the rows on the
                    // stack does not matter. An Id outside 1–12 matches no case and stores
                    // nothing.
                    case 1:
                        Loesung[loesungsnummer].Stein1 = Teilstein.copy();
                        break;

                    case 2:
                        Loesung[loesungsnummer].Stein2 = Teilstein.copy();
                        break;

                    case 3:
                        Loesung[loesungsnummer].Stein3 = Teilstein.copy();
                        break;

                    case 4:
                        Loesung[loesungsnummer].Stein4 = Teilstein.copy();
                        break;

                    case 5:
                        Loesung[loesungsnummer].Stein5 = Teilstein.copy();
                        break;

                    case 6:
                        Loesung[loesungsnummer].Stein6 = Teilstein.copy();
                        break;

                    case 7:
                        Loesung[loesungsnummer].Stein7 = Teilstein.copy();
                        break;

                    case 8:
                        Loesung[loesungsnummer].Stein8 = Teilstein.copy();
                        break;

                    case 9:
                        Loesung[loesungsnummer].Stein9 = Teilstein.copy();
                        break;

                    case 10:
                        Loesung[loesungsnummer].Stein10 = Teilstein.copy();
                        break;

                    case 11:
                        Loesung[loesungsnummer].Stein11 = Teilstein.copy();
                        break;

                    case 12:
                        Loesung[loesungsnummer].Stein12 = Teilstein.copy();
                        break;
                }
            }
        }

        //Das Pentomino wird an der Stelle gesetzt, wo der DLX Algorithmus es erkannt hat.
        public void LoesungSpeichernL(int loesungsnummer)
        {
            //Welche Zeile interessiert uns?            
            int z = 0;
            // Finds which chosen row holds the piece in matrix column 7, that is Id 8, and keeps
            // that row's number in z. If no chosen row has a 1 there, z stays 0.
            for (int i = 0; i < 12; i++)
            {
                //Bei Matrixspalte 7 die Matrixzeilennummer des Knotens In der Lösung holen
                if (Matrix[LoesungenNode[i].row, 7] == 1)
                {
                    z = LoesungenNode[i].row;
                }
            }

            // L_Lagen maps the matrix row to a value that routes the whole solution into one of
            // the lists LoesungL1 to LoesungL24, each with its own counter. A value outside 1 to
            // 24 stores nothing here, though solveL still counts the solution.
            switch (L_Lagen[z])
            {
                case 1:
                    LoesungSpeichernL1(loesungsnummer);
                    break;

                case 2:
                    LoesungSpeichernL2(loesungsnummer);
                    break;

                case 3:
                    LoesungSpeichernL3(loesungsnummer);
                    break;

                case 4:
                    LoesungSpeichernL4(loesungsnummer);
                    break;

                case 5:
                    LoesungSpeichernL5(loesungsnummer);
                    break;

                case 6:
                    LoesungSpeichernL6(loesungsnummer);
                    break;

                case 7:
                    LoesungSpeichernL7(loesungsnummer);
                    break;

                case 8:
                    LoesungSpeichernL8(loesungsnummer);
                    break;

                case 9:
                    LoesungSpeichernL9(loesungsnummer);
                    break;

                case 10:
                    LoesungSpeichernL10(loesungsnummer);
                    break;

                case 11:
                    LoesungSpeichernL11(loesungsnummer);
                    break;

                case 12:
                    LoesungSpeichernL12(loesungsnummer);
                    break;

                case 13:
                    LoesungSpeichernL13(loesungsnummer);
                    break;

                case 14:
                    LoesungSpeichernL14(loesungsnummer);
                    break;

                case 15:
                    LoesungSpeichernL15(loesungsnummer);
                    break;

                case 16:
                    LoesungSpeichernL16(loesungsnummer);
                    break;

                case 17:
                    LoesungSpeichernL17(loesungsnummer);
                    break;

                case 18:
                    LoesungSpeichernL18(loesungsnummer);
                    break;

                case 19:
                    LoesungSpeichernL19(loesungsnummer);
                    break;

                case 20:
                    LoesungSpeichernL20(loesungsnummer);
                    break;

                case 21:
                    LoesungSpeichernL21(loesungsnummer);
                    break;

                case 22:
                    LoesungSpeichernL22(loesungsnummer);
                    break;

                case 23:
                    LoesungSpeichernL23(loesungsnummer);
                    break;

                case 24:
                    LoesungSpeichernL24(loesungsnummer);
                    break;
            }



        }

        /// <summary>
        /// Files a solution whose L_Lagen value is 1. It decodes the rows exactly as
        /// LoesungSpeichern does, but writes LoesungL1 at index AnzahlLoesungenL1 and raises that
        /// counter at the end, so calls fill slots 0, 1, 2 and so on after loesung_DLX has reset
        /// the counter.
        /// </summary>
        public void LoesungSpeichernL1(int loesungsnummer)
        {
            int[] Spaltennummern = new int[5];

            Stein Stein1 = new Stein();
            Stein Stein2 = new Stein();
            Stein Stein3 = new Stein();
            Stein Stein4 = new Stein();
            Stein Stein5 = new Stein();
            Stein Stein6 = new Stein();
            Stein Stein7 = new Stein();
            Stein Stein8 = new Stein();
            Stein Stein9 = new Stein();
            Stein Stein10 = new Stein();
            Stein Stein11 = new Stein();
            Stein Stein12 = new Stein();

            // The target slot is taken from this list's own counter, so the numbering in each L
            // list is independent of AnzahlLoesungen.
            LoesungL1[AnzahlLoesungenL1] = new EineLoesung(Stein1, Stein2, Stein3, Stein4, Stein5, Stein6, Stein7, Stein8, Stein9, Stein10, Stein11, Stein12);

            for (int i = 0; i < 12; i++)
            {
                //Eine Zeile aus der Lösung des DLX Algorithmus holen
                int z = 0;
                Stein Teilstein = new Stein();

                // If a row had several ones in columns 0–11, the last one would decide the Id; the
                // code expects exactly one.
                for (int j = 0; j < 12; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        Teilstein.Id = j + 1;
                    }
                }
                // z counts the cells found in this row and indexes Spaltennummern, which has room
                // for five.
                for (int j = 12; j < 72; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        Spaltennummern[z] = Buttonnummern[j - 12] + 1;
                        z++;
                    }
                }

                Teilstein.ButtonW1 = Spaltennummern[0];
                Teilstein.ButtonW2 = Spaltennummern[1];
                Teilstein.ButtonW3 = Spaltennummern[2];
                Teilstein.ButtonW4 = Spaltennummern[3];
                Teilstein.ButtonW5 = Spaltennummern[4];

                //Speichert den Teilstein in der Lösung
                switch (Teilstein.Id)
                {
                    // The case number equals the piece id read from the matrix row, and each case
                    // writes the matching field of the current LoesungL1 entry.
                    case 1:
                        LoesungL1[AnzahlLoesungenL1].Stein1 = Teilstein.copy();
                        break;

                    case 2:
                        LoesungL1[AnzahlLoesungenL1].Stein2 = Teilstein.copy();
                        break;

                    case 3:
                        LoesungL1[AnzahlLoesungenL1].Stein3 = Teilstein.copy();
                        break;

                    case 4:
                        LoesungL1[AnzahlLoesungenL1].Stein4 = Teilstein.copy();
                        break;

                    case 5:
                        LoesungL1[AnzahlLoesungenL1].Stein5 = Teilstein.copy();
                        break;

                    case 6:
                        LoesungL1[AnzahlLoesungenL1].Stein6 = Teilstein.copy();
                        break;

                    case 7:
                        LoesungL1[AnzahlLoesungenL1].Stein7 = Teilstein.copy();
                        break;

                    case 8:
                        LoesungL1[AnzahlLoesungenL1].Stein8 = Teilstein.copy();
                        break;

                    case 9:
                        LoesungL1[AnzahlLoesungenL1].Stein9 = Teilstein.copy();
                        break;

                    case 10:
                        LoesungL1[AnzahlLoesungenL1].Stein10 = Teilstein.copy();
                        break;

                    case 11:
                        LoesungL1[AnzahlLoesungenL1].Stein11 = Teilstein.copy();
                        break;

                    case 12:
                        LoesungL1[AnzahlLoesungenL1].Stein12 = Teilstein.copy();
                        break;
                }
            }
            // Raised only after all twelve Steine are stored, so every assignment in the loop uses
            // the same index.
            AnzahlLoesungenL1++;
        }

        /// <summary>
        /// Files solutions whose L_Lagen value is 2 into LoesungL2. The decoding is the same as in
        /// LoesungSpeichernL1, but with its own array and counter.
        /// </summary>
        public void LoesungSpeichernL2(int loesungsnummer)
        {
            int[] Spaltennummern = new int[5];

            Stein Stein1 = new Stein();
            Stein Stein2 = new Stein();
            Stein Stein3 = new Stein();
            Stein Stein4 = new Stein();
            Stein Stein5 = new Stein();
            Stein Stein6 = new Stein();
            Stein Stein7 = new Stein();
            Stein Stein8 = new Stein();
            Stein Stein9 = new Stein();
            Stein Stein10 = new Stein();
            Stein Stein11 = new Stein();
            Stein Stein12 = new Stein();

            // Occupies slot AnzahlLoesungenL2 with twelve empty Steine before any piece is
            // decoded.
            LoesungL2[AnzahlLoesungenL2] = new EineLoesung(Stein1, Stein2, Stein3, Stein4, Stein5, Stein6, Stein7, Stein8, Stein9, Stein10, Stein11, Stein12);

            for (int i = 0; i < 12; i++)
            {
                //Eine Zeile aus der Lösung des DLX Algorithmus holen
                int z = 0;
                Stein Teilstein = new Stein();

                // Piece id is the matrix column plus one, so a row with its 1 at column 0 fills
                // Stein1.
                for (int j = 0; j < 12; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        Teilstein.Id = j + 1;
                    }
                }
                // Example: a row with cell ones at columns 12 and 71 reads Buttonnummern at 0 and
                // 59, the first and last cell indexes.
                for (int j = 12; j < 72; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        Spaltennummern[z] = Buttonnummern[j - 12] + 1;
                        z++;
                    }
                }

                Teilstein.ButtonW1 = Spaltennummern[0];
                Teilstein.ButtonW2 = Spaltennummern[1];
                Teilstein.ButtonW3 = Spaltennummern[2];
                Teilstein.ButtonW4 = Spaltennummern[3];
                Teilstein.ButtonW5 = Spaltennummern[4];

                //Speichert den Teilstein in der Lösung
                switch (Teilstein.Id)
                {
                    case 1:
                        LoesungL2[AnzahlLoesungenL2].Stein1 = Teilstein.copy();
                        break;

                    case 2:
                        LoesungL2[AnzahlLoesungenL2].Stein2 = Teilstein.copy();
                        break;

                    case 3:
                        LoesungL2[AnzahlLoesungenL2].Stein3 = Teilstein.copy();
                        break;

                    case 4:
                        LoesungL2[AnzahlLoesungenL2].Stein4 = Teilstein.copy();
                        break;

                    case 5:
                        LoesungL2[AnzahlLoesungenL2].Stein5 = Teilstein.copy();
                        break;

                    case 6:
                        LoesungL2[AnzahlLoesungenL2].Stein6 = Teilstein.copy();
                        break;

                    case 7:
                        LoesungL2[AnzahlLoesungenL2].Stein7 = Teilstein.copy();
                        break;

                    case 8:
                        LoesungL2[AnzahlLoesungenL2].Stein8 = Teilstein.copy();
                        break;

                    case 9:
                        LoesungL2[AnzahlLoesungenL2].Stein9 = Teilstein.copy();
                        break;

                    case 10:
                        LoesungL2[AnzahlLoesungenL2].Stein10 = Teilstein.copy();
                        break;

                    case 11:
                        LoesungL2[AnzahlLoesungenL2].Stein11 = Teilstein.copy();
                        break;

                    case 12:
                        LoesungL2[AnzahlLoesungenL2].Stein12 = Teilstein.copy();
                        break;
                }
            }
            // The next solution with L_Lagen value 2 goes to the following slot.
            AnzahlLoesungenL2++;
        }
        /// <summary>
        /// Files solutions whose L_Lagen value is 3 into LoesungL3 at the index given by
        /// AnzahlLoesungenL3, in the same way as the other L methods.
        /// </summary>
        public void LoesungSpeichernL3(int loesungsnummer)
        {
            int[] Spaltennummern = new int[5];

            Stein Stein1 = new Stein();
            Stein Stein2 = new Stein();
            Stein Stein3 = new Stein();
            Stein Stein4 = new Stein();
            Stein Stein5 = new Stein();
            Stein Stein6 = new Stein();
            Stein Stein7 = new Stein();
            Stein Stein8 = new Stein();
            Stein Stein9 = new Stein();
            Stein Stein10 = new Stein();
            Stein Stein11 = new Stein();
            Stein Stein12 = new Stein();

            // Fills the next free entry of LoesungL3 with an empty twelve-piece solution that the
            // loop below overwrites slot by slot.
            LoesungL3[AnzahlLoesungenL3] = new EineLoesung(Stein1, Stein2, Stein3, Stein4, Stein5, Stein6, Stein7, Stein8, Stein9, Stein10, Stein11, Stein12);

            for (int i = 0; i < 12; i++)
            {
                //Eine Zeile aus der Lösung des DLX Algorithmus holen
                int z = 0;
                Stein Teilstein = new Stein();

                for (int j = 0; j < 12; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        Teilstein.Id = j + 1;
                    }
                }
                // Cell columns map to button numbers one-based, in ascending column order.
                for (int j = 12; j < 72; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        Spaltennummern[z] = Buttonnummern[j - 12] + 1;
                        z++;
                    }
                }

                Teilstein.ButtonW1 = Spaltennummern[0];
                Teilstein.ButtonW2 = Spaltennummern[1];
                Teilstein.ButtonW3 = Spaltennummern[2];
                Teilstein.ButtonW4 = Spaltennummern[3];
                Teilstein.ButtonW5 = Spaltennummern[4];

                //Speichert den Steininhalt zu Teilstein in der Lösung
                switch (Teilstein.Id)
                {
                    case 1:
                        LoesungL3[AnzahlLoesungenL3].Stein1 = Teilstein.copy();
                        break;

                    case 2:
                        LoesungL3[AnzahlLoesungenL3].Stein2 = Teilstein.copy();
                        break;

                    case 3:
                        LoesungL3[AnzahlLoesungenL3].Stein3 = Teilstein.copy();
                        break;

                    case 4:
                        LoesungL3[AnzahlLoesungenL3].Stein4 = Teilstein.copy();
                        break;

                    case 5:
                        LoesungL3[AnzahlLoesungenL3].Stein5 = Teilstein.copy();
                        break;

                    case 6:
                        LoesungL3[AnzahlLoesungenL3].Stein6 = Teilstein.copy();
                        break;

                    case 7:
                        LoesungL3[AnzahlLoesungenL3].Stein7 = Teilstein.copy();
                        break;

                    case 8:
                        LoesungL3[AnzahlLoesungenL3].Stein8 = Teilstein.copy();
                        break;

                    case 9:
                        LoesungL3[AnzahlLoesungenL3].Stein9 = Teilstein.copy();
                        break;

                    case 10:
                        LoesungL3[AnzahlLoesungenL3].Stein10 = Teilstein.copy();
                        break;

                    case 11:
                        LoesungL3[AnzahlLoesungenL3].Stein11 = Teilstein.copy();
                        break;

                    case 12:
                        LoesungL3[AnzahlLoesungenL3].Stein12 = Teilstein.copy();
                        break;
                }
            }

            // Counter for this list only, and reset by loesung_DLX at the start of each run.
            AnzahlLoesungenL3++;
        }
        /// <summary>
        /// Files solutions whose L_Lagen value is 4 into LoesungL4; the row decoding matches
        /// LoesungSpeichern.
        /// </summary>
        public void LoesungSpeichernL4(int loesungsnummer)
        {
            int[] Spaltennummern = new int[5];

            Stein Stein1 = new Stein();
            Stein Stein2 = new Stein();
            Stein Stein3 = new Stein();
            Stein Stein4 = new Stein();
            Stein Stein5 = new Stein();
            Stein Stein6 = new Stein();
            Stein Stein7 = new Stein();
            Stein Stein8 = new Stein();
            Stein Stein9 = new Stein();
            Stein Stein10 = new Stein();
            Stein Stein11 = new Stein();
            Stein Stein12 = new Stein();

            // Index AnzahlLoesungenL4 is the number of value-4 solutions saved so far in this run.
            LoesungL4[AnzahlLoesungenL4] = new EineLoesung(Stein1, Stein2, Stein3, Stein4, Stein5, Stein6, Stein7, Stein8, Stein9, Stein10, Stein11, Stein12);


            for (int i = 0; i < 12; i++)
            {
                //Eine Zeile aus der Lösung des DLX Algorithmus holen
                int z = 0;
                Stein Teilstein = new Stein();

                // Scans only the twelve piece columns, so cell ones cannot change the Id.
                for (int j = 0; j < 12; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        Teilstein.Id = j + 1;
                    }
                }
                for (int j = 12; j < 72; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        Spaltennummern[z] = Buttonnummern[j - 12] + 1;
                        z++;
                    }
                }

                Teilstein.ButtonW1 = Spaltennummern[0];
                Teilstein.ButtonW2 = Spaltennummern[1];
                Teilstein.ButtonW3 = Spaltennummern[2];
                Teilstein.ButtonW4 = Spaltennummern[3];
                Teilstein.ButtonW5 = Spaltennummern[4];

                //Speichert den Steininhalt zu Teilstein in der Lösung
                switch (Teilstein.Id)
                {
                    case 1:
                        LoesungL4[AnzahlLoesungenL4].Stein1 = Teilstein.copy();
                        break;

                    case 2:
                        LoesungL4[AnzahlLoesungenL4].Stein2 = Teilstein.copy();
                        break;

                    case 3:
                        LoesungL4[AnzahlLoesungenL4].Stein3 = Teilstein.copy();
                        break;

                    case 4:
                        LoesungL4[AnzahlLoesungenL4].Stein4 = Teilstein.copy();
                        break;

                    case 5:
                        LoesungL4[AnzahlLoesungenL4].Stein5 = Teilstein.copy();
                        break;

                    case 6:
                        LoesungL4[AnzahlLoesungenL4].Stein6 = Teilstein.copy();
                        break;

                    case 7:
                        LoesungL4[AnzahlLoesungenL4].Stein7 = Teilstein.copy();
                        break;

                    case 8:
                        LoesungL4[AnzahlLoesungenL4].Stein8 = Teilstein.copy();
                        break;

                    case 9:
                        LoesungL4[AnzahlLoesungenL4].Stein9 = Teilstein.copy();
                        break;

                    case 10:
                        LoesungL4[AnzahlLoesungenL4].Stein10 = Teilstein.copy();
                        break;

                    case 11:
                        LoesungL4[AnzahlLoesungenL4].Stein11 = Teilstein.copy();
                        break;

                    case 12:
                        LoesungL4[AnzahlLoesungenL4].Stein12 = Teilstein.copy();
                        break;
                }
            }
            // Incremented once per call, after all twelve rows are decoded.
            AnzahlLoesungenL4++;
        }
        /// <summary>
        /// Files solutions whose L_Lagen value is 5 into LoesungL5, using its own counter
        /// AnzahlLoesungenL5.
        /// </summary>
        public void LoesungSpeichernL5(int loesungsnummer)
        {
            int[] Spaltennummern = new int[5];

            Stein Stein1 = new Stein();
            Stein Stein2 = new Stein();
            Stein Stein3 = new Stein();
            Stein Stein4 = new Stein();
            Stein Stein5 = new Stein();
            Stein Stein6 = new Stein();
            Stein Stein7 = new Stein();
            Stein Stein8 = new Stein();
            Stein Stein9 = new Stein();
            Stein Stein10 = new Stein();
            Stein Stein11 = new Stein();
            Stein Stein12 = new Stein();

            // The entry is created before decoding, so pieces missing from the rows leave empty
            // Steine.
            LoesungL5[AnzahlLoesungenL5] = new EineLoesung(Stein1, Stein2, Stein3, Stein4, Stein5, Stein6, Stein7, Stein8, Stein9, Stein10, Stein11, Stein12);


            for (int i = 0; i < 12; i++)
            {
                //Eine Zeile aus der Lösung des DLX Algorithmus holen
                int z = 0;
                Stein Teilstein = new Stein();

                for (int j = 0; j < 12; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        Teilstein.Id = j + 1;
                    }
                }
                // Exactly five cell ones per row fill ButtonW1 to ButtonW5 below.
                for (int j = 12; j < 72; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        Spaltennummern[z] = Buttonnummern[j - 12] + 1;
                        z++;
                    }
                }

                Teilstein.ButtonW1 = Spaltennummern[0];
                Teilstein.ButtonW2 = Spaltennummern[1];
                Teilstein.ButtonW3 = Spaltennummern[2];
                Teilstein.ButtonW4 = Spaltennummern[3];
                Teilstein.ButtonW5 = Spaltennummern[4];

                //Speichert den Steininhalt zu Teilstein in der Lösung
                switch (Teilstein.Id)
                {
                    case 1:
                        LoesungL5[AnzahlLoesungenL5].Stein1 = Teilstein.copy();
                        break;

                    case 2:
                        LoesungL5[AnzahlLoesungenL5].Stein2 = Teilstein.copy();
                        break;

                    case 3:
                        LoesungL5[AnzahlLoesungenL5].Stein3 = Teilstein.copy();
                        break;

                    case 4:
                        LoesungL5[AnzahlLoesungenL5].Stein4 = Teilstein.copy();
                        break;

                    case 5:
                        LoesungL5[AnzahlLoesungenL5].Stein5 = Teilstein.copy();
                        break;

                    case 6:
                        LoesungL5[AnzahlLoesungenL5].Stein6 = Teilstein.copy();
                        break;

                    case 7:
                        LoesungL5[AnzahlLoesungenL5].Stein7 = Teilstein.copy();
                        break;

                    case 8:
                        LoesungL5[AnzahlLoesungenL5].Stein8 = Teilstein.copy();
                        break;

                    case 9:
                        LoesungL5[AnzahlLoesungenL5].Stein9 = Teilstein.copy();
                        break;

                    case 10:
                        LoesungL5[AnzahlLoesungenL5].Stein10 = Teilstein.copy();
                        break;

                    case 11:
                        LoesungL5[AnzahlLoesungenL5].Stein11 = Teilstein.copy();
                        break;

                    case 12:
                        LoesungL5[AnzahlLoesungenL5].Stein12 = Teilstein.copy();
                        break;
                }
            }
            // The following value-5 solution goes to the next index of LoesungL5.
            AnzahlLoesungenL5++;
        }
        /// <summary>
        /// Files solutions whose L_Lagen value is 6 into LoesungL6; the structure matches the other
        /// L methods.
        /// </summary>
        public void LoesungSpeichernL6(int loesungsnummer)
        {
            int[] Spaltennummern = new int[5];
            Stein Stein1 = new Stein();
            Stein Stein2 = new Stein();
            Stein Stein3 = new Stein();
            Stein Stein4 = new Stein();
            Stein Stein5 = new Stein();
            Stein Stein6 = new Stein();
            Stein Stein7 = new Stein();
            Stein Stein8 = new Stein();
            Stein Stein9 = new Stein();
            Stein Stein10 = new Stein();
            Stein Stein11 = new Stein();
            Stein Stein12 = new Stein();

            // The slot comes from AnzahlLoesungenL6, starting at 0 in each run.
            LoesungL6[AnzahlLoesungenL6] = new EineLoesung(Stein1, Stein2, Stein3, Stein4, Stein5, Stein6, Stein7, Stein8, Stein9, Stein10, Stein11, Stein12);


            for (int i = 0; i < 12; i++)
            {
                //Eine Zeile aus der Lösung des DLX Algorithmus holen
                int z = 0;
                Stein Teilstein = new Stein();

                // Example: a 1 at column 11 gives Id 12, the last case of the switch below.
                for (int j = 0; j < 12; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        Teilstein.Id = j + 1;
                    }
                }
                for (int j = 12; j < 72; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        Spaltennummern[z] = Buttonnummern[j - 12] + 1;
                        z++;
                    }
                }

                Teilstein.ButtonW1 = Spaltennummern[0];
                Teilstein.ButtonW2 = Spaltennummern[1];
                Teilstein.ButtonW3 = Spaltennummern[2];
                Teilstein.ButtonW4 = Spaltennummern[3];
                Teilstein.ButtonW5 = Spaltennummern[4];

                //Speichert den Steininhalt zu Teilstein in der Lösung
                switch (Teilstein.Id)
                {
                    case 1:
                        LoesungL6[AnzahlLoesungenL6].Stein1 = Teilstein.copy();
                        break;

                    case 2:
                        LoesungL6[AnzahlLoesungenL6].Stein2 = Teilstein.copy();
                        break;

                    case 3:
                        LoesungL6[AnzahlLoesungenL6].Stein3 = Teilstein.copy();
                        break;

                    case 4:
                        LoesungL6[AnzahlLoesungenL6].Stein4 = Teilstein.copy();
                        break;

                    case 5:
                        LoesungL6[AnzahlLoesungenL6].Stein5 = Teilstein.copy();
                        break;

                    case 6:
                        LoesungL6[AnzahlLoesungenL6].Stein6 = Teilstein.copy();
                        break;

                    case 7:
                        LoesungL6[AnzahlLoesungenL6].Stein7 = Teilstein.copy();
                        break;

                    case 8:
                        LoesungL6[AnzahlLoesungenL6].Stein8 = Teilstein.copy();
                        break;

                    case 9:
                        LoesungL6[AnzahlLoesungenL6].Stein9 = Teilstein.copy();
                        break;

                    case 10:
                        LoesungL6[AnzahlLoesungenL6].Stein10 = Teilstein.copy();
                        break;

                    case 11:
                        LoesungL6[AnzahlLoesungenL6].Stein11 = Teilstein.copy();
                        break;

                    case 12:
                        LoesungL6[AnzahlLoesungenL6].Stein12 = Teilstein.copy();
                        break;
                }
            }
            // Counts the value-6 solutions stored so far.
            AnzahlLoesungenL6++;
        }
        /// <summary>
        /// Files solutions whose L_Lagen value is 7 into LoesungL7 at AnzahlLoesungenL7, decoding
        /// each chosen row into a Stein as the other save methods do.
        /// </summary>
        public void LoesungSpeichernL7(int loesungsnummer)
        {
            int[] Spaltennummern = new int[5];

            Stein Stein1 = new Stein();
            Stein Stein2 = new Stein();
            Stein Stein3 = new Stein();
            Stein Stein4 = new Stein();
            Stein Stein5 = new Stein();
            Stein Stein6 = new Stein();
            Stein Stein7 = new Stein();
            Stein Stein8 = new Stein();
            Stein Stein9 = new Stein();
            Stein Stein10 = new Stein();
            Stein Stein11 = new Stein();
            Stein Stein12 = new Stein();

            // Starts the value-7 entry with twelve empty Steine.
            LoesungL7[AnzahlLoesungenL7] = new EineLoesung(Stein1, Stein2, Stein3, Stein4, Stein5, Stein6, Stein7, Stein8, Stein9, Stein10, Stein11, Stein12);


            for (int i = 0; i < 12; i++)
            {
                //Eine Zeile aus der Lösung des DLX Algorithmus holen
                int z = 0;
                Stein Teilstein = new Stein();

                for (int j = 0; j < 12; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        Teilstein.Id = j + 1;
                    }
                }
                // The cells of each row become one-based button numbers through Buttonnummern.
                for (int j = 12; j < 72; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        Spaltennummern[z] = Buttonnummern[j - 12] + 1;
                        z++;
                    }
                }

                Teilstein.ButtonW1 = Spaltennummern[0];
                Teilstein.ButtonW2 = Spaltennummern[1];
                Teilstein.ButtonW3 = Spaltennummern[2];
                Teilstein.ButtonW4 = Spaltennummern[3];
                Teilstein.ButtonW5 = Spaltennummern[4];

                //Speichert den Steininhalt zu Teilstein in der Lösung
                switch (Teilstein.Id)
                {
                    // Routes each decoded piece into the Stein field that matches its Id.
                    case 1:
                        LoesungL7[AnzahlLoesungenL7].Stein1 = Teilstein.copy();
                        break;

                    case 2:
                        LoesungL7[AnzahlLoesungenL7].Stein2 = Teilstein.copy();
                        break;

                    case 3:
                        LoesungL7[AnzahlLoesungenL7].Stein3 = Teilstein.copy();
                        break;

                    case 4:
                        LoesungL7[AnzahlLoesungenL7].Stein4 = Teilstein.copy();
                        break;

                    case 5:
                        LoesungL7[AnzahlLoesungenL7].Stein5 = Teilstein.copy();
                        break;

                    case 6:
                        LoesungL7[AnzahlLoesungenL7].Stein6 = Teilstein.copy();
                        break;

                    case 7:
                        LoesungL7[AnzahlLoesungenL7].Stein7 = Teilstein.copy();
                        break;

                    case 8:
                        LoesungL7[AnzahlLoesungenL7].Stein8 = Teilstein.copy();
                        break;

                    case 9:
                        LoesungL7[AnzahlLoesungenL7].Stein9 = Teilstein.copy();
                        break;

                    case 10:
                        LoesungL7[AnzahlLoesungenL7].Stein10 = Teilstein.copy();
                        break;

                    case 11:
                        LoesungL7[AnzahlLoesungenL7].Stein11 = Teilstein.copy();
                        break;

                    case 12:
                        LoesungL7[AnzahlLoesungenL7].Stein12 = Teilstein.copy();
                        break;
                }
            }

            // Moves this list on to its next free slot for the next value-7 solution.
            AnzahlLoesungenL7++;
        }
    }
}
