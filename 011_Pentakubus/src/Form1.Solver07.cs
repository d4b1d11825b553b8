/*
 * Solves a board-filling puzzle by trying every choice of 7 pieces out of 18 and running an
 * exact-cover search (Algorithm X over dancing links) for each choice. loesung7 drives the run:
 * nueberk7 lists the 31824 selections, then for each one sortString, MatrixErzeugen7,
 * knotenErzeugen7 and solve7 run in that order. They share state through form fields: Matrix,
 * Header, Buttonnummern, sortId, the search-depth array LoesungenNode and the solution counter.
 * Each solution is copied into Loesung7 while the matrix of its own selection is still loaded, and
 * the first one found is displayed at the end.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs the whole search on the UI thread and then shows the result. The label shows a
        /// running count during the search, and afterwards the text "solution n of m" or a
        /// no-solution message.
        /// </summary>
        public void loesung7()
        {
            clear2();
            btnloesung.BackColor = Color.Yellow;
            LoesenIstFertig = false;

            btnVor.Visible = false;
            btnZurueck.Visible = false;
            lblLoesungenGefunden.Visible = true;
            lblLoesungenGefunden.Text = "0";
            AngezeigteLoesung = 0;
            btnloesung.Text = "STOP";

            AnzahlLoesungen = 0;
            // Holds one matrix row per placed piece along the current search path, so it needs
            // exactly seven slots, one per piece column.
            LoesungenNode = new Node[7];

            //variables for time recording set to 0
            sekunden = 0;
            minuten = 0;
            stunden = 0;
            // The timer counts elapsed time only while this method runs. It is stopped after the
            // loop, including when the user stops the search early.
            timer1.Start();

            //preparations for solving
            nueberk7();

            //PROCEDURE =======================================================
            for (int i = 0; i < bin.Length; i++)
            {
                // sortId has to be set before MatrixErzeugen7, because the matrix uses it to
                // decide which of columns 0..6 each selected piece covers.
                sortId = sortstring(i);
                // Each pass rebuilds the matrix and the links from scratch. AnzahlLoesungen is not
                // reset here, so solution numbers keep counting across all 31824 selections.
                MatrixErzeugen7(i);
                //at this point the Matrix is loaded
                //now prepare the pointer
                knotenErzeugen7();
                //solve the task, that produces up to 1000 solutions
                solve7();
                // Stop is checked only between selections, so a stop request takes effect once the
                // current solve7 call has finished.
                if (Stop)
                {
                    break;
                }
            }
            // The flag is reset so that the next run does not end after its first selection.
            if (Stop) Stop = false;
            //PROCEDURE ends=====================================================
            btnloesung.BackColor = Color.Green;

            //different possibilities have to be differentiated
            if (AnzahlLoesungen == 1)
            {
                // Shows stored solution 0, the first one found, whether one or several solutions
                // exist.
                LoesungAnzeigen7(0);
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + (AnzahlLoesungen);
            }
            else if (AnzahlLoesungen > 1)
            {
                //activate the buttons for rolling forth and back
                btnVor.Visible = true;
                btnZurueck.Visible = true;

                lblLoesungenGefunden.Visible = true;

                LoesungAnzeigen7(0);
                lblLoesungenGefunden.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + (AnzahlLoesungen);
            }
            else
            {
                lblLoesungenGefunden.Visible = true;
                lblLoesungenGefunden.Text = "Diese Figur hat keine Lösung!";
            }

            // Marks the run as finished only after the display has been updated.
            LoesenIstFertig = true;
            btnloesung.Text = "START";

            //end the counting
            timer1.Stop();

        }

        //all 18-digit binary strings with exactly 7 ones
        private void nueberk7()
        {
            // C(18,7) = 31824, so the array holds exactly the number of matching values below
            // 2^18.
            bin = new string[31824];
            int e = 0;
            // Convert.ToString with base 2 gives no leading zeros, for example 5 becomes "101".
            // Strings with seven '1' characters therefore come out in ascending numeric order and
            // are padded afterwards.
            string[] x = new string[262144];//2^18

            for (int i = 0; i < 262144; i++)
            {
                x[i] = Convert.ToString(i, 2);
            }

            for (int i = 0; i < x.Length; i++)
            {
                // Counting '1' characters picks the selections of exactly 7 pieces. For example,
                // 127 is "1111111" and is padded to eleven zeros followed by seven ones, which
                // selects Ids 12 to 18.
                if (x[i].Count(c => c == '1') == 7)
                {
                    bin[e] = x[i];
                    e++;
                }
            }

            // Padding to 18 characters makes character k always stand for piece Id k+1, which is
            // how MatrixErzeugen7 reads it.
            for (int i = 0; i < bin.Length; i++)
            {
                while (bin[i].Length < 18)
                {
                    bin[i] = '0' + bin[i];
                }
            }
        }

        /// <summary>
        /// Numbers the board cells that are part of the playing field as 0..83 in ascending board
        /// order. Buttonnummern maps that compact number back to the board index, and
        /// ButtonnummernReverse maps the board index to the compact number.
        /// </summary>
        public void ButtonnummernUmrechnen7()
        {
            int e = 0;
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                // Cells after the 84th marked one are left unnumbered, so the matrix never gets
                // more than 84 cell columns.
                if (Spielfeld[i] && e < 84)
                {
                    // Buttonnummern erzeugen der Buttons, die im Spielfeld liegen von 0 .. 83
                    Buttonnummern[e] = i;
                    ButtonnummernReverse[i] = e;
                    e++;
                }
            }

        }



        /// <summary>
        /// Builds the exact-cover matrix for one selection. Columns 0..6 stand for the seven chosen
        /// pieces and columns 7..90 for the 84 field cells. Each row is one placement of one piece
        /// orientation: one piece column plus its 12 covered cells, 13 ones in total.
        /// </summary>
        public void MatrixErzeugen7(int binzaehler)
        {
            ButtonnummernUmrechnen7();
            Stein[] steinArray = AusgangsSteineErzeugen();
            AnzahlZeilen = 0;
            // The matrix is allocated afresh on every call, so no rows from the previous selection
            // remain. AnzahlZeilen marks how many rows are valid.
            Matrix = new Int32[200000, 91];
            Stein[] SteinArrayNEU = new Stein[1000];
            int zaehler = 0;
            // Character k of the selection string decides whether every Stein with Id k+1 from
            // AusgangsSteineErzeugen is copied. That means all stones sharing that Id, for example
            // the orientations of one piece. The eighteen blocks below repeat this for k = 0..17.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                for (int i = 0; i < steinArray.Length; i++)
                {
                    if (steinArray[i].Id == 1)
                    {
                        SteinArrayNEU[zaehler] = steinArray[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                for (int i = 0; i < steinArray.Length; i++)
                {
                    if (steinArray[i].Id == 2)
                    {
                        SteinArrayNEU[zaehler] = steinArray[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                for (int i = 0; i < steinArray.Length; i++)
                {
                    if (steinArray[i].Id == 3)
                    {
                        SteinArrayNEU[zaehler] = steinArray[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                for (int i = 0; i < steinArray.Length; i++)
                {
                    if (steinArray[i].Id == 4)
                    {
                        SteinArrayNEU[zaehler] = steinArray[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                for (int i = 0; i < steinArray.Length; i++)
                {
                    if (steinArray[i].Id == 5)
                    {
                        SteinArrayNEU[zaehler] = steinArray[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                for (int i = 0; i < steinArray.Length; i++)
                {
                    if (steinArray[i].Id == 6)
                    {
                        SteinArrayNEU[zaehler] = steinArray[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                for (int i = 0; i < steinArray.Length; i++)
                {
                    if (steinArray[i].Id == 7)
                    {
                        SteinArrayNEU[zaehler] = steinArray[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                for (int i = 0; i < steinArray.Length; i++)
                {
                    if (steinArray[i].Id == 8)
                    {
                        SteinArrayNEU[zaehler] = steinArray[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                for (int i = 0; i < steinArray.Length; i++)
                {
                    if (steinArray[i].Id == 9)
                    {
                        SteinArrayNEU[zaehler] = steinArray[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                for (int i = 0; i < steinArray.Length; i++)
                {
                    if (steinArray[i].Id == 10)
                    {
                        SteinArrayNEU[zaehler] = steinArray[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                for (int i = 0; i < steinArray.Length; i++)
                {
                    if (steinArray[i].Id == 11)
                    {
                        SteinArrayNEU[zaehler] = steinArray[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                for (int i = 0; i < steinArray.Length; i++)
                {
                    if (steinArray[i].Id == 12)
                    {
                        SteinArrayNEU[zaehler] = steinArray[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                for (int i = 0; i < steinArray.Length; i++)
                {
                    if (steinArray[i].Id == 13)
                    {
                        SteinArrayNEU[zaehler] = steinArray[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                for (int i = 0; i < steinArray.Length; i++)
                {
                    if (steinArray[i].Id == 14)
                    {
                        SteinArrayNEU[zaehler] = steinArray[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][14].ToString()) == 1)
            {
                for (int i = 0; i < steinArray.Length; i++)
                {
                    if (steinArray[i].Id == 15)
                    {
                        SteinArrayNEU[zaehler] = steinArray[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][15].ToString()) == 1)
            {
                for (int i = 0; i < steinArray.Length; i++)
                {
                    if (steinArray[i].Id == 16)
                    {
                        SteinArrayNEU[zaehler] = steinArray[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][16].ToString()) == 1)
            {
                for (int i = 0; i < steinArray.Length; i++)
                {
                    if (steinArray[i].Id == 17)
                    {
                        SteinArrayNEU[zaehler] = steinArray[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][17].ToString()) == 1)
            {
                for (int i = 0; i < steinArray.Length; i++)
                {
                    if (steinArray[i].Id == 18)
                    {
                        SteinArrayNEU[zaehler] = steinArray[i].copy();
                        zaehler++;
                    }
                }
            }
            // Each copied stone is moved step by step, Welt.Buttonanzahl times, and its current
            // position is tested before every move.
            for (int j = 0; j < zaehler; j++)
            {
                //to check if the piece is in the base and to create the Matrix
                for (int i = 1; i <= Welt.Buttonanzahl; i++)
                {

                    // A row is added only if the stone lies inside the field and inside the
                    // figure. Positions that fail are skipped but still advanced by move().
                    if (SteinArrayNEU[j].IstImSpielfeld() && SteinIstInFigur(SteinArrayNEU[j]))
                    {
                        // sortId turns the original Id (1..18) into a piece column 1..7, and
                        // subtracting 1 makes it zero-based. Two stones with the same Id share a
                        // column, so only one of their placements can be in any solution.
                        Matrix[AnzahlZeilen, sortId[SteinArrayNEU[j].Id - 1] - 1] = 1;
                        // Buttons Offset + 7
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SteinArrayNEU[j].ButtonW1 - 1] + 7] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SteinArrayNEU[j].ButtonW2 - 1] + 7] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SteinArrayNEU[j].ButtonW3 - 1] + 7] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SteinArrayNEU[j].ButtonW4 - 1] + 7] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SteinArrayNEU[j].ButtonW5 - 1] + 7] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SteinArrayNEU[j].ButtonW6 - 1] + 7] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SteinArrayNEU[j].ButtonW7 - 1] + 7] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SteinArrayNEU[j].ButtonW8 - 1] + 7] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SteinArrayNEU[j].ButtonW9 - 1] + 7] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SteinArrayNEU[j].ButtonW10 - 1] + 7] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SteinArrayNEU[j].ButtonW11 - 1] + 7] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SteinArrayNEU[j].ButtonW12 - 1] + 7] = 1;
                        AnzahlZeilen++;
                    }
                    // move() is called after the test, so the first position tested is the stone's
                    // starting position.
                    SteinArrayNEU[j].move();
                }

            }
        }


        /// <summary>
        /// Builds the dancing-links structure from Matrix. Header[0] is the root and Header[1..91]
        /// are the column headers for matrix columns 0..90. Each matrix 1 becomes a node in its
        /// column's vertical list and in its row's circular horizontal list.
        /// </summary>
        public void knotenErzeugen7()
        {
            // Each header's row field is used as the size of its column and is counted up as nodes
            // are inserted.
            Header = new Node[92];
            Node[] column = new Node[91];
            for (int i = 0; i < 92; i++)
            {
                //Headerknoten erzeugen
                Header[i] = new Node();
                Header[i].col = i;

            }

            // Closes the header list into a ring through the root, so solve7 can tell that every
            // column is covered when Header[0].right is Header[0].
            Header[0].left = Header[91];
            Header[91].right = Header[0];
            for (int i = 0; i < 91; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }

            // column[i] tracks the last node appended to matrix column i. It starts at the header,
            // so rows are appended in matrix order below it.
            for (int i = 0; i < 91; i++)
            {
                column[i] = Header[i + 1];
            }

            // Only the first AnzahlZeilen rows are read. Rows above that are left over from the
            // allocation and are all zero.
            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int zaehler = 0;
                Node[] quer = new Node[13];
                for (int j = 0; j < 91; j++)
                {
                    if (Matrix[i, j] == 1)
                    {

                        // The new node is reached through bottom after insertbottom. It records
                        // its matrix row, which LoesungSpeichern7 later uses to read the placement
                        // back.
                        column[j].insertbottom();
                        column[j] = column[j].bottom;
                        column[j].row = i;

                        quer[zaehler] = column[j];
                        zaehler++;
                        Header[j + 1].row++;
                    }
                }
                // The links assume exactly 13 nodes per row (one piece column and 12 cells), which
                // MatrixErzeugen7 guarantees. quer[0] and quer[12] are joined to close the ring.
                for (int j = 0; j < 12; j++)
                {
                    quer[j].right = quer[j + 1];
                    quer[j + 1].left = quer[j];
                    quer[0].left = quer[12];
                    quer[12].right = quer[0];
                }
            }

        }

        /// <summary>
        /// Recursive Algorithm X. It covers the column chosen by GetShortestColumn, tries each of
        /// its rows in turn by covering that row's other columns, recurses, and then undoes
        /// everything in reverse order. When it returns, the structure is back to its state on
        /// entry.
        /// </summary>
        public void solve7()
        {
            // Lets the form process events during the search, so the STOP button can set Stop and
            // the label can update.
            Application.DoEvents();
            // An empty header ring means every piece column and every cell column is covered
            // exactly once, so the seven rows in LoesungenNode form a solution.
            if (Header[0].right == Header[0])
            {
                // Only the first 1000 solutions are stored, but every solution is still counted.
                if (AnzahlLoesungen < 1000) LoesungSpeichern7(AnzahlLoesungen);
                AnzahlLoesungen++;

                lblLoesungenGefunden.Text = AnzahlLoesungen + "";
                Application.DoEvents();
            }

            // The search goes on only when GetShortestColumn returns a nonzero column index.
            // Header[0] is the root and never a column.
            if (GetShortestColumn(Header[0]) != 0)
            {
                // Choosing the column with the fewest nodes keeps the branching small. A column
                // with no rows gives an immediate dead end.
                Node column = Header[GetShortestColumn(Header[0])];
                column.remove(Header);


                Node zeilen = column.bottom;
                while (zeilen != column)
                {
                    // i1 is the current depth. Each level writes its row into its own slot, and
                    // the slot is given back by the decrement after the recursive call.
                    LoesungenNode[i1] = zeilen;
                    i1++;

                    // Covering runs to the right and uncovering runs to the left, so the columns
                    // are restored in the exact reverse of their removal order.
                    for (Node right = zeilen.right; right != zeilen; right = right.right)
                    {
                        Header[right.col].remove(Header);
                    }

                    solve7();

                    // The undo must finish before moving to the next row; otherwise that row's
                    // columns would stay hidden from the rest of the search.
                    for (Node left = zeilen.left; left != zeilen; left = left.left)
                    {
                        Header[left.col].restore(Header);
                    }
                    zeilen = zeilen.bottom;
                    i1--;
                }
                // Restores the chosen column last, mirroring the remove at the start of this
                // level.
                column.restore(Header);
            }
        }

        //to save one found solution
        public void LoesungSpeichern7(int loesungsnummer)
        {
            int[] ButtonnummernArray = new int[12];

            // The seven stones handed to EineLoesung7 fill the slots until the switch below
            // assigns a built stone to each of Stein1..Stein7.
            Stein steinF = new Stein();
            Stein steinG = new Stein();
            Stein steinH = new Stein();
            Stein steinL = new Stein();
            Stein steinN = new Stein();
            Stein steinP = new Stein();
            Stein steinU = new Stein();

            Loesung7[loesungsnummer] = new EineLoesung7(steinF, steinG, steinH, steinL, steinN, steinP, steinU);


            // Reads each of the seven chosen rows back from Matrix. This works only while Matrix
            // and Buttonnummern still belong to the selection being solved, which is why solve7
            // calls it at once.
            for (int i = 0; i < 7; i++)
            {
                Stein steinTemp = new Stein();
                int zaehlerr = 0;

                // The Id set here is the piece column number 1..7, which is the sortId value, not
                // the original 1..18 Id of the stone.
                for (int j = 0; j < 7; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        steinTemp.Id = j + 1;
                    }
                }

                // Cell columns are scanned in ascending order, so ButtonW1..ButtonW12 hold the
                // covered board cells sorted by compact number. Each is converted back to a
                // one-based board number, for example column 7 becomes Buttonnummern[0] + 1.
                for (int j = 7; j < 91; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        // +1 button countingform 1-84
                        ButtonnummernArray[zaehlerr] = Buttonnummern[j - 7] + 1;
                        zaehlerr++;
                    }

                }
                steinTemp.ButtonW1 = ButtonnummernArray[0];
                steinTemp.ButtonW2 = ButtonnummernArray[1];
                steinTemp.ButtonW3 = ButtonnummernArray[2];
                steinTemp.ButtonW4 = ButtonnummernArray[3];
                steinTemp.ButtonW5 = ButtonnummernArray[4];
                steinTemp.ButtonW6 = ButtonnummernArray[5];
                steinTemp.ButtonW7 = ButtonnummernArray[6];
                steinTemp.ButtonW8 = ButtonnummernArray[7];
                steinTemp.ButtonW9 = ButtonnummernArray[8];
                steinTemp.ButtonW10 = ButtonnummernArray[9];
                steinTemp.ButtonW11 = ButtonnummernArray[10];
                steinTemp.ButtonW12 = ButtonnummernArray[11];
                // Each row has exactly one piece column, and an exact cover uses each piece column
                // once, so every slot from Stein1 to Stein7 receives one stone.
                switch (steinTemp.Id)
                {
                    case 1:
                        Loesung7[loesungsnummer].Stein1 = steinTemp.copy();
                        break;
                    case 2:
                        Loesung7[loesungsnummer].Stein2 = steinTemp.copy();
                        break;
                    case 3:
                        Loesung7[loesungsnummer].Stein3 = steinTemp.copy();
                        break;
                    case 4:
                        Loesung7[loesungsnummer].Stein4 = steinTemp.copy();
                        break;
                    case 5:
                        Loesung7[loesungsnummer].Stein5 = steinTemp.copy();
                        break;
                    case 6:
                        Loesung7[loesungsnummer].Stein6 = steinTemp.copy();
                        break;
                    case 7:
                        Loesung7[loesungsnummer].Stein7 = steinTemp.copy();
                        break;
                    default:
                        break;

                }


            }




        }





    }
}
