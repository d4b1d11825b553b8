/*
 * Solves a tangram figure as an exact-cover problem, with the three-piece search steps and the
 * two-piece driver, display, cell mapping and piece-selection code side by side. Each selection
 * string of 14 digits picks which piece shapes take part, and each digit set to 1 brings in every
 * variant of one piece. For each selection, the cell mapping runs first, then the matrix builder
 * turns each variant at each shifted position that fits into a 0/1 row, the node builder links
 * those 1s into circular lists under header nodes, and the recursive search covers columns. The
 * search records the chosen rows in LoesungenNode at depth i1, and a save step turns them back
 * into board button numbers. Matrix, AnzahlZeilen, Header, sortId, Buttonnummern,
 * ButtonnummernReverse, LoesungenNode, i1 and AnzahlLoesungen are fields shared across these
 * steps, so they must run in that order.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Tangram
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills Matrix with one row for every placement that fits, for the pieces chosen by
        /// bin[binzaehler]. Columns 0 to 2 say which of the three piece slots the row uses, and
        /// columns 3 to 26 are the 24 compact figure cells, so a full cover uses three rows of
        /// eight cells each.
        /// </summary>
        public void MatrixErzeugen3(int binzaehler)
        {
            // Must run before any row is written, because the rows below look up cells through
            // ButtonnummernReverse.
            ButtonnummernUmrechnen3();

            // Each shape takes an id as its first argument, followed by 16 more values. Shapes
            // sharing an id are the variants of one piece, for example ids 1, 2 and 3 each have
            // four variants, and id 4 has eight.
            Stein Stein1 = new Stein(1, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 4);
            Stein Stein2 = new Stein(1, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein Stein3 = new Stein(1, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 6);
            Stein Stein4 = new Stein(1, 1, 6, 1, 7, 1, 9, 1, 12, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein Stein5 = new Stein(2, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein Stein6 = new Stein(2, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 4);
            Stein Stein7 = new Stein(2, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein Stein8 = new Stein(2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein Stein9 = new Stein(3, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 8);
            Stein Stein10 = new Stein(3, 1, 6, 1, 7, 1, 11, 1, 12, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein Stein11 = new Stein(3, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 2);
            Stein Stein12 = new Stein(3, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 9, 2, 12);
            Stein Stein13 = new Stein(4, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 6);
            Stein Stein14 = new Stein(4, 1, 6, 1, 7, 1, 11, 1, 12, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein Stein15 = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 8);
            Stein Stein16 = new Stein(4, 1, 6, 1, 7, 1, 9, 1, 12, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein Stein17 = new Stein(4, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 4);
            Stein Stein18 = new Stein(4, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 9, 2, 12);
            Stein Stein19 = new Stein(4, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 2);
            Stein Stein20 = new Stein(4, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein Stein21 = new Stein(5, 1, 6, 1, 7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein Stein22 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein Stein23 = new Stein(5, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 4);
            Stein Stein24 = new Stein(5, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein Stein25 = new Stein(5, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein Stein26 = new Stein(5, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein Stein27 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein Stein28 = new Stein(5, 1, 5, 1, 6, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein Stein29 = new Stein(6, 1, 1, 1, 2, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein Stein30 = new Stein(6, 1, 2, 1, 3, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein Stein31 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein Stein32 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 4, 2, 5, 2, 8);
            Stein Stein33 = new Stein(6, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein Stein34 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein Stein35 = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein Stein36 = new Stein(6, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein Stein37 = new Stein(7, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein Stein38 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein Stein39 = new Stein(7, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein Stein40 = new Stein(7, 1, 2, 1, 3, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein Stein41 = new Stein(7, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein Stein42 = new Stein(7, 1, 7, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein Stein43 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein Stein44 = new Stein(7, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 2);
            Stein Stein45 = new Stein(8, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein Stein46 = new Stein(8, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein Stein47 = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 8, 2, 1, 2, 2);
            Stein Stein48 = new Stein(8, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein Stein49 = new Stein(8, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 8);
            Stein Stein50 = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 4);
            Stein Stein51 = new Stein(8, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein Stein52 = new Stein(8, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein Stein53 = new Stein(9, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 2);
            Stein Stein54 = new Stein(9, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein Stein55 = new Stein(9, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein Stein56 = new Stein(9, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein Stein57 = new Stein(10, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein Stein58 = new Stein(10, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein Stein59 = new Stein(10, 1, 1, 1, 2, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein Stein60 = new Stein(10, 1, 3, 1, 4, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein Stein61 = new Stein(11, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 8, 2, 1, 2, 4);
            Stein Stein62 = new Stein(11, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein Stein63 = new Stein(11, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein Stein64 = new Stein(11, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 8);
            Stein Stein65 = new Stein(12, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 4);
            Stein Stein66 = new Stein(12, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein Stein67 = new Stein(12, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein Stein68 = new Stein(12, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein Stein69 = new Stein(13, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 7, 1, 8);
            Stein Stein70 = new Stein(13, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein Stein71 = new Stein(14, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);

            // Resets the row count, and a fresh Matrix discards the rows of the previous
            // selection. The 27 columns are 3 piece-slot columns plus 24 cell columns.
            AnzahlZeilen = 0;
            Matrix = new int[10000, 27];

            // The array holds 100 entries, and all 71 shapes fit even if every digit is 1.
            Stein[] Steine = new Stein[100];
            int steineanzahl = 0;

            // Digit k of the selection string, counted from the left, adds every shape whose id is
            // k+1. For example, "10000000000001" takes Stein1 to Stein4 and Stein71.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1) { Steine[steineanzahl] = Stein1; steineanzahl++; Steine[steineanzahl] = Stein2; steineanzahl++; Steine[steineanzahl] = Stein3; steineanzahl++; Steine[steineanzahl] = Stein4; steineanzahl++; }
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1) { Steine[steineanzahl] = Stein5; steineanzahl++; Steine[steineanzahl] = Stein6; steineanzahl++; Steine[steineanzahl] = Stein7; steineanzahl++; Steine[steineanzahl] = Stein8; steineanzahl++; }
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1) { Steine[steineanzahl] = Stein9; steineanzahl++; Steine[steineanzahl] = Stein10; steineanzahl++; Steine[steineanzahl] = Stein11; steineanzahl++; Steine[steineanzahl] = Stein12; steineanzahl++; }
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1) { Steine[steineanzahl] = Stein13; steineanzahl++; Steine[steineanzahl] = Stein14; steineanzahl++; Steine[steineanzahl] = Stein15; steineanzahl++; Steine[steineanzahl] = Stein16; steineanzahl++; Steine[steineanzahl] = Stein17; steineanzahl++; Steine[steineanzahl] = Stein18; steineanzahl++; Steine[steineanzahl] = Stein19; steineanzahl++; Steine[steineanzahl] = Stein20; steineanzahl++; }
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1) { Steine[steineanzahl] = Stein21; steineanzahl++; Steine[steineanzahl] = Stein22; steineanzahl++; Steine[steineanzahl] = Stein23; steineanzahl++; Steine[steineanzahl] = Stein24; steineanzahl++; Steine[steineanzahl] = Stein25; steineanzahl++; Steine[steineanzahl] = Stein26; steineanzahl++; Steine[steineanzahl] = Stein27; steineanzahl++; Steine[steineanzahl] = Stein28; steineanzahl++; }
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1) { Steine[steineanzahl] = Stein29; steineanzahl++; Steine[steineanzahl] = Stein30; steineanzahl++; Steine[steineanzahl] = Stein31; steineanzahl++; Steine[steineanzahl] = Stein32; steineanzahl++; Steine[steineanzahl] = Stein33; steineanzahl++; Steine[steineanzahl] = Stein34; steineanzahl++; Steine[steineanzahl] = Stein35; steineanzahl++; Steine[steineanzahl] = Stein36; steineanzahl++; }
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1) { Steine[steineanzahl] = Stein37; steineanzahl++; Steine[steineanzahl] = Stein38; steineanzahl++; Steine[steineanzahl] = Stein39; steineanzahl++; Steine[steineanzahl] = Stein40; steineanzahl++; Steine[steineanzahl] = Stein41; steineanzahl++; Steine[steineanzahl] = Stein42; steineanzahl++; Steine[steineanzahl] = Stein43; steineanzahl++; Steine[steineanzahl] = Stein44; steineanzahl++; }
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1) { Steine[steineanzahl] = Stein45; steineanzahl++; Steine[steineanzahl] = Stein46; steineanzahl++; Steine[steineanzahl] = Stein47; steineanzahl++; Steine[steineanzahl] = Stein48; steineanzahl++; Steine[steineanzahl] = Stein49; steineanzahl++; Steine[steineanzahl] = Stein50; steineanzahl++; Steine[steineanzahl] = Stein51; steineanzahl++; Steine[steineanzahl] = Stein52; steineanzahl++; }
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1) { Steine[steineanzahl] = Stein53; steineanzahl++; Steine[steineanzahl] = Stein54; steineanzahl++; Steine[steineanzahl] = Stein55; steineanzahl++; Steine[steineanzahl] = Stein56; steineanzahl++; }
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1) { Steine[steineanzahl] = Stein57; steineanzahl++; Steine[steineanzahl] = Stein58; steineanzahl++; Steine[steineanzahl] = Stein59; steineanzahl++; Steine[steineanzahl] = Stein60; steineanzahl++; }
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1) { Steine[steineanzahl] = Stein61; steineanzahl++; Steine[steineanzahl] = Stein62; steineanzahl++; Steine[steineanzahl] = Stein63; steineanzahl++; Steine[steineanzahl] = Stein64; steineanzahl++; }
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1) { Steine[steineanzahl] = Stein65; steineanzahl++; Steine[steineanzahl] = Stein66; steineanzahl++; Steine[steineanzahl] = Stein67; steineanzahl++; Steine[steineanzahl] = Stein68; steineanzahl++; }
            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1) { Steine[steineanzahl] = Stein69; steineanzahl++; Steine[steineanzahl] = Stein70; steineanzahl++; }
            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1) { Steine[steineanzahl] = Stein71; steineanzahl++; }



            // Each shape is tested at its start position, then moved Welt.Buttonanzahl/2 times in
            // all. A placement is recorded only if it lies on the board and inside the figure.
            for (int i1 = 0; i1 < steineanzahl; i1++)
            {
                for (int i2 = 1; i2 <= (Welt.Buttonanzahl / 2); i2++)
                {
                    if (Steine[i1].IstImSpielfeld() && SteinIstInFigur(Steine[i1]))
                    {
                        // sortId maps the piece id to a slot number counted from 1, and
                        // subtracting 1 gives the piece column 0 to 2.
                        Matrix[AnzahlZeilen, sortId[Steine[i1].Id - 1] - 1] = 1;

                        // ButtonW values are 1-based button numbers, so 1 is subtracted before the
                        // board-to-compact lookup. Adding 3 skips the piece columns, so compact
                        // cell 0 lands in column 3.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Steine[i1].ButtonW1 - 1] + 3] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Steine[i1].ButtonW2 - 1] + 3] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Steine[i1].ButtonW3 - 1] + 3] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Steine[i1].ButtonW4 - 1] + 3] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Steine[i1].ButtonW5 - 1] + 3] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Steine[i1].ButtonW6 - 1] + 3] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Steine[i1].ButtonW7 - 1] + 3] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Steine[i1].ButtonW8 - 1] + 3] = 1;

                        AnzahlZeilen++;
                    }
                    // The move happens whether or not the position fit, so every shifted position
                    // is tried exactly once.
                    Steine[i1].move();
                }
            }
        }

        /// <summary>
        /// Builds the linked node grid from the first AnzahlZeilen rows of Matrix. Header[0] is the
        /// root, and Header[1] to Header[27] stand for matrix columns 0 to 26.
        /// </summary>
        public void knotenErzeugen3()
        {
            Header = new Node[28];
            // fuzeiger[c] always points at the lowest node added so far to matrix column c,
            // starting at its header, so new nodes are appended in row order.
            Node[] fuzeiger = new Node[27];
            int zaehler = 0;

            for (int i = 0; i < 28; i++)
            {
                Header[i] = new Node();
                Header[i].col = i;
            }
            // Closes the header row into a ring, so walking right from the root visits every
            // column and returns to it.
            Header[0].left = Header[27];
            Header[27].right = Header[0];

            for (int i = 0; i < 27; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }

            for (int i = 0; i < 27; i++)
            {
                fuzeiger[i] = Header[i + 1];
            }

            // Each row of Matrix becomes one horizontal ring of nodes, one node for each 1 in that
            // row.
            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int y = 0;

                // Nine slots fit one piece column plus eight cell columns, the most ones a row
                // built by MatrixErzeugen3 sets.
                Node[] merker = new Node[9];
                zaehler = 0;

                for (int i2 = 0; i2 < 27; i2++)
                {
                    if (Matrix[i, i2] == 1)
                    {

                        // The new node goes below the current tail of the column, and fuzeiger
                        // then moves to it.
                        fuzeiger[i2].insertbottom();
                        fuzeiger[i2] = fuzeiger[i2].bottom;
                        // row keeps the matrix row index so the save step can read the original
                        // 0/1 row back from Matrix.
                        fuzeiger[i2].row = i;

                        merker[y] = fuzeiger[i2];
                        y++;

                        // The header's row field counts the nodes in its column and is not a row
                        // index.
                        Header[i2 + 1].row++;
                        zaehler++;
                    }
                }
                // Links the collected nodes left to right in column order.
                for (int i3 = 0; i3 < zaehler - 1; i3++)
                {
                    merker[i3].right = merker[i3 + 1];
                    merker[i3 + 1].left = merker[i3];

                }
                // Closes the row into a ring. This expects at least one 1 in the row, since
                // zaehler - 1 is used as an index.
                merker[0].left = merker[zaehler - 1];
                merker[zaehler - 1].right = merker[0];
            }
        }


        /// <summary>
        /// Recursive exact-cover search over the node grid from knotenErzeugen3. When the root's
        /// ring is empty, every column is covered and the current rows in LoesungenNode form a
        /// solution.
        /// </summary>
        public void solve3()
        {
            if (Header[0].right == Header[0])
            {
                // Only the first 1000 solutions are stored, but all of them are counted.
                if (AnzahlLoesungen < 1000)
                {
                    LoesungSpeichern3(AnzahlLoesungen);
                }
                AnzahlLoesungen++;
                lblGefundeneLoesungen.Text = AnzahlLoesungen.ToString();

                // Lets the form handle pending messages while the search runs deep, so the label
                // updates and button clicks are processed.
                Application.DoEvents();
            }
            // The next column comes from GetShortestColumn, and the code treats a result of 0 as
            // having no column to branch on.
            if (GetShortestColumn(Header[0]) != 0)
            {
                // The column is removed before its rows are tried, so no deeper level can pick a
                // second row for it.
                Node mz = Header[GetShortestColumn(Header[0])];
                mz.remove(Header);
                Node rn = mz.bottom;
                while (rn != mz)
                {
                    // i1 is the current depth. It is shared with the rest of the form and must
                    // come back to its starting value after each branch.
                    LoesungenNode[i1] = rn;
                    i1++;
                    Node rj = rn.right;
                    // Covers every other column the chosen row touches, walking right around the
                    // row ring.
                    while (rj != rn)
                    {
                        Header[rj.col].remove(Header);
                        rj = rj.right;
                    }
                    solve3();
                    // Uncovers the same columns walking left, in reverse order of covering, so
                    // each restore undoes the latest remaining remove.
                    Node lj = rn.left;
                    while (lj != rn)
                    {
                        Header[(lj.col)].restore(Header);
                        lj = lj.left;
                    }
                    rn = rn.bottom;
                    i1--;
                }
                // Restores the branching column last, mirroring its removal before the loop.
                mz.restore(Header);
            }


        }

        /// <summary>
        /// Turns the three rows in LoesungenNode[0..2] into three pieces of
        /// Loesung3[loesungsnummer]. It is called only while that depth-3 path is current inside
        /// solve3.
        /// </summary>
        public void LoesungSpeichern3(int loesungsnummer)
        {
            int[] zBut = new int[8];
            Stein stein1 = new Stein();
            Stein stein2 = new Stein();
            Stein stein3 = new Stein();

            // stein1 to stein3 are placeholders, and each one is replaced below by the piece whose
            // slot matches it.
            Loesung3[loesungsnummer] = new EineLoesung3(stein1, stein2, stein3);

            for (int i1 = 0; i1 < 3; i1++)
            {

                Stein stein = new Stein();

                int buttonzaehler = 0;

                // The 1 among columns 0 to 2 gives the slot number counted from 1, and that
                // becomes stein.Id here, not the shape id passed to the Stein constructor.
                for (int i2 = 0; i2 < 3; i2++)
                {
                    if (Matrix[LoesungenNode[i1].row, i2] == 1)
                    {
                        stein.Id = i2 + 1;
                    }
                }


                // Turns each set cell column back into a button number. Column 5 is compact cell
                // 2, and if Buttonnummern[2] is board index 9, the button number is 10, the
                // inverse of the ButtonW - 1 lookup in MatrixErzeugen3.
                for (int i = 3; i < 27; i++)
                {
                    if (Matrix[LoesungenNode[i1].row, i] == 1)
                    {
                        // zBut is shared by all three pieces, and each piece overwrites it again
                        // from index 0.
                        zBut[buttonzaehler] = Buttonnummern[i - 3] + 1;
                        buttonzaehler++;
                    }
                }

                stein.ButtonW1 = zBut[0];
                stein.ButtonW2 = zBut[1];
                stein.ButtonW3 = zBut[2];
                stein.ButtonW4 = zBut[3];
                stein.ButtonW5 = zBut[4];
                stein.ButtonW6 = zBut[5];
                stein.ButtonW7 = zBut[6];
                stein.ButtonW8 = zBut[7];

                switch (stein.Id)
                {
                    // copy() is stored, so the piece saved in the solution is a separate object
                    // from the working stein.
                    case 1: { Loesung3[loesungsnummer].Stein1 = stein.copy(); break; }
                    case 2: { Loesung3[loesungsnummer].Stein2 = stein.copy(); break; }
                    case 3: { Loesung3[loesungsnummer].Stein3 = stein.copy(); break; }
                }


            }
        }


        /// <summary>
        /// Two-piece driver: prepares the UI, builds every selection with two digits set to 1, then
        /// runs mapping, matrix, nodes and search for each one, and shows the result.
        /// </summary>
        public void LoesungErrechnen2()
        {
            btnStart.BackColor = Color.Yellow;
            LoesenIstFertig = false;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;

            btnStart.Text = "STOP";

            // Two slots are enough, because a two-piece solution has exactly two rows on the path.
            LoesungenNode = new Node[2];

            nueberk2(); // Ändert die Binärzahlen in Spielsteinkonfigurationen um

            for (int i = 0; i < bin.Length; i++)
            {
                // sortId depends on the current selection, so it must be set before
                // MatrixErzeugen2 writes piece columns.
                sortId = sortstring(i);

                MatrixErzeugen2(i);

                knotenErzeugen2();

                solve2();

                // Stop is read only between selections, so a stop request ends the run after the
                // current search finishes.
                if (Stop) { break; }
            }

            if (Stop) { Stop = false; btnStart.Text = "START"; }

            btnStart.BackColor = Color.Green;

            // Exactly one solution shows it with the navigation buttons left hidden, more than one
            // also shows the forward and back buttons, and none shows a message instead.
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen2(0);
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblGefundeneLoesungen.Visible = true;

                LoesungAnzeigen2(0);

                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else { lblGefundeneLoesungen.Visible = true; lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!"; }

            LoesenIstFertig = true;
            btnStart.Text = "START";
        }

        /// <summary>
        /// Draws stored solution i by passing each of its two pieces' eight button numbers to
        /// anzeige, together with the value reId returns for that piece.
        /// </summary>
        public void LoesungAnzeigen2(int i)
        {
            int[] zaehl = new int[2];

            zaehl[0] = reId(Loesung2[i].Stein1); zaehl[1] = reId(Loesung2[i].Stein2);

            anzeige(zaehl[0], Loesung2[i].Stein1.ButtonW1);
            anzeige(zaehl[0], Loesung2[i].Stein1.ButtonW2);
            anzeige(zaehl[0], Loesung2[i].Stein1.ButtonW3);
            anzeige(zaehl[0], Loesung2[i].Stein1.ButtonW4);
            anzeige(zaehl[0], Loesung2[i].Stein1.ButtonW5);
            anzeige(zaehl[0], Loesung2[i].Stein1.ButtonW6);
            anzeige(zaehl[0], Loesung2[i].Stein1.ButtonW7);
            anzeige(zaehl[0], Loesung2[i].Stein1.ButtonW8);

            anzeige(zaehl[1], Loesung2[i].Stein2.ButtonW1);
            anzeige(zaehl[1], Loesung2[i].Stein2.ButtonW2);
            anzeige(zaehl[1], Loesung2[i].Stein2.ButtonW3);
            anzeige(zaehl[1], Loesung2[i].Stein2.ButtonW4);
            anzeige(zaehl[1], Loesung2[i].Stein2.ButtonW5);
            anzeige(zaehl[1], Loesung2[i].Stein2.ButtonW6);
            anzeige(zaehl[1], Loesung2[i].Stein2.ButtonW7);
            anzeige(zaehl[1], Loesung2[i].Stein2.ButtonW8);

        }

        /// <summary>
        /// Numbers the figure's cells compactly in board order. Buttonnummern maps compact index to
        /// board index, and ButtonnummernReverse maps board index back to compact index.
        /// </summary>
        public void ButtonnummernUmrechnen2()
        {
            Buttonnummern = new int[16];
            ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int zaehler = 0;

            // Cells are scanned in index order, so if the cells in Spielfeld are board cells 4, 5
            // and 9, they get compact numbers 0, 1 and 2.
            for (int i = 0; i < Welt.Zeilenanzahl * Welt.Spaltenanzahl; i++)
            {
                // At most 16 cells are numbered, enough for two pieces of eight cells. Board cells
                // outside Spielfeld keep 0 in ButtonnummernReverse.
                if (Spielfeld[i] == true && zaehler < 16)
                {
                    Buttonnummern[zaehler] = i;
                    ButtonnummernReverse[i] = zaehler;
                    zaehler++;
                }
            }
        }

        /// <summary>
        /// Fills bin with every 14-digit binary string that has exactly two ones, in rising numeric
        /// order.
        /// </summary>
        private void nueberk2()
        {
            // 14 choose 2 is 91, so the filter below fills bin exactly.
            bin = new string[91];
            int zaehler = 0;
            string[] z = new string[16384];

            // 16384 is 2^14, so every 14-bit pattern is generated, but without leading zeros.
            for (int i = 0; i < 16384; i++)
            {
                z[i] = Convert.ToString(i, 2);
            }
            for (int i = 0; i < z.Length; i++)
            {
                if (z[i].Count(c => c == '1') == 2)
                {
                    bin[zaehler] = z[i];
                    zaehler++;
                }
            }
            // Pads each string to 14 digits on the left, so the first entry, 3, becomes
            // "00000000000011". Digit 0 is then always the highest bit, the one MatrixErzeugen3
            // reads as piece id 1.
            for (int i = 0; i < bin.Length; i++)
            {
                while (bin[i].Length < 14)
                {
                    bin[i] = "0" + bin[i];
                }
            }
        }
    }
}
