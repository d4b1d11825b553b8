/*
 * Builds a 0/1 matrix from one selection of twelve shape groups. Every orientation variant of
 * every group is created as a Stein, and only the groups whose digit in bin[binzaehler] is 1 are
 * kept. Each kept variant is then stepped through Welt.Buttonanzahl positions with move(). Each
 * position that passes IstImSpielfeld and SteinIstInFigur appends one row to the shared Matrix
 * field, marking one group column and five cell columns, and advances the shared counter
 * AnzahlZeilen. Both fields are reset at the start of every call, so a call replaces the previous
 * result instead of adding to it.
 */
using System;
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// binzaehler selects one entry of bin, whose positions 0 through 11 switch groups 1
        /// through 12 on or off, so that entry needs at least twelve positions that each parse as a
        /// number. Nothing is returned: the result is left in Matrix, and AnzahlZeilen tells how
        /// many of its 10000 rows are in use.
        /// </summary>
        public void matrixErzeugen5(int binzaehler)
        {
            // Runs first, before any Stein is built or any row written. The loop at the end reads
            // ButtonnummernReverse, sortId and Welt.Buttonanzahl, none of which this method
            // assigns itself.
            ButtonnummernUmrechnen5();
            // j indexes Steine; i only counts the move steps for one variant and is never read
            // inside the loop body.
            int i, j;

            // Each Stein gets a group number as its first argument, which the row loop reads back
            // as Id, followed by fifteen values; in every variant here those fifteen start with 1,
            // 1, 1. Group 1 has only three variants, and digit 0 adds all three together.
            Stein F = new Stein(1, 1, 1, 1, 0, 1, 1, 1, 2, 1, 2, 1, 1, 1, 0, 1);
            Stein F2 = new Stein(1, 1, 1, 1, 0, 1, 1, 1, 1, 2, 2, 1, 1, 1, 1, 0);
            Stein F3 = new Stein(1, 1, 1, 1, 1, 1, 2, 1, 2, 1, 1, 1, 0, 1, 0, 1);
            Stein I = new Stein(2, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5, 1);
            Stein I2 = new Stein(2, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5);
            Stein I3 = new Stein(2, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -3, 1, 1);

            // Groups 3 to 7 have twelve variants each; L through L12 carry group number 3, and
            // digit 2 adds them as one block of twelve.
            Stein L = new Stein(3, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 3, 2, 1);
            Stein L2 = new Stein(3, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, 0, 3, 1);
            Stein L3 = new Stein(3, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, -1, 0, 1);

            Stein L4 = new Stein(3, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 2, -1, 1);
            Stein L5 = new Stein(3, 1, 1, 1, 1, 1, 2, 1, 1, 3, 2, 1, 2, 3, 1, 2);
            Stein L6 = new Stein(3, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 0, 2, 1, -1);

            Stein L7 = new Stein(3, 1, 1, 1, 1, 1, 0, 1, 1, -1, 0, 1, 0, -1, 1, 0);
            Stein L8 = new Stein(3, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 2, 0, 1, 3);
            Stein L9 = new Stein(3, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 2, -1);

            Stein L10 = new Stein(3, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 3, 2);
            Stein L11 = new Stein(3, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, 0, 3);
            Stein L12 = new Stein(3, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, -1, 0);

            // N through N12 carry group number 4; digit 3 adds all twelve.
            Stein N = new Stein(4, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 3, 1);
            Stein N2 = new Stein(4, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 1, 1);
            Stein N3 = new Stein(4, 1, 1, 1, 0, 1, 1, 0, 0, 1, 0, -1, 1, 1, -1, 1);

            Stein N4 = new Stein(4, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, 1, 1);
            Stein N5 = new Stein(4, 1, 1, 1, 2, 1, 1, 2, 1, 2, 2, 1, 3, 1, 1, 3);
            Stein N6 = new Stein(4, 1, 1, 1, 1, 1, 0, 2, 1, 0, 3, 1, 0, 3, 1, 1);

            Stein N7 = new Stein(4, 1, 1, 1, 0, 1, 1, 0, 1, 0, 0, 1, -1, 1, 1, -1);
            Stein N8 = new Stein(4, 1, 1, 1, 1, 1, 2, 0, 1, 2, -1, 1, 2, -1, 1, 1);
            Stein N9 = new Stein(4, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, 1);

            Stein N10 = new Stein(4, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 3);
            Stein N11 = new Stein(4, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 1);
            Stein N12 = new Stein(4, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, 0, -1, 1, 1, -1);

            // P through P12 carry group number 5; digit 4 adds all twelve.
            Stein P = new Stein(5, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 2, 1, 3, 3, 1);
            Stein P2 = new Stein(5, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 3, 1, -1, 3, 1);
            Stein P3 = new Stein(5, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 0, 1, -1, -1, 1);
            
            Stein P4 = new Stein(5, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, -1, 1, 3, -1, 1);
            Stein P5 = new Stein(5, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 1, 2, 3, 1, 3);
            Stein P6 = new Stein(5, 1, 1, 1, 1, 1, 0, 1, 1, -1, 2, 1, -1, 3, 1, -1);

            Stein P7 = new Stein(5, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 1, 0, -1, 1, -1);
            Stein P8 = new Stein(5, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 1, 3, -1, 1, 3);
            Stein P9 = new Stein(5, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, -1, 1, 3, -1);

            Stein P10 = new Stein(5, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 2, 1, 3, 3);
            Stein P11 = new Stein(5, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 3, 1, -1, 3);
            Stein P12 = new Stein(5, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 0, 1, -1, -1);

            // Q through Q12 carry group number 6; digit 5 adds all twelve.
            Stein Q = new Stein(6, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 3, 3, 1);
            Stein Q2 = new Stein(6, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 3, 1);
            Stein Q3 = new Stein(6, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -1, -1, 1);
            
            Stein Q4 = new Stein(6, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, -1, 1);
            Stein Q5 = new Stein(6, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 3, 1, 3);
            Stein Q6 = new Stein(6, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 3, 1, -1);
            
            Stein Q7 = new Stein(6, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, -1, 1, -1);
            Stein Q8 = new Stein(6, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, -1, 1, 3);
            Stein Q9 = new Stein(6, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, -1);
            
            Stein Q10 = new Stein(6, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 3, 3);
            Stein Q11 = new Stein(6, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 3);
            Stein Q12 = new Stein(6, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -1, -1);
            
            // S through S12 carry group number 7; digit 6 adds all twelve.
            Stein S = new Stein(7, 1, 1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 3, 1);
            Stein S2 = new Stein(7, 1, 1, 1, 0, 1, 1, 0, 2, 1, 0, 3, 1, -1, 3, 1);
            Stein S3 = new Stein(7, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, -1, 1);

            Stein S4 = new Stein(7, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 3, 1);
            Stein S5 = new Stein(7, 1, 1, 1, 1, 1, 2, 2, 1, 2, 3, 1, 2, 3, 1, 3);
            Stein S6 = new Stein(7, 1, 1, 1, 2, 1, 1, 2, 1, 0, 2, 1, -1, 3, 1, -1);
            
            Stein S7 = new Stein(7, 1, 1, 1, 1, 1, 2, 0, 1, 2, -1, 1, 2, -1, 1, 3);
            Stein S8 = new Stein(7, 1, 1, 1, 2, 1, 1, 2, 1, 2, 2, 1, 3, 3, 1, 3);
            Stein S9 = new Stein(7, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 2, -1, 1, 3, -1);
            
            Stein S10 = new Stein(7, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 3);
            Stein S11 = new Stein(7, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 3);
            Stein S12 = new Stein(7, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 3);

            // Groups 8 to 12 have twenty-four variants each, twice as many as groups 3 to 7. T
            // through T24 carry group number 8, and digit 7 adds them.
            Stein T = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 4, 1);
            Stein T2 = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 2, 1);
            Stein T3 = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 0, -2, 1);

            Stein T4 = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 0, 1);
            Stein T5 = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 0, 4, 1);
            Stein T6 = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 0, 1);
            
            Stein T7 = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 2, -2, 1);
            Stein T8 = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 2, 1);
            Stein T9 = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 2, 1, 4);
            
            Stein T10 = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 1, 0);
            Stein T11 = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 0, 1, -2);
            Stein T12 = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 1, 2);
            
            Stein T13 = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 0, 1, 4);
            Stein T14 = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 1, 2);
            Stein T15 = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 2, 1, -2);
            
            Stein T16 = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 1, 0);
            Stein T17 = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 2);
            Stein T18 = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 0, 4);

            Stein T19 = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 0);
            Stein T20 = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 2, -2);
            Stein T21 = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 0);

            Stein T22 = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 4);
            Stein T23 = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 2);
            Stein T24 = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 0, -2);

            // U through U24 carry group number 9; digit 8 adds all twenty-four.
            Stein U = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 2, 3, 1);
            Stein U2 = new Stein(9, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 2, 1);
            Stein U3 = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, 0, -1, 1);

            Stein U4 = new Stein(9, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, 0, 1);
            Stein U5 = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 2, -1, 1);
            Stein U6 = new Stein(9, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 3, 2, 1);

            Stein U7 = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, 0, 3, 1);
            Stein U8 = new Stein(9, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, -1, 0, 1);
            Stein U9 = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 2, 1, 3);

            Stein U10 = new Stein(9, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 3, 1, 0);
            Stein U11 = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, 0, 1, -1);
            Stein U12 = new Stein(9, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, -1, 1, 2);

            Stein U13 = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 0, 2, 1, -1);
            Stein U14 = new Stein(9, 1, 1, 1, 1, 1, 0, 0, 1, 0, 0, 1, -1, -1, 1, 0);
            Stein U15 = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 2, 0, 1, 3);

            Stein U16 = new Stein(9, 1, 1, 1, 1, 1, 2, 2, 1, 2, 2, 1, 3, 3, 1, 2);
            Stein U17 = new Stein(9, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, 0);
            Stein U18 = new Stein(9, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 2, 3);

            Stein U19 = new Stein(9, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 2);
            Stein U20 = new Stein(9, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, 0, -1);
            Stein U21 = new Stein(9, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 3, 2);

            Stein U22 = new Stein(9, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, 0, 3);
            Stein U23 = new Stein(9, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, -1, 0);
            Stein U24 = new Stein(9, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 2, -1);

            // V through V24 carry group number 10; digit 9 adds all twenty-four.
            Stein V = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 4, 2, 1);
            Stein V2 = new Stein(10, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, 0, 4, 1);
            Stein V3 = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -2, 0, 1);
            
            Stein V4 = new Stein(10, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 2, -2, 1);
            Stein V5 = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 4, 0, 1);
            Stein V6 = new Stein(10, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 2, 4, 1);
            
            Stein V7 = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, -2, 2, 1);
            Stein V8 = new Stein(10, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, 0, -2, 1);
            Stein V9 = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 4, 1, 2);
            
            Stein V10 = new Stein(10, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 2, 1, -2);
            Stein V11 = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, -2, 1, 0);
            Stein V12 = new Stein(10, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, 0, 1, 4);
            
            Stein V13 = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 0, 4, 1, 0);
            Stein V14 = new Stein(10, 1, 1, 1, 1, 1, 0, 0, 1, 0, 0, 1, -1, 0, 1, -2);
            Stein V15 = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 2, -2, 1, 2);
            
            Stein V16 = new Stein(10, 1, 1, 1, 1, 1, 2, 2, 1, 2, 2, 1, 3, 2, 1, 4);
            Stein V17 = new Stein(10, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 2, -2);
            Stein V18 = new Stein(10, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 4, 2);
            
            Stein V19 = new Stein(10, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, 0, 4);
            Stein V20 = new Stein(10, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -2, 0);
            Stein V21 = new Stein(10, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 2, 4);
            
            Stein V22 = new Stein(10, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, -2, 2);
            Stein V23 = new Stein(10, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, 0, -2);
            Stein V24 = new Stein(10, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 4, 0);

            // W through W24 carry group number 11; digit 10 adds all twenty-four.
            Stein W = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 2, 1, 3, 2, 1);
            Stein W2 = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 2, 1, 0, 3, 1);

            Stein W3 = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 0, 1, -1, 0, 1);
            Stein W4 = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, 0, 1, 2, -1, 1);
            Stein W5 = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 3, 0, 1);
            
            Stein W6 = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 2, 3, 1);
            Stein W7 = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, -1, 2, 1);
            Stein W8 = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, 0, -1, 1);
            
            Stein W9 = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 2, 3, 1, 2);
            Stein W10 = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 2, 1, 0, 2, 1, -1);
            Stein W11 = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 0, -1, 1, 0);
            
            Stein W12 = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 1, 2, 0, 1, 3);
            Stein W13 = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 0, 3, 1, 0);
            Stein W14 = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 0, 1, 0, 0, 1, -1);
            
            Stein W15 = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 2, -1, 1, 2);
            Stein W16 = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 2, 1, 2, 2, 1, 3);
            Stein W17 = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, 0, 1, 2, -1);
            
            Stein W18 = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 2, 1, 3, 2);
            Stein W19 = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 2, 1, 0, 3);
            Stein W20 = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 0, 1, -1, 0);
            
            Stein W21 = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 2, 3);
            Stein W22 = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, -1, 2);
            Stein W23 = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, 0, -1);
            
            Stein W24 = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 3, 0);

            // X through X24 carry group number 12; digit 11 adds all twenty-four.
            Stein X = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 1, 1, 4, 1, 1);
            Stein X2 = new Stein(12, 1, 1, 1, 1, 2, 1, 0, 2, 1, 1, 3, 1, 1, 4, 1);
            Stein X3 = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 1, 1, -2, 1, 1);

            Stein X4 = new Stein(12, 1, 1, 1, 1, 0, 1, 2, 0, 1, 1, -1, 1, 1, -2, 1);
            Stein X5 = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 1, 1, 4, 1, 1);
            Stein X6 = new Stein(12, 1, 1, 1, 1, 2, 1, 2, 2, 1, 1, 3, 1, 1, 4, 1);

            Stein X7 = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 1, 1, -2, 1, 1);
            Stein X8 = new Stein(12, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, -1, 1, 1, -2, 1);
            Stein X9 = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 1, 4, 1, 1);

            Stein X10 = new Stein(12, 1, 1, 1, 1, 1, 0, 2, 1, 0, 1, 1, -1, 1, 1, -2);
            Stein X11 = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 1, -2, 1, 1);
            Stein X12 = new Stein(12, 1, 1, 1, 1, 1, 2, 0, 1, 2, 1, 1, 3, 1, 1, 4);

            Stein X13 = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 1, 4, 1, 1);
            Stein X14 = new Stein(12, 1, 1, 1, 1, 1, 0, 0, 1, 0, 1, 1, -1, 1, 1, -2);
            Stein X15 = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 1, -2, 1, 1);

            Stein X16 = new Stein(12, 1, 1, 1, 1, 1, 2, 2, 1, 2, 1, 1, 3, 1, 1, 4);
            Stein X17 = new Stein(12, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 1, -1, 1, 1, -2);
            Stein X18 = new Stein(12, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 1, 1, 4, 1);

            Stein X19 = new Stein(12, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 1, 3, 1, 1, 4);
            Stein X20 = new Stein(12, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 1, 1, -2, 1);
            Stein X21 = new Stein(12, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 1, 3, 1, 1, 4);
            
            Stein X22 = new Stein(12, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 1, 1, -2, 1);
            Stein X23 = new Stein(12, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, -1, 1, 1, -2);
            Stein X24 = new Stein(12, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 1, 1, 4, 1);
            
            // The counter is reset together with a freshly allocated matrix, so every call starts
            // from an empty result. A new int array is all zeros, so only the cells set to 1 below
            // differ from 0, and rows at or past AnzahlZeilen stay all zero.
            AnzahlZeilen = 0;
            // Fixed size of 10000 rows by 30 columns. A row index reaching 10000, or a computed
            // column outside 0 to 29, makes the assignment throw IndexOutOfRangeException; nothing
            // checks those bounds in advance.
            Matrix = new int[10000, 30];
            // Holds the selected variants in group order. With all twelve digits set, 3 + 3 + 5 ×
            // 12 + 5 × 24 = 186 variants are stored, which fits into the 200 slots. Unused slots
            // stay null and are never read, because both loops stop at j2.
            Stein[] Steine = new Stein[200];
            // j2 is the next free slot in Steine, and after the twelve checks it is also the
            // number of selected variants.
            int j2 = 0;
            // Each check takes one position of bin[binzaehler], turns it into text and parses it
            // as an integer. Only the exact value 1 selects the group and any other number skips
            // it, while text that is not a number makes Convert.ToInt32 throw FormatException.
            // Position 0 selects group 1.
            if (System.Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                Steine[j2] = F;
                j2 = j2 + 1;
                Steine[j2] = F2;
                j2 = j2 + 1;
                Steine[j2] = F3;
                j2 = j2 + 1;
            }
            // Position 1 selects the three group-2 variants; with groups 1 and 2 both on, they
            // occupy slots 3 to 5.
            if (System.Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                Steine[j2] = I;
                j2 = j2 + 1;
                Steine[j2] = I2;
                j2 = j2 + 1;
                Steine[j2] = I3;
                j2 = j2 + 1;
            }
            // Position 2 adds twelve entries. Because the checks run in order, slots follow group
            // number: with only groups 1 and 3 selected, L sits at slot 3 and L12 at slot 14.
            if (System.Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                Steine[j2] = L;
                j2 = j2 + 1;
                Steine[j2] = L2;
                j2 = j2 + 1;
                Steine[j2] = L3;
                j2 = j2 + 1;
                Steine[j2] = L4;
                j2 = j2 + 1;
                Steine[j2] = L5;
                j2 = j2 + 1;
                Steine[j2] = L6;
                j2 = j2 + 1;
                Steine[j2] = L7;
                j2 = j2 + 1;
                Steine[j2] = L8;
                j2 = j2 + 1;
                Steine[j2] = L9;
                j2 = j2 + 1;
                Steine[j2] = L10;
                j2 = j2 + 1;
                Steine[j2] = L11;
                j2 = j2 + 1;
                Steine[j2] = L12;
                j2 = j2 + 1;
            }
            // Position 3 adds the twelve group-4 entries, starting at whatever j2 has reached so
            // far.
            if (System.Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                Steine[j2] = N;
                j2 = j2 + 1;
                Steine[j2] = N2;
                j2 = j2 + 1;
                Steine[j2] = N3;
                j2 = j2 + 1;
                Steine[j2] = N4;
                j2 = j2 + 1;
                Steine[j2] = N5;
                j2 = j2 + 1;
                Steine[j2] = N6;
                j2 = j2 + 1;
                Steine[j2] = N7;
                j2 = j2 + 1;
                Steine[j2] = N8;
                j2 = j2 + 1;
                Steine[j2] = N9;
                j2 = j2 + 1;
                Steine[j2] = N10;
                j2 = j2 + 1;
                Steine[j2] = N11;
                j2 = j2 + 1;
                Steine[j2] = N12;
                j2 = j2 + 1;
            }
            // Position 4 adds group 5. The blank lines inside this block change nothing, since
            // every entry still advances j2 by exactly one.
            if (System.Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                Steine[j2] = P;
                j2 = j2 + 1;
                Steine[j2] = P2;
                j2 = j2 + 1;
                Steine[j2] = P3;
                j2 = j2 + 1;
                
                Steine[j2] = P4;
                j2 = j2 + 1;
                Steine[j2] = P5;
                j2 = j2 + 1;
                Steine[j2] = P6;
                j2 = j2 + 1;
                
                Steine[j2] = P7;
                j2 = j2 + 1;
                Steine[j2] = P8;
                j2 = j2 + 1;
                Steine[j2] = P9;
                j2 = j2 + 1;
                
                Steine[j2] = P10;
                j2 = j2 + 1;
                Steine[j2] = P11;
                j2 = j2 + 1;
                Steine[j2] = P12;
                j2 = j2 + 1;
            }
            // Position 5 adds the twelve group-6 entries.
            if (System.Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                Steine[j2] = Q;
                j2 = j2 + 1;
                Steine[j2] = Q2;
                j2 = j2 + 1;
                Steine[j2] = Q3;
                j2 = j2 + 1;
                
                Steine[j2] = Q4;
                j2 = j2 + 1;
                Steine[j2] = Q5;
                j2 = j2 + 1;
                Steine[j2] = Q6;
                j2 = j2 + 1;
                
                Steine[j2] = Q7;
                j2 = j2 + 1;
                Steine[j2] = Q8;
                j2 = j2 + 1;
                Steine[j2] = Q9;
                j2 = j2 + 1;
                
                Steine[j2] = Q10;
                j2 = j2 + 1;
                Steine[j2] = Q11;
                j2 = j2 + 1;
                Steine[j2] = Q12;
                j2 = j2 + 1;
            }
            // Position 6 adds group 7. After it, groups 1 to 7 together can have filled at most 3
            // + 3 + 60 = 66 slots.
            if (System.Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                Steine[j2] = S;
                j2 = j2 + 1;
                Steine[j2] = S2;
                j2 = j2 + 1;
                Steine[j2] = S3;
                j2 = j2 + 1;

                Steine[j2] = S4;
                j2 = j2 + 1;
                Steine[j2] = S5;
                j2 = j2 + 1;
                Steine[j2] = S6;
                j2 = j2 + 1;

                Steine[j2] = S7;
                j2 = j2 + 1;
                Steine[j2] = S8;
                j2 = j2 + 1;
                Steine[j2] = S9;
                j2 = j2 + 1;

                Steine[j2] = S10;
                j2 = j2 + 1;
                Steine[j2] = S11;
                j2 = j2 + 1;
                Steine[j2] = S12;
                j2 = j2 + 1;
            }
            // Position 7 starts the twenty-four-entry groups; group 8 alone moves j2 forward by
            // 24.
            if (System.Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                Steine[j2] = T;
                j2 = j2 + 1;
                Steine[j2] = T2;
                j2 = j2 + 1;
                Steine[j2] = T3;
                j2 = j2 + 1;

                Steine[j2] = T4;
                j2 = j2 + 1;
                Steine[j2] = T5;
                j2 = j2 + 1;
                Steine[j2] = T6;
                j2 = j2 + 1;

                Steine[j2] = T7;
                j2 = j2 + 1;
                Steine[j2] = T8;
                j2 = j2 + 1;
                Steine[j2] = T9;
                j2 = j2 + 1;

                Steine[j2] = T10;
                j2 = j2 + 1;
                Steine[j2] = T11;
                j2 = j2 + 1;
                Steine[j2] = T12;
                j2 = j2 + 1;

                Steine[j2] = T13;
                j2 = j2 + 1;
                Steine[j2] = T14;
                j2 = j2 + 1;
                Steine[j2] = T15;
                j2 = j2 + 1;

                Steine[j2] = T16;
                j2 = j2 + 1;
                Steine[j2] = T17;
                j2 = j2 + 1;
                Steine[j2] = T18;
                j2 = j2 + 1;

                Steine[j2] = T19;
                j2 = j2 + 1;
                Steine[j2] = T20;
                j2 = j2 + 1;
                Steine[j2] = T21;
                j2 = j2 + 1;

                Steine[j2] = T22;
                j2 = j2 + 1;
                Steine[j2] = T23;
                j2 = j2 + 1;
                Steine[j2] = T24;
                j2 = j2 + 1;
            }
            // Position 8 adds the twenty-four group-9 entries.
            if (System.Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                Steine[j2] = U;
                j2 = j2 + 1;
                Steine[j2] = U2;
                j2 = j2 + 1;
                Steine[j2] = U3;
                j2 = j2 + 1;

                Steine[j2] = U4;
                j2 = j2 + 1;
                Steine[j2] = U5;
                j2 = j2 + 1;
                Steine[j2] = U6;
                j2 = j2 + 1;

                Steine[j2] = U7;
                j2 = j2 + 1;
                Steine[j2] = U8;
                j2 = j2 + 1;
                Steine[j2] = U9;
                j2 = j2 + 1;

                Steine[j2] = U10;
                j2 = j2 + 1;
                Steine[j2] = U11;
                j2 = j2 + 1;
                Steine[j2] = U12;
                j2 = j2 + 1;

                Steine[j2] = U13;
                j2 = j2 + 1;
                Steine[j2] = U14;
                j2 = j2 + 1;
                Steine[j2] = U15;
                j2 = j2 + 1;

                Steine[j2] = U16;
                j2 = j2 + 1;
                Steine[j2] = U17;
                j2 = j2 + 1;
                Steine[j2] = U18;
                j2 = j2 + 1;

                Steine[j2] = U19;
                j2 = j2 + 1;
                Steine[j2] = U20;
                j2 = j2 + 1;
                Steine[j2] = U21;
                j2 = j2 + 1;

                Steine[j2] = U22;
                j2 = j2 + 1;
                Steine[j2] = U23;
                j2 = j2 + 1;
                Steine[j2] = U24;
                j2 = j2 + 1;
            }
            // Position 9 adds the twenty-four group-10 entries.
            if (System.Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                Steine[j2] = V;
                j2 = j2 + 1;
                Steine[j2] = V2;
                j2 = j2 + 1;
                Steine[j2] = V3;
                j2 = j2 + 1;

                Steine[j2] = V4;
                j2 = j2 + 1;
                Steine[j2] = V5;
                j2 = j2 + 1;
                Steine[j2] = V6;
                j2 = j2 + 1;

                Steine[j2] = V7;
                j2 = j2 + 1;
                Steine[j2] = V8;
                j2 = j2 + 1;
                Steine[j2] = V9;
                j2 = j2 + 1;

                Steine[j2] = V10;
                j2 = j2 + 1;
                Steine[j2] = V11;
                j2 = j2 + 1;
                Steine[j2] = V12;
                j2 = j2 + 1;

                Steine[j2] = V13;
                j2 = j2 + 1;
                Steine[j2] = V14;
                j2 = j2 + 1;
                Steine[j2] = V15;
                j2 = j2 + 1;

                Steine[j2] = V16;
                j2 = j2 + 1;
                Steine[j2] = V17;
                j2 = j2 + 1;
                Steine[j2] = V18;
                j2 = j2 + 1;

                Steine[j2] = V19;
                j2 = j2 + 1;
                Steine[j2] = V20;
                j2 = j2 + 1;
                Steine[j2] = V21;
                j2 = j2 + 1;

                Steine[j2] = V22;
                j2 = j2 + 1;
                Steine[j2] = V23;
                j2 = j2 + 1;
                Steine[j2] = V24;
                j2 = j2 + 1;
            }
            // Position 10 adds the twenty-four group-11 entries.
            if (System.Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                Steine[j2] = W;
                j2 = j2 + 1;
                Steine[j2] = W2;
                j2 = j2 + 1;
                Steine[j2] = W3;
                j2 = j2 + 1;

                Steine[j2] = W4;
                j2 = j2 + 1;
                Steine[j2] = W5;
                j2 = j2 + 1;
                Steine[j2] = W6;
                j2 = j2 + 1;

                Steine[j2] = W7;
                j2 = j2 + 1;
                Steine[j2] = W8;
                j2 = j2 + 1;
                Steine[j2] = W9;
                j2 = j2 + 1;

                Steine[j2] = W10;
                j2 = j2 + 1;
                Steine[j2] = W11;
                j2 = j2 + 1;
                Steine[j2] = W12;
                j2 = j2 + 1;

                Steine[j2] = W13;
                j2 = j2 + 1;
                Steine[j2] = W14;
                j2 = j2 + 1;
                Steine[j2] = W15;
                j2 = j2 + 1;

                Steine[j2] = W16;
                j2 = j2 + 1;
                Steine[j2] = W17;
                j2 = j2 + 1;
                Steine[j2] = W18;
                j2 = j2 + 1;

                Steine[j2] = W19;
                j2 = j2 + 1;
                Steine[j2] = W20;
                j2 = j2 + 1;
                Steine[j2] = W21;
                j2 = j2 + 1;

                Steine[j2] = W22;
                j2 = j2 + 1;
                Steine[j2] = W23;
                j2 = j2 + 1;
                Steine[j2] = W24;
                j2 = j2 + 1;
            }
            // Position 11 is the last one read, and any later positions of bin[binzaehler] are
            // ignored. With every group switched on, j2 ends at 186.
            if (System.Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                Steine[j2] = X;
                j2 = j2 + 1;
                Steine[j2] = X2;
                j2 = j2 + 1;
                Steine[j2] = X3;
                j2 = j2 + 1;

                Steine[j2] = X4;
                j2 = j2 + 1;
                Steine[j2] = X5;
                j2 = j2 + 1;
                Steine[j2] = X6;
                j2 = j2 + 1;

                Steine[j2] = X7;
                j2 = j2 + 1;
                Steine[j2] = X8;
                j2 = j2 + 1;
                Steine[j2] = X9;
                j2 = j2 + 1;

                Steine[j2] = X10;
                j2 = j2 + 1;
                Steine[j2] = X11;
                j2 = j2 + 1;
                Steine[j2] = X12;
                j2 = j2 + 1;

                Steine[j2] = X13;
                j2 = j2 + 1;
                Steine[j2] = X14;
                j2 = j2 + 1;
                Steine[j2] = X15;
                j2 = j2 + 1;

                Steine[j2] = X16;
                j2 = j2 + 1;
                Steine[j2] = X17;
                j2 = j2 + 1;
                Steine[j2] = X18;
                j2 = j2 + 1;

                Steine[j2] = X19;
                j2 = j2 + 1;
                Steine[j2] = X20;
                j2 = j2 + 1;
                Steine[j2] = X21;
                j2 = j2 + 1;

                Steine[j2] = X22;
                j2 = j2 + 1;
                Steine[j2] = X23;
                j2 = j2 + 1;
                Steine[j2] = X24;
                j2 = j2 + 1;
            }
            // Visits the selected variants in slot order, so the rows of one group are contiguous
            // in Matrix and appear in group order. If no position equals 1, j2 stays 0 and the
            // body never runs, leaving an empty matrix with AnzahlZeilen at 0.
            for (j = 0; j < j2; j++)
            {
                // Runs Welt.Buttonanzahl times per variant, counting from 1 with an inclusive
                // bound. Each pass tests the variant where it is now and then calls move. The
                // first test therefore sees the position given at construction, and the position
                // reached by the last move is never tested. Example: with Welt.Buttonanzahl at 10,
                // each variant is tested at 10 positions and moved 10 times, so 186 variants give
                // at most 1860 rows.
                for (i = 1; i <= Welt.Buttonanzahl; i++)
                {
                    // A row is written only when both checks pass. Because of &&, SteinIstInFigur
                    // is not called when IstImSpielfeld is false. A failing position still falls
                    // through to move, so the scan goes on.
                    if (Steine[j].IstImSpielfeld() && SteinIstInFigur(Steine[j]))
                    {
                        // Group column: the Id (1 to 12 here) picks a sortId entry, and that entry
                        // minus one is the column. For example, an L variant has Id 3 and reads
                        // sortId[2]; if that entry were 2, the row would mark column 1. To stay
                        // inside the matrix, sortId must hold values from 1 to 30 for every
                        // selected group.
                        Matrix[AnzahlZeilen, sortId[Steine[j].Id-1] - 1] = 1;
                        // Cell columns: each of the five ButtonW values is a 1-based index into
                        // ButtonnummernReverse, and the value found there is shifted up by five. A
                        // reverse value of 1 lands in column 6, and with 30 columns any reverse
                        // value above 24 falls outside the matrix. A ButtonW of 0 would index
                        // position -1.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Steine[j].ButtonW1 - 1] + 5] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Steine[j].ButtonW2 - 1] + 5] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Steine[j].ButtonW3 - 1] + 5] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Steine[j].ButtonW4 - 1] + 5] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[Steine[j].ButtonW5 - 1] + 5] = 1;
                        // Advanced only after a complete row is written, so AnzahlZeilen is both
                        // the next free row and the count of rows in use.
                        AnzahlZeilen++;
                    }
                    // Called on every pass whether or not a row was written, so each variant is
                    // stepped the same number of times. The Stein objects are rebuilt on every
                    // call of this method, so their moved state does not carry into the next call.
                    Steine[j].move(); //Stein soll an alle Stellen im Spielfeld gesetzt werden können - außer anderen Steinen

                }
            }
        }
    }
}
