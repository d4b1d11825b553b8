/*
 * Builds, for one selection of piece Ids, a 0/1 matrix with one row per valid position of each
 * selected Stein. Each row is shaped like a row of an exact-cover table: one piece column and six
 * cell columns. The method first defines 286 Stein values grouped by their first constructor
 * argument. It then keeps either all of them or a 162-entry subset, depending on
 * radioButtondoppelseitig. The characters of bin[binzaehler] choose which of the 15 Ids take part,
 * and the matching entries go into a work array. Each of these is then shifted through
 * Welt.Buttonanzahl positions with move(), and every position that passes both checks writes one
 * row into the shared fields Matrix and AnzahlZeilen, replacing what an earlier call left there.
 */
using System;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// binzaehler picks the entry of bin whose first 15 elements act as on/off switches for Ids
        /// 1 to 15. It must be a valid index into bin, and that entry needs at least 15 elements,
        /// or the indexing below throws. Nothing is returned: the result lives in Matrix, with the
        /// number of used rows in AnzahlZeilen. If no switch parses to 1, no Stein is selected, no
        /// row is written and AnzahlZeilen stays 0.
        /// </summary>
        public void MatrixErzeugen4(int binzaehler)
        {
            // Runs first, ahead of everything else here, including the final loop that reads
            // ButtonnummernReverse; this method never assigns that array itself.
            ButtonnummernUmrechnen4();
            // Each constructor call takes 13 integers. The first runs from 1 to 15 down the list,
            // in the same order as the Ids the selection blocks below test. The other twelve
            // alternate between a small value (1 to 4) and a value from 1 to 18, six of each.
            // Group sizes by first argument are: 2 for the value 1, 24 for most values, 12 for 8,
            // 11 and 15, and 8 for 10, making 286 entries in all.
            Stein NeuerStein01 = new Stein(1, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6);
            Stein NeuerStein02 = new Stein(1, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6);
            // Groups with 24 entries split into two halves of 12, here NeuerStein03 to
            // NeuerStein14 and NeuerStein15 to NeuerStein26. Only the first half goes into the
            // one-sided list below, and the second half is added when radioButtondoppelseitig is
            // checked. The groups for 3 to 7, 9, 12, 13 and 14 follow the same split.
            Stein NeuerStein03 = new Stein(2, 1, 1, 1, 2, 1, 3, 1, 6, 2, 1, 2, 6);
            Stein NeuerStein04 = new Stein(2, 1, 7, 1, 8, 1, 9, 1, 10, 2, 1, 2, 2);
            Stein NeuerStein05 = new Stein(2, 1, 2, 1, 3, 1, 8, 1, 9, 1, 10, 1, 11);
            Stein NeuerStein06 = new Stein(2, 1, 3, 1, 4, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein NeuerStein07 = new Stein(2, 1, 10, 1, 11, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein NeuerStein08 = new Stein(2, 1, 1, 1, 2, 1, 5, 1, 6, 1, 11, 1, 12);
            Stein NeuerStein09 = new Stein(2, 2, 1, 2, 2, 2, 3, 2, 6, 3, 7, 3, 12);
            Stein NeuerStein10 = new Stein(2, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein NeuerStein11 = new Stein(2, 2, 2, 2, 3, 2, 8, 2, 9, 2, 10, 2, 11);
            Stein NeuerStein12 = new Stein(2, 2, 3, 2, 4, 3, 9, 3, 10, 3, 11, 3, 12);
            Stein NeuerStein13 = new Stein(2, 2, 4, 2, 5, 3, 1, 3, 4, 3, 5, 3, 6);
            Stein NeuerStein14 = new Stein(2, 2, 1, 2, 2, 2, 5, 2, 6, 2, 11, 2, 12);
            // Start of the second half of group 2: from here through NeuerStein26 the entries
            // appear only in the double-sided list.
            Stein NeuerStein15 = new Stein(2, 1, 1, 1, 4, 1, 5, 1, 6, 2, 1, 2, 6);
            Stein NeuerStein16 = new Stein(2, 1, 7, 1, 8, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein NeuerStein17 = new Stein(2, 1, 2, 1, 3, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein NeuerStein18 = new Stein(2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein NeuerStein19 = new Stein(2, 1, 10, 1, 11, 2, 2, 2, 3, 2, 4, 2, 5);
            Stein NeuerStein20 = new Stein(2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 11, 1, 12);
            Stein NeuerStein21 = new Stein(2, 2, 1, 2, 4, 2, 5, 2, 6, 3, 7, 3, 12);
            Stein NeuerStein22 = new Stein(2, 2, 1, 2, 2, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein NeuerStein23 = new Stein(2, 2, 2, 2, 3, 2, 7, 2, 8, 2, 9, 2, 12);
            Stein NeuerStein24 = new Stein(2, 2, 3, 2, 4, 3, 7, 3, 8, 3, 9, 3, 10);
            Stein NeuerStein25 = new Stein(2, 2, 4, 2, 5, 3, 2, 3, 3, 3, 4, 3, 5);
            Stein NeuerStein26 = new Stein(2, 2, 3, 2, 4, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein NeuerStein27 = new Stein(3, 1, 3, 1, 4, 1, 5, 1, 6, 1, 10, 1, 11);
            Stein NeuerStein28 = new Stein(3, 1, 1, 1, 4, 1, 5, 1, 6, 2, 5, 2, 6);
            Stein NeuerStein29 = new Stein(3, 1, 7, 1, 8, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein NeuerStein30 = new Stein(3, 1, 1, 1, 2, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein NeuerStein31 = new Stein(3, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein NeuerStein32 = new Stein(3, 1, 9, 1, 10, 2, 2, 2, 3, 2, 4, 2, 5);
            Stein NeuerStein33 = new Stein(3, 2, 3, 2, 4, 2, 5, 2, 6, 2, 10, 2, 11);
            Stein NeuerStein34 = new Stein(3, 2, 1, 2, 4, 2, 5, 2, 6, 3, 11, 3, 12);
            Stein NeuerStein35 = new Stein(3, 2, 1, 2, 2, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein NeuerStein36 = new Stein(3, 2, 1, 2, 2, 2, 7, 2, 8, 2, 9, 2, 12);
            Stein NeuerStein37 = new Stein(3, 2, 2, 2, 3, 3, 7, 3, 8, 3, 9, 3, 10);
            Stein NeuerStein38 = new Stein(3, 2, 3, 2, 4, 3, 2, 3, 3, 3, 4, 3, 5);
            Stein NeuerStein39 = new Stein(3, 1, 1, 1, 2, 1, 3, 1, 6, 2, 1, 2, 2);
            Stein NeuerStein40 = new Stein(3, 1, 7, 1, 8, 1, 9, 1, 10, 2, 2, 2, 3);
            Stein NeuerStein41 = new Stein(3, 1, 3, 1, 4, 1, 8, 1, 9, 1, 10, 1, 11);
            Stein NeuerStein42 = new Stein(3, 1, 4, 1, 5, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein NeuerStein43 = new Stein(3, 1, 11, 1, 12, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein NeuerStein44 = new Stein(3, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 12);
            Stein NeuerStein45 = new Stein(3, 2, 1, 2, 2, 2, 3, 2, 6, 3, 7, 3, 8);
            Stein NeuerStein46 = new Stein(3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 2, 3, 3);
            Stein NeuerStein47 = new Stein(3, 2, 3, 2, 4, 2, 8, 2, 9, 2, 10, 2, 11);
            Stein NeuerStein48 = new Stein(3, 2, 4, 2, 5, 3, 9, 3, 10, 3, 11, 3, 12);
            Stein NeuerStein49 = new Stein(3, 2, 5, 2, 6, 3, 1, 3, 4, 3, 5, 3, 6);
            Stein NeuerStein50 = new Stein(3, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 12);
            Stein NeuerStein51 = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein NeuerStein52 = new Stein(4, 1, 10, 1, 11, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein NeuerStein53 = new Stein(4, 1, 2, 1, 3, 1, 4, 1, 5, 1, 11, 1, 12);
            Stein NeuerStein54 = new Stein(4, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1, 2, 6);
            Stein NeuerStein55 = new Stein(4, 1, 7, 1, 10, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein NeuerStein56 = new Stein(4, 1, 2, 1, 3, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein NeuerStein57 = new Stein(4, 2, 3, 2, 4, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein NeuerStein58 = new Stein(4, 2, 4, 2, 5, 3, 1, 3, 2, 3, 3, 3, 4);
            Stein NeuerStein59 = new Stein(4, 2, 2, 2, 3, 2, 4, 2, 5, 2, 11, 2, 12);
            Stein NeuerStein60 = new Stein(4, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7, 3, 12);
            Stein NeuerStein61 = new Stein(4, 2, 1, 2, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein NeuerStein62 = new Stein(4, 2, 2, 2, 3, 2, 7, 2, 8, 2, 11, 2, 12);
            Stein NeuerStein63 = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein NeuerStein64 = new Stein(4, 1, 10, 1, 11, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein NeuerStein65 = new Stein(4, 1, 1, 1, 2, 1, 3, 1, 6, 1, 11, 1, 12);
            Stein NeuerStein66 = new Stein(4, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 6);
            Stein NeuerStein67 = new Stein(4, 1, 8, 1, 9, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein NeuerStein68 = new Stein(4, 1, 2, 1, 3, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein NeuerStein69 = new Stein(4, 2, 3, 2, 4, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein NeuerStein70 = new Stein(4, 2, 4, 2, 5, 3, 1, 3, 2, 3, 5, 3, 6);
            Stein NeuerStein71 = new Stein(4, 2, 1, 2, 2, 2, 3, 2, 6, 2, 11, 2, 12);
            Stein NeuerStein72 = new Stein(4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 7, 3, 12);
            Stein NeuerStein73 = new Stein(4, 2, 2, 2, 3, 2, 4, 2, 5, 3, 1, 3, 2);
            Stein NeuerStein74 = new Stein(4, 2, 2, 2, 3, 2, 9, 2, 10, 2, 11, 2, 12);
            Stein NeuerStein75 = new Stein(5, 1, 1, 1, 2, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein NeuerStein76 = new Stein(5, 1, 2, 1, 3, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein NeuerStein77 = new Stein(5, 1, 9, 1, 10, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein NeuerStein78 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 6, 1, 10, 1, 11);
            Stein NeuerStein79 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 2, 5, 2, 6);
            Stein NeuerStein80 = new Stein(5, 1, 8, 1, 9, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein NeuerStein81 = new Stein(5, 2, 1, 2, 2, 2, 9, 2, 10, 2, 11, 2, 12);
            Stein NeuerStein82 = new Stein(5, 2, 2, 2, 3, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein NeuerStein83 = new Stein(5, 2, 3, 2, 4, 3, 1, 3, 2, 3, 5, 3, 6);
            Stein NeuerStein84 = new Stein(5, 2, 1, 2, 2, 2, 3, 2, 6, 2, 10, 2, 11);
            Stein NeuerStein85 = new Stein(5, 2, 1, 2, 2, 2, 3, 2, 4, 3, 11, 3, 12);
            Stein NeuerStein86 = new Stein(5, 2, 2, 2, 3, 2, 4, 2, 5, 3, 1, 3, 6);
            Stein NeuerStein87 = new Stein(5, 1, 4, 1, 5, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein NeuerStein88 = new Stein(5, 1, 11, 1, 12, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein NeuerStein89 = new Stein(5, 1, 2, 1, 3, 1, 4, 1, 5, 1, 7, 1, 12);
            Stein NeuerStein90 = new Stein(5, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1, 2, 2);
            Stein NeuerStein91 = new Stein(5, 1, 7, 1, 10, 1, 11, 1, 12, 2, 2, 2, 3);
            Stein NeuerStein92 = new Stein(5, 1, 3, 1, 4, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein NeuerStein93 = new Stein(5, 2, 4, 2, 5, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein NeuerStein94 = new Stein(5, 2, 5, 2, 6, 3, 1, 3, 2, 3, 3, 3, 4);
            Stein NeuerStein95 = new Stein(5, 2, 2, 2, 3, 2, 4, 2, 5, 2, 7, 2, 12);
            Stein NeuerStein96 = new Stein(5, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7, 3, 8);
            Stein NeuerStein97 = new Stein(5, 2, 1, 2, 4, 2, 5, 2, 6, 3, 2, 3, 3);
            Stein NeuerStein98 = new Stein(5, 2, 3, 2, 4, 2, 7, 2, 8, 2, 11, 2, 12);
            Stein NeuerStein99 = new Stein(6, 1, 2, 1, 3, 1, 4, 1, 5, 1, 10, 1, 11);
            Stein NeuerStein100 = new Stein(6, 1, 3, 1, 4, 1, 5, 1, 6, 2, 5, 2, 6);
            Stein NeuerStein101 = new Stein(6, 1, 7, 1, 10, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein NeuerStein102 = new Stein(6, 1, 1, 1, 2, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein NeuerStein103 = new Stein(6, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein NeuerStein104 = new Stein(6, 1, 9, 1, 10, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein NeuerStein105 = new Stein(6, 2, 2, 2, 3, 2, 4, 2, 5, 2, 10, 2, 11);
            Stein NeuerStein106 = new Stein(6, 2, 3, 2, 4, 2, 5, 2, 6, 3, 11, 3, 12);
            Stein NeuerStein107 = new Stein(6, 2, 1, 2, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein NeuerStein108 = new Stein(6, 2, 1, 2, 2, 2, 7, 2, 8, 2, 11, 2, 12);
            Stein NeuerStein109 = new Stein(6, 2, 2, 2, 3, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein NeuerStein110 = new Stein(6, 2, 3, 2, 4, 3, 1, 3, 2, 3, 3, 3, 4);
            Stein NeuerStein111 = new Stein(6, 1, 1, 1, 2, 1, 3, 1, 6, 1, 7, 1, 12);
            Stein NeuerStein112 = new Stein(6, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2);
            Stein NeuerStein113 = new Stein(6, 1, 8, 1, 9, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein NeuerStein114 = new Stein(6, 1, 3, 1, 4, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein NeuerStein115 = new Stein(6, 1, 4, 1, 5, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein NeuerStein116 = new Stein(6, 1, 11, 1, 12, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein NeuerStein117 = new Stein(6, 2, 1, 2, 2, 2, 3, 2, 6, 2, 7, 2, 12);
            Stein NeuerStein118 = new Stein(6, 2, 1, 2, 2, 2, 3, 2, 4, 3, 7, 3, 8);
            Stein NeuerStein119 = new Stein(6, 2, 2, 2, 3, 2, 4, 2, 5, 3, 2, 3, 3);
            Stein NeuerStein120 = new Stein(6, 2, 3, 2, 4, 2, 9, 2, 10, 2, 11, 2, 12);
            Stein NeuerStein121 = new Stein(6, 2, 4, 2, 5, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein NeuerStein122 = new Stein(6, 2, 11, 2, 12, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein NeuerStein123 = new Stein(7, 1, 2, 1, 3, 1, 4, 1, 5, 2, 5, 2, 6);
            Stein NeuerStein124 = new Stein(7, 1, 9, 1, 10, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein NeuerStein125 = new Stein(7, 1, 1, 1, 2, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein NeuerStein126 = new Stein(7, 1, 2, 1, 3, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein NeuerStein127 = new Stein(7, 1, 9, 1, 10, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein NeuerStein128 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 10, 1, 11);
            Stein NeuerStein129 = new Stein(7, 2, 2, 2, 3, 2, 4, 2, 5, 3, 11, 3, 12);
            Stein NeuerStein130 = new Stein(7, 2, 3, 2, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein NeuerStein131 = new Stein(7, 2, 1, 2, 2, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein NeuerStein132 = new Stein(7, 2, 2, 2, 3, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein NeuerStein133 = new Stein(7, 2, 3, 2, 4, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein NeuerStein134 = new Stein(7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 10, 2, 11);
            Stein NeuerStein135 = new Stein(7, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2, 2, 3);
            Stein NeuerStein136 = new Stein(7, 1, 3, 1, 4, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein NeuerStein137 = new Stein(7, 1, 4, 1, 5, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein NeuerStein138 = new Stein(7, 1, 11, 1, 12, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein NeuerStein139 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 12);
            Stein NeuerStein140 = new Stein(7, 1, 2, 1, 3, 1, 4, 1, 5, 2, 1, 2, 2);
            Stein NeuerStein141 = new Stein(7, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2, 3, 3);
            Stein NeuerStein142 = new Stein(7, 2, 3, 2, 4, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein NeuerStein143 = new Stein(7, 2, 4, 2, 5, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein NeuerStein144 = new Stein(7, 2, 5, 2, 6, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein NeuerStein145 = new Stein(7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 12);
            Stein NeuerStein146 = new Stein(7, 2, 2, 2, 3, 2, 4, 2, 5, 3, 7, 3, 8);
            // Group 8 has only 12 entries, NeuerStein147 to NeuerStein158, and both lists include
            // all of them, so for this group the radio button changes nothing.
            Stein NeuerStein147 = new Stein(8, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein NeuerStein148 = new Stein(8, 1, 10, 1, 11, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein NeuerStein149 = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 11, 1, 12);
            Stein NeuerStein150 = new Stein(8, 1, 2, 1, 3, 1, 4, 1, 5, 2, 1, 2, 6);
            Stein NeuerStein151 = new Stein(8, 1, 9, 1, 10, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein NeuerStein152 = new Stein(8, 1, 2, 1, 3, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein NeuerStein153 = new Stein(8, 2, 3, 2, 4, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein NeuerStein154 = new Stein(8, 2, 4, 2, 5, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein NeuerStein155 = new Stein(8, 2, 1, 2, 2, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein NeuerStein156 = new Stein(8, 2, 2, 2, 3, 2, 4, 2, 5, 3, 7, 3, 12);
            Stein NeuerStein157 = new Stein(8, 2, 3, 2, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein NeuerStein158 = new Stein(8, 2, 2, 2, 3, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein NeuerStein159 = new Stein(9, 1, 10, 1, 11, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein NeuerStein160 = new Stein(9, 1, 2, 1, 3, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein NeuerStein161 = new Stein(9, 1, 9, 1, 10, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein NeuerStein162 = new Stein(9, 1, 3, 1, 4, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein NeuerStein163 = new Stein(9, 1, 10, 1, 11, 2, 2, 2, 3, 2, 11, 2, 12);
            Stein NeuerStein164 = new Stein(9, 1, 3, 1, 4, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein NeuerStein165 = new Stein(9, 2, 4, 2, 5, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein NeuerStein166 = new Stein(9, 2, 2, 2, 3, 2, 11, 2, 12, 3, 7, 3, 8);
            Stein NeuerStein167 = new Stein(9, 2, 3, 2, 4, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein NeuerStein168 = new Stein(9, 2, 3, 2, 4, 2, 10, 2, 11, 3, 7, 3, 8);
            Stein NeuerStein169 = new Stein(9, 2, 4, 2, 5, 3, 2, 3, 3, 3, 11, 3, 12);
            Stein NeuerStein170 = new Stein(9, 2, 3, 2, 4, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein NeuerStein171 = new Stein(9, 1, 3, 1, 4, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein NeuerStein172 = new Stein(9, 1, 10, 1, 11, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein NeuerStein173 = new Stein(9, 1, 2, 1, 3, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein NeuerStein174 = new Stein(9, 1, 9, 1, 10, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein NeuerStein175 = new Stein(9, 1, 2, 1, 3, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein NeuerStein176 = new Stein(9, 1, 9, 1, 10, 2, 2, 2, 3, 2, 11, 2, 12);
            Stein NeuerStein177 = new Stein(9, 2, 3, 2, 4, 2, 10, 2, 11, 3, 7, 3, 12);
            Stein NeuerStein178 = new Stein(9, 2, 4, 2, 5, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein NeuerStein179 = new Stein(9, 2, 2, 2, 3, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein NeuerStein180 = new Stein(9, 2, 3, 2, 4, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein NeuerStein181 = new Stein(9, 2, 2, 2, 3, 2, 10, 2, 11, 3, 7, 3, 8);
            Stein NeuerStein182 = new Stein(9, 2, 3, 2, 4, 3, 2, 3, 3, 3, 11, 3, 12);
            // Group 10 has eight entries. The one-sided list takes NeuerStein183 to NeuerStein186,
            // and only the double-sided list adds NeuerStein187 to NeuerStein190.
            Stein NeuerStein183 = new Stein(10, 1, 10, 1, 11, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein NeuerStein184 = new Stein(10, 1, 3, 1, 4, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein NeuerStein185 = new Stein(10, 2, 4, 2, 5, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein NeuerStein186 = new Stein(10, 2, 3, 2, 4, 2, 11, 2, 12, 3, 7, 3, 8);
            Stein NeuerStein187 = new Stein(10, 1, 9, 1, 10, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein NeuerStein188 = new Stein(10, 1, 2, 1, 3, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein NeuerStein189 = new Stein(10, 2, 3, 2, 4, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein NeuerStein190 = new Stein(10, 2, 2, 2, 3, 2, 10, 2, 11, 3, 7, 3, 12);
            // From group 11 on, the small values reach 4 and the others reach up to 18; groups 1
            // to 10 stay within 3 and 12. Group 11's twelve entries, like group 15's, are in both
            // lists.
            Stein NeuerStein191 = new Stein(11, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein NeuerStein192 = new Stein(11, 1, 9, 1, 10, 2, 2, 2, 3, 3, 7, 3, 8);
            Stein NeuerStein193 = new Stein(11, 1, 9, 1, 10, 1, 16, 1, 17, 2, 2, 2, 3);
            Stein NeuerStein194 = new Stein(11, 1, 3, 1, 4, 1, 10, 1, 11, 2, 11, 2, 12);
            Stein NeuerStein195 = new Stein(11, 1, 10, 1, 11, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein NeuerStein196 = new Stein(11, 1, 17, 1, 18, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein NeuerStein197 = new Stein(11, 2, 2, 2, 3, 3, 7, 3, 8, 3, 13, 3, 18);
            Stein NeuerStein198 = new Stein(11, 2, 3, 2, 4, 3, 2, 3, 3, 4, 1, 4, 2);
            Stein NeuerStein199 = new Stein(11, 2, 3, 2, 4, 2, 10, 2, 11, 3, 2, 3, 3);
            Stein NeuerStein200 = new Stein(11, 2, 3, 2, 4, 2, 10, 2, 11, 3, 17, 3, 18);
            Stein NeuerStein201 = new Stein(11, 2, 4, 2, 5, 3, 11, 3, 12, 4, 1, 4, 6);
            Stein NeuerStein202 = new Stein(11, 2, 11, 2, 12, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein NeuerStein203 = new Stein(12, 1, 9, 1, 10, 1, 17, 1, 18, 2, 2, 2, 3);
            Stein NeuerStein204 = new Stein(12, 1, 3, 1, 4, 1, 10, 1, 11, 2, 7, 2, 12);
            Stein NeuerStein205 = new Stein(12, 1, 4, 1, 5, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein NeuerStein206 = new Stein(12, 1, 17, 1, 18, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein NeuerStein207 = new Stein(12, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein NeuerStein208 = new Stein(12, 1, 10, 1, 11, 2, 2, 2, 3, 3, 7, 3, 8);
            Stein NeuerStein209 = new Stein(12, 2, 3, 2, 4, 2, 11, 2, 12, 3, 2, 3, 3);
            Stein NeuerStein210 = new Stein(12, 2, 3, 2, 4, 2, 10, 2, 11, 3, 13, 3, 18);
            Stein NeuerStein211 = new Stein(12, 2, 4, 2, 5, 3, 11, 3, 12, 4, 1, 4, 2);
            Stein NeuerStein212 = new Stein(12, 2, 11, 2, 12, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein NeuerStein213 = new Stein(12, 2, 3, 2, 4, 3, 7, 3, 8, 3, 13, 3, 18);
            Stein NeuerStein214 = new Stein(12, 2, 4, 2, 5, 3, 2, 3, 3, 4, 1, 4, 2);
            Stein NeuerStein215 = new Stein(12, 1, 2, 1, 3, 1, 10, 1, 11, 2, 11, 2, 12);
            Stein NeuerStein216 = new Stein(12, 1, 3, 1, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein NeuerStein217 = new Stein(12, 1, 16, 1, 17, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein NeuerStein218 = new Stein(12, 1, 2, 1, 3, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein NeuerStein219 = new Stein(12, 1, 9, 1, 10, 2, 2, 2, 3, 3, 7, 3, 12);
            Stein NeuerStein220 = new Stein(12, 1, 9, 1, 10, 1, 16, 1, 17, 2, 1, 2, 2);
            Stein NeuerStein221 = new Stein(12, 2, 2, 2, 3, 2, 10, 2, 11, 3, 17, 3, 18);
            Stein NeuerStein222 = new Stein(12, 2, 3, 2, 4, 3, 11, 3, 12, 4, 1, 4, 6);
            Stein NeuerStein223 = new Stein(12, 2, 10, 2, 11, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein NeuerStein224 = new Stein(12, 2, 2, 2, 3, 3, 7, 3, 8, 3, 17, 3, 18);
            Stein NeuerStein225 = new Stein(12, 2, 3, 2, 4, 3, 2, 3, 3, 4, 1, 4, 6);
            Stein NeuerStein226 = new Stein(12, 2, 3, 2, 4, 2, 10, 2, 11, 3, 1, 3, 2);
            Stein NeuerStein227 = new Stein(13, 1, 4, 1, 5, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein NeuerStein228 = new Stein(13, 1, 11, 1, 12, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein NeuerStein229 = new Stein(13, 1, 2, 1, 3, 1, 7, 1, 12, 2, 1, 2, 2);
            Stein NeuerStein230 = new Stein(13, 1, 9, 1, 10, 2, 2, 2, 3, 2, 7, 2, 8);
            Stein NeuerStein231 = new Stein(13, 1, 3, 1, 4, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein NeuerStein232 = new Stein(13, 1, 10, 1, 11, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein NeuerStein233 = new Stein(13, 2, 4, 2, 5, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein NeuerStein234 = new Stein(13, 2, 5, 2, 6, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein NeuerStein235 = new Stein(13, 2, 2, 2, 3, 2, 7, 2, 12, 3, 7, 3, 8);
            Stein NeuerStein236 = new Stein(13, 2, 3, 2, 4, 3, 2, 3, 3, 3, 7, 3, 8);
            Stein NeuerStein237 = new Stein(13, 2, 3, 2, 4, 2, 10, 2, 11, 3, 8, 3, 9);
            Stein NeuerStein238 = new Stein(13, 2, 4, 2, 5, 3, 3, 3, 4, 3, 11, 3, 12);
            Stein NeuerStein239 = new Stein(13, 1, 2, 1, 3, 1, 9, 1, 10, 2, 1, 2, 2);
            Stein NeuerStein240 = new Stein(13, 1, 9, 1, 10, 2, 2, 2, 3, 2, 10, 2, 11);
            Stein NeuerStein241 = new Stein(13, 1, 3, 1, 4, 1, 10, 1, 11, 2, 5, 2, 6);
            Stein NeuerStein242 = new Stein(13, 1, 10, 1, 11, 2, 1, 2, 6, 2, 11, 2, 12);
            Stein NeuerStein243 = new Stein(13, 1, 1, 1, 2, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein NeuerStein244 = new Stein(13, 1, 8, 1, 9, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein NeuerStein245 = new Stein(13, 2, 2, 2, 3, 2, 9, 2, 10, 3, 7, 3, 8);
            Stein NeuerStein246 = new Stein(13, 2, 3, 2, 4, 3, 2, 3, 3, 3, 10, 3, 11);
            Stein NeuerStein247 = new Stein(13, 2, 3, 2, 4, 2, 10, 2, 11, 3, 11, 3, 12);
            Stein NeuerStein248 = new Stein(13, 2, 4, 2, 5, 3, 1, 3, 6, 3, 11, 3, 12);
            Stein NeuerStein249 = new Stein(13, 2, 1, 2, 2, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein NeuerStein250 = new Stein(13, 2, 2, 2, 3, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein NeuerStein251 = new Stein(14, 1, 9, 1, 10, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein NeuerStein252 = new Stein(14, 1, 2, 1, 3, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein NeuerStein253 = new Stein(14, 1, 9, 1, 10, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein NeuerStein254 = new Stein(14, 1, 4, 1, 5, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein NeuerStein255 = new Stein(14, 1, 11, 1, 12, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein NeuerStein256 = new Stein(14, 1, 2, 1, 3, 1, 7, 1, 12, 2, 1, 2, 6);
            Stein NeuerStein257 = new Stein(14, 2, 3, 2, 4, 3, 1, 3, 2, 3, 7, 3, 8);
            Stein NeuerStein258 = new Stein(14, 2, 2, 2, 3, 2, 10, 2, 11, 3, 8, 3, 9);
            Stein NeuerStein259 = new Stein(14, 2, 3, 2, 4, 3, 3, 3, 4, 3, 11, 3, 12);
            Stein NeuerStein260 = new Stein(14, 2, 4, 2, 5, 2, 10, 2, 11, 3, 7, 3, 12);
            Stein NeuerStein261 = new Stein(14, 2, 5, 2, 6, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein NeuerStein262 = new Stein(14, 2, 2, 2, 3, 2, 7, 2, 12, 3, 7, 3, 12);
            Stein NeuerStein263 = new Stein(14, 1, 10, 1, 11, 2, 1, 2, 6, 2, 7, 2, 12);
            Stein NeuerStein264 = new Stein(14, 1, 1, 1, 2, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein NeuerStein265 = new Stein(14, 1, 8, 1, 9, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein NeuerStein266 = new Stein(14, 1, 3, 1, 4, 1, 9, 1, 10, 2, 1, 2, 2);
            Stein NeuerStein267 = new Stein(14, 1, 10, 1, 11, 2, 2, 2, 3, 2, 10, 2, 11);
            Stein NeuerStein268 = new Stein(14, 1, 3, 1, 4, 1, 11, 1, 12, 2, 5, 2, 6);
            Stein NeuerStein269 = new Stein(14, 2, 4, 2, 5, 3, 1, 3, 6, 3, 7, 3, 12);
            Stein NeuerStein270 = new Stein(14, 2, 1, 2, 2, 2, 11, 2, 12, 3, 7, 3, 8);
            Stein NeuerStein271 = new Stein(14, 2, 2, 2, 3, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein NeuerStein272 = new Stein(14, 2, 3, 2, 4, 2, 9, 2, 10, 3, 7, 3, 8);
            Stein NeuerStein273 = new Stein(14, 2, 4, 2, 5, 3, 2, 3, 3, 3, 10, 3, 11);
            Stein NeuerStein274 = new Stein(14, 2, 3, 2, 4, 2, 11, 2, 12, 3, 11, 3, 12);
            // Group 15 closes the list with 12 entries, all present in both lists, so
            // NeuerStein286 is the last element of either array.
            Stein NeuerStein275 = new Stein(15, 1, 10, 1, 11, 2, 2, 2, 3, 3, 7, 3, 12);
            Stein NeuerStein276 = new Stein(15, 1, 9, 1, 10, 1, 17, 1, 18, 2, 1, 2, 2);
            Stein NeuerStein277 = new Stein(15, 1, 2, 1, 3, 1, 10, 1, 11, 2, 7, 2, 12);
            Stein NeuerStein278 = new Stein(15, 1, 3, 1, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein NeuerStein279 = new Stein(15, 1, 16, 1, 17, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein NeuerStein280 = new Stein(15, 1, 3, 1, 4, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein NeuerStein281 = new Stein(15, 2, 4, 2, 5, 3, 2, 3, 3, 4, 1, 4, 6);
            Stein NeuerStein282 = new Stein(15, 2, 3, 2, 4, 2, 11, 2, 12, 3, 1, 3, 2);
            Stein NeuerStein283 = new Stein(15, 2, 2, 2, 3, 2, 10, 2, 11, 3, 13, 3, 18);
            Stein NeuerStein284 = new Stein(15, 2, 3, 2, 4, 3, 11, 3, 12, 4, 1, 4, 2);
            Stein NeuerStein285 = new Stein(15, 2, 10, 2, 11, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein NeuerStein286 = new Stein(15, 2, 3, 2, 4, 3, 7, 3, 8, 3, 17, 3, 18);
            // Declared without a value; both branches below assign it, which C# requires before
            // the loops read alleSteine.Length.
            Stein[] alleSteine;
            // The radio button is read at call time. When checked, all 286 entries are used in
            // declaration order. Otherwise a 162-entry subset is used: both entries of group 1,
            // the first 12 of each 24-entry group, all 12 of groups 8, 11 and 15, and the first 4
            // of group 10. List order only affects row order in Matrix, because the selection
            // blocks keep list order within each Id.
            if (radioButtondoppelseitig.Checked)
            {
                // Double-sided list: NeuerStein01 through NeuerStein286 with none skipped, so
                // alleSteine.Length is 286 here.
                alleSteine = new Stein[] { NeuerStein01, NeuerStein02, NeuerStein03, NeuerStein04, NeuerStein05, NeuerStein06, NeuerStein07,
NeuerStein08, NeuerStein09, NeuerStein10, NeuerStein11, NeuerStein12, NeuerStein13, NeuerStein14, NeuerStein15,
NeuerStein16, NeuerStein17 , NeuerStein18, NeuerStein19,  NeuerStein20,  NeuerStein21, NeuerStein22, NeuerStein23,
NeuerStein24, NeuerStein25, NeuerStein26, NeuerStein27, NeuerStein28, NeuerStein29, NeuerStein30,  NeuerStein31, NeuerStein32,
NeuerStein33, NeuerStein34, NeuerStein35, NeuerStein36, NeuerStein37, NeuerStein38, NeuerStein39, NeuerStein40,  NeuerStein41,
NeuerStein42, NeuerStein43, NeuerStein44, NeuerStein45, NeuerStein46, NeuerStein47, NeuerStein48, NeuerStein49, NeuerStein50,
NeuerStein51, NeuerStein52, NeuerStein53, NeuerStein54, NeuerStein55, NeuerStein56, NeuerStein57, NeuerStein58, NeuerStein59,
NeuerStein60, NeuerStein61, NeuerStein62, NeuerStein63, NeuerStein64, NeuerStein65, NeuerStein66, NeuerStein67, NeuerStein68,
NeuerStein69, NeuerStein70, NeuerStein71, NeuerStein72, NeuerStein73, NeuerStein74, NeuerStein75, NeuerStein76, NeuerStein77,
NeuerStein78, NeuerStein79, NeuerStein80, NeuerStein81, NeuerStein82, NeuerStein83, NeuerStein84, NeuerStein85, NeuerStein86,
NeuerStein87, NeuerStein88, NeuerStein89, NeuerStein90, NeuerStein91, NeuerStein92, NeuerStein93, NeuerStein94, NeuerStein95,
NeuerStein96, NeuerStein97, NeuerStein98, NeuerStein99, NeuerStein100, NeuerStein101, NeuerStein102, NeuerStein103, NeuerStein104,
NeuerStein105, NeuerStein106, NeuerStein107, NeuerStein108, NeuerStein109, NeuerStein110, NeuerStein111, NeuerStein112, NeuerStein113,
NeuerStein114, NeuerStein115, NeuerStein116, NeuerStein117, NeuerStein118,NeuerStein119, NeuerStein120,  NeuerStein121,  NeuerStein122,
 NeuerStein123,  NeuerStein124, NeuerStein125, NeuerStein126, NeuerStein127, NeuerStein128, NeuerStein129, NeuerStein130, NeuerStein131,
NeuerStein132, NeuerStein133, NeuerStein134, NeuerStein135, NeuerStein136, NeuerStein137, NeuerStein138, NeuerStein139, NeuerStein140,
NeuerStein141,  NeuerStein142,  NeuerStein143,  NeuerStein144,  NeuerStein145, NeuerStein146,  NeuerStein147, NeuerStein148,  NeuerStein149,
  NeuerStein150,  NeuerStein151, NeuerStein152, NeuerStein153, NeuerStein154, NeuerStein155, NeuerStein156, NeuerStein157, NeuerStein158,
NeuerStein159, NeuerStein160, NeuerStein161, NeuerStein162, NeuerStein163, NeuerStein164, NeuerStein165, NeuerStein166, NeuerStein167, NeuerStein168,
 NeuerStein169,NeuerStein170,  NeuerStein171,NeuerStein172,  NeuerStein173,  NeuerStein174,  NeuerStein175,  NeuerStein176,  NeuerStein177,
NeuerStein178,NeuerStein179,NeuerStein180,NeuerStein181,NeuerStein182,NeuerStein183,NeuerStein184,NeuerStein185,NeuerStein186,NeuerStein187,NeuerStein188,
 NeuerStein189,NeuerStein190,NeuerStein191,NeuerStein192,NeuerStein193,NeuerStein194,NeuerStein195,NeuerStein196,NeuerStein197,NeuerStein198,NeuerStein199,
NeuerStein200,NeuerStein201,NeuerStein202,NeuerStein203,NeuerStein204,NeuerStein205,NeuerStein206,NeuerStein207,NeuerStein208,NeuerStein209,NeuerStein210,
 NeuerStein211,NeuerStein212,NeuerStein213,NeuerStein214,NeuerStein215,NeuerStein216,NeuerStein217,NeuerStein218,NeuerStein219,NeuerStein220,NeuerStein221,
NeuerStein222,NeuerStein223,NeuerStein224,NeuerStein225,NeuerStein226,NeuerStein227,NeuerStein228,NeuerStein229,NeuerStein230,NeuerStein231,NeuerStein232,
 NeuerStein233,NeuerStein234,NeuerStein235,NeuerStein236,NeuerStein237,NeuerStein238,NeuerStein239,NeuerStein240,NeuerStein241,NeuerStein242,NeuerStein243,
NeuerStein244,NeuerStein245,NeuerStein246,NeuerStein247,NeuerStein248,NeuerStein249,NeuerStein250,NeuerStein251,NeuerStein252,NeuerStein253,NeuerStein254,
 NeuerStein255,NeuerStein256,NeuerStein257,NeuerStein258,NeuerStein259,NeuerStein260,NeuerStein261,NeuerStein262,NeuerStein263,NeuerStein264,NeuerStein265,
NeuerStein266,NeuerStein267,NeuerStein268,NeuerStein269,NeuerStein270,NeuerStein271,NeuerStein272,NeuerStein273,NeuerStein274,NeuerStein275,NeuerStein276,
 NeuerStein277,NeuerStein278,NeuerStein279,NeuerStein280,NeuerStein281,NeuerStein282,NeuerStein283,NeuerStein284,NeuerStein285,NeuerStein286};
            }
            else
            {
                // One-sided list: 2 + 6 × 12 (groups 2 to 7) + 12 (group 8) + 12 (group 9) + 4
                // (group 10) + 5 × 12 (groups 11 to 15) = 162 entries, each group still in
                // ascending order.
                alleSteine = new Stein[] { NeuerStein01, NeuerStein02, NeuerStein03, NeuerStein04, NeuerStein05, NeuerStein06, NeuerStein07,
NeuerStein08, NeuerStein09, NeuerStein10, NeuerStein11, NeuerStein12, NeuerStein13, NeuerStein14, NeuerStein27, NeuerStein28, NeuerStein29, NeuerStein30, NeuerStein31,
NeuerStein32, NeuerStein33, NeuerStein34,NeuerStein35,NeuerStein36, NeuerStein37, NeuerStein38,NeuerStein51, NeuerStein52, NeuerStein53, NeuerStein54, NeuerStein55, NeuerStein56,
 NeuerStein57, NeuerStein58, NeuerStein59,NeuerStein60, NeuerStein61, NeuerStein62, NeuerStein75, NeuerStein76, NeuerStein77, NeuerStein78, NeuerStein79, NeuerStein80, NeuerStein81,
NeuerStein82, NeuerStein83, NeuerStein84, NeuerStein85, NeuerStein86, NeuerStein99, NeuerStein100, NeuerStein101, NeuerStein102, NeuerStein103,
NeuerStein104, NeuerStein105, NeuerStein106, NeuerStein107, NeuerStein108, NeuerStein109, NeuerStein110, NeuerStein123, NeuerStein124, NeuerStein125, NeuerStein126, NeuerStein127, NeuerStein128, NeuerStein129, NeuerStein130,
 NeuerStein131,NeuerStein132,NeuerStein133,NeuerStein134,NeuerStein147, NeuerStein148, NeuerStein149, NeuerStein150, NeuerStein151, NeuerStein152, NeuerStein153, NeuerStein154, NeuerStein155,
NeuerStein156,NeuerStein157,NeuerStein158,NeuerStein159,NeuerStein160,NeuerStein161,NeuerStein162,NeuerStein163,NeuerStein164,NeuerStein165,NeuerStein166,NeuerStein167,NeuerStein168,
NeuerStein169,NeuerStein170,NeuerStein183,NeuerStein184,NeuerStein185,NeuerStein186,NeuerStein191,NeuerStein192,NeuerStein193,
NeuerStein194,NeuerStein195,NeuerStein196,NeuerStein197,NeuerStein198,NeuerStein199,NeuerStein200,NeuerStein201,NeuerStein202,NeuerStein203,NeuerStein204,NeuerStein205,NeuerStein206,
NeuerStein207,NeuerStein208,NeuerStein209,NeuerStein210,NeuerStein211,NeuerStein212,NeuerStein213,NeuerStein214,NeuerStein227,NeuerStein228,NeuerStein229,NeuerStein230,NeuerStein231,
NeuerStein232,NeuerStein233,NeuerStein234,NeuerStein235,NeuerStein236,NeuerStein237,NeuerStein238,NeuerStein251,NeuerStein252,NeuerStein253,NeuerStein254,NeuerStein255,NeuerStein256,
NeuerStein257,NeuerStein258,NeuerStein259,NeuerStein260,NeuerStein261,NeuerStein262,NeuerStein275,NeuerStein276,NeuerStein277,NeuerStein278,NeuerStein279,NeuerStein280,NeuerStein281,NeuerStein282,
NeuerStein283,NeuerStein284,NeuerStein285,NeuerStein286};
            }
            // Resetting the count drops rows from any previous call. The final loop uses
            // AnzahlZeilen both as the next free row index and, on exit, as the number of filled
            // rows.
            AnzahlZeilen = 0;
            // Each call makes a fresh zero-filled 50000 × 28 array, so only the 1s written below
            // are set. Piece columns are sortId[Id-1]-1 and cell columns are
            // ButtonnummernReverse[...]+4, so cell columns run from 4 to 27. Reverse-mapped values
            // must therefore lie in 0 to 23, and piece columns in 0 to 3, to stay in range and not
            // overlap. More than 50000 valid positions would throw IndexOutOfRangeException.
            Matrix = new int[50000, 28];
            // Work array for the selected Stein values. Its 1000 slots exceed the 286 the
            // double-sided list can give even with all 15 Ids enabled, so zaehler cannot run past
            // its end.
            Stein[] hilfsarray = new Stein[1000];
            // Count of filled slots in hilfsarray. Every selection block appends at this index, so
            // entries end up grouped by Id in ascending Id order.
            int zaehler = 0;
            // Element 0 of bin[binzaehler] switches Id 1, element 1 switches Id 2, and so on up to
            // element 14 for Id 15. Each element is turned into text and parsed, and only a parsed
            // value of exactly 1 enables the Id; any other number leaves it out. Text that is not
            // an integer makes Convert.ToInt32 throw FormatException.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                // Scans the whole chosen list, not only one group, so the test on Id alone decides
                // which entries are taken.
                for (int i = 0; i < alleSteine.Length; i++)
                {
                    if (alleSteine[i].Id == 1)
                    {
                        // The slot receives what copy() returns, not the list entry itself, and
                        // the move() calls at the end act only on hilfsarray entries.
                        hilfsarray[zaehler] = alleSteine[i].copy();
                        // zaehler advances only on a match, so it always points at the next empty
                        // slot.
                        zaehler++;
                    }
                }
            }
            // Same pattern for Id 2. Worked example, if Id equals the first constructor argument:
            // with only elements 0 and 1 set to 1, zaehler ends at 2 + 12 = 14 in one-sided mode
            // and 2 + 24 = 26 in double-sided mode.
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                for (int i = 0; i < alleSteine.Length; i++)
                {
                    if (alleSteine[i].Id == 2)
                    {
                        hilfsarray[zaehler] = alleSteine[i].copy();
                        zaehler++;
                    }
                }
            }
            // The fifteen blocks differ only in the element index and the Id they test, always
            // with Id = index + 1. Supporting another Id would need both a new block and a further
            // element in bin[binzaehler].
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                for (int i = 0; i < alleSteine.Length; i++)
                {
                    if (alleSteine[i].Id == 3)
                    {
                        hilfsarray[zaehler] = alleSteine[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                for (int i = 0; i < alleSteine.Length; i++)
                {
                    if (alleSteine[i].Id == 4)
                    {
                        hilfsarray[zaehler] = alleSteine[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                for (int i = 0; i < alleSteine.Length; i++)
                {
                    if (alleSteine[i].Id == 5)
                    {
                        hilfsarray[zaehler] = alleSteine[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                for (int i = 0; i < alleSteine.Length; i++)
                {
                    if (alleSteine[i].Id == 6)
                    {
                        hilfsarray[zaehler] = alleSteine[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                for (int i = 0; i < alleSteine.Length; i++)
                {
                    if (alleSteine[i].Id == 7)
                    {
                        hilfsarray[zaehler] = alleSteine[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                for (int i = 0; i < alleSteine.Length; i++)
                {
                    if (alleSteine[i].Id == 8)
                    {
                        hilfsarray[zaehler] = alleSteine[i].copy();
                        zaehler++;
                    }
                }
            }
            // Each enabled Id costs one full pass over alleSteine. A disabled Id costs only the
            // parse of its element.
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                for (int i = 0; i < alleSteine.Length; i++)
                {
                    if (alleSteine[i].Id == 9)
                    {
                        hilfsarray[zaehler] = alleSteine[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                for (int i = 0; i < alleSteine.Length; i++)
                {
                    if (alleSteine[i].Id == 10)
                    {
                        hilfsarray[zaehler] = alleSteine[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                for (int i = 0; i < alleSteine.Length; i++)
                {
                    if (alleSteine[i].Id == 11)
                    {
                        hilfsarray[zaehler] = alleSteine[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                for (int i = 0; i < alleSteine.Length; i++)
                {
                    if (alleSteine[i].Id == 12)
                    {
                        hilfsarray[zaehler] = alleSteine[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                for (int i = 0; i < alleSteine.Length; i++)
                {
                    if (alleSteine[i].Id == 13)
                    {
                        hilfsarray[zaehler] = alleSteine[i].copy();
                        zaehler++;
                    }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                for (int i = 0; i < alleSteine.Length; i++)
                {
                    if (alleSteine[i].Id == 14)
                    {
                        hilfsarray[zaehler] = alleSteine[i].copy();
                        zaehler++;
                    }
                }
            }
            // Last block: Id 15 from element 14. After it, hilfsarray slots 0 to zaehler-1 hold
            // the selected values and later slots stay null. The loop below never reaches those
            // null slots because it stops at zaehler.
            if (Convert.ToInt32(bin[binzaehler][14].ToString()) == 1)
            {
                for (int i = 0; i < alleSteine.Length; i++)
                {
                    if (alleSteine[i].Id == 15)
                    {
                        hilfsarray[zaehler] = alleSteine[i].copy();
                        zaehler++;
                    }
                }
            }
            // For each selected value, tries Welt.Buttonanzahl successive positions. Rows
            // therefore come out grouped by hilfsarray slot first and by position second.
            for (int ss = 0; ss < zaehler; ss++)
            {
                // i only counts iterations and is not used inside; the position comes from the
                // state that move() changes. The checks total zaehler × Welt.Buttonanzahl, for
                // example 14 × 30 = 420 if Welt.Buttonanzahl were 30, and the rows added cannot
                // exceed that product. If Welt.Buttonanzahl is 0 or less, no position is tried and
                // no row is written.
                for (int i = 1; i <= Welt.Buttonanzahl; i++)
                {
                    // Both checks must pass before anything is written. Because && short-circuits,
                    // SteinIstInFigur is only called for positions where IstImSpielfeld() returned
                    // true. A failing position writes no row but is still moved past.
                    if (hilfsarray[ss].IstImSpielfeld() && SteinIstInFigur(hilfsarray[ss]))
                    {
                        // Sets the piece column. Example: a value with Id 3 and sortId[2] equal to
                        // 2 writes column 1. sortId thus gives 1-based column numbers, and an
                        // enabled Id whose sortId entry is 0 would give column -1 and throw.
                        Matrix[AnzahlZeilen, sortId[hilfsarray[ss].Id - 1] - 1] = 1;
                        // First of the six cell columns. ButtonW1 is treated as 1-based, so
                        // ButtonW1 - 1 indexes ButtonnummernReverse, and 4 is added to move past
                        // the piece columns. Example: ButtonW1 = 7 with ButtonnummernReverse[6] =
                        // 0 lands in column 4.
                        Matrix[AnzahlZeilen, (ButtonnummernReverse[hilfsarray[ss].ButtonW1 - 1]) + 4] = 1;
                        Matrix[AnzahlZeilen, (ButtonnummernReverse[hilfsarray[ss].ButtonW2 - 1]) + 4] = 1;
                        Matrix[AnzahlZeilen, (ButtonnummernReverse[hilfsarray[ss].ButtonW3 - 1]) + 4] = 1;
                        Matrix[AnzahlZeilen, (ButtonnummernReverse[hilfsarray[ss].ButtonW4 - 1]) + 4] = 1;
                        Matrix[AnzahlZeilen, (ButtonnummernReverse[hilfsarray[ss].ButtonW5 - 1]) + 4] = 1;
                        // The six cell writes share one pattern. Each write sets 1 rather than
                        // adding, so if two ButtonW values mapped to the same column, the row
                        // would simply hold fewer than seven ones.
                        Matrix[AnzahlZeilen, (ButtonnummernReverse[hilfsarray[ss].ButtonW6 - 1]) + 4] = 1;
                        // Advances only after all seven writes of a valid position, so
                        // AnzahlZeilen always equals the number of complete rows.
                        AnzahlZeilen++;
                    }
                    // Runs on every iteration, valid or not, so each value walks through exactly
                    // Welt.Buttonanzahl positions. The starting state is checked first, and the
                    // state left by the last move() is never checked.
                    hilfsarray[ss].move();
                }
            }
        }
          
    }
}
