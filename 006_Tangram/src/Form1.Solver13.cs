/*
 * Solves a piece-placement puzzle as an exact cover problem, using Algorithm X over dancing links,
 * then stores and draws the solutions it finds. nueberk13 lists the 14 ways of choosing 13 of the
 * 14 piece groups as bit strings in bin. MatrixErzeugen13 takes one of these strings, moves every
 * variant of each chosen group through a series of positions, and writes one matrix row for each
 * position that fits the figure. knotenErzeugen13 turns Matrix into circular linked columns under
 * Header, and solve13 searches them recursively, keeping the chosen rows in LoesungenNode.
 * LoesungSpeichern13 decodes each complete cover into Stein objects in Loesung13, and
 * LoesungAnzeigen13 draws them; all of these share form fields, so they run in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Timers;

namespace Tangram
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Draws stored solution i. Each of the 13 Stein slots of Loesung13[i] is shown by passing
        /// its 8 covered button numbers, one at a time, to anzeige together with the id that reId
        /// returns for that stone. LoesungSpeichern13 fills slots only for solution numbers below
        /// 1000, so i must be one of those. The button numbers are the 1-based board indices
        /// written there.
        /// </summary>
        public void LoesungAnzeigen13(int i) // Stellt die ausgewählte Lösung grafisch auf dem Spielfeld dar
        {
            // Buttonnrneu[k] holds the display id for Stein(k+1). It is computed once, and all
            // eight anzeige calls for that stone reuse it.
            int[] Buttonnrneu = new int[13];
            Buttonnrneu[0] = reId(Loesung13[i].Stein1); //Id an unsere Idschreibweise anpassen
            Buttonnrneu[1] = reId(Loesung13[i].Stein2);
            Buttonnrneu[2] = reId(Loesung13[i].Stein3);
            Buttonnrneu[3] = reId(Loesung13[i].Stein4);
            Buttonnrneu[4] = reId(Loesung13[i].Stein5);
            Buttonnrneu[5] = reId(Loesung13[i].Stein6);
            Buttonnrneu[6] = reId(Loesung13[i].Stein7);
            Buttonnrneu[7] = reId(Loesung13[i].Stein8);
            Buttonnrneu[8] = reId(Loesung13[i].Stein9);
            Buttonnrneu[9] = reId(Loesung13[i].Stein10);
            Buttonnrneu[10] = reId(Loesung13[i].Stein11);
            Buttonnrneu[11] = reId(Loesung13[i].Stein12);
            Buttonnrneu[12] = reId(Loesung13[i].Stein13);

            // Each block below hands one stone's eight covered buttons to anzeige with that
            // stone's id. The calls run from ButtonW1 to ButtonW8, which LoesungSpeichern13 filled
            // in ascending board order.
            anzeige(Buttonnrneu[0], Loesung13[i].Stein1.ButtonW1);
            anzeige(Buttonnrneu[0], Loesung13[i].Stein1.ButtonW2);
            anzeige(Buttonnrneu[0], Loesung13[i].Stein1.ButtonW3);
            anzeige(Buttonnrneu[0], Loesung13[i].Stein1.ButtonW4);
            anzeige(Buttonnrneu[0], Loesung13[i].Stein1.ButtonW5);
            anzeige(Buttonnrneu[0], Loesung13[i].Stein1.ButtonW6);
            anzeige(Buttonnrneu[0], Loesung13[i].Stein1.ButtonW7);
            anzeige(Buttonnrneu[0], Loesung13[i].Stein1.ButtonW8);

            anzeige(Buttonnrneu[1], Loesung13[i].Stein2.ButtonW1);
            anzeige(Buttonnrneu[1], Loesung13[i].Stein2.ButtonW2);
            anzeige(Buttonnrneu[1], Loesung13[i].Stein2.ButtonW3);
            anzeige(Buttonnrneu[1], Loesung13[i].Stein2.ButtonW4);
            anzeige(Buttonnrneu[1], Loesung13[i].Stein2.ButtonW5);
            anzeige(Buttonnrneu[1], Loesung13[i].Stein2.ButtonW6);
            anzeige(Buttonnrneu[1], Loesung13[i].Stein2.ButtonW7);
            anzeige(Buttonnrneu[1], Loesung13[i].Stein2.ButtonW8);

            anzeige(Buttonnrneu[2], Loesung13[i].Stein3.ButtonW1);
            anzeige(Buttonnrneu[2], Loesung13[i].Stein3.ButtonW2);
            anzeige(Buttonnrneu[2], Loesung13[i].Stein3.ButtonW3);
            anzeige(Buttonnrneu[2], Loesung13[i].Stein3.ButtonW4);
            anzeige(Buttonnrneu[2], Loesung13[i].Stein3.ButtonW5);
            anzeige(Buttonnrneu[2], Loesung13[i].Stein3.ButtonW6);
            anzeige(Buttonnrneu[2], Loesung13[i].Stein3.ButtonW7);
            anzeige(Buttonnrneu[2], Loesung13[i].Stein3.ButtonW8);

            anzeige(Buttonnrneu[3], Loesung13[i].Stein4.ButtonW1);
            anzeige(Buttonnrneu[3], Loesung13[i].Stein4.ButtonW2);
            anzeige(Buttonnrneu[3], Loesung13[i].Stein4.ButtonW3);
            anzeige(Buttonnrneu[3], Loesung13[i].Stein4.ButtonW4);
            anzeige(Buttonnrneu[3], Loesung13[i].Stein4.ButtonW5);
            anzeige(Buttonnrneu[3], Loesung13[i].Stein4.ButtonW6);
            anzeige(Buttonnrneu[3], Loesung13[i].Stein4.ButtonW7);
            anzeige(Buttonnrneu[3], Loesung13[i].Stein4.ButtonW8);

            anzeige(Buttonnrneu[4], Loesung13[i].Stein5.ButtonW1);
            anzeige(Buttonnrneu[4], Loesung13[i].Stein5.ButtonW2);
            anzeige(Buttonnrneu[4], Loesung13[i].Stein5.ButtonW3);
            anzeige(Buttonnrneu[4], Loesung13[i].Stein5.ButtonW4);
            anzeige(Buttonnrneu[4], Loesung13[i].Stein5.ButtonW5);
            anzeige(Buttonnrneu[4], Loesung13[i].Stein5.ButtonW6);
            anzeige(Buttonnrneu[4], Loesung13[i].Stein5.ButtonW7);
            anzeige(Buttonnrneu[4], Loesung13[i].Stein5.ButtonW8);

            anzeige(Buttonnrneu[5], Loesung13[i].Stein6.ButtonW1);
            anzeige(Buttonnrneu[5], Loesung13[i].Stein6.ButtonW2);
            anzeige(Buttonnrneu[5], Loesung13[i].Stein6.ButtonW3);
            anzeige(Buttonnrneu[5], Loesung13[i].Stein6.ButtonW4);
            anzeige(Buttonnrneu[5], Loesung13[i].Stein6.ButtonW5);
            anzeige(Buttonnrneu[5], Loesung13[i].Stein6.ButtonW6);
            anzeige(Buttonnrneu[5], Loesung13[i].Stein6.ButtonW7);
            anzeige(Buttonnrneu[5], Loesung13[i].Stein6.ButtonW8);

            anzeige(Buttonnrneu[6], Loesung13[i].Stein7.ButtonW1);
            anzeige(Buttonnrneu[6], Loesung13[i].Stein7.ButtonW2);
            anzeige(Buttonnrneu[6], Loesung13[i].Stein7.ButtonW3);
            anzeige(Buttonnrneu[6], Loesung13[i].Stein7.ButtonW4);
            anzeige(Buttonnrneu[6], Loesung13[i].Stein7.ButtonW5);
            anzeige(Buttonnrneu[6], Loesung13[i].Stein7.ButtonW6);
            anzeige(Buttonnrneu[6], Loesung13[i].Stein7.ButtonW7);
            anzeige(Buttonnrneu[6], Loesung13[i].Stein7.ButtonW8);

            anzeige(Buttonnrneu[7], Loesung13[i].Stein8.ButtonW1);
            anzeige(Buttonnrneu[7], Loesung13[i].Stein8.ButtonW2);
            anzeige(Buttonnrneu[7], Loesung13[i].Stein8.ButtonW3);
            anzeige(Buttonnrneu[7], Loesung13[i].Stein8.ButtonW4);
            anzeige(Buttonnrneu[7], Loesung13[i].Stein8.ButtonW5);
            anzeige(Buttonnrneu[7], Loesung13[i].Stein8.ButtonW6);
            anzeige(Buttonnrneu[7], Loesung13[i].Stein8.ButtonW7);
            anzeige(Buttonnrneu[7], Loesung13[i].Stein8.ButtonW8);

            anzeige(Buttonnrneu[8], Loesung13[i].Stein9.ButtonW1);
            anzeige(Buttonnrneu[8], Loesung13[i].Stein9.ButtonW2);
            anzeige(Buttonnrneu[8], Loesung13[i].Stein9.ButtonW3);
            anzeige(Buttonnrneu[8], Loesung13[i].Stein9.ButtonW4);
            anzeige(Buttonnrneu[8], Loesung13[i].Stein9.ButtonW5);
            anzeige(Buttonnrneu[8], Loesung13[i].Stein9.ButtonW6);
            anzeige(Buttonnrneu[8], Loesung13[i].Stein9.ButtonW7);
            anzeige(Buttonnrneu[8], Loesung13[i].Stein9.ButtonW8);

            anzeige(Buttonnrneu[9], Loesung13[i].Stein10.ButtonW1);
            anzeige(Buttonnrneu[9], Loesung13[i].Stein10.ButtonW2);
            anzeige(Buttonnrneu[9], Loesung13[i].Stein10.ButtonW3);
            anzeige(Buttonnrneu[9], Loesung13[i].Stein10.ButtonW4);
            anzeige(Buttonnrneu[9], Loesung13[i].Stein10.ButtonW5);
            anzeige(Buttonnrneu[9], Loesung13[i].Stein10.ButtonW6);
            anzeige(Buttonnrneu[9], Loesung13[i].Stein10.ButtonW7);
            anzeige(Buttonnrneu[9], Loesung13[i].Stein10.ButtonW8);

            anzeige(Buttonnrneu[10], Loesung13[i].Stein11.ButtonW1);
            anzeige(Buttonnrneu[10], Loesung13[i].Stein11.ButtonW2);
            anzeige(Buttonnrneu[10], Loesung13[i].Stein11.ButtonW3);
            anzeige(Buttonnrneu[10], Loesung13[i].Stein11.ButtonW4);
            anzeige(Buttonnrneu[10], Loesung13[i].Stein11.ButtonW5);
            anzeige(Buttonnrneu[10], Loesung13[i].Stein11.ButtonW6);
            anzeige(Buttonnrneu[10], Loesung13[i].Stein11.ButtonW7);
            anzeige(Buttonnrneu[10], Loesung13[i].Stein11.ButtonW8);

            anzeige(Buttonnrneu[11], Loesung13[i].Stein12.ButtonW1);
            anzeige(Buttonnrneu[11], Loesung13[i].Stein12.ButtonW2);
            anzeige(Buttonnrneu[11], Loesung13[i].Stein12.ButtonW3);
            anzeige(Buttonnrneu[11], Loesung13[i].Stein12.ButtonW4);
            anzeige(Buttonnrneu[11], Loesung13[i].Stein12.ButtonW5);
            anzeige(Buttonnrneu[11], Loesung13[i].Stein12.ButtonW6);
            anzeige(Buttonnrneu[11], Loesung13[i].Stein12.ButtonW7);
            anzeige(Buttonnrneu[11], Loesung13[i].Stein12.ButtonW8);

            // The last slot, Stein13, holds the stone whose piece column was matrix column 12 in
            // LoesungSpeichern13.
            anzeige(Buttonnrneu[12], Loesung13[i].Stein13.ButtonW1);
            anzeige(Buttonnrneu[12], Loesung13[i].Stein13.ButtonW2);
            anzeige(Buttonnrneu[12], Loesung13[i].Stein13.ButtonW3);
            anzeige(Buttonnrneu[12], Loesung13[i].Stein13.ButtonW4);
            anzeige(Buttonnrneu[12], Loesung13[i].Stein13.ButtonW5);
            anzeige(Buttonnrneu[12], Loesung13[i].Stein13.ButtonW6);
            anzeige(Buttonnrneu[12], Loesung13[i].Stein13.ButtonW7);
            anzeige(Buttonnrneu[12], Loesung13[i].Stein13.ButtonW8);

        }

        /// <summary>
        /// Builds a two-way mapping between the playing-field cells on the board and the 104 cell
        /// columns of the exact cover matrix. Buttonnummern[k] is the board index of the k-th field
        /// cell, and ButtonnummernReverse[boardIndex] gives k back. Board cells outside the field
        /// keep the default value 0 in the reverse table.
        /// </summary>
        public void ButtonnummernUmrechnen13() // Wandelt die Buttonnummern, welche auf dem Spielfeld liegen, und solche die nicht, in zwei neue Listen um
        {
            Buttonnummern = new int[104]; // 104 Buttons liegen auf dem Spielfeld
            // Sized by Welt.Buttonanzahl because it is indexed by board position. MatrixErzeugen13
            // indexes it with ButtonW values minus one.
            ButtonnummernReverse = new int[Welt.Buttonanzahl];
            int zaehler = 0;
            // Scans the board in index order, so field cells get their compact numbers in that
            // same order. For example, if the first field cells are board indices 3, 4 and 9, they
            // get 0, 1 and 2.
            for (int i = 0; i < Welt.Zeilenanzahl * Welt.Spaltenanzahl; i++)
            {
                // The guard zaehler < 104 stops filling once 104 field cells are numbered, so
                // Buttonnummern never runs past its end. Any field cell after that gets no column.
                if (Spielfeld[i] && zaehler < 104)
                {
                    Buttonnummern[zaehler] = i;
                    ButtonnummernReverse[i] = zaehler;
                    zaehler++;
                }
            }
        }

        /// <summary>
        /// Fills bin with 14 strings, each 14 characters long with a single '0'. In bin[k],
        /// character position p stands for piece group p+1, and MatrixErzeugen13 loads the 13
        /// groups marked '1'.
        /// </summary>
        private void nueberk13() // Ermittlung aller 14-stelligen Binärkombinationen mit genau 13 Einsen aus den 16384 Binärkombinationen
        {
            bin = new string[14];
            int zaehler = 0;
            // 16384 is 2^14, so every 14-bit pattern from 0 to 16383 is enumerated.
            string[] bina = new string[16384];
            for (int i = 0; i < 16384; i++)
            {
                // Convert.ToString with base 2 drops leading zeros. For example, 5 becomes "101",
                // so these strings have 1 to 14 characters.
                bina[i] = Convert.ToString(i, 2);
            }
            for (int i = 0; i < bina.Length; i++)
            {
                // Only 14 values have exactly 13 ones, one for each cleared bit position, which
                // matches the size of bin. They are found in ascending order, so bin[0] is 8191,
                // the pattern with the highest of the 14 bits cleared.
                if (bina[i].Count(c => c == '1') == 13)
                {
                    bin[zaehler] = bina[i];
                    zaehler++;
                }
            }
            for (int i = 0; i < bin.Length; i++)
            {
                // Left-pads to 14 digits so that character k always refers to group k+1. Only 8191
                // is shorter than 14 here; it becomes "01111111111111", which leaves out group 1.
                while (bin[i].Length < 14)
                {
                    bin[i] = "0" + bin[i];
                }
            }
        }

        /// <summary>
        /// binzaehler selects an entry of bin, so nueberk13 must have run and binzaehler must be 0
        /// to 13. Matrix gets 117 columns: 0 to 12 are one per selected piece group and 13 to 116
        /// one per field cell. A valid cover therefore uses each selected group once and each field
        /// cell once.
        /// </summary>
        public void MatrixErzeugen13(int binzaehler) // Erzeugt auf die Überdeckung angepasste Exact Cover Matrix, diese ist eine Funktion der übergebenen Binärkombination
        {
            // Refreshes the cell mappings first, because the ButtonnummernReverse lookups below
            // and the later decoding in LoesungSpeichern13 depend on the current Spielfeld.
            ButtonnummernUmrechnen13();

            // Every Stein is built fresh on each call, so the move() calls below never carry over
            // into another run. All variants of one group share the same first constructor
            // argument, and it matches the bin digit (position plus one) that selects the group.
            Stein LA = new Stein(1, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 4);
            Stein LB = new Stein(1, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein LC = new Stein(1, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 6);
            Stein LD = new Stein(1, 1, 6, 1, 7, 1, 9, 1, 12, 2, 2, 2, 3, 2, 5, 2, 8);

            Stein LE = new Stein(2, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein LF = new Stein(2, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 4);
            Stein LG = new Stein(2, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein LH = new Stein(2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);

            Stein LI = new Stein(3, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 8);
            Stein LJ = new Stein(3, 1, 6, 1, 7, 1, 11, 1, 12, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein LK = new Stein(3, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 2);
            Stein LL = new Stein(3, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 9, 2, 12);

            Stein LM = new Stein(4, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 6);
            Stein LN = new Stein(4, 1, 6, 1, 7, 1, 11, 1, 12, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein LO = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8, 3, 5, 3, 8);
            Stein LP = new Stein(4, 1, 6, 1, 7, 1, 9, 1, 12, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein LQ = new Stein(4, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 4);
            Stein LR = new Stein(4, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 9, 2, 12);
            Stein LS = new Stein(4, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 8, 3, 1, 3, 2);
            Stein LT = new Stein(4, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 11, 2, 12);

            Stein LU = new Stein(5, 1, 6, 1, 7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein LV = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein LW = new Stein(5, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 4);
            Stein LX = new Stein(5, 1, 1, 1, 2, 1, 7, 1, 8, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein LY = new Stein(5, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein LZ = new Stein(5, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein LAA = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein LAB = new Stein(5, 1, 5, 1, 6, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);

            Stein LAC = new Stein(6, 1, 1, 1, 2, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein LAD = new Stein(6, 1, 2, 1, 3, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein LAE = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein LAF = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 4, 2, 5, 2, 8);
            Stein LAG = new Stein(6, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein LAH = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein LAI = new Stein(6, 1, 2, 1, 3, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein LAJ = new Stein(6, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);

            Stein LAK = new Stein(7, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein LAL = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein LAM = new Stein(7, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein LAN = new Stein(7, 1, 2, 1, 3, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein LAO = new Stein(7, 1, 2, 1, 3, 1, 7, 1, 8, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein LAP = new Stein(7, 1, 7, 1, 8, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein LAQ = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 8);
            Stein LAR = new Stein(7, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 1, 2, 2);

            Stein LAS = new Stein(8, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein LAT = new Stein(8, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);
            Stein LAU = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 8, 2, 1, 2, 2);
            Stein LAV = new Stein(8, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein LAW = new Stein(8, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 8);
            Stein LAX = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 4);
            Stein LAY = new Stein(8, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein LAZ = new Stein(8, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);

            Stein LBA = new Stein(9, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 8, 2, 1, 2, 2);
            Stein LBB = new Stein(9, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 8);
            Stein LBC = new Stein(9, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein LBD = new Stein(9, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 8);

            Stein LBE = new Stein(10, 1, 2, 1, 3, 1, 5, 1, 8, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein LBF = new Stein(10, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein LBG = new Stein(10, 1, 1, 1, 2, 1, 7, 1, 8, 2, 2, 2, 3, 2, 5, 2, 8);
            Stein LBH = new Stein(10, 1, 3, 1, 4, 1, 6, 1, 7, 2, 1, 2, 2, 2, 5, 2, 8);

            Stein LBI = new Stein(11, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 8, 2, 1, 2, 4);
            Stein LBJ = new Stein(11, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 2, 5, 2, 6);
            Stein LBK = new Stein(11, 1, 6, 1, 7, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 2, 8);
            Stein LBL = new Stein(11, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 8);

            Stein LBM = new Stein(12, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 4);
            Stein LBN = new Stein(12, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein LBO = new Stein(12, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein LBP = new Stein(12, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 1, 8, 1, 11, 1, 12);

            // Groups 13 and 14 have only two variants and one variant. Over all 14 groups that
            // gives 4+4+4+8+8+8+8+8+4+4+4+4+2+1 = 71 placements, which fits the 100 entries of
            // steine.
            Stein LBQ = new Stein(13, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 7, 1, 8);
            Stein LBR = new Stein(13, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4);

            Stein LBS = new Stein(14, 1, 2, 1, 3, 1, 7, 1, 8, 2, 1, 2, 2, 2, 5, 2, 8);

            AnzahlZeilen = 0; // Anzahl der Zeilen in der Matrix 
            Matrix = new int[10000, 117]; // Hier kommen alle möglichen Überdeckungen rein
            // Pro Zeile wird ein Stein gelegt
            Stein[] steine = new Stein[100];
            // zaehler counts the placements copied into steine. With one group left out it ends
            // between 63 and 70: 71 - 8 = 63 when a group of eight is dropped, and 71 - 1 = 70
            // when group 14 is dropped.
            int zaehler = 0;
            // Digit 0 of the chosen string decides group 1, digit 1 group 2, and so on. Only a '1'
            // adds the group, and the single '0' in each string drops exactly one group.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                steine[zaehler] = LA;
                zaehler++;
                steine[zaehler] = LB;
                zaehler++;
                steine[zaehler] = LC;
                zaehler++;
                steine[zaehler] = LD;
                zaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                steine[zaehler] = LE;
                zaehler++;
                steine[zaehler] = LF;
                zaehler++;
                steine[zaehler] = LG;
                zaehler++;
                steine[zaehler] = LH;
                zaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                steine[zaehler] = LI;
                zaehler++;
                steine[zaehler] = LJ;
                zaehler++;
                steine[zaehler] = LK;
                zaehler++;
                steine[zaehler] = LL;
                zaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                steine[zaehler] = LM;
                zaehler++;
                steine[zaehler] = LN;
                zaehler++;
                steine[zaehler] = LO;
                zaehler++;
                steine[zaehler] = LP;
                zaehler++;
                steine[zaehler] = LQ;
                zaehler++;
                steine[zaehler] = LR;
                zaehler++;
                steine[zaehler] = LS;
                zaehler++;
                steine[zaehler] = LT;
                zaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                steine[zaehler] = LU;
                zaehler++;
                steine[zaehler] = LV;
                zaehler++;
                steine[zaehler] = LW;
                zaehler++;
                steine[zaehler] = LX;
                zaehler++;
                steine[zaehler] = LY;
                zaehler++;
                steine[zaehler] = LZ;
                zaehler++;
                steine[zaehler] = LAA;
                zaehler++;
                steine[zaehler] = LAB;
                zaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                steine[zaehler] = LAC;
                zaehler++;
                steine[zaehler] = LAD;
                zaehler++;
                steine[zaehler] = LAE;
                zaehler++;
                steine[zaehler] = LAF;
                zaehler++;
                steine[zaehler] = LAG;
                zaehler++;
                steine[zaehler] = LAH;
                zaehler++;
                steine[zaehler] = LAI;
                zaehler++;
                steine[zaehler] = LAJ;
                zaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                steine[zaehler] = LAK;
                zaehler++;
                steine[zaehler] = LAL;
                zaehler++;
                steine[zaehler] = LAM;
                zaehler++;
                steine[zaehler] = LAN;
                zaehler++;
                steine[zaehler] = LAO;
                zaehler++;
                steine[zaehler] = LAP;
                zaehler++;
                steine[zaehler] = LAQ;
                zaehler++;
                steine[zaehler] = LAR;
                zaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                steine[zaehler] = LAS;
                zaehler++;
                steine[zaehler] = LAT;
                zaehler++;
                steine[zaehler] = LAU;
                zaehler++;
                steine[zaehler] = LAV;
                zaehler++;
                steine[zaehler] = LAW;
                zaehler++;
                steine[zaehler] = LAX;
                zaehler++;
                steine[zaehler] = LAY;
                zaehler++;
                steine[zaehler] = LAZ;
                zaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                steine[zaehler] = LBA;
                zaehler++;
                steine[zaehler] = LBB;
                zaehler++;
                steine[zaehler] = LBC;
                zaehler++;
                steine[zaehler] = LBD;
                zaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                steine[zaehler] = LBE;
                zaehler++;
                steine[zaehler] = LBF;
                zaehler++;
                steine[zaehler] = LBG;
                zaehler++;
                steine[zaehler] = LBH;
                zaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                steine[zaehler] = LBI;
                zaehler++;
                steine[zaehler] = LBJ;
                zaehler++;
                steine[zaehler] = LBK;
                zaehler++;
                steine[zaehler] = LBL;
                zaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                steine[zaehler] = LBM;
                zaehler++;
                steine[zaehler] = LBN;
                zaehler++;
                steine[zaehler] = LBO;
                zaehler++;
                steine[zaehler] = LBP;
                zaehler++;
            }
            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                steine[zaehler] = LBQ;
                zaehler++;
                steine[zaehler] = LBR;
                zaehler++;
            }
            // Group 14 has the single placement LBS.
            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                steine[zaehler] = LBS;
                zaehler++;
            }
            // Each selected placement is tested at Welt.Buttonanzahl / 2 successive positions. The
            // check runs on the current position before move() advances it, so the starting
            // position is tested and the position reached by the last move is not.
            for (int j = 0; j < zaehler; j++)
            {
                for (int i = 1; i <= Welt.Buttonanzahl / 2; i++)
                {
                    // A row is written only when the stone lies on the board and SteinIstInFigur
                    // accepts it, because cell columns exist only for field cells. A rejected
                    // position is still moved on.
                    if (steine[j].IstImSpielfeld() && SteinIstInFigur(steine[j]))
                    {
                        // The piece column comes from sortId, which must turn the Id of each of
                        // the 13 selected groups into a distinct value from 1 to 13; subtracting
                        // one gives columns 0 to 12. More than 10000 accepted positions would run
                        // past the rows of Matrix.
                        Matrix[AnzahlZeilen, sortId[steine[j].Id - 1] - 1] = 1; // 1 Überdeckung am Stein
                        // ButtonW values are 1-based board indices, so one is subtracted to index
                        // ButtonnummernReverse and 13 is added to skip the piece columns. For
                        // example, ButtonW1 = 10, lying on field cell 4, sets column 17.
                        Matrix[AnzahlZeilen, (ButtonnummernReverse[steine[j].ButtonW1 - 1] + 13)] = 1;
                        Matrix[AnzahlZeilen, (ButtonnummernReverse[steine[j].ButtonW2 - 1] + 13)] = 1; // Berechnung: Welcher
                        Matrix[AnzahlZeilen, (ButtonnummernReverse[steine[j].ButtonW3 - 1] + 13)] = 1; // Button wird bedeckt,Die Buttonnummern 
                        Matrix[AnzahlZeilen, (ButtonnummernReverse[steine[j].ButtonW4 - 1] + 13)] = 1; // welche auf dem Spielfeld liegen, werden
                        Matrix[AnzahlZeilen, (ButtonnummernReverse[steine[j].ButtonW5 - 1] + 13)] = 1; // soweit hoch gesetzt, bis alle auf einem 
                        Matrix[AnzahlZeilen, (ButtonnummernReverse[steine[j].ButtonW6 - 1] + 13)] = 1; // beliebigem Feld im Spiel liegen, dies
                        Matrix[AnzahlZeilen, (ButtonnummernReverse[steine[j].ButtonW7 - 1] + 13)] = 1; // untersucht die Methode SteinIsInfigur, da
                        Matrix[AnzahlZeilen, (ButtonnummernReverse[steine[j].ButtonW8 - 1] + 13)] = 1; // Steine neben dem Figurfeld bliebig gelegt
                        AnzahlZeilen++;                                // werden können
                    }
                    // move() runs whether or not the position was accepted, so every variant walks
                    // through the same number of positions.
                    steine[j].move();
                }
            }
        }

        /// <summary>
        /// Turns rows 0 to AnzahlZeilen-1 of Matrix into the structure that solve13 searches, so it
        /// must run after MatrixErzeugen13. Header[0] is the root and Header[j+1] heads matrix
        /// column j. Each data node's row field stores its Matrix row so that LoesungSpeichern13
        /// can read it back.
        /// </summary>
        public void knotenErzeugen13() // Baut die Doubly Linked List auf 
        {
            Header = new Node[118];
            // colptr[j] points at the last node appended to column j, starting at its header, so
            // nodes are stacked top to bottom in matrix row order.
            Node[] colptr = new Node[117];
            int ColNodes = 0;
            for (int i = 0; i < 118; i++)
            {
                Header[i] = new Node();
                // solve13 reaches a node's column through Header[node.col], so every node in a
                // column must hold the index of that column's header.
                Header[i].col = i;
            }
            Header[0].left = Header[117]; // Zyklische Liste, die von Header[0] bis zum letzten Header[117] Knoten geht
            Header[117].right = Header[0];
            for (int i = 0; i < 117; i++) // Verbindungen der verschiedenen Header Knoten untereinander einfügen
            {
                Header[i].right = Header[i + 1];
                Header[i + 1].left = Header[i]; ;
            }
            // colptr is offset by one against Header because matrix column j belongs to
            // Header[j+1].
            for (int i = 0; i < 117; i++)
            {
                colptr[i] = Header[i + 1];
            }
            for (int i = 0; i < AnzahlZeilen; i++)
            {
                int colNodesInsertetForRow = 0;
                // Nine slots hold one piece column plus eight cell columns, which is the number of
                // ones MatrixErzeugen13 writes per row. ColNodes and colNodesInsertetForRow count
                // the same thing.
                Node[] rowNodes = new Node[9];
                ColNodes = 0;
                for (int j = 0; j < 117; j++)
                {
                    if (Matrix[i, j] == 1)
                    {
                        colptr[j].insertbottom();              // Fügt einen neuen Node unter dem Colptr-Knoten (dem Knoten an dem wir gerade iterieren) ein 
                        colptr[j] = colptr[j].bottom;          // Setzt den Iterator auf den neuen Knoten
                        colptr[j].row = i;
                        rowNodes[colNodesInsertetForRow] = colptr[j]; // Jede Node, welche ein Kreuz ist, wird in das Array rowNodes eingefügt
                        colNodesInsertetForRow++;
                        // Header[j+1].row is used as the number of nodes in that column, rising by
                        // one for each node added.
                        Header[j + 1].row++;
                        ColNodes++;
                    }
                }
                for (int j = 0; j < ColNodes - 1; j++) // Alle Knoten, welche in das Array rowNodes eingefügt worden sind, werden, sobald zwei benachbart sind,
                {                                      // bestmöglich verlinkt, es ist eine zyklische Liste, deswegen ist es etwas mehr Code
                    rowNodes[j].right = rowNodes[j + 1];
                    rowNodes[j + 1].left = rowNodes[j];
                }
                // Closes the ring: the first node's left is the last node and the last node's
                // right is the first. Walking right from any node of the row then visits all its
                // nodes and comes back.
                rowNodes[0].left = rowNodes[ColNodes - 1];
                rowNodes[ColNodes - 1].right = rowNodes[0];
            }
        }

        /// <summary>
        /// Depth-first search. Each level takes the column index from GetShortestColumn, tries
        /// every row in that column, covers all columns the row touches, recurses, and then
        /// uncovers them again. LoesungenNode[0..i1-1] holds the rows chosen on the current path,
        /// so i1 must be 0 before the top-level call, and Header must come from knotenErzeugen13.
        /// </summary>
        public void solve13() // Algorithmus x , Dancing Links, bei Erfolg wird eine Lösung aussgegeben
        {
            if (Header[0].right == Header[0]) // Wenn alle Spalten überdeckt sind,
            {                                 // dann wurde eine Lösung gefunden
                // Only slots 0 to 999 of Loesung13 are written, but counting continues, so the
                // label can show more solutions than can be displayed.
                if (AnzahlLoesungen < 1000)   // mehr als 1000 Lösungen werden nicht wiedergegeben
                {
                    LoesungSpeichern13(AnzahlLoesungen);
                }
                AnzahlLoesungen++;
                lblGefundeneLoesungen.Text = AnzahlLoesungen.ToString(); // Gibt per Label die gefundene Lösung aus
                // DoEvents lets the form process pending messages, so the label updates while the
                // recursion is still running.
                Application.DoEvents();
            }
            // After a full cover the root has no columns left. The search branches only when
            // GetShortestColumn returns a header index other than 0, and it is called again below
            // to fetch that index.
            if (GetShortestColumn(Header[0]) != 0)
            {
                Node columnnode = Header[GetShortestColumn(Header[0])]; // Sucht die kürzeste Spalte heraus
                columnnode.remove(Header); // Entferne columnnode von seinen Nachbarn
                Node rownode = columnnode.bottom; // Beginne am nächsten Knoten unter columnnode
                // The loop ends when it returns to the header, so the column's nodes form a ring.
                // If the column has no rows left, no row is tried and this branch ends without a
                // solution.
                while (rownode != columnnode)
                {
                    // i1 is the current depth. At a full cover it is 13, because each chosen row
                    // covers exactly one of the 13 piece columns and each of those columns is
                    // covered once.
                    LoesungenNode[i1] = rownode; // Speichert die Nodes der Zeile, jede Zeile ist immer repräsentativ für eine Figur
                    i1++;
                    for (Node node = rownode.right; node != rownode; node = node.right) // Wandert durch die gesamte Zeile, von links nach rechts
                    {
                        // Covering every other column of the row removes all rows that share a
                        // piece group or a cell with it, which keeps the exact cover rule.
                        Header[node.col].remove(Header); // Löschen aller Nodes, die in der Spalte liegen
                    }
                    solve13(); // Rekursiver Aufruf
                    for (Node node = rownode.left; node != rownode; node = node.left) // Wandert durch die gesamte Zeile, von rechts nach links
                    {
                        Header[node.col].restore(Header); // Restore stellt die Spalte wieder her, in umgekehrter Reihenfolge, bis man am aufrufenden Node wieder angekommen ist
                    }
                    // rownode advances only after the restore, so rownode.bottom again points at
                    // the next row of the column.
                    rownode = rownode.bottom;
                    // i1 drops after each trial, so the next row of this column overwrites the
                    // same LoesungenNode slot.
                    i1--;
                }
                columnnode.restore(Header); // Stellt columnnode wieder her
            }
        }

        /// <summary>
        /// Called from solve13 at a full cover, while LoesungenNode[0..12] holds the 13 chosen
        /// nodes and Matrix still holds the rows they refer to. Each row is decoded into a Stein
        /// whose Id is its piece column plus one and whose eight ButtonW values are 1-based board
        /// indices.
        /// </summary>
        public void LoesungSpeichern13(int loesungsnummer) // Speichert die Elemente unserer Zellen in der Exact Cover Struktur
        {
            // Reused for every row. A row with eight cell columns overwrites all eight entries
            // before they are copied into s.
            int[] buttonArray = new int[8];
            Stein s1 = new Stein();
            Stein s2 = new Stein();
            Stein s3 = new Stein();
            Stein s4 = new Stein();
            Stein s5 = new Stein();
            Stein s6 = new Stein();
            Stein s7 = new Stein();
            Stein s8 = new Stein();
            Stein s9 = new Stein();
            Stein s10 = new Stein();
            Stein s11 = new Stein();
            Stein s12 = new Stein();
            Stein s13 = new Stein();
            // The thirteen empty stones hold the slots only until the loop below assigns each slot
            // the stone decoded for it.
            Loesung13[loesungsnummer] = new EineLoesung13(s1, s2, s3, s4, s5, s6, s7, s8, s9, s10, s11, s12, s13);
            for (int i = 0; i < 13; i++)
            {
                Stein s = new Stein();
                int buttonArrayZaehler = 0;
                // Exactly one of the 13 piece columns is set in each row, so s.Id ends as that
                // column index plus one. For example, column 4 gives Id 5, which lands in Stein5.
                for (int j = 0; j < 13; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        s.Id = j + 1;
                    }
                }
                // Cell columns are scanned in ascending order, so ButtonW1 to ButtonW8 come out
                // sorted by board index, whatever order the stone was defined in.
                for (int j = 13; j < 117; j++)
                {
                    if (Matrix[LoesungenNode[i].row, j] == 1)
                    {
                        // Reverses the mapping of MatrixErzeugen13: column j is field cell j - 13,
                        // Buttonnummern gives its 0-based board index, and adding one restores the
                        // 1-based button number. For example, column 17 is field cell 4.
                        buttonArray[buttonArrayZaehler] = Buttonnummern[j - 13] + 1;
                        buttonArrayZaehler++;
                    }
                }
                s.ButtonW1 = buttonArray[0];
                s.ButtonW2 = buttonArray[1];
                s.ButtonW3 = buttonArray[2];
                s.ButtonW4 = buttonArray[3];
                s.ButtonW5 = buttonArray[4];
                s.ButtonW6 = buttonArray[5];
                s.ButtonW7 = buttonArray[6];
                s.ButtonW8 = buttonArray[7];
                // The slot follows s.Id. Because every piece column is covered exactly once, each
                // of Stein1 to Stein13 is assigned once per solution.
                switch (s.Id)
                {
                    case 1:
                        Loesung13[loesungsnummer].Stein1 = s.copy();
                        break;
                    case 2:
                        Loesung13[loesungsnummer].Stein2 = s.copy();
                        break;
                    case 3:
                        Loesung13[loesungsnummer].Stein3 = s.copy();
                        break;
                    case 4:
                        Loesung13[loesungsnummer].Stein4 = s.copy();
                        break;
                    case 5:
                        Loesung13[loesungsnummer].Stein5 = s.copy();
                        break;
                    case 6:
                        Loesung13[loesungsnummer].Stein6 = s.copy();
                        break;
                    case 7:
                        Loesung13[loesungsnummer].Stein7 = s.copy();
                        break;
                    case 8:
                        Loesung13[loesungsnummer].Stein8 = s.copy();
                        break;
                    case 9:
                        Loesung13[loesungsnummer].Stein9 = s.copy();
                        break;
                    case 10:
                        Loesung13[loesungsnummer].Stein10 = s.copy();
                        break;
                    case 11:
                        Loesung13[loesungsnummer].Stein11 = s.copy();
                        break;
                    case 12:
                        Loesung13[loesungsnummer].Stein12 = s.copy();
                        break;
                    case 13:
                        Loesung13[loesungsnummer].Stein13 = s.copy();
                        break;
                }
            }
        }
    }
}
