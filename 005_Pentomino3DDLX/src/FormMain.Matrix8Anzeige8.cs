/*
 * Builds the exact-cover matrix for puzzles that use 8 of the 12 stones, and shows a stored
 * 8-stone solution. nueberk8 must run first: it fills bin with the 495 twelve-digit bit strings
 * that have eight ones, one per choice of stones. matrixErzeugen8(binzaehler) then calls
 * ButtonnummernUmrechnen8 to give the first 40 true entries of Spielfeld their own matrix columns.
 * It builds every orientation of each chosen stone, steps each across all button numbers and
 * writes one row per placement that passes both tests. Rows and their count go to the shared
 * fields Matrix and AnzahlZeilen; LoesungAnzeigen8 reads Loesung8 to paint one solution's forty
 * cubes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        #region 8 Steine
        /// <summary>
        /// Wie matrixErzeugen7: eine Zeile je Lage der in bin[binzaehler] gewählten 8 Steine,
        /// Spalten 0..7 für die Steine, 8..47 für die 40 Felder.
        /// </summary>
        public void matrixErzeugen8(int binzaehler)
        {
            // Must come before any row is written: the loop below looks up each cube's column in
            // ButtonnummernReverse, which this call rebuilds from the current Spielfeld, so a
            // changed figure is picked up on every matrix build.
            ButtonnummernUmrechnen8();

            // The table of orientations. The first argument is the stone number that the loop
            // later maps to a column through sortId, and the other fifteen are five triples, one
            // per cube. Every entry starts with the triple 1, 1, 1, so cube 1 is the anchor and
            // the other cubes are given relative to it, which is why zeros and negative values
            // appear. Stones 1 and 2 get three entries each, stones 3 to 7 twelve each and stones
            // 8 to 12 twenty-four each, 186 objects in all.
            Stein s1_1 = new Stein(1, 1, 1, 1, 0, 1, 1, 1, 2, 1, 2, 1, 1, 1, 0, 1);
            Stein s1_2 = new Stein(1, 1, 1, 1, 0, 1, 1, 1, 1, 2, 2, 1, 1, 1, 1, 0);
            Stein s1_3 = new Stein(1, 1, 1, 1, 1, 1, 2, 1, 2, 1, 1, 1, 0, 1, 0, 1);
            // Worked example: in s2_1 the second value of each triple runs 1, 2, 3, 4, 5 while the
            // others stay 1, giving five cubes in a straight line; s2_2 varies the third value
            // instead, and s2_3 varies the first, running down to -3.
            Stein s2_1 = new Stein(2, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5, 1);
            Stein s2_2 = new Stein(2, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5);
            // Entries with zero or negative values start with cubes off the board; they can only
            // produce rows at positions, reached through move, that both tests in the matrix loop
            // accept.
            Stein s2_3 = new Stein(2, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -3, 1, 1);
            // Stone 3 is the first with twelve entries; some of its triples change the third
            // value, such as s3_5, so its orientations reach across layers as well as along rows
            // and columns.
            Stein s3_1 = new Stein(3, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 3, 2, 1);
            Stein s3_2 = new Stein(3, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, 0, 3, 1);
            Stein s3_3 = new Stein(3, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, -1, 0, 1);
            Stein s3_4 = new Stein(3, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 2, -1, 1);
            Stein s3_5 = new Stein(3, 1, 1, 1, 1, 1, 2, 1, 1, 3, 2, 1, 2, 3, 1, 2);
            Stein s3_6 = new Stein(3, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 0, 2, 1, -1);
            Stein s3_7 = new Stein(3, 1, 1, 1, 1, 1, 0, 1, 1, -1, 0, 1, 0, -1, 1, 0);
            Stein s3_8 = new Stein(3, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 2, 0, 1, 3);
            Stein s3_9 = new Stein(3, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 2, -1);
            Stein s3_10 = new Stein(3, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 3, 2);
            Stein s3_11 = new Stein(3, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, 0, 3);
            Stein s3_12 = new Stein(3, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, -1, 0);
            // All orientations of one stone share one Id, so every row that comes from this block
            // marks the same stone column.
            Stein s4_1 = new Stein(4, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 3, 1);
            Stein s4_2 = new Stein(4, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 1, 1);
            Stein s4_3 = new Stein(4, 1, 1, 1, 0, 1, 1, 0, 0, 1, 0, -1, 1, 1, -1, 1);
            Stein s4_4 = new Stein(4, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, 1, 1);
            Stein s4_5 = new Stein(4, 1, 1, 1, 2, 1, 1, 2, 1, 2, 2, 1, 3, 1, 1, 3);
            Stein s4_6 = new Stein(4, 1, 1, 1, 1, 1, 0, 2, 1, 0, 3, 1, 0, 3, 1, 1);
            Stein s4_7 = new Stein(4, 1, 1, 1, 0, 1, 1, 0, 1, 0, 0, 1, -1, 1, 1, -1);
            Stein s4_8 = new Stein(4, 1, 1, 1, 1, 1, 2, 0, 1, 2, -1, 1, 2, -1, 1, 1);
            Stein s4_9 = new Stein(4, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, 1);
            Stein s4_10 = new Stein(4, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 3);
            Stein s4_11 = new Stein(4, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 1);
            Stein s4_12 = new Stein(4, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, 0, -1, 1, 1, -1);
            Stein s5_1 = new Stein(5, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 2, 1, 3, 3, 1);
            Stein s5_2 = new Stein(5, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 3, 1, -1, 3, 1);
            Stein s5_3 = new Stein(5, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 0, 1, -1, -1, 1);
            Stein s5_4 = new Stein(5, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, -1, 1, 3, -1, 1);
            Stein s5_5 = new Stein(5, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 1, 2, 3, 1, 3);
            Stein s5_6 = new Stein(5, 1, 1, 1, 1, 1, 0, 1, 1, -1, 2, 1, -1, 3, 1, -1);
            Stein s5_7 = new Stein(5, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 1, 0, -1, 1, -1);
            Stein s5_8 = new Stein(5, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 1, 3, -1, 1, 3);
            Stein s5_9 = new Stein(5, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, -1, 1, 3, -1);
            Stein s5_10 = new Stein(5, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 2, 1, 3, 3);
            Stein s5_11 = new Stein(5, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 3, 1, -1, 3);
            Stein s5_12 = new Stein(5, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 0, 1, -1, -1);
            Stein s6_1 = new Stein(6, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 3, 3, 1);
            Stein s6_2 = new Stein(6, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 3, 1);
            Stein s6_3 = new Stein(6, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -1, -1, 1);
            Stein s6_4 = new Stein(6, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, -1, 1);
            Stein s6_5 = new Stein(6, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 3, 1, 3);
            Stein s6_6 = new Stein(6, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 3, 1, -1);
            Stein s6_7 = new Stein(6, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, -1, 1, -1);
            Stein s6_8 = new Stein(6, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, -1, 1, 3);
            Stein s6_9 = new Stein(6, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, -1);
            Stein s6_10 = new Stein(6, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 3, 3);
            Stein s6_11 = new Stein(6, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 3);
            Stein s6_12 = new Stein(6, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -1, -1);
            Stein s7_1 = new Stein(7, 1, 1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 3, 1);
            Stein s7_2 = new Stein(7, 1, 1, 1, 0, 1, 1, 0, 2, 1, 0, 3, 1, -1, 3, 1);
            Stein s7_3 = new Stein(7, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, -1, 1);
            Stein s7_4 = new Stein(7, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 3, 1);
            Stein s7_5 = new Stein(7, 1, 1, 1, 1, 1, 2, 2, 1, 2, 3, 1, 2, 3, 1, 3);
            Stein s7_6 = new Stein(7, 1, 1, 1, 2, 1, 1, 2, 1, 0, 2, 1, -1, 3, 1, -1);
            Stein s7_7 = new Stein(7, 1, 1, 1, 1, 1, 2, 0, 1, 2, -1, 1, 2, -1, 1, 3);
            Stein s7_8 = new Stein(7, 1, 1, 1, 2, 1, 1, 2, 1, 2, 2, 1, 3, 3, 1, 3);
            Stein s7_9 = new Stein(7, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 2, -1, 1, 3, -1);
            Stein s7_10 = new Stein(7, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 3);
            Stein s7_11 = new Stein(7, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 3);
            Stein s7_12 = new Stein(7, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 3);
            // Stones 8 to 12 list twenty-four orientations each, twice as many as stones 3 to 7,
            // and their blocks below copy all twenty-four into SpielfeldStein.
            Stein s8_1 = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 4, 1);
            Stein s8_2 = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 2, 1);
            Stein s8_3 = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 0, -2, 1);
            Stein s8_4 = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 0, 1);
            Stein s8_5 = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 0, 4, 1);
            Stein s8_6 = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 0, 1);
            Stein s8_7 = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 2, -2, 1);
            Stein s8_8 = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 2, 1);
            Stein s8_9 = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 2, 1, 4);
            Stein s8_10 = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 1, 0);
            Stein s8_11 = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 0, 1, -2);
            Stein s8_12 = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 1, 2);
            Stein s8_13 = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 0, 1, 4);
            Stein s8_14 = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 1, 2);
            Stein s8_15 = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 2, 1, -2);
            Stein s8_16 = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 1, 0);
            Stein s8_17 = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 2);
            Stein s8_18 = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 0, 4);
            Stein s8_19 = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 0);
            Stein s8_20 = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 2, -2);
            Stein s8_21 = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 0);
            Stein s8_22 = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 4);
            Stein s8_23 = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 2);
            Stein s8_24 = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 0, -2);
            // Stone 9 has twenty-four entries as well; like every other entry, each keeps cube 1
            // at 1, 1, 1.
            Stein s9_1 = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 2, 3, 1);
            Stein s9_2 = new Stein(9, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 2, 1);
            Stein s9_3 = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, 0, -1, 1);
            Stein s9_4 = new Stein(9, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, 0, 1);
            Stein s9_5 = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 2, -1, 1);
            Stein s9_6 = new Stein(9, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 3, 2, 1);
            Stein s9_7 = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, 0, 3, 1);
            Stein s9_8 = new Stein(9, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, -1, 0, 1);
            Stein s9_9 = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 2, 1, 3);
            Stein s9_10 = new Stein(9, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 3, 1, 0);
            Stein s9_11 = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, 0, 1, -1);
            Stein s9_12 = new Stein(9, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, -1, 1, 2);
            Stein s9_13 = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 0, 2, 1, -1);
            Stein s9_14 = new Stein(9, 1, 1, 1, 1, 1, 0, 0, 1, 0, 0, 1, -1, -1, 1, 0);
            Stein s9_15 = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 2, 0, 1, 3);
            Stein s9_16 = new Stein(9, 1, 1, 1, 1, 1, 2, 2, 1, 2, 2, 1, 3, 3, 1, 2);
            Stein s9_17 = new Stein(9, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, 0);
            Stein s9_18 = new Stein(9, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 2, 3);
            Stein s9_19 = new Stein(9, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 2);
            Stein s9_20 = new Stein(9, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, 0, -1);
            Stein s9_21 = new Stein(9, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 3, 2);
            Stein s9_22 = new Stein(9, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, 0, 3);
            Stein s9_23 = new Stein(9, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, -1, 0);
            Stein s9_24 = new Stein(9, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 2, -1);
            Stein s10_1 = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 4, 2, 1);
            Stein s10_2 = new Stein(10, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, 0, 4, 1);
            Stein s10_3 = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -2, 0, 1);
            Stein s10_4 = new Stein(10, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 2, -2, 1);
            Stein s10_5 = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 4, 0, 1);
            Stein s10_6 = new Stein(10, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 2, 4, 1);
            Stein s10_7 = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, -2, 2, 1);
            Stein s10_8 = new Stein(10, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, 0, -2, 1);
            Stein s10_9 = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 4, 1, 2);
            Stein s10_10 = new Stein(10, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 2, 1, -2);
            Stein s10_11 = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, -2, 1, 0);
            Stein s10_12 = new Stein(10, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, 0, 1, 4);
            Stein s10_13 = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 0, 4, 1, 0);
            Stein s10_14 = new Stein(10, 1, 1, 1, 1, 1, 0, 0, 1, 0, 0, 1, -1, 0, 1, -2);
            Stein s10_15 = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 2, -2, 1, 2);
            Stein s10_16 = new Stein(10, 1, 1, 1, 1, 1, 2, 2, 1, 2, 2, 1, 3, 2, 1, 4);
            Stein s10_17 = new Stein(10, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 2, -2);
            Stein s10_18 = new Stein(10, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 4, 2);
            Stein s10_19 = new Stein(10, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, 0, 4);
            Stein s10_20 = new Stein(10, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -2, 0);
            Stein s10_21 = new Stein(10, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 2, 4);
            Stein s10_22 = new Stein(10, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, -2, 2);
            Stein s10_23 = new Stein(10, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, 0, -2);
            Stein s10_24 = new Stein(10, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 4, 0);
            Stein s11_1 = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 2, 1, 3, 2, 1);
            Stein s11_2 = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 2, 1, 0, 3, 1);
            Stein s11_3 = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 0, 1, -1, 0, 1);
            Stein s11_4 = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, 0, 1, 2, -1, 1);
            Stein s11_5 = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 3, 0, 1);
            Stein s11_6 = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 2, 3, 1);
            Stein s11_7 = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, -1, 2, 1);
            Stein s11_8 = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, 0, -1, 1);
            Stein s11_9 = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 2, 3, 1, 2);
            Stein s11_10 = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 2, 1, 0, 2, 1, -1);
            Stein s11_11 = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 0, -1, 1, 0);
            Stein s11_12 = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 1, 2, 0, 1, 3);
            Stein s11_13 = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 0, 3, 1, 0);
            Stein s11_14 = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 0, 1, 0, 0, 1, -1);
            Stein s11_15 = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 2, -1, 1, 2);
            Stein s11_16 = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 2, 1, 2, 2, 1, 3);
            Stein s11_17 = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, 0, 1, 2, -1);
            Stein s11_18 = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 2, 1, 3, 2);
            Stein s11_19 = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 2, 1, 0, 3);
            Stein s11_20 = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 0, 1, -1, 0);
            Stein s11_21 = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 2, 3);
            Stein s11_22 = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, -1, 2);
            Stein s11_23 = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, 0, -1);
            Stein s11_24 = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 3, 0);
            // The entries of stone 12 close the table; s12_24 is the last object that can enter
            // SpielfeldStein.
            Stein s12_1 = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 1, 1, 4, 1, 1);
            Stein s12_2 = new Stein(12, 1, 1, 1, 1, 2, 1, 0, 2, 1, 1, 3, 1, 1, 4, 1);
            Stein s12_3 = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 1, 1, -2, 1, 1);
            Stein s12_4 = new Stein(12, 1, 1, 1, 1, 0, 1, 2, 0, 1, 1, -1, 1, 1, -2, 1);
            Stein s12_5 = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 1, 1, 4, 1, 1);
            Stein s12_6 = new Stein(12, 1, 1, 1, 1, 2, 1, 2, 2, 1, 1, 3, 1, 1, 4, 1);
            Stein s12_7 = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 1, 1, -2, 1, 1);
            Stein s12_8 = new Stein(12, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, -1, 1, 1, -2, 1);
            Stein s12_9 = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 1, 4, 1, 1);
            Stein s12_10 = new Stein(12, 1, 1, 1, 1, 1, 0, 2, 1, 0, 1, 1, -1, 1, 1, -2);
            Stein s12_11 = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 1, -2, 1, 1);
            Stein s12_12 = new Stein(12, 1, 1, 1, 1, 1, 2, 0, 1, 2, 1, 1, 3, 1, 1, 4);
            Stein s12_13 = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 1, 4, 1, 1);
            Stein s12_14 = new Stein(12, 1, 1, 1, 1, 1, 0, 0, 1, 0, 1, 1, -1, 1, 1, -2);
            Stein s12_15 = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 1, -2, 1, 1);
            Stein s12_16 = new Stein(12, 1, 1, 1, 1, 1, 2, 2, 1, 2, 1, 1, 3, 1, 1, 4);
            Stein s12_17 = new Stein(12, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 1, -1, 1, 1, -2);
            Stein s12_18 = new Stein(12, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 1, 1, 4, 1);
            Stein s12_19 = new Stein(12, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 1, 3, 1, 1, 4);
            Stein s12_20 = new Stein(12, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 1, 1, -2, 1);
            Stein s12_21 = new Stein(12, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 1, 3, 1, 1, 4);
            Stein s12_22 = new Stein(12, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 1, 1, -2, 1);
            Stein s12_23 = new Stein(12, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, -1, 1, 1, -2);
            Stein s12_24 = new Stein(12, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 1, 1, 4, 1);

            // Reset before writing, so AnzahlZeilen ends up equal to the number of rows filled in
            // this call instead of being added to the count of an earlier build.
            AnzahlZeilen = 0;

            // A fresh array per call: all cells start at 0, so only the ones need writing, and no
            // row of an earlier build survives. Every accepted placement takes one row, so one
            // build can hold at most 10000 rows.
            Matrix = new int[10000, 48];

            // Holds references to the orientation objects of the chosen stones only; 200 slots are
            // enough even for all 186 listed entries. The same objects are moved in place below,
            // so after this call they no longer sit where the table put them.
            Stein[] SpielfeldStein = new Stein[200];
            // Counts the filled slots of SpielfeldStein and also serves as the next free index;
            // the matrix loop stops at it.
            int zaehler = 0;

            // bin[binzaehler] is a string of '0' and '1' characters, and character k decides
            // whether stone k+1 takes part. For the first entry built by nueberk8, 000011111111,
            // characters 0 to 3 are '0', so stones 1 to 4 are skipped and stones 5 to 12 are used.
            // Converting the single character through ToString and Convert.ToInt32 turns '1' into
            // 1; the string needs at least twelve characters for the last test.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                SpielfeldStein[zaehler] = s1_1;
                zaehler++;
                SpielfeldStein[zaehler] = s1_2;
                zaehler++;
                SpielfeldStein[zaehler] = s1_3;
                zaehler++;
            }

            // The blocks run in stone order, so the orientations of lower-numbered stones come
            // first in SpielfeldStein and therefore in the matrix rows.
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                SpielfeldStein[zaehler] = s2_1;
                zaehler++;
                SpielfeldStein[zaehler] = s2_2;
                zaehler++;
                SpielfeldStein[zaehler] = s2_3;
                zaehler++;
            }

            // With eight stones chosen, zaehler ends between 90 (stones 1 to 8) and 156 (stones 5
            // to 12), since each block adds 3, 12 or 24.
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                SpielfeldStein[zaehler] = s3_1;
                zaehler++;
                SpielfeldStein[zaehler] = s3_2;
                zaehler++;
                SpielfeldStein[zaehler] = s3_3;
                zaehler++;
                SpielfeldStein[zaehler] = s3_4;
                zaehler++;
                SpielfeldStein[zaehler] = s3_5;
                zaehler++;
                SpielfeldStein[zaehler] = s3_6;
                zaehler++;
                SpielfeldStein[zaehler] = s3_7;
                zaehler++;
                SpielfeldStein[zaehler] = s3_8;
                zaehler++;
                SpielfeldStein[zaehler] = s3_9;
                zaehler++;
                SpielfeldStein[zaehler] = s3_10;
                zaehler++;
                SpielfeldStein[zaehler] = s3_11;
                zaehler++;
                SpielfeldStein[zaehler] = s3_12;
                zaehler++;
            }

            // Character 3 selects stone 4 and its twelve orientations.
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                SpielfeldStein[zaehler] = s4_1;
                zaehler++;
                SpielfeldStein[zaehler] = s4_2;
                zaehler++;
                SpielfeldStein[zaehler] = s4_3;
                zaehler++;
                SpielfeldStein[zaehler] = s4_4;
                zaehler++;
                SpielfeldStein[zaehler] = s4_5;
                zaehler++;
                SpielfeldStein[zaehler] = s4_6;
                zaehler++;
                SpielfeldStein[zaehler] = s4_7;
                zaehler++;
                SpielfeldStein[zaehler] = s4_8;
                zaehler++;
                SpielfeldStein[zaehler] = s4_9;
                zaehler++;
                SpielfeldStein[zaehler] = s4_10;
                zaehler++;
                SpielfeldStein[zaehler] = s4_11;
                zaehler++;
                SpielfeldStein[zaehler] = s4_12;
                zaehler++;
            }

            // Each block appends its objects in table order, so the rows for stone 5 follow the
            // order s5_1 to s5_12.
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                SpielfeldStein[zaehler] = s5_1;
                zaehler++;
                SpielfeldStein[zaehler] = s5_2;
                zaehler++;
                SpielfeldStein[zaehler] = s5_3;
                zaehler++;
                SpielfeldStein[zaehler] = s5_4;
                zaehler++;
                SpielfeldStein[zaehler] = s5_5;
                zaehler++;
                SpielfeldStein[zaehler] = s5_6;
                zaehler++;
                SpielfeldStein[zaehler] = s5_7;
                zaehler++;
                SpielfeldStein[zaehler] = s5_8;
                zaehler++;
                SpielfeldStein[zaehler] = s5_9;
                zaehler++;
                SpielfeldStein[zaehler] = s5_10;
                zaehler++;
                SpielfeldStein[zaehler] = s5_11;
                zaehler++;
                SpielfeldStein[zaehler] = s5_12;
                zaehler++;
            }

            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                SpielfeldStein[zaehler] = s6_1;
                zaehler++;
                SpielfeldStein[zaehler] = s6_2;
                zaehler++;
                SpielfeldStein[zaehler] = s6_3;
                zaehler++;
                SpielfeldStein[zaehler] = s6_4;
                zaehler++;
                SpielfeldStein[zaehler] = s6_5;
                zaehler++;
                SpielfeldStein[zaehler] = s6_6;
                zaehler++;
                SpielfeldStein[zaehler] = s6_7;
                zaehler++;
                SpielfeldStein[zaehler] = s6_8;
                zaehler++;
                SpielfeldStein[zaehler] = s6_9;
                zaehler++;
                SpielfeldStein[zaehler] = s6_10;
                zaehler++;
                SpielfeldStein[zaehler] = s6_11;
                zaehler++;
                SpielfeldStein[zaehler] = s6_12;
                zaehler++;
            }

            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                SpielfeldStein[zaehler] = s7_1;
                zaehler++;
                SpielfeldStein[zaehler] = s7_2;
                zaehler++;
                SpielfeldStein[zaehler] = s7_3;
                zaehler++;
                SpielfeldStein[zaehler] = s7_4;
                zaehler++;
                SpielfeldStein[zaehler] = s7_5;
                zaehler++;
                SpielfeldStein[zaehler] = s7_6;
                zaehler++;
                SpielfeldStein[zaehler] = s7_7;
                zaehler++;
                SpielfeldStein[zaehler] = s7_8;
                zaehler++;
                SpielfeldStein[zaehler] = s7_9;
                zaehler++;
                SpielfeldStein[zaehler] = s7_10;
                zaehler++;
                SpielfeldStein[zaehler] = s7_11;
                zaehler++;
                SpielfeldStein[zaehler] = s7_12;
                zaehler++;
            }

            // From stone 8 on, each chosen stone contributes twenty-four orientation objects.
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                SpielfeldStein[zaehler] = s8_1;
                zaehler++;
                SpielfeldStein[zaehler] = s8_2;
                zaehler++;
                SpielfeldStein[zaehler] = s8_3;
                zaehler++;
                SpielfeldStein[zaehler] = s8_4;
                zaehler++;
                SpielfeldStein[zaehler] = s8_5;
                zaehler++;
                SpielfeldStein[zaehler] = s8_6;
                zaehler++;
                SpielfeldStein[zaehler] = s8_7;
                zaehler++;
                SpielfeldStein[zaehler] = s8_8;
                zaehler++;
                SpielfeldStein[zaehler] = s8_9;
                zaehler++;
                SpielfeldStein[zaehler] = s8_10;
                zaehler++;
                SpielfeldStein[zaehler] = s8_11;
                zaehler++;
                SpielfeldStein[zaehler] = s8_12;
                zaehler++;
                SpielfeldStein[zaehler] = s8_13;
                zaehler++;
                SpielfeldStein[zaehler] = s8_14;
                zaehler++;
                SpielfeldStein[zaehler] = s8_15;
                zaehler++;
                SpielfeldStein[zaehler] = s8_16;
                zaehler++;
                SpielfeldStein[zaehler] = s8_17;
                zaehler++;
                SpielfeldStein[zaehler] = s8_18;
                zaehler++;
                SpielfeldStein[zaehler] = s8_19;
                zaehler++;
                SpielfeldStein[zaehler] = s8_20;
                zaehler++;
                SpielfeldStein[zaehler] = s8_21;
                zaehler++;
                SpielfeldStein[zaehler] = s8_22;
                zaehler++;
                SpielfeldStein[zaehler] = s8_23;
                zaehler++;
                SpielfeldStein[zaehler] = s8_24;
                zaehler++;
            }

            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                SpielfeldStein[zaehler] = s9_1;
                zaehler++;
                SpielfeldStein[zaehler] = s9_2;
                zaehler++;
                SpielfeldStein[zaehler] = s9_3;
                zaehler++;
                SpielfeldStein[zaehler] = s9_4;
                zaehler++;
                SpielfeldStein[zaehler] = s9_5;
                zaehler++;
                SpielfeldStein[zaehler] = s9_6;
                zaehler++;
                SpielfeldStein[zaehler] = s9_7;
                zaehler++;
                SpielfeldStein[zaehler] = s9_8;
                zaehler++;
                SpielfeldStein[zaehler] = s9_9;
                zaehler++;
                SpielfeldStein[zaehler] = s9_10;
                zaehler++;
                SpielfeldStein[zaehler] = s9_11;
                zaehler++;
                SpielfeldStein[zaehler] = s9_12;
                zaehler++;
                SpielfeldStein[zaehler] = s9_13;
                zaehler++;
                SpielfeldStein[zaehler] = s9_14;
                zaehler++;
                SpielfeldStein[zaehler] = s9_15;
                zaehler++;
                SpielfeldStein[zaehler] = s9_16;
                zaehler++;
                SpielfeldStein[zaehler] = s9_17;
                zaehler++;
                SpielfeldStein[zaehler] = s9_18;
                zaehler++;
                SpielfeldStein[zaehler] = s9_19;
                zaehler++;
                SpielfeldStein[zaehler] = s9_20;
                zaehler++;
                SpielfeldStein[zaehler] = s9_21;
                zaehler++;
                SpielfeldStein[zaehler] = s9_22;
                zaehler++;
                SpielfeldStein[zaehler] = s9_23;
                zaehler++;
                SpielfeldStein[zaehler] = s9_24;
                zaehler++;
            }

            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                SpielfeldStein[zaehler] = s10_1;
                zaehler++;
                SpielfeldStein[zaehler] = s10_2;
                zaehler++;
                SpielfeldStein[zaehler] = s10_3;
                zaehler++;
                SpielfeldStein[zaehler] = s10_4;
                zaehler++;
                SpielfeldStein[zaehler] = s10_5;
                zaehler++;
                SpielfeldStein[zaehler] = s10_6;
                zaehler++;
                SpielfeldStein[zaehler] = s10_7;
                zaehler++;
                SpielfeldStein[zaehler] = s10_8;
                zaehler++;
                SpielfeldStein[zaehler] = s10_9;
                zaehler++;
                SpielfeldStein[zaehler] = s10_10;
                zaehler++;
                SpielfeldStein[zaehler] = s10_11;
                zaehler++;
                SpielfeldStein[zaehler] = s10_12;
                zaehler++;
                SpielfeldStein[zaehler] = s10_13;
                zaehler++;
                SpielfeldStein[zaehler] = s10_14;
                zaehler++;
                SpielfeldStein[zaehler] = s10_15;
                zaehler++;
                SpielfeldStein[zaehler] = s10_16;
                zaehler++;
                SpielfeldStein[zaehler] = s10_17;
                zaehler++;
                SpielfeldStein[zaehler] = s10_18;
                zaehler++;
                SpielfeldStein[zaehler] = s10_19;
                zaehler++;
                SpielfeldStein[zaehler] = s10_20;
                zaehler++;
                SpielfeldStein[zaehler] = s10_21;
                zaehler++;
                SpielfeldStein[zaehler] = s10_22;
                zaehler++;
                SpielfeldStein[zaehler] = s10_23;
                zaehler++;
                SpielfeldStein[zaehler] = s10_24;
                zaehler++;
            }

            // Stone 11 is read from character 10; as in every block, any value other than 1 at
            // that position, including 0, skips the stone entirely.
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                SpielfeldStein[zaehler] = s11_1;
                zaehler++;
                SpielfeldStein[zaehler] = s11_2;
                zaehler++;
                SpielfeldStein[zaehler] = s11_3;
                zaehler++;
                SpielfeldStein[zaehler] = s11_4;
                zaehler++;
                SpielfeldStein[zaehler] = s11_5;
                zaehler++;
                SpielfeldStein[zaehler] = s11_6;
                zaehler++;
                SpielfeldStein[zaehler] = s11_7;
                zaehler++;
                SpielfeldStein[zaehler] = s11_8;
                zaehler++;
                SpielfeldStein[zaehler] = s11_9;
                zaehler++;
                SpielfeldStein[zaehler] = s11_10;
                zaehler++;
                SpielfeldStein[zaehler] = s11_11;
                zaehler++;
                SpielfeldStein[zaehler] = s11_12;
                zaehler++;
                SpielfeldStein[zaehler] = s11_13;
                zaehler++;
                SpielfeldStein[zaehler] = s11_14;
                zaehler++;
                SpielfeldStein[zaehler] = s11_15;
                zaehler++;
                SpielfeldStein[zaehler] = s11_16;
                zaehler++;
                SpielfeldStein[zaehler] = s11_17;
                zaehler++;
                SpielfeldStein[zaehler] = s11_18;
                zaehler++;
                SpielfeldStein[zaehler] = s11_19;
                zaehler++;
                SpielfeldStein[zaehler] = s11_20;
                zaehler++;
                SpielfeldStein[zaehler] = s11_21;
                zaehler++;
                SpielfeldStein[zaehler] = s11_22;
                zaehler++;
                SpielfeldStein[zaehler] = s11_23;
                zaehler++;
                SpielfeldStein[zaehler] = s11_24;
                zaehler++;
            }

            // Last block: character 11 of the bit string, stone 12. After it, zaehler is final.
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                SpielfeldStein[zaehler] = s12_1;
                zaehler++;
                SpielfeldStein[zaehler] = s12_2;
                zaehler++;
                SpielfeldStein[zaehler] = s12_3;
                zaehler++;
                SpielfeldStein[zaehler] = s12_4;
                zaehler++;
                SpielfeldStein[zaehler] = s12_5;
                zaehler++;
                SpielfeldStein[zaehler] = s12_6;
                zaehler++;
                SpielfeldStein[zaehler] = s12_7;
                zaehler++;
                SpielfeldStein[zaehler] = s12_8;
                zaehler++;
                SpielfeldStein[zaehler] = s12_9;
                zaehler++;
                SpielfeldStein[zaehler] = s12_10;
                zaehler++;
                SpielfeldStein[zaehler] = s12_11;
                zaehler++;
                SpielfeldStein[zaehler] = s12_12;
                zaehler++;
                SpielfeldStein[zaehler] = s12_13;
                zaehler++;
                SpielfeldStein[zaehler] = s12_14;
                zaehler++;
                SpielfeldStein[zaehler] = s12_15;
                zaehler++;
                SpielfeldStein[zaehler] = s12_16;
                zaehler++;
                SpielfeldStein[zaehler] = s12_17;
                zaehler++;
                SpielfeldStein[zaehler] = s12_18;
                zaehler++;
                SpielfeldStein[zaehler] = s12_19;
                zaehler++;
                SpielfeldStein[zaehler] = s12_20;
                zaehler++;
                SpielfeldStein[zaehler] = s12_21;
                zaehler++;
                SpielfeldStein[zaehler] = s12_22;
                zaehler++;
                SpielfeldStein[zaehler] = s12_23;
                zaehler++;
                SpielfeldStein[zaehler] = s12_24;
                zaehler++;
            }

            // Every chosen orientation is tried at Welt.Buttonanzahl successive positions. The
            // inner loop tests the current position and then calls move, so the starting position,
            // with cube 1 at the triple 1, 1, 1, is tested first, and the position reached after
            // the last move is not tested in this call.
            for (int i = 0; i < zaehler; i++)
            {
                // j only counts iterations and is not read in the body; the position comes from
                // the state of the Stein object itself.
                for (int j = 1; j <= Welt.Buttonanzahl; j++)
                {
                    // Both tests must pass; && evaluates SteinIstInFigur only after IstImSpielfeld
                    // has returned true. The field columns below read ButtonnummernReverse, which
                    // is 0 for every button outside the first 40 set fields of Spielfeld and would
                    // send such a cube to column 8, so the rows depend on SteinIstInFigur keeping
                    // those positions out.
                    if (SpielfeldStein[i].IstImSpielfeld() && SteinIstInFigur(SpielfeldStein[i]))
                    {
                        // Stone column: sortId is indexed by Id minus 1 and holds 1-based column
                        // numbers, hence the second minus 1. For instance, sortId[4] == 3 puts
                        // every orientation of stone 5 into column 2. The result must lie in 0 to
                        // 7 so it does not overlap the field columns.
                        Matrix[AnzahlZeilen, sortId[SpielfeldStein[i].Id - 1] - 1] = 1;
                        // Field columns: ButtonW1 is a 1-based button number while
                        // ButtonnummernReverse is indexed from 0, hence the minus 1, and the +8
                        // skips the eight stone columns. For instance, ButtonW1 = 13 reads
                        // ButtonnummernReverse[12]; if button 13 is the fifth set field, that
                        // entry is 4 and column 12 is set.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SpielfeldStein[i].ButtonW1 - 1] + 8] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SpielfeldStein[i].ButtonW2 - 1] + 8] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SpielfeldStein[i].ButtonW3 - 1] + 8] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SpielfeldStein[i].ButtonW4 - 1] + 8] = 1;
                        // The five field ones plus the one stone one give every row exactly six
                        // ones, as long as the five cubes map to different columns.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[SpielfeldStein[i].ButtonW5 - 1] + 8] = 1;
                        // Advanced only for accepted placements, so it always points at the next
                        // free row and, at the end, holds the row count.
                        AnzahlZeilen++;

                    }
                    // Sits outside the if so that the stone advances whether or not the current
                    // position was accepted; otherwise a rejected position would be tested again
                    // for every remaining j.
                    SpielfeldStein[i].move();
                }

            }

        }

        /// <summary>
        /// Zeigt die Lösung mit der Nummer i (8 Steine) an.
        /// </summary>
        public void LoesungAnzeigen8(int i)
        {
            // Forty calls, five per stone: each cube's button number is passed together with the
            // value reId derives from the stone it belongs to, so all five cubes of one stone get
            // the same first argument. Loesung8[i] must exist and its Stein1 to Stein8 must be
            // set, since every one of them is dereferenced.
            this.anzeige(this.reId(this.Loesung8[i].Stein1), this.Loesung8[i].Stein1.ButtonW1);
            this.anzeige(this.reId(this.Loesung8[i].Stein1), this.Loesung8[i].Stein1.ButtonW2);
            this.anzeige(this.reId(this.Loesung8[i].Stein1), this.Loesung8[i].Stein1.ButtonW3);
            this.anzeige(this.reId(this.Loesung8[i].Stein1), this.Loesung8[i].Stein1.ButtonW4);
            this.anzeige(this.reId(this.Loesung8[i].Stein1), this.Loesung8[i].Stein1.ButtonW5);
            // Stein2 onward repeat the same five calls; the order of the calls follows the stone
            // fields, not the button numbers.
            this.anzeige(this.reId(this.Loesung8[i].Stein2), this.Loesung8[i].Stein2.ButtonW1);
            this.anzeige(this.reId(this.Loesung8[i].Stein2), this.Loesung8[i].Stein2.ButtonW2);
            this.anzeige(this.reId(this.Loesung8[i].Stein2), this.Loesung8[i].Stein2.ButtonW3);
            this.anzeige(this.reId(this.Loesung8[i].Stein2), this.Loesung8[i].Stein2.ButtonW4);
            this.anzeige(this.reId(this.Loesung8[i].Stein2), this.Loesung8[i].Stein2.ButtonW5);
            this.anzeige(this.reId(this.Loesung8[i].Stein3), this.Loesung8[i].Stein3.ButtonW1);
            this.anzeige(this.reId(this.Loesung8[i].Stein3), this.Loesung8[i].Stein3.ButtonW2);
            this.anzeige(this.reId(this.Loesung8[i].Stein3), this.Loesung8[i].Stein3.ButtonW3);
            this.anzeige(this.reId(this.Loesung8[i].Stein3), this.Loesung8[i].Stein3.ButtonW4);
            this.anzeige(this.reId(this.Loesung8[i].Stein3), this.Loesung8[i].Stein3.ButtonW5);
            this.anzeige(this.reId(this.Loesung8[i].Stein4), this.Loesung8[i].Stein4.ButtonW1);
            this.anzeige(this.reId(this.Loesung8[i].Stein4), this.Loesung8[i].Stein4.ButtonW2);
            this.anzeige(this.reId(this.Loesung8[i].Stein4), this.Loesung8[i].Stein4.ButtonW3);
            this.anzeige(this.reId(this.Loesung8[i].Stein4), this.Loesung8[i].Stein4.ButtonW4);
            this.anzeige(this.reId(this.Loesung8[i].Stein4), this.Loesung8[i].Stein4.ButtonW5);
            this.anzeige(this.reId(this.Loesung8[i].Stein5), this.Loesung8[i].Stein5.ButtonW1);
            this.anzeige(this.reId(this.Loesung8[i].Stein5), this.Loesung8[i].Stein5.ButtonW2);
            this.anzeige(this.reId(this.Loesung8[i].Stein5), this.Loesung8[i].Stein5.ButtonW3);
            this.anzeige(this.reId(this.Loesung8[i].Stein5), this.Loesung8[i].Stein5.ButtonW4);
            this.anzeige(this.reId(this.Loesung8[i].Stein5), this.Loesung8[i].Stein5.ButtonW5);
            this.anzeige(this.reId(this.Loesung8[i].Stein6), this.Loesung8[i].Stein6.ButtonW1);
            this.anzeige(this.reId(this.Loesung8[i].Stein6), this.Loesung8[i].Stein6.ButtonW2);
            this.anzeige(this.reId(this.Loesung8[i].Stein6), this.Loesung8[i].Stein6.ButtonW3);
            this.anzeige(this.reId(this.Loesung8[i].Stein6), this.Loesung8[i].Stein6.ButtonW4);
            this.anzeige(this.reId(this.Loesung8[i].Stein6), this.Loesung8[i].Stein6.ButtonW5);
            this.anzeige(this.reId(this.Loesung8[i].Stein7), this.Loesung8[i].Stein7.ButtonW1);
            this.anzeige(this.reId(this.Loesung8[i].Stein7), this.Loesung8[i].Stein7.ButtonW2);
            this.anzeige(this.reId(this.Loesung8[i].Stein7), this.Loesung8[i].Stein7.ButtonW3);
            this.anzeige(this.reId(this.Loesung8[i].Stein7), this.Loesung8[i].Stein7.ButtonW4);
            this.anzeige(this.reId(this.Loesung8[i].Stein7), this.Loesung8[i].Stein7.ButtonW5);
            // Last stone: after these five calls, all 8 × 5 = 40 cube buttons of the solution have
            // been passed to anzeige.
            this.anzeige(this.reId(this.Loesung8[i].Stein8), this.Loesung8[i].Stein8.ButtonW1);
            this.anzeige(this.reId(this.Loesung8[i].Stein8), this.Loesung8[i].Stein8.ButtonW2);
            this.anzeige(this.reId(this.Loesung8[i].Stein8), this.Loesung8[i].Stein8.ButtonW3);
            this.anzeige(this.reId(this.Loesung8[i].Stein8), this.Loesung8[i].Stein8.ButtonW4);
            this.anzeige(this.reId(this.Loesung8[i].Stein8), this.Loesung8[i].Stein8.ButtonW5);
        }

        /// <summary>
        /// Alle 495 Auswahlen von 8 aus 12 Steinen als 12-stellige Binärzahlen.
        /// </summary>
        private void nueberk8()
        {
            // Next free index in bin; after the scan it equals 495, the number of twelve-bit
            // values with exactly eight ones, C(12, 8) = 12·11·10·9 / 4! = 495.
            int k = 0;
            // Sized to exactly 495, so the scan fills every slot and none stays null for the
            // padding loop.
            bin = new string[495];
            // All 4096 = 2^12 values of twelve bits, one per subset of the twelve stones.
            string[] bin1 = new string[4096];
            for (int i = 0; i < 4096; i++)
            {
                // Convert.ToString with base 2 writes no leading zeros: 5 becomes "101" and 0
                // becomes "0". The padding loop below restores the full width.
                bin1[i] = Convert.ToString(i, 2);
            }

            // bin1.Length is 4096, so every twelve-bit value is checked once.
            for (int i = 0; i < bin1.Length; i++)
            {
                // Counts the '1' characters with LINQ. Only strings with exactly eight ones are
                // kept, in ascending numeric order, so bin[0] comes from 255 and bin[494] from
                // 4080, which is 111111110000.
                if (bin1[i].Count(c => c == '1') == 8)
                {
                    // k only advances on a match, so bin is filled from index 0 without gaps.
                    bin[k] = bin1[i];
                    k++;
                }
            }
            // Pads every kept string to twelve characters so that matrixErzeugen8 can read
            // positions 0 to 11 as stones 1 to 12. For example, 255 gives "11111111" and becomes
            // "000011111111", meaning stones 5 to 12. Position 0 is the highest bit, so stone 1
            // stands for 2048.
            for (int i = 0; i < bin.Length; i++)
            {
                while (bin[i].Length < 12)
                {
                    // Prepends one zero per pass; the smallest kept value, 255, needs four passes,
                    // and any value from 2048 up needs none.
                    bin[i] = "0" + bin[i];
                }
            }
        }

        /// <summary>
        /// Die 40 gesetzten Felder werden auf die Spalten umgerechnet (siehe Buttonnummern).
        /// </summary>
        public void ButtonnummernUmrechnen8()
        {
            // Forward map: Buttonnummern[k] holds the 0-based Spielfeld index of the k-th set
            // field, which is its button number minus 1. Positions beyond those filled keep 0.
            Buttonnummern = new int[40];
            // Reverse map over every button index; entries of fields that are not among the first
            // 40 set ones keep the default 0, the same value as the first set field.
            ButtonnummernReverse = new int[Welt.Buttonanzahl];
            // Number of set fields mapped so far; it is also the column offset, from 0 to 39, that
            // the next set field receives.
            int buttoncounter = 0;

            // Scans in ascending index order, so the columns follow button numbering: the set
            // field with the lowest index gets column 8 in the matrix, the next one column 9, and
            // so on.
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                // Spielfeld is indexed from 0, like this loop. The cap at 40 keeps the forward
                // array in bounds; any set field after the fortieth is ignored and keeps 0 in the
                // reverse map. If fewer than 40 fields are set, the remaining columns get no
                // field.
                if (Spielfeld[i] == true && buttoncounter < 40)
                {
                    // Example: if Spielfeld is first true at indices 3 and 7, then
                    // Buttonnummern[0] = 3 and Buttonnummern[1] = 7, while ButtonnummernReverse[3]
                    // = 0 and ButtonnummernReverse[7] = 1, which gives matrix columns 8 and 9 for
                    // buttons 4 and 8.
                    Buttonnummern[buttoncounter] = i;
                    ButtonnummernReverse[i] = buttoncounter;
                    buttoncounter++;
                }
            }
        }
        #endregion
    }
}
