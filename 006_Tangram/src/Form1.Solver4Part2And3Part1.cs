/*
 * Builds and solves exact-cover problems for placing pieces (Stein) on the fields of a figure.
 * Each 14-character 0/1 string in bin selects groups of Stein placements. Each selected Stein is
 * stepped through positions, and every position that passes IstImSpielfeld and SteinIstInFigur
 * becomes a row of Matrix. knotenErzeugen then turns the rows into a circular linked grid under
 * Header, and solve recursively covers columns, saving the rows of each complete cover. The steps
 * share fields (Matrix, AnzahlZeilen, Header, LoesungenNode, i1, sortId, Buttonnummern,
 * ButtonnummernReverse), so for each combination they must run in order: sortId, then
 * MatrixErzeugen, knotenErzeugen, solve.
 */
using System;
using System.Drawing;                                            //Die Farbe der Buttons ändern
using System.Linq;
using System.Windows.Forms;                                      //Für Zugriff auf Buttons, etc.
using System.IO;                                                 //Eingabe- und Ausgabeströme
using System.Drawing.Drawing2D;

namespace Tangram
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills Matrix with one row per valid placement of every Stein whose group is switched on
        /// in bin[binzaehler], and leaves the number of rows in AnzahlZeilen.
        /// </summary>
        public void MatrixErzeugen4(int binzaehler)                            //Erstellt ein Rechteck aus 1en und 0en zum rechnen
        {
            // Must run before the rows are built, because each field column below is looked up
            // through ButtonnummernReverse.
            ButtonnummernUmrechnen4();      
            // The first constructor argument is the group number (1 to 14) that one character of
            // bin switches on below; the remaining sixteen values are passed to Stein as they
            // stand.
            Stein aa = new Stein(1,1,6,1,7,2,2,2,3,2,5,2,8,3,1,3,4);
            Stein ab = new Stein(1,1,1,1,2,1,7,1,8,2,5,2,6,2,11,2,12);
            Stein ac = new Stein(1,1,3,1,4,2,1,2,2,2,7,2,8,3,5,3,6);
            Stein ad = new Stein(1,1,6,1,7,1,9,1,12,2,2,2,3,2,5,2,8);
            Stein ae = new Stein(2,1,1,1,2,1,5,1,6,1,7,1,8,1,11,1,12);
            Stein af = new Stein(2,1,2,1,3,2,1,2,2,2,3,2,4,3,1,3,4);
            Stein ag = new Stein(2,1,2,1,3,1,5,1,6,1,7,1,8,1,9,1,12);
            Stein ah = new Stein(2,1,3,1,4,2,1,2,2,2,3,2,4,3,1,3,2);
            Stein ai = new Stein(3,1,2,1,3,2,1,2,2,2,7,2,8,3,5,3,8);
            Stein aj = new Stein(3,1,6,1,7,1,11,1,12,2,1,2,2,2,5,2,8);
            Stein ak = new Stein(3,1,7,1,8,2,2,2,3,2,5,2,8,3,1,3,2);
            Stein al = new Stein(3,1,2,1,3,1,7,1,8,2,5,2,6,2,9,2,12);
            Stein am = new Stein(4,1,2,1,3,2,1,2,2,2,7,2,8,3,5,3,6);
            Stein an = new Stein(4,1,6,1,7,1,11,1,12,2,2,2,3,2,5,2,8);
            Stein ao = new Stein(4,1,3,1,4,2,1,2,2,2,7,2,8,3,5,3,8);
            Stein ap = new Stein(4,1,6,1,7,1,9,1,12,2,1,2,2,2,5,2,8);
            Stein aq = new Stein(4,1,7,1,8,2,2,2,3,2,5,2,8,3,1,3,4);
            Stein ar = new Stein(4,1,1,1,2,1,7,1,8,2,5,2,6,2,9,2,12);
            Stein @as = new Stein(4,1,6,1,7,2,2,2,3,2,5,2,8,3,1,3,2);
            Stein at = new Stein(4,1,2,1,3,1,7,1,8,2,5,2,6,2,11,2,12);
            Stein au = new Stein(5,1,6,1,7,2,1,2,2,2,3,2,4,2,5,2,8);
            Stein av = new Stein(5,1,1,1,2,1,3,1,4,2,1,2,2,2,7,2,8);
            Stein aw = new Stein(5,1,2,1,3,1,5,1,6,1,7,1,8,2,1,2,4);
            Stein ax = new Stein(5,1,1,1,2,1,7,1,8,2,5,2,6,2,7,2,8);
            Stein ay = new Stein(5,1,3,1,4,2,1,2,2,2,5,2,6,2,7,2,8);
            Stein az = new Stein(5,1,2,1,3,1,5,1,8,2,1,2,2,2,3,2,4);
            Stein ba = new Stein(5,1,1,1,2,1,3,1,4,1,7,1,8,2,5,2,6);
            Stein bb = new Stein(5,1,5,1,6,1,7,1,8,2,2,2,3,2,5,2,8);
            Stein bc = new Stein(6,1,1,1,2,1,7,1,8,2,1,2,2,2,5,2,8);
            Stein bd = new Stein(6,1,2,1,3,1,6,1,7,2,1,2,2,2,5,2,8);
            Stein be = new Stein(6,1,2,1,3,1,7,1,8,2,1,2,2,2,7,2,8);
            Stein bf = new Stein(6,1,2,1,3,1,7,1,8,2,1,2,4,2,5,2,8);
            Stein bg = new Stein(6,1,2,1,3,1,5,1,8,2,1,2,2,2,5,2,8);
            Stein bh = new Stein(6,1,2,1,3,1,7,1,8,2,1,2,2,2,5,2,6);
            Stein bi = new Stein(6,1,2,1,3,1,7,1,8,2,2,2,3,2,5,2,8);
            Stein bj = new Stein(6,1,3,1,4,1,7,1,8,2,1,2,2,2,5,2,8);
            Stein bk = new Stein(7,1,2,1,3,1,7,1,8,2,1,2,2,2,3,2,4);
            Stein bl = new Stein(7,1,1,1,2,1,3,1,4,1,7,1,8,2,5,2,8);
            Stein bm = new Stein(7,1,5,1,6,1,7,1,8,2,1,2,2,2,5,2,8);
            Stein bn = new Stein(7,1,2,1,3,2,1,2,2,2,5,2,6,2,7,2,8);
            Stein bo = new Stein(7,1,2,1,3,1,7,1,8,2,5,2,6,2,7,2,8);
            Stein bp = new Stein(7,1,7,1,8,2,1,2,2,2,3,2,4,2,5,2,8);
            Stein bq = new Stein(7,1,1,1,2,1,3,1,4,2,1,2,2,2,5,2,8);
            Stein br = new Stein(7,1,2,1,3,1,5,1,6,1,7,1,8,2,1,2,2);
            Stein bs = new Stein(8,1,7,1,8,2,2,2,3,2,5,2,6,2,7,2,8);
            Stein bt = new Stein(8,1,3,1,4,2,1,2,2,2,3,2,4,2,5,2,8);
            Stein bu = new Stein(8,1,1,1,2,1,3,1,4,1,5,1,8,2,1,2,2);
            Stein bv = new Stein(8,1,2,1,3,1,5,1,6,1,7,1,8,2,5,2,6);
            Stein bw = new Stein(8,1,2,1,3,2,1,2,2,2,3,2,4,2,7,2,8);
            Stein bx = new Stein(8,1,1,1,2,1,3,1,4,1,7,1,8,2,1,2,4);
            Stein by = new Stein(8,1,1,1,2,1,5,1,6,1,7,1,8,2,5,2,8);
            Stein bz = new Stein(8,1,6,1,7,2,1,2,2,2,5,2,6,2,7,2,8);
            Stein ca = new Stein(9,1,1,1,2,1,3,1,4,1,7,1,8,2,1,2,2);
            Stein cb = new Stein(9,1,2,1,3,1,5,1,6,1,7,1,8,2,5,2,8);
            Stein cc = new Stein(9,1,7,1,8,2,1,2,2,2,5,2,6,2,7,2,8);
            Stein cd = new Stein(9,1,2,1,3,2,1,2,2,2,3,2,4,2,5,2,8);
            Stein ce = new Stein(10,1,2,1,3,1,5,1,8,2,1,2,2,2,7,2,8);
            Stein cf = new Stein(10,1,2,1,3,1,7,1,8,2,1,2,4,2,5,2,6);
            Stein cg = new Stein(10,1,1,1,2,1,7,1,8,2,2,2,3,2,5,2,8);
            Stein ch = new Stein(10,1,3,1,4,1,6,1,7,2,1,2,2,2,5,2,8);
            Stein ci = new Stein(11,1,1,1,2,1,3,1,4,1,5,1,8,2,1,2,4);
            Stein cj = new Stein(11,1,1,1,2,1,5,1,6,1,7,1,8,2,5,2,6);
            Stein ck = new Stein(11,1,6,1,7,2,2,2,3,2,5,2,6,2,7,2,8);
            Stein cl = new Stein(11,1,3,1,4,2,1,2,2,2,3,2,4,2,7,2,8);
            Stein cm = new Stein(12,1,3,1,4,2,1,2,2,2,3,2,4,3,1,3,4);
            Stein cn = new Stein(12,1,1,1,2,1,5,1,6,1,7,1,8,1,9,1,12);
            Stein co = new Stein(12,1,2,1,3,2,1,2,2,2,3,2,4,3,1,3,2);
            Stein cp = new Stein(12,1,2,1,3,1,5,1,6,1,7,1,8,1,11,1,12);
            Stein cq = new Stein(13,1,1,1,2,1,3,1,4,1,5,1,6,1,7,1,8);
            Stein cr = new Stein(13,1,1,1,2,1,3,1,4,2,1,2,2,2,3,2,4);
            Stein cs = new Stein(14,1,2,1,3,1,7,1,8,2,1,2,2,2,5,2,8);
            // Fresh matrix per call: columns 0 to 3 mark which of the four piece slots a row uses,
            // columns 4 to 35 mark the 32 compacted fields.
            AnzahlZeilen = 0;
            Matrix = new int[10000,36];
            // The groups hold 4, 4, 4, 8, 8, 8, 8, 8, 4, 4, 4, 4, 2 and 1 stones, so at most 71
            // slots are filled.
            Stein[] Sammlung = new Stein[100];      //Sammelkiste für die Steine
            int zeiger = 0;                         //Zeigt auf die Plätze in der Sammelkiste, die frei sind.

            // Character k of the binary string is '0' or '1' and switches on group k+1; for
            // example "00000000000111" selects only groups 12, 13 and 14.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                Sammlung[zeiger] = aa;
                zeiger++;
                Sammlung[zeiger] = ab;
                zeiger++;
                Sammlung[zeiger] = ac;
                zeiger++;
                Sammlung[zeiger] = ad;
                zeiger++;

            }
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                Sammlung[zeiger] = ae;
                zeiger++;
                Sammlung[zeiger] = af;
                zeiger++;
                Sammlung[zeiger] = ag;
                zeiger++;
                Sammlung[zeiger] = ah;
                zeiger++;

            }
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                Sammlung[zeiger] = ai;
                zeiger++;
                Sammlung[zeiger] = aj;
                zeiger++;
                Sammlung[zeiger] = ak;
                zeiger++;
                Sammlung[zeiger] = al;
                zeiger++;

            }
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                Sammlung[zeiger] = am;
                zeiger++;
                Sammlung[zeiger] = an;
                zeiger++;
                Sammlung[zeiger] = ao;
                zeiger++;
                Sammlung[zeiger] = ap;
                zeiger++;
                Sammlung[zeiger] = aq;
                zeiger++;
                Sammlung[zeiger] = ar;
                zeiger++;
                Sammlung[zeiger] = @as;
                zeiger++;
                Sammlung[zeiger] = at;
                zeiger++;

            }
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                Sammlung[zeiger] = au;
                zeiger++;
                Sammlung[zeiger] = av;
                zeiger++;
                Sammlung[zeiger] = aw;
                zeiger++;
                Sammlung[zeiger] = ax;
                zeiger++;
                Sammlung[zeiger] = ay;
                zeiger++;
                Sammlung[zeiger] = az;
                zeiger++;
                Sammlung[zeiger] = ba;
                zeiger++;
                Sammlung[zeiger] = bb;
                zeiger++;            
            }
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                Sammlung[zeiger] = bc;
                zeiger++;
                Sammlung[zeiger] = bd;
                zeiger++;
                Sammlung[zeiger] = be;
                zeiger++;
                Sammlung[zeiger] = bf;
                zeiger++;
                Sammlung[zeiger] = bg;
                zeiger++;
                Sammlung[zeiger] = bh;
                zeiger++;
                Sammlung[zeiger] = bi;
                zeiger++;
                Sammlung[zeiger] = bj;
                zeiger++;

            }
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                Sammlung[zeiger] = bk;
                zeiger++;
                Sammlung[zeiger] = bl;
                zeiger++;
                Sammlung[zeiger] = bm;
                zeiger++;
                Sammlung[zeiger] = bn;
                zeiger++;
                Sammlung[zeiger] = bo;
                zeiger++;
                Sammlung[zeiger] = bp;
                zeiger++;
                Sammlung[zeiger] = bq;
                zeiger++;
                Sammlung[zeiger] = br;
                zeiger++;

            }
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                Sammlung[zeiger] = bs;
                zeiger++;
                Sammlung[zeiger] = bt;
                zeiger++;
                Sammlung[zeiger] = bu;
                zeiger++;
                Sammlung[zeiger] = bv;
                zeiger++;
                Sammlung[zeiger] = bw;
                zeiger++;
                Sammlung[zeiger] = bx;
                zeiger++;
                Sammlung[zeiger] = by;
                zeiger++;
                Sammlung[zeiger] = bz;
                zeiger++;

            }
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                Sammlung[zeiger] = ca;
                zeiger++;
                Sammlung[zeiger] = cb;
                zeiger++;
                Sammlung[zeiger] = cc;
                zeiger++;
                Sammlung[zeiger] = cd;
                zeiger++;

            }
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                Sammlung[zeiger] = ce;
                zeiger++;
                Sammlung[zeiger] = cf;
                zeiger++;
                Sammlung[zeiger] = cg;
                zeiger++;
                Sammlung[zeiger] = ch;
                zeiger++;

            }
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                Sammlung[zeiger] = ci;
                zeiger++;
                Sammlung[zeiger] = cj;
                zeiger++;
                Sammlung[zeiger] = ck;
                zeiger++;
                Sammlung[zeiger] = cl;
                zeiger++;
    
            }
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                Sammlung[zeiger] = cm;
                zeiger++;
                Sammlung[zeiger] = cn;
                zeiger++;
                Sammlung[zeiger] = co;
                zeiger++;
                Sammlung[zeiger] = cp;
                zeiger++;

            }
            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                Sammlung[zeiger] = cq;
                zeiger++;
                Sammlung[zeiger] = cr;
                zeiger++;

            }
            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                Sammlung[zeiger] = cs;
                zeiger++;
            }
            // Only the first zeiger slots were filled, so the loop stops there.
            for(int i = 0;i < zeiger;i++)
            {
                // Each Stein is tried at Welt.Buttonanzahl / 2 successive positions. The Steins
                // are created fresh in every call, so the moves never carry over into the next
                // combination.
                for (int j = 1; j <= Welt.Buttonanzahl / 2; j++)
                {
                    if (Sammlung[i].IstImSpielfeld() && SteinIstInFigur(Sammlung[i]))
                    {
                        // sortId maps the stone's Id to its slot 1 to 4 for this combination;
                        // subtracting 1 gives piece column 0 to 3.
                        Matrix[AnzahlZeilen,sortId[Sammlung[i].Id - 1] - 1] = 1;                       //Stein 1/2/3/4
                        // ButtonW values are 1-based field numbers: minus 1 gives the field index,
                        // ButtonnummernReverse compacts it, and +4 skips the piece columns.
                        // Example: ButtonW1 = 10 gives field 9; if ButtonnummernReverse[9] = 2,
                        // column 6 is set.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Sammlung[i].ButtonW1 - 1] + 4] = 1;   //Alle anderen
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Sammlung[i].ButtonW2 - 1] + 4] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Sammlung[i].ButtonW3 - 1] + 4] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Sammlung[i].ButtonW4 - 1] + 4] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Sammlung[i].ButtonW5 - 1] + 4] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Sammlung[i].ButtonW6 - 1] + 4] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Sammlung[i].ButtonW7 - 1] + 4] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Sammlung[i].ButtonW8 - 1] + 4] = 1;
                        // The row is kept only for positions that passed both checks. Every kept
                        // row has one piece column and the eight field columns of that position.
                        AnzahlZeilen++;
                    }
                    // move() runs after every attempt, whether or not a row was written, so the
                    // next iteration tests the next position.
                    Sammlung[i].move();  
                }
                
            }

            
        }
        /// <summary>
        /// Converts the AnzahlZeilen rows of Matrix into the linked node grid used by solve4. It
        /// must be called after MatrixErzeugen4 and before solve4.
        /// </summary>
        public void knotenErzeugen4()
        {
            // Header[0] is the root. Header[j + 1] heads matrix column j, which is why every
            // column access below adds 1.
            Header = new Node[37];
            Node[] knoten = new Node[36];
            int Bitanzahl = 0;

            for (int i = 0; i < 37; i++)        //Header-Knoten erzeugen: Wurzel und ein Kopf je Spalte
            {
                Header[i] = new Node();
                Header[i].col = i;
            }
            // Closing the ring lets the header list be walked from the root in both directions and
            // lets it collapse to the root alone once every column is covered.
            Header[0].left = Header[36];        //Anfangs- und Endknoten werden verbunden.
            Header[36].right = Header[0];
            for (int i = 0; i < 36; i++)        //Header-Knoten werden miteinander verknüpft.
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }
            // knoten[i] always points at the lowest node of column i so far, so new entries are
            // appended in row order.
            for (int i = 0; i < 36; i++)        //knoten[i] beginnt beim Kopf von Spalte i
            {
                knoten[i] = Header[i + 1];
            }
            for (int i = 0; i < AnzahlZeilen; i++)  //i hält den Wert der momentanen Zeile
            {
                int w = 0;                      //Zählt die 1en in einer Zeile
                // A row has one piece entry plus eight field entries, so nine slots are enough.
                Node[] xys = new Node[9];       //Die Knoten der Einträge von Zeile i
                Bitanzahl = 0;
                for (int j = 0; j < 36; j++)    //j hält den Wert der momentanen Spalte
                {
                    if (Matrix[i, j] == 1)
                    {
                        // Appends a node below the current last node of column j, then advances
                        // knoten[j] to it and records which matrix row it came from.
                        knoten[j].insertbottom();
                        knoten[j] = knoten[j].bottom;
                        knoten[j].row = i;
                        xys[w] = knoten[j];
                        w++;
                        // The header's row field serves as the count of nodes in its column.
                        Header[j + 1].row++;
                        Bitanzahl++;
                    }
                }
                
                //Jetzt werden die Knoten der Zeile waagerecht miteinander verknüpft
                for (int k = 0; k < Bitanzahl - 1; k++)
                {
                    // Links the nodes of row i left to right in column order.
                    xys[k].right = xys[k + 1];
                    xys[k + 1].left = xys[k];
                }
                // Closing the row into a ring lets solve4 visit every other node of a row,
                // starting from any node and going either way.
                xys[0].left = xys[Bitanzahl - 1];
                xys[Bitanzahl - 1].right = xys[0];
            }
        }
        /// <summary>
        /// Recursive exact-cover search over the Header grid. Each complete cover picks one row per
        /// piece slot so that every field column is used exactly once.
        /// </summary>
        public void solve4()
        {
            // Only the root is left in the header ring, so all 36 columns are covered and the rows
            // in LoesungenNode[0..i1-1] form a solution.
            if (Header[0].right == Header[0])
            {
                // Only the first 1000 solutions are stored, but all of them are counted.
                if (AnzahlLoesungen < 1000)
                     LoesungSpeichern4(AnzahlLoesungen);
                AnzahlLoesungen++;
                lblGefundeneLoesungen.Text = AnzahlLoesungen.ToString(); ;
                // Keeps the window responsive during the long search, so the label repaints and
                // button clicks are handled.
                Application.DoEvents();
            }
            // After a solution, control still reaches this check. A returned index of 0 (the root)
            // means no column is left, and the branch ends.
            if (GetShortestColumn(Header[0]) != 0)
            {
                Node c = Header[GetShortestColumn(Header[0])];

                // The chosen column is covered before its rows are tried, so no other row can also
                // fill it.
                c.remove(Header);
                Node r = c.bottom;
                while (r != c)
                {
                    // i1 is the current depth; LoesungenNode holds the chosen row at each depth
                    // and is read by LoesungSpeichern4.
                    LoesungenNode[i1] = r;
                    i1++;
                    // Choosing row r also covers every other column that r occupies, walking to
                    // the right.
                    for (Node j = r.right; j != r; j = j.right)
                    {
                        Header[j.col].remove(Header);
                    }
                    solve4();
                    // Uncovers walking to the left, the reverse of the covering order. The links
                    // must be restored in exactly the reverse order of removal, or the grid would
                    // not return to its previous state.
                    for (Node j = r.left; j != r; j = j.left)
                    {
                        Header[j.col].restore(Header);
                    }
                    // Moves to the next candidate row and pops it from the depth stack before
                    // trying it.
                    r = r.bottom;
                    i1--;
                }
                // Uncovering the chosen column last returns the grid to its state on entry.
                c.restore(Header);
            }
        }
        /// <summary>
        /// Converts the four rows in LoesungenNode[0..3] back into four Stein objects stored in
        /// Loesung4[loesungsnummer], placed by piece slot.
        /// </summary>
        public void LoesungSpeichern4(int loesungsnummer)
        {
            int[] aaa = new int[8];                         //Buttonnummern buffern
            Stein Stein1 = new Stein();
            Stein Stein2 = new Stein();
            Stein Stein3 = new Stein();
            Stein Stein4 = new Stein();
            // The entry is first filled with empty Steins, so a slot that no row fills still holds
            // an object.
            Loesung4[loesungsnummer] = new EineLoesung4(Stein1, Stein2, Stein3, Stein4);
            for (int i = 0; i < 4; i++)
            {
                Stein aktuell = new Stein();
                int w = 0;
                // The set column among 0 to 3 gives the slot, so Id here is the slot number 1 to 4
                // and not the group number.
                for (int j = 0; j < 4; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        aktuell.Id = j + 1 ;
                    }
                }

                // Field columns are read left to right, so aaa receives the eight fields in
                // ascending compact order; w reaches 8 for a full row.
                for (int k = 4; k < 36; k++)
                {
                    if (Matrix[LoesungenNode[i].row, k] == 1)
                    {
                        // This reverses the mapping in MatrixErzeugen4. Example: column 6 gives
                        // Buttonnummern[2], for example 9, and +1 restores the 1-based number 10.
                        aaa[w] = Buttonnummern[k - 4]+1;                  //+1: Den Programmer ein gefälliger Wert. Die Umrechnung darf erst am Schluss vorgenommen werden.
                        w++;                                    //Hier liegt also intern die Felderposition + 1
                    }   
                    
                }
                aktuell.ButtonW1 = aaa[0];
                aktuell.ButtonW2 = aaa[1];
                aktuell.ButtonW3 = aaa[2];
                aktuell.ButtonW4 = aaa[3];
                aktuell.ButtonW5 = aaa[4];
                aktuell.ButtonW6 = aaa[5];
                aktuell.ButtonW7 = aaa[6];
                aktuell.ButtonW8 = aaa[7];

                // Each row fills the solution slot that matches its piece column.
                switch (aktuell.Id)
                {
                    case 1:
                        Loesung4[loesungsnummer].Stein1 = aktuell.copy();
                        break;
                    case 2:
                        Loesung4[loesungsnummer].Stein2 = aktuell.copy();
                        break;
                    case 3:
                        Loesung4[loesungsnummer].Stein3 = aktuell.copy();
                        break;
                    case 4:
                        Loesung4[loesungsnummer].Stein4 = aktuell.copy();
                        break;
                }
            }
        }

        /// <summary>
        /// Runs the three-piece search over every combination in bin, then shows the result or a
        /// no-solution message.
        /// </summary>
        public void LoesungErrechnen3()            //Hier will das STOP-Zeichen behandelt werden und also alle Versuche abgebrochen werden.
        {
            // Switches the interface to its running state; the start button shows STOP while the
            // search runs.
            btnStart.BackColor = Color.Yellow;
            LoesenIstFertig = false;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;
            btnStart.Text = "STOP";
            // A three-piece solution consists of exactly three chosen rows, one per depth.
            LoesungenNode = new Node[3];        //Initialisierung hier ist besser als im Dancing
            // bin must be filled before the loop, which runs once for each of its 364
            // combinations.
            nueberk3();
            for (int i = 0; i < bin.Length; i++)
            {
                // The piece slot mapping must belong to combination i before that combination's
                // matrix is built.
                sortId = sortstring(i);
                MatrixErzeugen3(i);
                knotenErzeugen3();
                solve3();
                // Stop is tested only after the search for a whole combination has finished.
                if (Stop) break;
            }
            if (Stop)
            {
                Stop = false;
                btnStart.Text = "START";
            }
            btnStart.BackColor = Color.Green;
            //Es folgt die Auswertung
            if (AnzahlLoesungen == 1)
            {
                // With one solution the navigation buttons stay hidden.
                LoesungAnzeigen3(0);
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblGefundeneLoesungen.Visible = true;
                // Starts at the first stored solution; the navigation buttons are enabled for the
                // rest.
                LoesungAnzeigen3(0);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else
            {
                // Reached when AnzahlLoesungen is 0 after all combinations, including a run
                // stopped before any solution was found.
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!";
            }
            LoesenIstFertig = true;
            btnStart.Text = "START";
        }
        /// <summary>
        /// Shows stored solution i by passing each Stein's reId value together with each of its
        /// eight stored field numbers to anzeige.
        /// </summary>
        public void LoesungAnzeigen3(int i)
        {
            // i must index a stored entry of Loesung3.
            int[] loes = new int[3] {reId(Loesung3[i].Stein1),reId(Loesung3[i].Stein2),reId(Loesung3[i].Stein3)};


            anzeige(loes[0], Loesung3[i].Stein1.ButtonW1);
            anzeige(loes[0], Loesung3[i].Stein1.ButtonW2);
            anzeige(loes[0], Loesung3[i].Stein1.ButtonW3);
            anzeige(loes[0], Loesung3[i].Stein1.ButtonW4);
            anzeige(loes[0], Loesung3[i].Stein1.ButtonW5);
            anzeige(loes[0], Loesung3[i].Stein1.ButtonW6);
            anzeige(loes[0], Loesung3[i].Stein1.ButtonW7);
            anzeige(loes[0], Loesung3[i].Stein1.ButtonW8);

            anzeige(loes[1], Loesung3[i].Stein2.ButtonW1);
            anzeige(loes[1], Loesung3[i].Stein2.ButtonW2);
            anzeige(loes[1], Loesung3[i].Stein2.ButtonW3);
            anzeige(loes[1], Loesung3[i].Stein2.ButtonW4);
            anzeige(loes[1], Loesung3[i].Stein2.ButtonW5);
            anzeige(loes[1], Loesung3[i].Stein2.ButtonW6);
            anzeige(loes[1], Loesung3[i].Stein2.ButtonW7);
            anzeige(loes[1], Loesung3[i].Stein2.ButtonW8);

            anzeige(loes[2], Loesung3[i].Stein3.ButtonW1);
            anzeige(loes[2], Loesung3[i].Stein3.ButtonW2);
            anzeige(loes[2], Loesung3[i].Stein3.ButtonW3);
            anzeige(loes[2], Loesung3[i].Stein3.ButtonW4);
            anzeige(loes[2], Loesung3[i].Stein3.ButtonW5);
            anzeige(loes[2], Loesung3[i].Stein3.ButtonW6);
            anzeige(loes[2], Loesung3[i].Stein3.ButtonW7);
            anzeige(loes[2], Loesung3[i].Stein3.ButtonW8);

        }
        /// <summary>
        /// Builds the two-way mapping between board field indices and compact field numbers 0 to 23
        /// for the three-piece matrix.
        /// </summary>
        public void ButtonnummernUmrechnen3()
        {
            Buttonnummern = new int[24];
            ButtonnummernReverse = new int[Welt.Buttonanzahl];

            int ff = 0;       
            for (int i = 0; i < Welt.Zeilenanzahl * Welt.Spaltenanzahl; i++)
            {
                // Fields in the figure are numbered in board order, and only the first 24 are
                // mapped. Example: if fields 5, 6 and 9 are the first in the figure, Buttonnummern
                // becomes [5, 6, 9, ...] and ButtonnummernReverse[9] = 2. Unmapped fields keep the
                // default 0.
                if (Spielfeld[i] && ff < 24)
                {
                    Buttonnummern[ff] = i;
                    ButtonnummernReverse[i] = ff;
                    ff++;
                }
            }
            
        }
        /// <summary>
        /// Fills bin with all 14-character binary strings that contain exactly three '1'
        /// characters, in ascending numeric order.
        /// </summary>
        private void nueberk3()
        {
            // Each string picks three of the 14 groups, and there are 364 such choices.
            bin = new string[364];
            int zeiger = 0;
            string[] binn = new string[16384];    //Alle Zahlen von 0 bis 2^14(15). Es geht nicht um die wirklichen Zahlen, sondern um ihrer Bits.
            for (int i = 0; i < 16384; i++)
            {
                // Convert.ToString with base 2 writes no leading zeros, for example 7 becomes
                // "111".
                binn[i] = Convert.ToString(i, 2);         //Dezimal -> Binär
            }
            //Ich suche Binärzahlen mit 3 Einsen   14! / (3!(14-3)!) = 364
            for (int i = 0; i < binn.Length; i++)
            {
                // Numbers below 16384 need at most 14 bits, so every three-of-fourteen pattern
                // appears exactly once; the first one found is 7.
                if (binn[i].Count(c => c == '1') == 3 )
                {
                    bin[zeiger] = binn[i];                //Array binn wird durchsucht, alle Einsen Zahlen eingespeichert
                    zeiger++;                             //Und nach vorn geschoben, quasi zerquetscht
                }
            }
            // Left-padding makes character k always stand for the same bit. For example "111"
            // becomes "00000000000111", so character 0 is the highest bit.
            for (int i = 0; i < bin.Length; ++i) //Bits auffüllen auf 14
            {
                while (bin[i].Length < 14) 
                    bin[i] = '0' + bin[i];
            }
        }
    }
}
