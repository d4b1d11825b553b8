using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        #region 6Modus
        /// <summary>
        /// Runs the whole six-piece search and then updates the buttons and label. DoEvents is
        /// pumped during the search, so the STOP button can set Stop while this method is still on
        /// the stack.
        /// </summary>
        public void loesung6()
        {
            
            // Reset state from any earlier run. i1 is the depth index into LoesungenNode, and
            // AnzahlLoesungen counts solutions across all combinations.
            LoesenIstFertig = false;
            i1 = 0;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;

            btnStart.Text = "STOP";
            btnStart.BackColor = Color.Yellow;
            lblGefundeneLoesungen.Text = "Lösungen werden berechnet...";
            // Repaint now, so the STOP caption and the status text show before the search blocks
            // the UI thread.
            Application.DoEvents();

            // Holds one chosen row per search depth. Each level covers one of the six piece
            // columns, so the depth never goes past six.
            LoesungenNode = new Node[6];
            
            // Builds the 5005 fifteen-character masks that choose six of the fifteen pieces. They must
            // exist before the loop reads bin.Length.
            nueberk6();
            
            // Each mask is searched as its own exact-cover problem. Solutions from all masks add
            // to the same counter and to the same Loesung6 array.
            for (int binzaehler = 0; binzaehler < bin.Length; binzaehler++)
            {
                // sortId maps a piece Id to its piece column for this mask. MatrixErzeugen6 and
                // LoesungSpeichern6 both depend on that mapping, so it must be set first.
                sortId = sortstring(binzaehler);
                MatrixErzeugen6(binzaehler);
                knotenErzeugen6();
                solve6(); // findet alle Lösungen für die Kombination

                // Stop is set from the button handler while solve6 pumps messages. Leaving the
                // loop here skips the remaining combinations.
                if (Stop)
                {
                    break;
                }
            }

            if (Stop)
            {
                Stop = false;
                btnStart.Text = "START";
            }

            btnStart.BackColor = Color.Green;
            // With exactly one solution the step buttons stay hidden, since there is nothing to
            // step through.
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen6(0);
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblGefundeneLoesungen.Visible = true;
                LoesungAnzeigen6(0);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else
            {
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!";
            }

            LoesenIstFertig = true;
            btnStart.Text = "START";
            btnStart.BackColor = Color.Green;
        }
        #region 6besonderes
        /// <summary>
        /// Fills bin with every 15-bit pattern that has exactly six ones. There are C(15,6) = 5005
        /// of them, which matches the array size. Character k of a pattern says whether piece Id
        /// k+1 takes part.
        /// </summary>
        private void nueberk6()
        {
            bin = new string[5005];
            int schlupf = 0;
            string[] binzahlen = new string[32768];

            // Convert.ToString(i, 2) drops leading zeros. For example, 63 gives "111111", and the
            // loop further down pads it.
            for (int i = 0; i < 32768; i++)
            {
                binzahlen[i] = Convert.ToString(i, 2);
            }

            for (int i = 0; i < binzahlen.Length; i++)
            {
                // Only patterns with exactly six ones are kept. The loop runs in ascending numeric
                // order, so bin[0] comes from 63 and bin[5004] from 32256.
                if (binzahlen[i].Count(c => c == '1') == 6)
                {
                    bin[schlupf] = binzahlen[i];
                    schlupf++;
                }
            }

            // Left-pad to fifteen characters so index k always refers to the same piece. For example,
            // "111111" becomes "000000000111111", which selects pieces 10 to 15.
            for (int i = 0; i < bin.Length; i++)
            {
                while (bin[i].Length < 15)
                {
                    bin[i] = "0" + bin[i];
                }
            }
        }
        /// <summary>
        /// Numbers the marked cells densely as 0 to 35 in board order. Buttonnummern maps dense to
        /// board index, and ButtonnummernReverse maps board index to dense. Cells marked after the
        /// 36th get no dense number; the six-piece mode covers 6 x 6 = 36 cells.
        /// </summary>
        public void ButtonnummernUmrechnen6()
        {
            Buttonnummern = new int[36];
            // Unmarked board cells keep 0 in the reverse map. Rows therefore have to come only
            // from pieces that lie fully inside the figure, which the SteinIstInFigur check
            // ensures.
            ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int buttonzaehler = 0;

            for (int i = 0; i < Welt.Zeilenanzahl * Welt.Spaltenanzahl; i++)
            {
                if (Spielfeld[i] == true && buttonzaehler < 36)
                {
                    Buttonnummern[buttonzaehler] = i;
                    ButtonnummernReverse[i] = buttonzaehler;
                    buttonzaehler++;
                }
            }
        }
        /// <summary>
        /// Turns Matrix into the circular four-way linked node structure (dancing links) that
        /// solve6 walks.
        /// </summary>
        public void knotenErzeugen6()
        {
            // Header[0] is the root. Header[c+1] heads matrix column c, so node col values are the
            // matrix column + 1 and index Header directly.
            Header = new Node[43]; //Nodes für die obere Zeile erzeugen, Spaltenzähler + Kopfknoten
            Node[] unteresten = new Node[42]; //Nodes für die unteren Zeilen erzeugen (verweisen auf den jeweils untersten Knoten) 
            int nodecounter = 0;

            for (int i = 0; i < 43; i++) //Header zuweisen
            {
                Header[i] = new Node();
                Header[i].col = i;
            }

            // Closes the header ring. solve6 detects a solution when the root's right neighbour is
            // the root itself.
            Header[0].left = Header[42]; //Spaltenknoten untereinander verknüpfen (Liste)
            Header[42].right = Header[0];

            for (int i = 0; i < 42; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }

            for (int i = 0; i < 42; i++) //zu Beginn hat jede Spalte einen Knoten (Kopfzeile)
            {
                // Tracks the current bottom node of each column so new rows can be appended in
                // matrix order.
                unteresten[i] = Header[i + 1];
            }

            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int z = 0;
                // Ten slots per row. Each row built by MatrixErzeugen6 sets seven entries.
                Node[] jetzigezeile = new Node[10];
                nodecounter = 0;

                for (int j = 0; j < 42; j++) //pro Zeile werden die Knoten erzeugt und nach oben mit Header verknüpft
                {
                    if (Matrix[i, j] == 1)
                    {
                        unteresten[j].insertbottom();
                        unteresten[j] = unteresten[j].bottom;
                        unteresten[j].row = i;
                        jetzigezeile[z] = unteresten[j];
                        z++;
                        // The header's row field is used as the column's node count.
                        // GetShortestColumn can read it to pick the column with the fewest rows.
                        Header[j + 1].row++;
                        nodecounter++;
                    }
                }

                for (int j = 0; j < nodecounter - 1; j++) //Knoten nebeneinander verknüpfen (jeder knoten hat nun Verweis nach unten, nach oben und seitlich) -> 2-fach verlinkte Liste
                {
                    jetzigezeile[j].right = jetzigezeile[j + 1];
                    jetzigezeile[j + 1].left = jetzigezeile[j];
                }

                // Closes the row into a ring. This assumes the row has at least one 1, and every
                // row built in MatrixErzeugen6 has seven.
                jetzigezeile[0].left = jetzigezeile[nodecounter - 1];
                jetzigezeile[nodecounter - 1].right = jetzigezeile[0];
            }
        }
        /// <summary>
        /// Recursive exact-cover search (Algorithm X on dancing links). It covers a column, tries
        /// each row in it, covers that row's other columns, and recurses.
        /// </summary>
        public void solve6()
        {
            // An empty header ring means every piece column and every cell column is covered
            // exactly once, so the six rows in LoesungenNode form a solution.
            if (Header[0].right == Header[0])
            {
                // Only the first 1000 solutions are stored, but all of them are counted and shown.
                if (AnzahlLoesungen < 1000)
                {
                    LoesungSpeichern6(AnzahlLoesungen);
                }

                AnzahlLoesungen++;
                lblGefundeneLoesungen.Text = AnzahlLoesungen.ToString();
                Application.DoEvents();
            }

            // A return value of 0 (the root index) is treated as having no column to branch on.
            if (GetShortestColumn(Header[0]) != 0)
            {
                // Branching on the column with the fewest rows keeps the search tree small. This
                // is the usual Algorithm X heuristic.
                Node c = Header[GetShortestColumn(Header[0])];
                c.remove(Header);

                Node r = c.bottom;

                while (r != c)
                {
                    // Record the candidate row at the current depth. LoesungSpeichern6 reads
                    // entries 0-5 when the ring empties.
                    LoesungenNode[i1] = r;
                    i1++;

                    // Cover every other column this row touches, so no row that shares a piece or
                    // a cell with it stays in the structure.
                    for (Node j = r.right; j != r; j = j.right)
                    {
                        Header[j.col].remove(Header);
                    }

                    // Pumping messages here lets the STOP button run during a long search. It also
                    // makes this method re-entrant with respect to UI events.
                    Application.DoEvents();
                    // On Stop the method returns before the restores below, so the links are left
                    // partly covered. The next call to MatrixErzeugen6 and knotenErzeugen6 builds
                    // a fresh structure.
                    if (Stop)
                    {
                        return;
                    }
                    solve6();

                    // Uncover by walking left, the reverse of the order used to cover. Dancing
                    // links only restores the links correctly if the undo mirrors the cover.
                    for (Node j = r.left; j != r; j = j.left)
                    {
                        Header[j.col].restore(Header);
                    }

                    r = r.bottom;
                    // Decrement only after the restore, so the slot is overwritten by the next
                    // sibling row at the same depth.
                    i1--;
                }

                // Restoring the branching column last mirrors removing it first.
                c.restore(Header);
            }
        }
        /// <summary>
        /// Copies the six rows chosen in LoesungenNode into a stored solution. Each piece gets its
        /// number from its piece column and its cells as 1-based board numbers.
        /// </summary>
        public void LoesungSpeichern6(int loesungsnummer)
        {
            // Each row has exactly six cell ones, so six slots are enough.
            int[] spielfeldnummern = new int[6];

            Stein s1 = new Stein();
            Stein s2 = new Stein();
            Stein s3 = new Stein();
            Stein s4 = new Stein();
            Stein s5 = new Stein();
            Stein s6 = new Stein();

            // The six empty Stein objects are placeholders, replaced by the switch below.
            Loesung6[loesungsnummer] = new EineLoesung6(s1, s2, s3, s4, s5, s6);

            for (int i = 0; i < 6; i++)
            {
                Stein si = new Stein();
                int spielfeldnummerzaehler = 0;

                for (int j = 0; j < 6; j++)
                {
                    // j is the piece column 0-5 from sortId, not the original Id 1-15. Stein1 to
                    // Stein6 are therefore ordered by column position within the current mask.
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        si.Id = j + 1;
                    }
                }

                for (int r = 6; r < 42; r++)
                {
                    if (Matrix[LoesungenNode[i].row, r] == 1)
                    {
                        // Reverses the column encoding. Subtract 6 to get the dense cell number,
                        // map it to the board index with Buttonnummern, then add 1 to get back to
                        // the 1-based ButtonW numbering.
                        spielfeldnummern[spielfeldnummerzaehler] = Buttonnummern[r - 6] + 1;
                        spielfeldnummerzaehler++;
                    }
                }

                si.ButtonW1 = spielfeldnummern[0];
                si.ButtonW2 = spielfeldnummern[1];
                si.ButtonW3 = spielfeldnummern[2];
                si.ButtonW4 = spielfeldnummern[3];
                si.ButtonW5 = spielfeldnummern[4];
                si.ButtonW6 = spielfeldnummern[5];

                // Exactly one piece column is set per row, so each stored slot is filled exactly
                // once per solution.
                switch (si.Id)
                {
                    case 1: Loesung6[loesungsnummer].Stein1 = si.copy(); break;
                    case 2: Loesung6[loesungsnummer].Stein2 = si.copy(); break;
                    case 3: Loesung6[loesungsnummer].Stein3 = si.copy(); break;
                    case 4: Loesung6[loesungsnummer].Stein4 = si.copy(); break;
                    case 5: Loesung6[loesungsnummer].Stein5 = si.copy(); break;
                    case 6: Loesung6[loesungsnummer].Stein6 = si.copy(); break;
                }
            }
        }
        #endregion
        #endregion
    }
}
