/*
 * Finds every way to place three pieces on a board by exact cover with dancing links. For each
 * entry of bin, LoesungErrechnen3 builds the 0/1 Matrix, knotenErzeugen3 turns it into a
 * ring-linked node network under the Header array, and solve3 searches it recursively, passing
 * each full cover to LoesungSpeichern3. The methods share form fields: Matrix, Header,
 * LoesungenNode with its depth counter i1, AnzahlLoesungen, Loesung3 and the Stop flag. The
 * two-piece helpers list every 12-digit binary string with two ones, number the first ten usable
 * fields and draw a stored two-piece solution.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using System.Runtime.CompilerServices;
using System.Diagnostics.Eventing.Reader;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Remoting.Messaging;

namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        #region Algorythmus



        /// <summary>
        /// Header[0] is the root and Header[1..18] stand for matrix columns 0..17, so matrix column
        /// s belongs to Header[s+1].
        /// </summary>
        public void knotenErzeugen3() //erzeugt eine Kreislinken doppelt verketete Liste 
        {
            //Header erzeugen               

            Header = new Node[19];
            // Node1 holds the lowest node so far in each column, starting at the column header, so
            // every new node is appended below the previous one.
            Node[] Node1 = new Node[18];
            for (int i = 0; i < 19; i++)
            {
                Header[i] = new Node();
                Header[i].col = i;
            }
            // Closing the header row into a ring lets solve3 detect an empty row of columns by
            // Header[0].right pointing back to Header[0].
            Header[0].left = Header[18];
            Header[18].right = Header[0];

            for (int i = 0; i < 18; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }

            //Knoten erzeugen

            for (int o = 0; o < 18; o++)
            {
                Node1[o] = Header[o + 1];
            }

            for (int d = 0; d < AnzahlZeilen; d++)
            {
                int i = 0;
                Node[] nodes = new Node[6];
                for (int s = 0; s < 18; s++)
                {
                    if (Matrix[d, s] == 1)
                    {
                        Node1[s].insertbottom();
                        Node1[s] = Node1[s].bottom;
                        Node1[s].row = d;
                        nodes[i] = Node1[s];
                        i = i + 1;
                        // The header's row field is used as a node counter for its column, for
                        // example 4 after four matrix rows have a one in that column.
                        Header[s + 1].row = Header[s + 1].row + 1;
                    }
                }
                // Each matrix row must hold exactly six ones, one piece column among 0..2 plus
                // five field columns, because nodes has six slots and the links read nodes[0]
                // through nodes[5]. nodes[5].right wraps to nodes[0] to close the ring.
                for (int z = 0; z < 5; z++)
                {
                    nodes[z].right = nodes[z + 1];
                    nodes[z + 1].left = nodes[z];
                    nodes[0].left = nodes[5];
                    nodes[5].right = nodes[0];
                }
            }
        }

        /// <summary>
        /// Recursive exact-cover search: cover a column, try each row in it, cover that row's other
        /// columns, recurse, then undo in reverse order.
        /// </summary>
        public void solve3()
        {
            // Only the root is left, so every column is covered and the rows in LoesungenNode form
            // one solution.
            if (Header[0].right == Header[0])
            {
                // Only the first 1000 solutions are stored, but every one is counted.
                if (AnzahlLoesungen < 1000)
                {
                    LoesungSpeichern3(AnzahlLoesungen);
                }
                AnzahlLoesungen = AnzahlLoesungen + 1;              
                lblLoesungenGefunden.Text = (AnzahlLoesungen).ToString();                
                // Lets the STOP button and the count label react during the long search; once Stop
                // is set, GetShortestColumn returns 0 and solve3 unwinds.
                Application.DoEvents();                
            }
            if (GetShortestColumn(Header[0]) != 0)
            {
                // Branching on the column with the fewest remaining rows keeps the search tree
                // small.
                Node c = Header[GetShortestColumn(Header[0])];
                c.remove(Header);
                Node r = c.bottom;
                while (r != c)
                {
                    // i1 is the current depth; a full cover uses three rows, one per piece, which
                    // matches the three slots of LoesungenNode.
                    LoesungenNode[i1] = r;
                    i1 = i1 + 1;
                    for (Node j = r.right; j != r; j = j.right)
                    {
                        Node c2 = Header[j.col];
                        c2.remove(Header);
                    }
                    solve3();
                    // Restoring walks left, the reverse of the removal order, so each column is
                    // relinked into the exact state it was removed from.
                    for (Node j = r.left; j != r; j = j.left)
                    {
                        Node c2 = Header[j.col];
                        c2.restore(Header);
                    }
                    r = r.bottom;
                    i1 = i1 - 1;
                }
                c.restore(Header);
            }
        }
        /// <summary>
        /// Turns the three rows in LoesungenNode into three Stein records, filed by piece number.
        /// </summary>
        public void LoesungSpeichern3(int loesungsnummer) //speichert eine gefundene Lösung
        {
            int[] ButtonNummer = new int[5];

            Stein StA = new Stein();
            Stein StB = new Stein();
            Stein StC = new Stein();
            Loesung3[loesungsnummer] = new EineLoesung3(StA, StB, StC);

            for (int j = 0; j < 3; j++)
            {
                Stein ST = new Stein();
                int n = 0;
                // Columns 0..2 mark which piece the row places; a one in column 1 gives Id 2.
                for (int i = 0; i < 3; i++)
                {
                    if (Matrix[LoesungenNode[j].row, i] == 1)
                    {
                        ST.Id = i + 1;
                    }
                }
                for (int i = 3; i < 18; i++)
                {

                    if (Matrix[LoesungenNode[j].row, i] == 1)
                    {
                        // Field columns start at 3, so column i is field i-3. Example: column 5
                        // yields Buttonnummern[2]+1, a one-based button number.
                        ButtonNummer[n] = Buttonnummern[i - 3] + 1;
                        n = n + 1;
                    }
                }
                ST.ButtonW1 = ButtonNummer[0];
                ST.ButtonW2 = ButtonNummer[1];
                ST.ButtonW3 = ButtonNummer[2];
                ST.ButtonW4 = ButtonNummer[3];
                ST.ButtonW5 = ButtonNummer[4];
                // Filing by Id rather than by j keeps Stein1..Stein3 in piece order, whatever
                // order the search picked the rows in.
                switch (ST.Id)
                {
                    case 1:
                        Loesung3[loesungsnummer].Stein1 = ST.copy();
                        break;
                    case 2:
                        Loesung3[loesungsnummer].Stein2 = ST.copy();
                        break;
                    case 3:
                        Loesung3[loesungsnummer].Stein3 = ST.copy();
                        break;
                }
            }
        }
        /// <summary>
        /// Runs the search for every position in bin and adds up the solutions, then sets up the
        /// display.
        /// </summary>
        public void LoesungErrechnen3() //Löst die Platte
        {
            AnzahlLoesungen = 0;
            LoesenIstFertig = false;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            lblLoesungenGefunden.Visible = true;
            lblLoesungenGefunden.Text = "0";

            AngezeigteLoesung = 0;
            btnloesung.Text = "STOP";

            LoesungenNode = new Node[3];

            nueberk3();
            //Alle lösbaren Positionen durchsuchen 
            for (int a = 0; a < bin.Length; a++)
            {

                // sortId and the matrix for position a must be ready before knotenErzeugen3 reads
                // Matrix, and the nodes must exist before solve3 runs.
                sortId = sortstring(a);

                matrixErzeugen3(a);
                knotenErzeugen3();
                solve3();
                if (Stop)
                {
                    break;
                }
            }
            if (Stop)
            {
                Stop = false;
                btnloesung.Text = "START";
            }
            // With one solution only that one is shown; with several, btnVor and btnZurueck allow
            // paging, starting at solution 1.
            if (AnzahlLoesungen == 1)
            {
                anzeigendeLoesung(0);
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() 
                    + " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblLoesungenGefunden.Visible = true;
                anzeigendeLoesung(0);
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() 
                    + " von " + AnzahlLoesungen.ToString();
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

        #endregion
        #region 2x5+1
        #region Algorythmus und Lösen

        public void LoesungAnzeigen2(int i)
        {
            anzeige(reId(Loesung2[i].Stein1), Loesung2[i].Stein1.ButtonW1);
            anzeige(reId(Loesung2[i].Stein1), Loesung2[i].Stein1.ButtonW2);
            anzeige(reId(Loesung2[i].Stein1), Loesung2[i].Stein1.ButtonW3);
            anzeige(reId(Loesung2[i].Stein1), Loesung2[i].Stein1.ButtonW4);
            anzeige(reId(Loesung2[i].Stein1), Loesung2[i].Stein1.ButtonW5);

            anzeige(reId(Loesung2[i].Stein2), Loesung2[i].Stein2.ButtonW1);
            anzeige(reId(Loesung2[i].Stein2), Loesung2[i].Stein2.ButtonW2);
            anzeige(reId(Loesung2[i].Stein2), Loesung2[i].Stein2.ButtonW3);
            anzeige(reId(Loesung2[i].Stein2), Loesung2[i].Stein2.ButtonW4);
            anzeige(reId(Loesung2[i].Stein2), Loesung2[i].Stein2.ButtonW5);
        }



        #endregion
        #region Funktionen

        /// <summary>
        /// Fills bin with all 66 twelve-digit binary strings that contain exactly two ones, C(12,2)
        /// = 66, in ascending numeric order.
        /// </summary>
        private void nueberk2()
        {
            bin = new string[66];
            int y = 0;
            string[] str = new string[4096];
            for (int f = 0; f < 4096; f++)
            {
                str[f] = Convert.ToString(f, 2);
            }
            for (int i = 0; i < str.Length; i++)
            {
                if (str[i].Count(c => c == '1') == 2)
                {
                    bin[y] = str[i];
                    y++;
                }
            }
            for (int t = 0; t < bin.Length; t++)
            {
                // Convert.ToString leaves out leading zeros, so padding is needed: 3 gives "11",
                // which becomes "000000000011".
                while (bin[t].Length < 12)
                {
                    bin[t] = "0" + bin[t];
                }
            }
        }

        /// <summary>
        /// Maps the first ten playable fields to compact indices 0..9 and back. Buttons that are
        /// not taken keep 0 in ButtonnummernReverse, the same value as the first taken field.
        /// </summary>
        public void ButtonnummernUmrechnen2() //Gibt den nutzbaren Feldern Nummern
        {
            Buttonnummern = new int[10];
            ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int n = 0;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i] && n < 10)
                {
                    Buttonnummern[n] = i;
                    ButtonnummernReverse[i] = n;
                    n = n + 1;
                }

            }
        }

        #endregion
        #endregion
    }
}
