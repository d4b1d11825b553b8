/*
 * Counts and stores the ways to cover 42 board cells with seven pieces chosen from fifteen, using
 * a dancing-links exact-cover search. loesung7 first fills bin with every seven-of-fifteen mask
 * through nueberk7. Then, for each mask, it derives sortId, builds Matrix, turns Matrix into the
 * linked Header structure with knotenErzeugen7 and searches it with solve7. Matrix has 49 columns:
 * the first 7 stand for the chosen pieces and the other 42 for board cells, whose button indexes
 * ButtonnummernUmrechnen7 records in Buttonnummern. solve7 keeps the current partial cover in
 * LoesungenNode through the shared depth counter i1, and LoesungSpeichern7 turns a full cover into
 * an EineLoesung7 in Loesung7.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        #region dancing Links
        /// <summary>
        /// Runs the exact-cover search once for each choice of 7 of the 15 pieces and collects
        /// every solution across all choices in one running count. The UI is reset first, so that
        /// leftover navigation buttons from an earlier run cannot point into solutions that are
        /// being overwritten.
        /// </summary>
        public void loesung7()
        {
            // Stays false for the whole run and is set back to true only at the very end, after
            // the results are shown.
            this.LoesenIstFertig = false;
            // i1 is solve7's depth index into LoesungenNode, so it must start at 0 for the first
            // chosen row to land in slot 0.
            this.i1 = 0;
            this.btnVor.Visible = false;
            this.btnZurueck.Visible = false;
            this.AnzahlLoesungen = 0;
            this.AngezeigteLoesung = 0;
            this.btnStart.Text = @"STOP";
            this.btnStart.BackColor = Color.Yellow;
            this.lblGefundeneLoesungen.Text = @"Lösungen werden berechnet...";
            // Pumps the message loop so the STOP caption and label repaint before the long loop
            // starts.
            Application.DoEvents();
            // Seven slots suffice because each chosen row covers one of the seven piece columns,
            // so the search never goes more than seven rows deep.
            LoesungenNode = new Node[7];
            // Fills bin with the 6435 fifteen-character masks before the loop reads bin.Length.
            nueberk7();

            for (int i = 0; i < bin.Length; i++)
            {
                // For each mask, the links are rebuilt from scratch and searched, and solutions
                // from every mask add up in AnzahlLoesungen.
                sortId = sortstring(i);
                MatrixErzeugen7(i);
                knotenErzeugen7();
                solve7();

                // Checked after each mask so a stop also ends this outer loop, since solve7 itself
                // only returns.
                if (this.Stop == true)
                {
                    break;
                }
            }

            if (this.Stop == true)
            {
                // Cleared so that the next run does not halt at once.
                this.Stop = false;
                this.btnStart.Text = @"START";
            }
            this.btnStart.BackColor = Color.Green;

            // AnzahlLoesungen counts every solution found, even past the 1000 that solve7 stores.
            // With a single solution, AngezeigteLoesung is still 0, so the label reads "Lösung 1
            // von 1" and the navigation buttons stay hidden.
            if (this.AnzahlLoesungen == 1)
            {
                LoesungAnzeigen7(0);
                this.lblGefundeneLoesungen.Visible = true;
                this.lblGefundeneLoesungen.Text = @"Lösung " + (this.AngezeigteLoesung + 1).ToString() + @" von " + this.AnzahlLoesungen.ToString();
            }
            else if (this.AnzahlLoesungen > 1)
            {
                this.btnVor.Visible = true;
                this.btnZurueck.Visible = true;
                this.lblGefundeneLoesungen.Visible = true;
                LoesungAnzeigen7(0);
                this.lblGefundeneLoesungen.Text = @"Lösung " + (this.AngezeigteLoesung + 1).ToString() + @" von " + this.AnzahlLoesungen.ToString();
            }
            else
            {
                this.lblGefundeneLoesungen.Visible = true;
                this.lblGefundeneLoesungen.Text = @"Diese Figur hat keine Lösung!";
            }


            this.LoesenIstFertig = true;
            this.btnStart.Text = @"START";
            this.btnStart.BackColor = Color.Green;
        }
        /// <summary>
        /// Builds every 15-bit pattern with exactly seven 1s: C(15,7) = 6435, which fills
        /// zeigeBinäre exactly. Character n of a pattern selects the piece with Id n+1. For
        /// example, 127 gives "1111111", which is padded to "000000001111111" and selects pieces 9
        /// to 15.
        /// </summary>
        private void nueberk7()
        {
            var zeigeBinäre = new String[6435];
            int zaehler = 0;
            string[] zahlbin = new String[32768];

            int i;
            // 32768 = 2^15 covers every subset of the 15 pieces.
            for (i = 0; i < 32768; i++)
            {
                zahlbin[i] = Convert.ToString(i, 2);
            }

            for (i = 0; i < zahlbin.Length; i++)
            {
                // The ascending scan keeps bin in numeric order, so the last entry is 16256,
                // "11111110000000", which is padded to "011111110000000".
                if (zahlbin[i].Count(c => c == '1') == 7)
                {
                    zeigeBinäre[zaehler] = zahlbin[i];
                    zaehler++;
                }
            }

            int k = 0;
            while (k < zeigeBinäre.Length)
            {
                // Convert.ToString drops leading zeros. Padding to 15 characters keeps index 0
                // tied to piece 1 for every pattern.
                while (zeigeBinäre[k].Length < 15)
                    zeigeBinäre[k] = "0" + zeigeBinäre[k];

                k++;
            }

            // bin is replaced on every call, so the masks are rebuilt each run.
            bin = zeigeBinäre;
        }
        /// <summary>
        /// Maps the first 42 playable cells of Spielfeld, in ascending index order, to cell columns
        /// 0 to 41 (Buttonnummern) and back (ButtonnummernReverse). For example, if cells 3, 4 and
        /// 10 are the first true ones, Buttonnummern starts 3, 4, 10 and ButtonnummernReverse[10]
        /// is 2.
        /// </summary>
        public void ButtonnummernUmrechnen7()
        {
            Buttonnummern = new int[42];
            ButtonnummernReverse = new int[Welt.Buttonanzahl];
            var j = 0;

            for (var i = 0; i < (Welt.Zeilenanzahl * Welt.Spaltenanzahl); i++)
            {
                // The j < 42 guard keeps writes inside Buttonnummern, so later playable cells get
                // no column and their ButtonnummernReverse entry stays 0.
                if ((this.Spielfeld[i] == true) && (j < 42))
                {
                    Buttonnummern[j] = i;
                    ButtonnummernReverse[i] = j;
                    j++;
                }
            }
        }
        /// <summary>
        /// Rebuilds the dancing-links structure from Matrix. Header[0] is the root, Header[1] to
        /// Header[49] head Matrix columns 0 to 48, and all 50 sit in one circular left/right ring.
        /// </summary>
        public void knotenErzeugen7()
        {
            Node[] c = new Node[7 * 7];

            Header = new Node[50];

            int l = 0;
            int z;
            Node[] Reihe;

            for (int i = 0; i < 50; i++)
            {
                Header[i] = new Node();
                Header[i].col = i;
            }

            Header[0].left = Header[49];
            Header[49].right = Header[0];
            for (int i = 0; i < 49; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }
            // c[k] tracks the lowest node so far in Matrix column k, so each new 1 is appended
            // below it in row order.
            for (int i = 0; i < 49; i++)
            {
                c[i] = Header[i + 1];
            }

            for (int j = 0; j < AnzahlZeilen; j++)
            {
                z = 0;
                Reihe = new Node[10];
                l = 0;
                for (int k = 0; k < 49; k++)
                {
                    if (Matrix[j, k] == 1)
                    {
                        c[k].insertbottom();
                        c[k] = c[k].bottom;
                        c[k].row = j;
                        Reihe[z] = c[k];
                        z++;
                        // The header's row field is used as a count of the nodes in that column.
                        Header[k + 1].row++;
                        l++;

                    }
                }
                // Links the row's nodes left to right in column order.
                for (int i = 0; i < l - 1; i++)
                {
                    Reihe[i].right = Reihe[i + 1];
                    Reihe[i + 1].left = Reihe[i];
                }
                // Closing the ring lets solve7 walk a row from any node until it returns to that
                // node.
                Reihe[0].left = Reihe[l - 1];
                Reihe[l - 1].right = Reihe[0];
            }
        }
        /// <summary>
        /// Recursive exact-cover search. When only the root is left in the header ring, every
        /// column is covered and the rows in LoesungenNode form a solution. Otherwise it picks the
        /// column GetShortestColumn names, where 0 means there is none. It covers that column, then
        /// tries each row in it: it covers the row's other columns, recurses, and afterwards
        /// uncovers them again.
        /// </summary>
        public void solve7()
        {
            //Matrix ist leer, es wurde eine Lösung gefunden
            if (Header[0].right == Header[0])  
            {
                // Only the first 1000 solutions are stored, but counting goes on.
                if (this.AnzahlLoesungen < 1000)
                {
                    LoesungSpeichern7(this.AnzahlLoesungen);
                }
                
                this.AnzahlLoesungen++;
                this.lblGefundeneLoesungen.Text = this.AnzahlLoesungen.ToString();
                Application.DoEvents();
            }
            if (GetShortestColumn(Header[0]) != 0)
            {
                Node column = Header[GetShortestColumn(Header[0])];
                column.remove(Header);
                Node node = column.bottom;
                while (node != column)
                {
                    // Slots are overwritten at the same depth by the next row, so LoesungenNode[0]
                    // to LoesungenNode[i1 - 1] always hold the path to the current node.
                    LoesungenNode[i1] = node;
                    i1++;
                    for (Node n = node.right; n != node; n = n.right)
                    {
                        Header[n.col].remove(Header);
                    }

                    Application.DoEvents();
                    // After a stop, nothing on the way up is restored, and the loop in loesung7
                    // ends before the structure is used again.
                    if (Stop == true)
                    {
                        return;
                    }
                    else
                    {
                        solve7();
                    }
                    // Uncovering walks left, the reverse of the rightward covering order, so each
                    // column returns to the state it was removed from.
                    for (var p = node.left; p != node; p = p.left)
                    {
                        Header[p.col].restore(Header);
                    }
                    node = node.bottom;
                    i1--;
                }
                column.restore(Header);
            }
        }

        /// <summary>
        /// Converts the seven rows in LoesungenNode into an EineLoesung7 at the given index. Each
        /// row's 1 among columns 0 to 6 gives the Id, and its 1s among columns 7 to 48 give the
        /// buttons. For example, a 1 in column 9 is cell column 2, so Buttonnummern[2] + 1, a
        /// 1-based button number, is stored.
        /// </summary>
        public void LoesungSpeichern7(int loesungsnummer)
        {
            int[] BW = new int[6] { 0, 0, 0, 0, 0, 0 };
            var N1 = new Stein();
            var N2 = new Stein();
            var N3 = new Stein();
            var N4 = new Stein();
            var N5 = new Stein();
            var N6 = new Stein();
            var N7 = new Stein();

            // Starts with seven empty Stein objects, which the switch below replaces by Id.
            Loesung7[loesungsnummer] = new EineLoesung7(N1, N2, N3, N4, N5, N6, N7);

            for (int j = 0; j < 7; j++)
            {
                var Steinneu = new Stein();

                int l7 = 0;

                for (int k = 0; k < 7; k++)
                {
                    if (Matrix[LoesungenNode[j].row, k] == 1)
                    {
                        // This Id is the sorted column from 1 to 7 that sortId assigned, not the
                        // piece Id from 1 to 15.
                        Steinneu.Id = k + 1;
                    }
                }

                for (int m = 7; m < 49; m++)
                {
                    if (Matrix[LoesungenNode[j].row, m] == 1)
                    {
                        BW[l7] = Buttonnummern[m - 7] + 1;
                        l7++;
                    }
                }

                Steinneu.ButtonW1 = BW[0];
                Steinneu.ButtonW2 = BW[1];
                Steinneu.ButtonW3 = BW[2];
                Steinneu.ButtonW4 = BW[3];
                Steinneu.ButtonW5 = BW[4];
                Steinneu.ButtonW6 = BW[5];

                // Each chosen row covers a different piece column, so each Id from 1 to 7 occurs
                // once and each slot is filled once.
                switch (Steinneu.Id)
                {
                    case 1:
                        Loesung7[loesungsnummer].Stein1 = Steinneu.copy();
                        break;
                    case 2:
                        Loesung7[loesungsnummer].Stein2 = Steinneu.copy();
                        break;
                    case 3:
                        Loesung7[loesungsnummer].Stein3 = Steinneu.copy();
                        break;
                    case 4:
                        Loesung7[loesungsnummer].Stein4 = Steinneu.copy();
                        break;
                    case 5:
                        Loesung7[loesungsnummer].Stein5 = Steinneu.copy();
                        break;
                    case 6:
                        Loesung7[loesungsnummer].Stein6 = Steinneu.copy();
                        break;
                    case 7:
                        Loesung7[loesungsnummer].Stein7 = Steinneu.copy();
                        break;
                }
            }
        }
        #endregion
    }
}
