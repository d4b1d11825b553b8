/*
 * Searches for every way to fill the marked board cells with 14 of 18 piece types, each type used
 * once, as an exact-cover problem. loesung14 drives the search: nueberk14 lists every 14-of-18
 * choice as an 18-character bit string. For each choice, MatrixErzeugen14 writes one Matrix row
 * per placement, knotenErzeugen14 turns Matrix into a circular linked grid under Header, and
 * solve14 searches that grid recursively. Matrix columns 0-13 stand for the chosen pieces and
 * 14-181 for up to 168 board cells. solve14 keeps its chosen rows in LoesungenNode, and
 * LoesungSpeichern14 turns them back into stones in Loesung14 while Matrix still holds the current
 * choice.
 */
#region Using-Anweisungen
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;

#endregion

namespace Pentakubus
{
    public partial class Form1 : Form
    {


        /// <summary>
        /// Resets the display and counters, then runs one complete search for each 14-of-18 piece
        /// choice. AnzahlLoesungen and the stored solutions add up across all choices, so the final
        /// count is the total for the figure. The loop ends early once Stop is true after a solve14
        /// call returns.
        /// </summary>
        public void loesung14()
        {
            clear2();
            btnloesung.BackColor = Color.Yellow;

            // LoesenIstFertig stays false and the browse buttons stay hidden while the search
            // runs; both are set back only at the end.
            this.LoesenIstFertig = false;
            this.btnVor.Visible = false;
            this.btnZurueck.Visible = false;

            lblLoesungenGefunden.Visible = true;
            lblLoesungenGefunden.Text = "0";
            AngezeigteLoesung = 0;
            btnloesung.Text = "STOP";
            AnzahlLoesungen = 0;
            // Fourteen slots, one per search depth: every matrix row covers exactly one of the 14
            // piece columns, so a full cover picks exactly 14 rows.
            LoesungenNode = new Node[14];
            sekunden = 0;
            minuten = 0;
            stunden = 0;
            timer1.Start();
            // Must run before the loop, which takes its bound from bin.Length (3060).
            nueberk14();

            for (int id = 0; id < bin.Length; id++)
            {
                // sortId is rebuilt for each choice before the matrix is built, because
                // MatrixErzeugen14 uses it to pick each piece's column.
                sortId = sortstring(id);
                MatrixErzeugen14(id);
                knotenErzeugen14();
                solve14();
                // Stop is checked here only, after solve14 has returned for the current choice.
                if (Stop == true)
                {
                    break;
                }
            }
            // Clears the flag so the next run is not cut short at its first choice.
            if (Stop == true)
            {
                Stop = false;
            }


            btnloesung.BackColor = Color.Green;
            // With one solution it is shown without browse buttons; with several, the first is
            // shown and the browse buttons appear.
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen14(0);
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Lösung " + Convert.ToString(AngezeigteLoesung + 1)
                    + " von " + Convert.ToString(AnzahlLoesungen);
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true; btnZurueck.Visible = true;
                lblLoesungenGefunden.Visible = true;
                LoesungAnzeigen14(0);
                lblLoesungenGefunden.Text = "Lösung " + Convert.ToString(AngezeigteLoesung + 1)
                    + " von " + Convert.ToString(AnzahlLoesungen);
            }
            else
            {
                // Reached when the count is zero after all choices, or after an early stop that
                // found nothing.
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Diese Figur hat keine Lösung!";
            }
            // The timer is stopped last, so the elapsed time covers the whole search and the
            // result display.
            LoesenIstFertig = true;
            btnloesung.Text = "START";
            this.timer1.Stop();
        }

        /// <summary>
        /// Fills bin with every 18-bit pattern that has exactly fourteen 1s, in ascending numeric
        /// order, as strings padded to 18 characters. There are C(18,14) = 3060 such patterns,
        /// which matches the array size exactly. Example: 16383 is the first hit and gives
        /// "000011111111111111", which leaves out the first four piece types.
        /// </summary>
        private void nueberk14()
        {

            bin = new string[3060]; int zaehler = 0;
            // 2^18 = 262144 covers every 18-bit value; Convert.ToString(i, 2) writes no leading
            // zeros, hence the padding below.
            string[] s = new string[262144];   //262144
            for (int i = 0; i < 262144; i++)
            {
                s[i] = Convert.ToString(i, 2);
            }


            for (int i = 0; i < s.Length; i++)
            {
                if (s[i].Count(c => c == '1') == 14)

                {
                    bin[zaehler] = s[i];
                    zaehler++;
                }
            }

            // String mit führenden nullen auffüllen
            for (int i = 0; i < bin.Length; i++)
            {
                // Character k of each string later decides whether piece type k+1 is used, so
                // every string needs the full length of 18.
                while (bin[i].Length < 18)
                {
                    bin[i] = "0" + bin[i];
                }
            }
        }


        /// <summary>
        /// Numbers the marked board cells compactly. Buttonnummern maps a compact index to its
        /// 0-based button index, and ButtonnummernReverse maps back. At most 168 cells get a
        /// number, matching the 168 cell columns; marked cells past that stay unmapped. Example: if
        /// only buttons 3 and 7 are marked, Buttonnummern starts {3, 7} and ButtonnummernReverse[7]
        /// is 1.
        /// </summary>
        public void ButtonnummernUmrechnen14() //erstellt ein Array mit Buttonnummern
        {
            int z = 0;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i] == true && z < 168)
                {
                    Buttonnummern[z] = i;
                    ButtonnummernReverse[i] = z;
                    z++;
                }
            }
        }

        /// <summary>
        /// Builds the exact-cover matrix for the piece choice bin[binzaehler]. Each row is one
        /// placement of one entry of Steine and holds thirteen 1s: one in the piece's column and
        /// twelve in the columns of the cells it covers. AnzahlZeilen ends as the number of rows
        /// written.
        /// </summary>
        public void MatrixErzeugen14(int binzaehler)  
        {
            ButtonnummernUmrechnen14();  // Erstellen von Array buttonnummern[]


            // Entries of Steine that share an Id are all taken together below, so every entry of a
            // chosen type enters the matrix.
            Stein[] Steine = AusgangsSteineErzeugen();

            AnzahlZeilen = 0;
            // Allocated fresh for every choice, so rows from an earlier choice never remain; 182 =
            // 14 piece columns + 168 cell columns, and 200000 caps the row count.
            Matrix = new int[200000, 182];
            Stein[] figuren14 = new Stein[1000];
            int zaehler14 = 0;
            // The 18 blocks below differ only in position k and Id k+1: a '1' at position k of the
            // pattern adds every stone with Id k+1.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 1)
                    {
                        figuren14[zaehler14] = Steine[i].copy();
                        zaehler14++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 2)
                    {
                        figuren14[zaehler14] = Steine[i].copy();
                        zaehler14++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 3)
                    {
                        figuren14[zaehler14] = Steine[i].copy();
                        zaehler14++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 4)
                    {
                        figuren14[zaehler14] = Steine[i].copy();
                        zaehler14++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 5)
                    {
                        figuren14[zaehler14] = Steine[i].copy();
                        zaehler14++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 6)
                    {
                        figuren14[zaehler14] = Steine[i].copy();
                        zaehler14++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1) 
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 7)
                    {
                        figuren14[zaehler14] = Steine[i].copy();
                        zaehler14++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 8)
                    {
                        figuren14[zaehler14] = Steine[i].copy();
                        zaehler14++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1) 
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 9)
                    {
                        figuren14[zaehler14] = Steine[i].copy();
                        zaehler14++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1) 
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 10)
                    {
                        figuren14[zaehler14] = Steine[i].copy();
                        zaehler14++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1) 
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 11)
                    {
                        figuren14[zaehler14] = Steine[i].copy();
                        zaehler14++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1) 
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 12)
                    {
                        figuren14[zaehler14] = Steine[i].copy();
                        zaehler14++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1) 
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 13)
                    {
                        figuren14[zaehler14] = Steine[i].copy();
                        zaehler14++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 14)
                    {
                        figuren14[zaehler14] = Steine[i].copy();
                        zaehler14++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][14].ToString()) == 1) 
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 15)
                    {
                        figuren14[zaehler14] = Steine[i].copy();
                        zaehler14++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][15].ToString()) == 1) 
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 16)
                    {
                        figuren14[zaehler14] = Steine[i].copy();
                        zaehler14++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][16].ToString()) == 1) 
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 17)
                    {
                        figuren14[zaehler14] = Steine[i].copy();
                        zaehler14++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][17].ToString()) == 1) 
            {
                for (int i = 0; i < Steine.Length; i++)
                {
                    if (Steine[i].Id == 18)
                    {
                        figuren14[zaehler14] = Steine[i].copy();
                        zaehler14++;
                    }
                }
            }


            // Each stone is tested at Welt.Buttonanzahl successive positions; move() advances it
            // after every test, whether or not that position was kept.
            for (int g = 0; g < zaehler14; g++)
            {
                for (int j = 1; j <= Welt.Buttonanzahl; j++)
                {

                    // A row is written only if the stone lies inside the board and SteinIstInFigur
                    // accepts it, so every cell looked up below is expected to have a compact
                    // number.
                    if (figuren14[g].IstImSpielfeld() && SteinIstInFigur(figuren14[g]))
                    {
                        // The piece column comes from sortId rather than from the Id directly, so
                        // the 14 chosen types fill columns 0-13 in the order sortId gives; the
                        // value must lie in 1-14 to stay out of the cell columns.
                        Matrix[AnzahlZeilen, sortId[figuren14[g].Id-1] - 1] = 1;
                        // ButtonW values are 1-based button numbers, hence the -1; the compact
                        // cell index is then shifted by 14 past the piece columns. Example:
                        // ButtonW1 = 8 with ButtonnummernReverse[7] = 1 sets column 15.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[figuren14[g].ButtonW1 - 1] + 14] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[figuren14[g].ButtonW2 - 1] + 14] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[figuren14[g].ButtonW3 - 1] + 14] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[figuren14[g].ButtonW4 - 1] + 14] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[figuren14[g].ButtonW5 - 1] + 14] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[figuren14[g].ButtonW6 - 1] + 14] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[figuren14[g].ButtonW7 - 1] + 14] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[figuren14[g].ButtonW8 - 1] + 14] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[figuren14[g].ButtonW9 - 1] + 14] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[figuren14[g].ButtonW10 - 1] + 14] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[figuren14[g].ButtonW11 - 1] + 14] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[figuren14[g].ButtonW12 - 1] + 14] = 1;



                        AnzahlZeilen++;

                    }
                    figuren14[g].move();
                }
            }
        }

        /// <summary>
        /// Turns Matrix into the linked grid that solve14 walks. Header[0] is the root, Header[j+1]
        /// heads matrix column j, and each 1 in Matrix becomes a node linked vertically into its
        /// column and horizontally into its row. Header[k].row serves as the node count of column
        /// k.
        /// </summary>
        public void knotenErzeugen14()
        {
            //Erzeugen der Knotenmitte und der Spaltenköpfe
            Header = new Node[183];   // 182+1 HeaderNode

            // next[j] is the lowest node in column j so far, so rows are appended in matrix order;
            // it starts at the header itself.
            Node[] next = new Node[182]; // zum fortlaufenden einfügen unterhalb des Headers

            for (int i = 0; i < 183; i++)
            {
                Header[i] = new Node();
                Header[i].col = i;
            }

            // Verknüpfung der Header untereinander zu einer Liste
            Header[0].left = Header[182];
            // The root and the 182 headers form one ring. The loop below sets all other neighbour
            // links and leaves Header[0].left as set above.
            Header[182].right = Header[0];
            for (int i = 0; i < 182; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }
            // Zwischenspeicher ist Header
            for (int i = 0; i < 182; i++)
            {
                next[i] = Header[i + 1];
            }

            // Knoten an den Header anhängen

            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int z2 = 0;
                // Thirteen slots because every row holds exactly thirteen 1s (one piece column,
                // twelve cells); the linking loop below needs all thirteen filled.
                Node[] iii = new Node[13];  // zur Row-Liste
                for (int j = 0; j < 182; j++)
                {
                    if (Matrix[i, j] == 1)
                    {
                        next[j].insertbottom();
                        next[j] = next[j].bottom;
                        next[j].row = i;
                        iii[z2] = next[j];
                        z2++;
                        // Counts nodes per column; the index is j+1 because Header[0] is the root.
                        Header[j + 1].row++;
                    }
                }
                // Links the thirteen nodes into a ring. The two wrap-around links are rewritten on
                // every pass but end the same.
                for (int i2 = 0; i2 < 12; i2++)
                {
                    iii[i2].right = iii[i2 + 1];        // horizontale Verkettung 
                    iii[i2 + 1].left = iii[i2];
                    iii[0].left = iii[12];
                    iii[12].right = iii[0];
                }
            }

        }

        /// <summary>
        /// Recursive exact-cover search over the Header grid. Each level covers the column chosen
        /// by GetShortestColumn and tries each of its rows in turn. For each row it stores the row
        /// at depth i1, covers every other column that row touches, recurses, then restores those
        /// columns in reverse order before moving on. An empty header ring means every piece and
        /// cell column is covered, which is a complete solution.
        /// </summary>
        public void solve14()
        {
            // Lets queued window messages run, so the form stays responsive during the long search
            // on this thread.
            Application.DoEvents();


            if (Header[0].right == Header[0])
            {
                // Only the first 1000 solutions are stored; later ones are only counted.
                if (AnzahlLoesungen < 1000)
                {
                    LoesungSpeichern14(AnzahlLoesungen);
                }

                AnzahlLoesungen++;
                lblLoesungenGefunden.Text = Convert.ToString(AnzahlLoesungen);

                Application.DoEvents();


            }

            // A zero result ends this level without branching.
            if (GetShortestColumn(Header[0]) != 0)
            {
                Node c = Header[GetShortestColumn(Header[0])];
                // c leaves the ring before its rows are tried, so no deeper level can pick it
                // again.
                c.remove(Header);
                Node row = c.bottom;

                while (row != c)
                {
                    // i1 is the current depth, so LoesungenNode[0..i1-1] holds the rows chosen on
                    // the path to this level, which LoesungSpeichern14 reads.
                    LoesungenNode[i1] = row;

                    i1++;

                    // Walks right from the row and removes every other column it covers; the row's
                    // own column is already covered as c.
                    for (Node j = row.right; j != row; j = j.right)
                    {
                        Header[j.col].remove(Header);
                    }

                    solve14();

                    // Walks left, the reverse of the cover order, so each column goes back into
                    // the state it was removed from.
                    for (Node l = row.left; l != row; l = l.left)
                    {
                        Header[l.col].restore(Header);
                    }
                    row = row.bottom;
                    // Depth drops only after the row is undone; the slot is then overwritten by
                    // the next row tried.
                    i1--;


                }
                // c is restored last, mirroring its removal first, so the caller sees the grid as
                // it was.
                c.restore(Header);

            }
        }
       
        /// <summary>
        /// Converts the 14 rows in LoesungenNode into stones for Loesung14[loesungsnummer]. It
        /// reads Matrix, so it must run while Matrix still belongs to the choice being solved, as
        /// the call from solve14 ensures.
        /// </summary>
        public void LoesungSpeichern14(int loesungsnummer)
        {
            int[] intbuttonarray = new int[12];

            Stein Stein1 = new Stein(); Stein Stein2 = new Stein(); Stein Stein3 = new Stein(); Stein Stein4 = new Stein();
            Stein Stein5 = new Stein(); Stein Stein6 = new Stein(); Stein Stein7 = new Stein(); Stein Stein8 = new Stein();
            Stein Stein9 = new Stein(); Stein Stein10 = new Stein(); Stein Stein11 = new Stein(); Stein Stein12 = new Stein();
            Stein Stein13 = new Stein(); Stein Stein14 = new Stein();
            // Every slot gets a new Stein first, so a slot the switch below does not set still
            // holds an empty stone.
            Loesung14[loesungsnummer] = new EineLoesung14
                (   Stein1, Stein2, Stein3, Stein4, Stein5, Stein6, Stein7, Stein8,
                    Stein9, Stein10, Stein11, Stein12, Stein13, Stein14);
            for (int i = 0; i < 14; i++)
            {
                Stein loesungsstein = new Stein();
                int j = 0;
                // The last 1 in columns 0-13 sets the Id, so the stored Id is the column position
                // plus one, the value sortId gave the piece.
                for (int g = 0; g < 14; g++)
                {
                    if (Matrix[LoesungenNode[i].row, g] == 1)
                    {
                        loesungsstein.Id = g + 1;

                    }
                }
                // Cell columns are scanned in ascending order, so ButtonW1 to ButtonW12 come out
                // ordered by compact cell index.
                for (int g = 14; g < 182; g++)
                {
                    if (Matrix[LoesungenNode[i].row, g] == 1)
                    {
                        // Back to a 1-based button number. Example: column 15 gives
                        // Buttonnummern[1] + 1.
                        intbuttonarray[j] = Buttonnummern[g - 14] + 1;
                        j++;

                    }
                }
                loesungsstein.ButtonW1 = intbuttonarray[0];
                loesungsstein.ButtonW2 = intbuttonarray[1];
                loesungsstein.ButtonW3 = intbuttonarray[2];
                loesungsstein.ButtonW4 = intbuttonarray[3];
                loesungsstein.ButtonW5 = intbuttonarray[4];
                loesungsstein.ButtonW6 = intbuttonarray[5];
                loesungsstein.ButtonW7 = intbuttonarray[6];
                loesungsstein.ButtonW8 = intbuttonarray[7];
                loesungsstein.ButtonW9 = intbuttonarray[8];
                loesungsstein.ButtonW10 = intbuttonarray[9];
                loesungsstein.ButtonW11 = intbuttonarray[10];
                loesungsstein.ButtonW12 = intbuttonarray[11];
                // Puts the stone into the slot named by its Id; an Id outside 1-14 matches no
                // case.
                switch (loesungsstein.Id)
                {
                    case 1:
                        {
                            Loesung14[loesungsnummer].Stein1 = loesungsstein.copy();
                            break;
                        }
                    case 2:
                        {
                            Loesung14[loesungsnummer].Stein2 = loesungsstein.copy();
                            break;
                        }
                    case 3:
                        {
                            Loesung14[loesungsnummer].Stein3 = loesungsstein.copy();
                            break;
                        }
                    case 4:
                        {
                            Loesung14[loesungsnummer].Stein4 = loesungsstein.copy();
                            break;
                        }
                    case 5:
                        {
                            Loesung14[loesungsnummer].Stein5 = loesungsstein.copy();
                            break;
                        }
                    case 6:
                        {
                            Loesung14[loesungsnummer].Stein6 = loesungsstein.copy();
                            break;
                        }
                    case 7:
                        {
                            Loesung14[loesungsnummer].Stein7 = loesungsstein.copy();
                            break;
                        }
                    case 8:
                        {
                            Loesung14[loesungsnummer].Stein8 = loesungsstein.copy();
                            break;
                        }
                    case 9:
                        {
                            Loesung14[loesungsnummer].Stein9 = loesungsstein.copy();
                            break;
                        }
                    case 10:
                        {
                            Loesung14[loesungsnummer].Stein10 = loesungsstein.copy();
                            break;
                        }
                    case 11:
                        {
                            Loesung14[loesungsnummer].Stein11 = loesungsstein.copy();
                            break;
                        }
                    case 12:
                        {
                            Loesung14[loesungsnummer].Stein12 = loesungsstein.copy();
                            break;
                        }
                    case 13:
                        {
                            Loesung14[loesungsnummer].Stein13 = loesungsstein.copy();
                            break;
                        }
                    case 14:
                        {
                            Loesung14[loesungsnummer].Stein14 = loesungsstein.copy();
                            break;
                        }


                }
            }
        }
    }
}
