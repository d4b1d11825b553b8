/*
 * Solves a tile-placement puzzle as an exact-cover problem with dancing links, for five-piece and
 * four-piece figures. Padded 14-character bit masks choose which groups of candidate stones may be
 * used. For one mask, MatrixErzeugen5 turns every placement that fits the figure into a 0/1 row of
 * 5 piece-slot columns plus 40 cell columns, knotenErzeugen5 links those rows into a circular node
 * grid under Header, and solve5 searches that grid recursively. Each cover found is read back from
 * Matrix through the row numbers held in LoesungenNode. LoesungErrechnen4 shows the required
 * order: build the masks, then for each mask set sortId, build the matrix, build the nodes and
 * search, and finally update the UI. Matrix, AnzahlZeilen, Header, bin, sortId and the button maps
 * are shared form state, so each step relies on the one before it.
 */
namespace Tangram
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Written by LoesungSpeichern5 at indices 0 to 999 at most, because solve5 stores a
        /// solution only while AnzahlLoesungen is below 1000.
        /// </summary>
        public EineLoesung5[] Loesung5;
        /// <summary>
        /// Holds the four-piece solutions; LoesungAnzeigen4 reads Stein1 to Stein4 of one entry by
        /// index.
        /// </summary>
        public EineLoesung4[] Loesung4;
        /// <summary>
        /// Turns yellow with the text STOP while LoesungErrechnen4 runs, and back to green with
        /// START afterwards.
        /// </summary>
        private Button btnStart;
        /// <summary>
        /// Shows the running count during solve5, then either the final "Lösung x von y" text or
        /// the no-solution text.
        /// </summary>
        private Label lblGefundeneLoesungen;
        /// <summary>
        /// Both navigation buttons are hidden at the start of a run and shown again only when more
        /// than one solution was found.
        /// </summary>
        private Button btnZurueck;
        private Button btnVor;


        /// <summary>
        /// Fills bin with every 14-bit value that has exactly five 1 bits, C(14,5) = 2002 of them,
        /// in ascending numeric order and as strings padded to 14 characters. Convert.ToString(i,
        /// 2) drops leading zeros, so the padding loop is what makes character 0 the 8192 bit. For
        /// example, 31 becomes "11111" and then "00000000011111", which is the first entry.
        /// </summary>
        private void nueberk5()
        {
            bin = new string[2002];
            int zaehler = 0;
            // 16384 = 2^14 covers every 14-bit value.
            string[] binOhne0 = new string[16384];
            for (var i = 0; i < 16384; i++)
            {
                binOhne0[i] = Convert.ToString(i, 2);
            }

            for (var i = 0; i < binOhne0.Length; i++)
            {
                // Keeps only strings with exactly five '1' characters; bin has room for exactly
                // 2002 such entries, so this count must match its size.
                if (binOhne0[i].Count(c => c == '1') == 5)
                {
                    bin[zaehler] = binOhne0[i];
                    zaehler++;
                }
            }

            // Pads each entry on the left to 14 characters, so index j in MatrixErzeugen5 always
            // refers to the same bit position.
            for (var i = 0; i < bin.Length; i++)
            {
                while (bin[i].Length < 14)
                {
                    bin[i] = "0" + bin[i];
                }
            }
        }
        #region Lösungsmethodik

        /// <summary>
        /// Builds the exact-cover rows for the mask bin[binzaehler]. Each '1' character at position
        /// j adds that position's fixed group of candidate stones. Every candidate is then tested
        /// at Welt.Buttonanzahl/2 successive placements, and each placement accepted by both
        /// IstImSpielfeld and SteinIstInFigur becomes one Matrix row. The stones are created fresh
        /// on each call, so move() steps never carry over from one mask to the next.
        /// </summary>
        public void MatrixErzeugen5(int binzaehler)
        {
            //muss zwingend am Anfang aufgerufen werden!
            ButtonnummernUmrechnen5();
            // Each candidate's first constructor value matches, counting from 1, the mask position
            // whose group it is added to below. For example, stein6a and stein6b pass 5 and are
            // added when character 4 is '1'.
            Stein testen = new Stein(1, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 4);
            Stein stein1ck = new Stein(1, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein stein1gk = new Stein(1, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 6);
            Stein stein1r = new Stein(1, 1, 6, 1, 7, 1, 9, 1, 12, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein stein2c = new Stein(2, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein stein2g = new Stein(2, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 4);
            Stein stein2k = new Stein(2, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein stein2o = new Stein(2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein stein3g = new Stein(3, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 8);
            Stein stein3j = new Stein(3, 1, 6, 1, 7, 1, 11, 1, 12, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein stein3k = new Stein(3, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 2);
            Stein stein3l = new Stein(3, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 9, 2, 12);
            Stein stein4m = new Stein(4, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 6);
            Stein stein4n = new Stein(4, 1, 6, 1, 7, 1, 11, 1, 12, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein stein4o = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 8);
            Stein stein4p = new Stein(4, 1, 6, 1, 7, 1, 9, 1, 12, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein stein4q = new Stein(4, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 4);
            Stein stein4r = new Stein(4, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 9, 2, 12);
            Stein stein4s = new Stein(4, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 2);
            Stein stein4t = new Stein(4, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein stein5u = new Stein(5, 1, 6, 1, 7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein stein5v = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein stein5w = new Stein(5, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 4);
            Stein stein5x = new Stein(5, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein stein5y = new Stein(5, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein stein5z = new Stein(5, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein stein6a = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein stein6b = new Stein(5, 1, 5, 1, 6, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein stein6c = new Stein(6, 1, 1, 1, 2, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein stein6d = new Stein(6, 1, 2, 1, 3, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein stein6e = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein stein6f = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 4, 2, 5, 2, 8);
            Stein stein6g = new Stein(6, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein stein6h = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein stein6i = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein stein6j = new Stein(6, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein stein7k = new Stein(7, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein stein7l = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein stein7m = new Stein(7, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein stein7n = new Stein(7, 1, 2, 1, 3, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein stein7o = new Stein(7, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein stein7p = new Stein(7, 1, 7, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein stein7q = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein stein7r = new Stein(7, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 2);
            Stein stein8s = new Stein(8, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein stein8t = new Stein(8, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein stein8u = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 8, 2, 1, 2, 2);
            Stein stein8v = new Stein(8, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein stein8w = new Stein(8, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 8);
            Stein stein8x = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 4);
            Stein stein8y = new Stein(8, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein stein8z = new Stein(8, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein stein9a = new Stein(9, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 2);
            Stein stein9b = new Stein(9, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein stein9c = new Stein(9, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein stein9d = new Stein(9, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein stein10e = new Stein(10, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein stein10f = new Stein(10, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein stein10g = new Stein(10, 1, 1, 1, 2, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein stein10h = new Stein(10, 1, 3, 1, 4, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein stein11i = new Stein(11, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 8, 2, 1, 2, 4);
            Stein stein11j = new Stein(11, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein stein11k = new Stein(11, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein stein11l = new Stein(11, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 8);
            Stein stein12m = new Stein(12, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 4);
            Stein stein12n = new Stein(12, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein stein12o = new Stein(12, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein stein12p = new Stein(12, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein stein13q = new Stein(13, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 7, 1, 8);
            Stein stein13r = new Stein(13, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein stein14s = new Stein(14, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);

            // Reset per mask, with Matrix reallocated as well, so knotenErzeugen5 reads only this
            // mask's rows 0 to AnzahlZeilen-1. Columns 0 to 4 are the five piece slots and columns
            // 5 to 44 are the forty figure cells.
            AnzahlZeilen = 0;
            Matrix = new int[10000, 45];

            // The group sizes per position are 4,4,4,8,8,8,8,8,4,4,4,4,2,1, so five selected
            // positions add at most 40 stones and 100 slots are enough; arrayNr ends as the number
            // of stones added.
            Stein[] erlaubteSteine = new Stein[100];//alle Steine die diese Binärzahl erlaubt
            int arrayNr = 0;
            // Character 0 is the most significant of the 14 bits, and comparing the parsed digit
            // with 1 is the same as checking for '1'. For "00000000011111" only positions 9 to 13
            // pass, which gives 4+4+4+2+1 = 15 candidates.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                erlaubteSteine[arrayNr] = testen;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein1ck;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein1gk;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein1r;
                arrayNr++;
            }
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                erlaubteSteine[arrayNr] = stein2c;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein2g;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein2k;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein2o;
                arrayNr++;
            }
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                erlaubteSteine[arrayNr] = stein3g;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein3j;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein3k;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein3l;
                arrayNr++;
            }
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                erlaubteSteine[arrayNr] = stein4m;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein4n;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein4o;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein4p;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein4q;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein4r;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein4s;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein4t;
                arrayNr++;
            }
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                erlaubteSteine[arrayNr] = stein5u;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein5v;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein5w;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein5x;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein5y;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein5z;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein6a;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein6b;
                arrayNr++;
            }
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                erlaubteSteine[arrayNr] = stein6c;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein6d;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein6e;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein6f;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein6g;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein6h;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein6i;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein6j;
                arrayNr++;
            }
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                erlaubteSteine[arrayNr] = stein7k;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein7l;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein7m;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein7n;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein7o;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein7p;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein7q;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein7r;
                arrayNr++;
            }
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                erlaubteSteine[arrayNr] = stein8s;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein8t;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein8u;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein8v;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein8w;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein8x;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein8y;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein8z;
                arrayNr++;
            }
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                erlaubteSteine[arrayNr] = stein9a;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein9b;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein9c;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein9d;
                arrayNr++;
            }
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                erlaubteSteine[arrayNr] = stein10e;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein10f;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein10g;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein10h;
                arrayNr++;
            }
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                erlaubteSteine[arrayNr] = stein11i;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein11j;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein11k;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein11l;
                arrayNr++;
            }
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                erlaubteSteine[arrayNr] = stein12m;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein12n;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein12o;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein12p;
                arrayNr++;
            }
            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                erlaubteSteine[arrayNr] = stein13q;
                arrayNr++;
                erlaubteSteine[arrayNr] = stein13r;
                arrayNr++;
            }
            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                erlaubteSteine[arrayNr] = stein14s;
                arrayNr++;
            }


            // Each inner step tests the stone where it currently lies and then calls move(), so a
            // failing placement is skipped but the stone still advances to its next placement.
            for (var steinNr = 0; steinNr < arrayNr; steinNr++)
            {
                for (int counter = 1; counter <= Welt.Buttonanzahl / 2; counter++)
                {
                    if (erlaubteSteine[steinNr].IstImSpielfeld() && SteinIstInFigur(erlaubteSteine[steinNr]))
                    {
                        // Marks the piece-slot column: sortId maps the 1-based Id to a 1-based
                        // slot, so a slot of 3 sets column 2. LoesungSpeichern5 reverses this by
                        // reading columns 0 to 4.
                        Matrix[AnzahlZeilen, sortId[erlaubteSteine[steinNr].Id - 1] - 1] = 1;
                        // ButtonW values are 1-based field numbers. ButtonnummernReverse turns
                        // field index ButtonW-1 into the compact cell index, and +5 skips the
                        // piece columns. For example, ButtonW1 = 13 gives field index 12; if that
                        // is the third used field, its compact index is 2 and column 7 is set.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[erlaubteSteine[steinNr].ButtonW1 - 1] + 5] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[erlaubteSteine[steinNr].ButtonW2 - 1] + 5] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[erlaubteSteine[steinNr].ButtonW3 - 1] + 5] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[erlaubteSteine[steinNr].ButtonW4 - 1] + 5] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[erlaubteSteine[steinNr].ButtonW5 - 1] + 5] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[erlaubteSteine[steinNr].ButtonW6 - 1] + 5] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[erlaubteSteine[steinNr].ButtonW7 - 1] + 5] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[erlaubteSteine[steinNr].ButtonW8 - 1] + 5] = 1;
                        // Each accepted placement takes one row with one piece column and up to
                        // eight cell columns set; the row count has to stay below the 10000 rows
                        // allocated.
                        AnzahlZeilen++;
                    }
                    erlaubteSteine[steinNr].move();
                }
            }
        }
        /// <summary>
        /// Converts Matrix rows 0 to AnzahlZeilen-1 into the dancing-links structure. Header[0] is
        /// the root, and Header[1] to Header[45] head matrix columns 0 to 44, offset by one. Each 1
        /// is appended below the current last node of its column, and the nodes of one row are
        /// joined into a horizontal ring that solve5 walks with right and left.
        /// </summary>
        public void knotenErzeugen5()
        {
            //wichtig Matrixerzeugen zuerst aufrufen, sonst ist die Anzahl der Zeilen nicht belegt
            Header = new Node[46];
            // Tracks the lowest node of each of the 45 columns, starting at the column head, so
            // each new row goes below all earlier ones and the rows keep their Matrix order.
            Node[] freieUntenKnoten = new Node[45];
            int anzahlAktuelleKnotenImBlock = 0;

            for (int i = 0; i < 46; i++)
            {
                Header[i] = new Node();
                Header[i].col = i;
            }
            // Closes the header list into a ring, so Header[0].right == Header[0] exactly when
            // every column has been removed, which solve5 treats as a complete cover.
            Header[0].left = Header[45];
            Header[45].right = Header[0];
            for (int i = 0; i < 45; i++)
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i];
            }

            for (int i = 0; i < 45; i++)
            {
                freieUntenKnoten[i] = Header[i + 1];
            }
            for (int zeilenz = 0; zeilenz < AnzahlZeilen; zeilenz++)
            {
                int knotenzaehler = 0;
                // Nine slots fit the one piece column plus the eight cell columns that
                // MatrixErzeugen5 sets per row.
                Node[] newKnoten = new Node[9];
                anzahlAktuelleKnotenImBlock = 0;
                for (int spaltenz = 0; spaltenz < 45; spaltenz++)
                {
                    if (Matrix[zeilenz, spaltenz] == 1)
                    {
                        freieUntenKnoten[spaltenz].insertbottom();
                        freieUntenKnoten[spaltenz] = freieUntenKnoten[spaltenz].bottom;
                        freieUntenKnoten[spaltenz].row = zeilenz;
                        newKnoten[knotenzaehler] = freieUntenKnoten[spaltenz];
                        knotenzaehler++;
                        // The header's row field serves as a column size counter here, raised once
                        // for each node appended to that column.
                        Header[spaltenz + 1].row++;
                        anzahlAktuelleKnotenImBlock++;
                    }
                }
                // Links the collected nodes left to right in column order; the two lines after the
                // loop close the ring, and a row with a single node becomes its own left and right
                // neighbour.
                for (var i = 0; i < anzahlAktuelleKnotenImBlock - 1; i++)
                {
                    newKnoten[i].right = newKnoten[i + 1];
                    newKnoten[i + 1].left = newKnoten[i];
                }
                // Needs at least one node in the row, or the index -1 is used. Rows from
                // MatrixErzeugen5 always have their piece column set, so they meet this.
                newKnoten[0].left = newKnoten[anzahlAktuelleKnotenImBlock - 1];
                newKnoten[anzahlAktuelleKnotenImBlock - 1].right = newKnoten[0];
            }

        }
        /// <summary>
        /// Recursive exact-cover search over Header. When no column is left, LoesungenNode entries
        /// 0 to i1-1 form a solution. Otherwise the column chosen by GetShortestColumn is removed
        /// and each of its rows is tried in turn: the row is recorded at LoesungenNode[i1], every
        /// other column it touches is removed, the search recurses, and everything is restored
        /// before the next row is tried.
        /// </summary>
        public void solve5()
        {
            if (Header[0].right == Header[0])
            {
                // Only the first 1000 solutions are stored, but all of them are counted; DoEvents
                // lets the window repaint the label during long searches.
                if (AnzahlLoesungen < 1000)
                {
                    LoesungSpeichern5(AnzahlLoesungen);
                }
                AnzahlLoesungen++;
                lblGefundeneLoesungen.Text = AnzahlLoesungen.ToString();
                Application.DoEvents();
            }

            // Index 0 is the root, so the branch below runs only when a real column is returned.
            if (GetShortestColumn(Header[0]) != 0)
            {
                //remove column 
                Node c1 = Header[GetShortestColumn(Header[0])];
                // Removing the chosen column first takes it out of every deeper search, so its
                // rows cannot be chosen for it again further down.
                c1.remove(Header);
                Node r = c1.bottom;
                while (r != c1)
                {
                    // i1 is the current depth. Every row has exactly one piece column and all five
                    // must be covered, so a full cover puts exactly five rows in
                    // LoesungenNode[0..4].
                    LoesungenNode[i1] = r;
                    i1++;
                    // Walks right from r and removes every column of the row except the chosen
                    // one, which is already removed. This keeps later rows from reusing its cells
                    // or piece slot.
                    for (Node j = r.right; j != r; j = j.right)
                    {
                        Header[j.col].remove(Header);
                    }
                    //recurse
                    solve5();
                    //break out
                    for (Node j = r.left; j != r; j = j.left)
                    {
                        // Restores while walking left, the reverse of the removal order, so each
                        // column's links go back to the state its removal saw.
                        Header[j.col].restore(Header);
                    }
                    // Moves to the next row of the chosen column and lowers the depth, so that row
                    // overwrites the same LoesungenNode slot.
                    r = r.bottom;
                    i1--;
                }
                // Restores the chosen column last, mirroring the remove at the top, so the caller
                // gets Header back exactly as it passed it.
                c1.restore(Header);
            }



        }
        /// <summary>
        /// Rebuilds the five stones of the current cover from Matrix, using the row number stored
        /// in each LoesungenNode entry, and puts a copy of each into the Stein slot named by its
        /// piece column.
        /// </summary>
        public void LoesungSpeichern5(int loesungsnummer)
        {
            //buttons des speichernden steins
            int[] buttons = new int[8];
            // Placeholders, so that every Stein slot of the new solution holds a stone before the
            // switch below replaces it.
            Stein neueSteine1 = new Stein();
            Stein neueSteine2 = new Stein();
            Stein neueSteine3 = new Stein();
            Stein neueSteine4 = new Stein();
            Stein neueSteine5 = new Stein();
            Loesung5[loesungsnummer] = new EineLoesung5(neueSteine1, neueSteine2, neueSteine3, neueSteine4, neueSteine5);
            //alle 5 Sublösungen durchlaufen
            for (int i = 0; i < 5; i++)
            {
                // A fresh sub is made for each piece, but the buttons array is shared by all five
                // and is fully overwritten only when the row has eight cell columns set.
                Stein sub = new Stein();
                int number = 0;
                //Id ermitteln
                for (int idindexrow = 0; idindexrow < 5; idindexrow++)
                {
                    // The piece column index gives a slot from 1 to 5. This is the slot that
                    // sortId mapped to, not the Id passed to the Stein constructor.
                    if (Matrix[LoesungenNode[i].row, idindexrow] == 1)
                    {
                        sub.Id = idindexrow + 1;
                    }
                }
                //alle Buttons eines Steins ermitteln
                for (int buttonindex = 5; buttonindex < 45; buttonindex++)
                {
                    // Columns are scanned in ascending order, so ButtonW1 to ButtonW8 get cell
                    // numbers in increasing column order, not in the order the stone listed them.
                    if (Matrix[LoesungenNode[i].row, buttonindex] == 1)
                    {
                        buttons[number] = Buttonnummern[buttonindex - 5] + 1;//in buttonnummern alte Buttonnummer auslesen +1 wegen arrayindex 0 bis 31, in Loesunggenode index 5 bis 45
                        number++;
                    }
                }
                #region 8Buttons des Steins

                sub.ButtonW1 = buttons[0];
                sub.ButtonW2 = buttons[1];
                sub.ButtonW3 = buttons[2];
                sub.ButtonW4 = buttons[3];
                sub.ButtonW5 = buttons[4];
                sub.ButtonW6 = buttons[5];
                sub.ButtonW7 = buttons[6];
                sub.ButtonW8 = buttons[7];

                #endregion

                #region Löungsstein auswählen
                // Each slot from 1 to 5 is assigned once per solution, because an exact cover uses
                // each piece column exactly once.
                switch (sub.Id)
                {
                    case 1:
                        Loesung5[loesungsnummer].Stein1 = sub.copy();
                        break;
                    case 2:
                        Loesung5[loesungsnummer].Stein2 = sub.copy();
                        break;
                    case 3:
                        Loesung5[loesungsnummer].Stein3 = sub.copy();
                        break;
                    case 4:
                        Loesung5[loesungsnummer].Stein4 = sub.copy();
                        break;
                    case 5:
                        Loesung5[loesungsnummer].Stein5 = sub.copy();
                        break;
                }

                #endregion
            }
        }
        #endregion


        /// <summary>
        /// Runs the four-piece search over all 1001 masks and then shows the result. For each mask
        /// it sets sortId, builds the matrix, builds the nodes and searches, in that order.
        /// AnzahlLoesungen is reset only once, so the count and the stored solutions accumulate
        /// over all masks. Here, Stop is checked only between masks.
        /// </summary>
        public void LoesungErrechnen4()
        {
            btnStart.BackColor = Color.Yellow;
            LoesenIstFertig = false;
            btnVor.Visible = false;
            btnZurueck.Visible = false;
            AnzahlLoesungen = 0;
            AngezeigteLoesung = 0;
            btnStart.Text = "STOP";
            // Four slots, one for each piece row of a four-piece cover.
            LoesungenNode = new Node[4];
            nueberk4();
            for (int i = 0; i < bin.Length; i++)
            {
                sortId = sortstring(i);
                MatrixErzeugen4(i);
                knotenErzeugen4();
                solve4();
                if (Stop)
                {
                    break;
                }

            }
            // Clears Stop so the next run is not stopped at its first mask.
            if (Stop)
            {
                Stop = false;
                btnStart.Text = "START";
            }
            btnStart.BackColor = Color.Green;
            // With one solution it is shown without the navigation buttons; with more than one,
            // the first is shown and browsing is enabled; with none, the no-solution text is
            // shown.
            if (AnzahlLoesungen == 1)
            {
                LoesungAnzeigen4(0);
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else if (AnzahlLoesungen > 1)
            {
                btnVor.Visible = true;
                btnZurueck.Visible = true;
                lblGefundeneLoesungen.Visible = true;
                LoesungAnzeigen4(0);
                lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1).ToString() + " von " + AnzahlLoesungen.ToString();
            }
            else
            {
                lblGefundeneLoesungen.Visible = true;
                lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!";
            }
            LoesenIstFertig = true;
            btnStart.Text = "START";
        }
        /// <summary>
        /// Draws solution i by calling anzeige for all 8 cell numbers of each of the 4 stones, 32
        /// calls in all, each with the display id that reId gives for that stone.
        /// </summary>
        public void LoesungAnzeigen4(int i)
        {
            int[] Id = new int[4];
            Id[0] = reId(Loesung4[i].Stein1);
            Id[1] = reId(Loesung4[i].Stein2);
            Id[2] = reId(Loesung4[i].Stein3);
            Id[3] = reId(Loesung4[i].Stein4);
            anzeige(Id[0], Loesung4[i].Stein1.ButtonW1);
            anzeige(Id[0], Loesung4[i].Stein1.ButtonW2);
            anzeige(Id[0], Loesung4[i].Stein1.ButtonW3);
            anzeige(Id[0], Loesung4[i].Stein1.ButtonW4);
            anzeige(Id[0], Loesung4[i].Stein1.ButtonW5);
            anzeige(Id[0], Loesung4[i].Stein1.ButtonW6);
            anzeige(Id[0], Loesung4[i].Stein1.ButtonW7);
            anzeige(Id[0], Loesung4[i].Stein1.ButtonW8);
            anzeige(Id[1], Loesung4[i].Stein2.ButtonW1);
            anzeige(Id[1], Loesung4[i].Stein2.ButtonW2);
            anzeige(Id[1], Loesung4[i].Stein2.ButtonW3);
            anzeige(Id[1], Loesung4[i].Stein2.ButtonW4);
            anzeige(Id[1], Loesung4[i].Stein2.ButtonW5);
            anzeige(Id[1], Loesung4[i].Stein2.ButtonW6);
            anzeige(Id[1], Loesung4[i].Stein2.ButtonW7);
            anzeige(Id[1], Loesung4[i].Stein2.ButtonW8);
            anzeige(Id[2], Loesung4[i].Stein3.ButtonW1);
            anzeige(Id[2], Loesung4[i].Stein3.ButtonW2);
            anzeige(Id[2], Loesung4[i].Stein3.ButtonW3);
            anzeige(Id[2], Loesung4[i].Stein3.ButtonW4);
            anzeige(Id[2], Loesung4[i].Stein3.ButtonW5);
            anzeige(Id[2], Loesung4[i].Stein3.ButtonW6);
            anzeige(Id[2], Loesung4[i].Stein3.ButtonW7);
            anzeige(Id[2], Loesung4[i].Stein3.ButtonW8);
            anzeige(Id[3], Loesung4[i].Stein4.ButtonW1);
            anzeige(Id[3], Loesung4[i].Stein4.ButtonW2);
            anzeige(Id[3], Loesung4[i].Stein4.ButtonW3);
            anzeige(Id[3], Loesung4[i].Stein4.ButtonW4);
            anzeige(Id[3], Loesung4[i].Stein4.ButtonW5);
            anzeige(Id[3], Loesung4[i].Stein4.ButtonW6);
            anzeige(Id[3], Loesung4[i].Stein4.ButtonW7);
            anzeige(Id[3], Loesung4[i].Stein4.ButtonW8);
        }
        /// <summary>
        /// Builds the two-way map between field indices and compact cell indices. Buttonnummern[k]
        /// is the field index of the k-th true entry of Spielfeld, and ButtonnummernReverse[field]
        /// is k. For example, Spielfeld true at 3, 4 and 9 gives Buttonnummern = {3, 4, 9, ...} and
        /// ButtonnummernReverse[9] = 2. Only the first 32 used fields are mapped, and the reverse
        /// entries for other fields stay 0.
        /// </summary>
        public void ButtonnummernUmrechnen4()
        {
            //Buttonnummern und reverse erstellen für die Matrix, damit man aus Array Buttonnummern die Buttons abrufen kann
            Buttonnummern = new int[32];
            // Only the used fields are written into this array, and their indices must lie below
            // Welt.Buttonanzahl.
            ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int vorhandeneButtons = 0;
            for (int i = 0; i < Welt.Zeilenanzahl * Welt.Spaltenanzahl; i++)
            {
                if (Spielfeld[i] && vorhandeneButtons < 32)
                {
                    Buttonnummern[vorhandeneButtons] = i;
                    ButtonnummernReverse[i] = vorhandeneButtons;
                    vorhandeneButtons++;
                }
            }
        }
        /// <summary>
        /// Works like nueberk5 but keeps values with exactly four 1 bits, C(14,4) = 1001 masks; the
        /// first is 15, padded to "00000000001111".
        /// </summary>
        private void nueberk4()
        {//1001*4Zahlen+0 davor
            bin = new string[1001];
            int zaehler = 0;
            string[] binOhne0 = new string[16384];
            for (var i = 0; i < 16384; i++)
            {
                binOhne0[i] = Convert.ToString(i, 2);
            }

            for (var i = 0; i < binOhne0.Length; i++)
            {
                // Keeps only strings with exactly four '1' characters, which fill all 1001 slots
                // of bin.
                if (binOhne0[i].Count(c => c == '1') == 4)
                {
                    bin[zaehler] = binOhne0[i];
                    zaehler++;
                }
            }

            // Left-pads to 14 characters as in nueberk5, so character j is the same bit position
            // in every mask.
            for (var i = 0; i < bin.Length; i++)
            {
                while (bin[i].Length < 14)
                {
                    bin[i] = "0" + bin[i];
                }
            }

        }
    }
}
