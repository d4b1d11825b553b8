/*
 * Fills Matrix with the rows of an exact-cover problem for one selection of piece kinds. The
 * method declares every placement stone, then uses the radio button to choose the double-sided
 * list or the smaller one-sided list. It keeps copies of only those stones whose kind is switched
 * on in bin[binzaehler]. Each kept stone is then stepped through Buttonanzahl positions with move,
 * and every position that lies on the field and inside the figure becomes one row. Each row has a
 * 1 in one kind column and in six cell columns. Matrix and AnzahlZeilen are form fields: both are
 * reset here and left holding the result.
 */
using System;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds the exact-cover matrix for the eleven kinds chosen by bin[binzaehler], as
        /// MatrixErzeugen12 does: columns 0 to 10 are the kinds, 11 to 76 the 66 cells.
        /// </summary>
        public void MatrixErzeugen11(int binzaehler)
        {
            // Runs before any row is written, because the row loop maps cell numbers through
            // ButtonnummernReverse.
            ButtonnummernUmrechnen11();
            // Each stone takes thirteen integers. The leading one runs from 1 to 15 across these
            // declarations, in step with the Id values the filter tests below. J and L are the
            // only stones with leading value 1, and both lists include them.
            Stein J = new Stein(1, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6);
            Stein L = new Stein(1, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6);
            // Twelve stones with leading value 2, T through JE. These are the only stones of that
            // value the one-sided list keeps.
            Stein T = new Stein(2, 1, 1, 1, 2, 1, 3, 1, 6, 2, 1, 2, 6);
            Stein LE = new Stein(2, 1, 7, 1, 8, 1, 9, 1, 10, 2, 1, 2, 2);
            Stein TE = new Stein(2, 1, 2, 1, 3, 1, 8, 1, 9, 1, 10, 1, 11);
            Stein TU = new Stein(2, 1, 3, 1, 4, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein LU = new Stein(2, 1, 10, 1, 11, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein UE = new Stein(2, 1, 1, 1, 2, 1, 5, 1, 6, 1, 11, 1, 12);
            Stein UO = new Stein(2, 2, 1, 2, 2, 2, 3, 2, 6, 3, 7, 3, 12);
            Stein OE = new Stein(2, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein OT = new Stein(2, 2, 2, 2, 3, 2, 8, 2, 9, 2, 10, 2, 11);
            Stein OO = new Stein(2, 2, 3, 2, 4, 3, 9, 3, 10, 3, 11, 3, 12);
            Stein OL = new Stein(2, 2, 4, 2, 5, 3, 1, 3, 4, 3, 5, 3, 6);
            Stein JE = new Stein(2, 2, 1, 2, 2, 2, 5, 2, 6, 2, 11, 2, 12);

            // Twelve more stones with leading value 2, TUE through TEU. They are used only when
            // double-sided is checked.
            Stein TUE = new Stein(2, 1, 1, 1, 4, 1, 5, 1, 6, 2, 1, 2, 6);
            Stein TEE = new Stein(2, 1, 7, 1, 8, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein TTE = new Stein(2, 1, 2, 1, 3, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein TTU = new Stein(2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein TTO = new Stein(2, 1, 10, 1, 11, 2, 2, 2, 3, 2, 4, 2, 5);
            Stein TUU = new Stein(2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 11, 1, 12);
            Stein TOO = new Stein(2, 2, 1, 2, 4, 2, 5, 2, 6, 3, 7, 3, 12);
            Stein TOE = new Stein(2, 2, 1, 2, 2, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein TOT = new Stein(2, 2, 2, 2, 3, 2, 7, 2, 8, 2, 9, 2, 12);
            Stein TOU = new Stein(2, 2, 3, 2, 4, 3, 7, 3, 8, 3, 9, 3, 10);
            Stein TOL = new Stein(2, 2, 4, 2, 5, 3, 2, 3, 3, 3, 4, 3, 5);
            Stein TEU = new Stein(2, 2, 3, 2, 4, 2, 5, 2, 6, 2, 11, 2, 12);

            // Leading value 3, TLU through TOE2: twelve stones that appear in both lists.
            Stein TLU = new Stein(3, 1, 3, 1, 4, 1, 5, 1, 6, 1, 10, 1, 11);
            Stein TU2 = new Stein(3, 1, 1, 1, 4, 1, 5, 1, 6, 2, 5, 2, 6);
            Stein TE2 = new Stein(3, 1, 7, 1, 8, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein TT2 = new Stein(3, 1, 1, 1, 2, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein TT2O = new Stein(3, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein TT2E = new Stein(3, 1, 9, 1, 10, 2, 2, 2, 3, 2, 4, 2, 5);
            Stein TO = new Stein(3, 2, 3, 2, 4, 2, 5, 2, 6, 2, 10, 2, 11);
            Stein TOOU = new Stein(3, 2, 1, 2, 4, 2, 5, 2, 6, 3, 11, 3, 12);
            Stein TOD = new Stein(3, 2, 1, 2, 2, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein TOT2 = new Stein(3, 2, 1, 2, 2, 2, 7, 2, 8, 2, 9, 2, 12);
            Stein TOOE = new Stein(3, 2, 2, 2, 3, 3, 7, 3, 8, 3, 9, 3, 10);
            Stein TOE2 = new Stein(3, 2, 3, 2, 4, 3, 2, 3, 3, 3, 4, 3, 5);

            // Leading value 3, TAL through TLE2: twelve stones that appear only in the
            // double-sided list.
            Stein TAL = new Stein(3, 1, 1, 1, 2, 1, 3, 1, 6, 2, 1, 2, 2);
            Stein TAU = new Stein(3, 1, 7, 1, 8, 1, 9, 1, 10, 2, 2, 2, 3);
            Stein TAO = new Stein(3, 1, 3, 1, 4, 1, 8, 1, 9, 1, 10, 1, 11);
            Stein TAOE = new Stein(3, 1, 4, 1, 5, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein TAL2 = new Stein(3, 1, 11, 1, 12, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein TL = new Stein(3, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 12);
            Stein TLE = new Stein(3, 2, 1, 2, 2, 2, 3, 2, 6, 3, 7, 3, 8);
            Stein TLO = new Stein(3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 2, 3, 3);
            Stein TLT = new Stein(3, 2, 3, 2, 4, 2, 8, 2, 9, 2, 10, 2, 11);
            Stein TLU2 = new Stein(3, 2, 4, 2, 5, 3, 9, 3, 10, 3, 11, 3, 12);
            Stein TLTO = new Stein(3, 2, 5, 2, 6, 3, 1, 3, 4, 3, 5, 3, 6);
            Stein TLE2 = new Stein(3, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 12);

            // Leading value 4, TTUU through TTTOR: twelve stones that appear in both lists.
            Stein TTUU = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein TTTE = new Stein(4, 1, 10, 1, 11, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein TTTU = new Stein(4, 1, 2, 1, 3, 1, 4, 1, 5, 1, 11, 1, 12);
            Stein TTTL = new Stein(4, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1, 2, 6);
            Stein TTTB = new Stein(4, 1, 7, 1, 10, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein TTTR = new Stein(4, 1, 2, 1, 3, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein TTTUU1 = new Stein(4, 2, 3, 2, 4, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein TTTOU = new Stein(4, 2, 4, 2, 5, 3, 1, 3, 2, 3, 3, 3, 4);
            Stein TTTOB = new Stein(4, 2, 2, 2, 3, 2, 4, 2, 5, 2, 11, 2, 12);
            Stein TTTOO = new Stein(4, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7, 3, 12);
            Stein TTTOL = new Stein(4, 2, 1, 2, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein TTTOR = new Stein(4, 2, 2, 2, 3, 2, 7, 2, 8, 2, 11, 2, 12);
            // From TTT to TTTOT3, twelve more stones with leading value 4, used only double-sided.
            Stein TTT = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein TTTU2 = new Stein(4, 1, 10, 1, 11, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein TTTE2 = new Stein(4, 1, 1, 1, 2, 1, 3, 1, 6, 1, 11, 1, 12);
            Stein TTT2 = new Stein(4, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 6);
            Stein TTT2O = new Stein(4, 1, 8, 1, 9, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein TTTOE = new Stein(4, 1, 2, 1, 3, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein TTTOE2 = new Stein(4, 2, 3, 2, 4, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein TTTOT = new Stein(4, 2, 4, 2, 5, 3, 1, 3, 2, 3, 5, 3, 6);
            Stein TTTOT2 = new Stein(4, 2, 1, 2, 2, 2, 3, 2, 6, 2, 11, 2, 12);
            Stein TTTOU2 = new Stein(4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 7, 3, 12);
            Stein TTTOO2 = new Stein(4, 2, 2, 2, 3, 2, 4, 2, 5, 3, 1, 3, 2);
            Stein TTTOT3 = new Stein(4, 2, 2, 2, 3, 2, 9, 2, 10, 2, 11, 2, 12);
            // Leading value 5, twenty-four stones in all. TE3 through TE3OU are in both lists, and
            // TE3TT through TE3TL2R only in the double-sided one.
            Stein TE3 = new Stein(5, 1, 1, 1, 2, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein TE4 = new Stein(5, 1, 2, 1, 3, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein TE3E = new Stein(5, 1, 9, 1, 10, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein TE3T = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 6, 1, 10, 1, 11);
            Stein TE3O = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 2, 5, 2, 6);
            Stein TE3R = new Stein(5, 1, 8, 1, 9, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein TE3U = new Stein(5, 2, 1, 2, 2, 2, 9, 2, 10, 2, 11, 2, 12);
            Stein TE3L = new Stein(5, 2, 2, 2, 3, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein TE3Q = new Stein(5, 2, 3, 2, 4, 3, 1, 3, 2, 3, 5, 3, 6);
            Stein TE3UQ = new Stein(5, 2, 1, 2, 2, 2, 3, 2, 6, 2, 10, 2, 11);
            Stein TE3TE = new Stein(5, 2, 1, 2, 2, 2, 3, 2, 4, 3, 11, 3, 12);
            Stein TE3OU = new Stein(5, 2, 2, 2, 3, 2, 4, 2, 5, 3, 1, 3, 6);
            Stein TE3TT = new Stein(5, 1, 4, 1, 5, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein TE3TU = new Stein(5, 1, 11, 1, 12, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein TE3TL = new Stein(5, 1, 2, 1, 3, 1, 4, 1, 5, 1, 7, 1, 12);
            Stein TE3ER = new Stein(5, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1, 2, 2);
            Stein TE3T2 = new Stein(5, 1, 7, 1, 10, 1, 11, 1, 12, 2, 2, 2, 3);
            Stein TE3TR = new Stein(5, 1, 3, 1, 4, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein TE3TT2 = new Stein(5, 2, 4, 2, 5, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein TE3TU2 = new Stein(5, 2, 5, 2, 6, 3, 1, 3, 2, 3, 3, 3, 4);
            Stein TE3TL2 = new Stein(5, 2, 2, 2, 3, 2, 4, 2, 5, 2, 7, 2, 12);
            Stein TE3TR2 = new Stein(5, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7, 3, 8);
            Stein TE3TT3 = new Stein(5, 2, 1, 2, 4, 2, 5, 2, 6, 3, 2, 3, 3);
            Stein TE3TL2R = new Stein(5, 2, 3, 2, 4, 2, 7, 2, 8, 2, 11, 2, 12);
            // Leading value 6, twenty-four stones. The one-sided list stops at TE3OTE2R, so TE3OT3
            // through TE3OE2 are double-sided only.
            Stein TE3OE = new Stein(6, 1, 2, 1, 3, 1, 4, 1, 5, 1, 10, 1, 11);
            Stein TE3OO = new Stein(6, 1, 3, 1, 4, 1, 5, 1, 6, 2, 5, 2, 6);
            Stein TE3OL = new Stein(6, 1, 7, 1, 10, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein TE3OT = new Stein(6, 1, 1, 1, 2, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein TE3OTU = new Stein(6, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein TE3OTE = new Stein(6, 1, 9, 1, 10, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein TE3OTT = new Stein(6, 2, 2, 2, 3, 2, 4, 2, 5, 2, 10, 2, 11);
            Stein TE3OTR = new Stein(6, 2, 3, 2, 4, 2, 5, 2, 6, 3, 11, 3, 12);
            Stein TE3OTU2 = new Stein(6, 2, 1, 2, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein TE3OTE2 = new Stein(6, 2, 1, 2, 2, 2, 7, 2, 8, 2, 11, 2, 12);
            Stein TE3OT2 = new Stein(6, 2, 2, 2, 3, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein TE3OTE2R = new Stein(6, 2, 3, 2, 4, 3, 1, 3, 2, 3, 3, 3, 4);
            Stein TE3OT3 = new Stein(6, 1, 1, 1, 2, 1, 3, 1, 6, 1, 7, 1, 12);
            Stein TE3OTE3 = new Stein(6, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2);
            Stein TE3OU2 = new Stein(6, 1, 8, 1, 9, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein TE3OT2R = new Stein(6, 1, 3, 1, 4, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein TE3OL2 = new Stein(6, 1, 4, 1, 5, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein TE3OE3 = new Stein(6, 1, 11, 1, 12, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein TE3OT2U = new Stein(6, 2, 1, 2, 2, 2, 3, 2, 6, 2, 7, 2, 12);
            Stein TE3OU2L = new Stein(6, 2, 1, 2, 2, 2, 3, 2, 4, 3, 7, 3, 8);
            Stein TE3OL2T = new Stein(6, 2, 2, 2, 3, 2, 4, 2, 5, 3, 2, 3, 3);
            Stein TE3OT2E = new Stein(6, 2, 3, 2, 4, 2, 9, 2, 10, 2, 11, 2, 12);
            Stein TE3OT2L = new Stein(6, 2, 4, 2, 5, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein TE3OE2 = new Stein(6, 2, 11, 2, 12, 3, 7, 3, 8, 3, 11, 3, 12);

            // Leading value 7, twenty-four stones. The one-sided list stops at TE3OU3T2, so
            // TE3OT3N through TE3OT3R3O are double-sided only.
            Stein TE3OU3 = new Stein(7, 1, 2, 1, 3, 1, 4, 1, 5, 2, 5, 2, 6);
            Stein TE3OU3E = new Stein(7, 1, 9, 1, 10, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein TE3OU3O = new Stein(7, 1, 1, 1, 2, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein TE3OU3T = new Stein(7, 1, 2, 1, 3, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein TE3OU3L = new Stein(7, 1, 9, 1, 10, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein TE3OU3R = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 10, 1, 11);
            Stein TE3OU3R2 = new Stein(7, 2, 2, 2, 3, 2, 4, 2, 5, 3, 11, 3, 12);
            Stein TE3OU3U = new Stein(7, 2, 3, 2, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein TE3OU3RO = new Stein(7, 2, 1, 2, 2, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein TE3OU3RL = new Stein(7, 2, 2, 2, 3, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein TE3OU3RT = new Stein(7, 2, 3, 2, 4, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein TE3OU3T2 = new Stein(7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 10, 2, 11);
            Stein TE3OT3N = new Stein(7, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2, 2, 3);
            Stein TE3OT3E2 = new Stein(7, 1, 3, 1, 4, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein TE3OT3O2 = new Stein(7, 1, 4, 1, 5, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein TE3OT3U2 = new Stein(7, 1, 11, 1, 12, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein TE3OT3T = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 12);
            Stein TE3OT3L2 = new Stein(7, 1, 2, 1, 3, 1, 4, 1, 5, 2, 1, 2, 2);
            Stein TE3OT3R2 = new Stein(7, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2, 3, 3);
            Stein TE3OT3T2 = new Stein(7, 2, 3, 2, 4, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein TE3OT3U3 = new Stein(7, 2, 4, 2, 5, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein TE3OT3L3 = new Stein(7, 2, 5, 2, 6, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein TE3OT3R3 = new Stein(7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 12);
            Stein TE3OT3R3O = new Stein(7, 2, 2, 2, 3, 2, 4, 2, 5, 3, 7, 3, 8);
            // Leading value 8, the twelve stones TE3OT3R3E through TE3OU3R3RO2, all of them in
            // both lists.
            Stein TE3OT3R3E = new Stein(8, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein TE3OU3R3 = new Stein(8, 1, 10, 1, 11, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein TE3OU3R3O = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 11, 1, 12);
            Stein TE3OU3R3U = new Stein(8, 1, 2, 1, 3, 1, 4, 1, 5, 2, 1, 2, 6);
            Stein TE3OU3R3R = new Stein(8, 1, 9, 1, 10, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein TE3OU3R3RO = new Stein(8, 1, 2, 1, 3, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein TE3TU2E = new Stein(8, 2, 3, 2, 4, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein TE3OU3R3UU = new Stein(8, 2, 4, 2, 5, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein TE3OU3R3P = new Stein(8, 2, 1, 2, 2, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein TE3OU3R3L2 = new Stein(8, 2, 2, 2, 3, 2, 4, 2, 5, 3, 7, 3, 12);
            Stein TE3OU3R3T = new Stein(8, 2, 3, 2, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein TE3OU3R3RO2 = new Stein(8, 2, 2, 2, 3, 2, 7, 2, 10, 2, 11, 2, 12);
            // Leading value 9, twenty-four stones. The one-sided list keeps TE3TUN through
            // TE3TU2U, and the double-sided list adds TE3TE3 through TE3TE3U.
            Stein TE3TUN = new Stein(9, 1, 10, 1, 11, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein TE3TN = new Stein(9, 1, 2, 1, 3, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein TE3T2N = new Stein(9, 1, 9, 1, 10, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein TE3TT3N = new Stein(9, 1, 3, 1, 4, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein TE3TU2T = new Stein(9, 1, 10, 1, 11, 2, 2, 2, 3, 2, 11, 2, 12);
            Stein TE3TR3 = new Stein(9, 1, 3, 1, 4, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein TE3TU2E2 = new Stein(9, 2, 4, 2, 5, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein TE3TT3T = new Stein(9, 2, 2, 2, 3, 2, 11, 2, 12, 3, 7, 3, 8);
            Stein TE3TU2L = new Stein(9, 2, 3, 2, 4, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein TE3TU2R = new Stein(9, 2, 3, 2, 4, 2, 10, 2, 11, 3, 7, 3, 8);
            Stein TE3TU2O = new Stein(9, 2, 4, 2, 5, 3, 2, 3, 3, 3, 11, 3, 12);
            Stein TE3TU2U = new Stein(9, 2, 3, 2, 4, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein TE3TE3 = new Stein(9, 1, 3, 1, 4, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein TE3TE3T = new Stein(9, 1, 10, 1, 11, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein TE3TE3TU = new Stein(9, 1, 2, 1, 3, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein TE3TE3L = new Stein(9, 1, 9, 1, 10, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein TE3TE3R = new Stein(9, 1, 2, 1, 3, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein TE3TE3E = new Stein(9, 1, 9, 1, 10, 2, 2, 2, 3, 2, 11, 2, 12);
            Stein TE3TE3E2 = new Stein(9, 2, 3, 2, 4, 2, 10, 2, 11, 3, 7, 3, 12);
            Stein TE3TE3T2 = new Stein(9, 2, 4, 2, 5, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein TE3TE3L2 = new Stein(9, 2, 2, 2, 3, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein TE3TE3R2 = new Stein(9, 2, 3, 2, 4, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein TE3TE3O = new Stein(9, 2, 2, 2, 3, 2, 10, 2, 11, 3, 7, 3, 8);
            Stein TE3TE3U = new Stein(9, 2, 3, 2, 4, 3, 2, 3, 3, 3, 11, 3, 12);
            // Leading value 10 has only eight stones. The one-sided list keeps the first four,
            // TE3TU3 through TE3TU3U.
            Stein TE3TU3 = new Stein(10, 1, 10, 1, 11, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein TE3TU3T = new Stein(10, 1, 3, 1, 4, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein TE3TU3L = new Stein(10, 2, 4, 2, 5, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein TE3TU3U = new Stein(10, 2, 3, 2, 4, 2, 11, 2, 12, 3, 7, 3, 8);
            // TE3TU3R through TE3TU3L2 are the four stones with leading value 10 used only
            // double-sided.
            Stein TE3TU3R = new Stein(10, 1, 9, 1, 10, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein TE3TU3E = new Stein(10, 1, 2, 1, 3, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein TE3TU3E2 = new Stein(10, 2, 3, 2, 4, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein TE3TU3L2 = new Stein(10, 2, 2, 2, 3, 2, 10, 2, 11, 3, 7, 3, 12);
            // Leading value 11, twelve stones, all in both lists.
            Stein TE3UU = new Stein(11, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein TE3UU2 = new Stein(11, 1, 9, 1, 10, 2, 2, 2, 3, 3, 7, 3, 8);
            Stein TE3UU2L = new Stein(11, 1, 9, 1, 10, 1, 16, 1, 17, 2, 2, 2, 3);
            Stein TE3UU2R = new Stein(11, 1, 3, 1, 4, 1, 10, 1, 11, 2, 11, 2, 12);
            Stein TE3UU2O = new Stein(11, 1, 10, 1, 11, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein TE3UU2T = new Stein(11, 1, 17, 1, 18, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein TE3UU3 = new Stein(11, 2, 2, 2, 3, 3, 7, 3, 8, 3, 13, 3, 18);
            Stein TE3UU3L = new Stein(11, 2, 3, 2, 4, 3, 2, 3, 3, 4, 1, 4, 2);
            Stein TE3UU3R = new Stein(11, 2, 3, 2, 4, 2, 10, 2, 11, 3, 2, 3, 3);
            Stein TE3UU3O = new Stein(11, 2, 3, 2, 4, 2, 10, 2, 11, 3, 17, 3, 18);
            Stein TE3UU3U = new Stein(11, 2, 4, 2, 5, 3, 11, 3, 12, 4, 1, 4, 6);
            Stein TE3UU3U2 = new Stein(11, 2, 11, 2, 12, 3, 1, 3, 2, 3, 7, 3, 12);
            // Leading value 12, twenty-four stones. The one-sided list keeps only TE3UU34 through
            // TE3UU315.
            Stein TE3UU34 = new Stein(12, 1, 9, 1, 10, 1, 17, 1, 18, 2, 2, 2, 3);
            Stein TE3UU35 = new Stein(12, 1, 3, 1, 4, 1, 10, 1, 11, 2, 7, 2, 12);
            Stein TE3UU36 = new Stein(12, 1, 4, 1, 5, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein TE3UU37 = new Stein(12, 1, 17, 1, 18, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein TE3UU38 = new Stein(12, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein TE3UU39 = new Stein(12, 1, 10, 1, 11, 2, 2, 2, 3, 3, 7, 3, 8);
            Stein TE3UU310 = new Stein(12, 2, 3, 2, 4, 2, 11, 2, 12, 3, 2, 3, 3);
            Stein TE3UU311 = new Stein(12, 2, 3, 2, 4, 2, 10, 2, 11, 3, 13, 3, 18);
            Stein TE3UU312 = new Stein(12, 2, 4, 2, 5, 3, 11, 3, 12, 4, 1, 4, 2);
            Stein TE3UU313 = new Stein(12, 2, 11, 2, 12, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein TE3UU314 = new Stein(12, 2, 3, 2, 4, 3, 7, 3, 8, 3, 13, 3, 18);
            Stein TE3UU315 = new Stein(12, 2, 4, 2, 5, 3, 2, 3, 3, 4, 1, 4, 2);
            // TE3UU316 through TE3UU327 are the twelve stones with leading value 12 used only
            // double-sided.
            Stein TE3UU316 = new Stein(12, 1, 2, 1, 3, 1, 10, 1, 11, 2, 11, 2, 12);
            Stein TE3UU317 = new Stein(12, 1, 3, 1, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein TE3UU318 = new Stein(12, 1, 16, 1, 17, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein TE3UU319 = new Stein(12, 1, 2, 1, 3, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein TE3UU320 = new Stein(12, 1, 9, 1, 10, 2, 2, 2, 3, 3, 7, 3, 12);
            Stein TE3UU321 = new Stein(12, 1, 9, 1, 10, 1, 16, 1, 17, 2, 1, 2, 2);
            Stein TE3UU322 = new Stein(12, 2, 2, 2, 3, 2, 10, 2, 11, 3, 17, 3, 18);
            Stein TE3UU323 = new Stein(12, 2, 3, 2, 4, 3, 11, 3, 12, 4, 1, 4, 6);
            Stein TE3UU324 = new Stein(12, 2, 10, 2, 11, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein TE3UU325 = new Stein(12, 2, 2, 2, 3, 3, 7, 3, 8, 3, 17, 3, 18);
            Stein TE3UU326 = new Stein(12, 2, 3, 2, 4, 3, 2, 3, 3, 4, 1, 4, 6);
            Stein TE3UU327 = new Stein(12, 2, 3, 2, 4, 2, 10, 2, 11, 3, 1, 3, 2);
            // Leading value 13, twenty-four stones. The one-sided list keeps TE3TUU through
            // TE3TUU3U3.
            Stein TE3TUU = new Stein(13, 1, 4, 1, 5, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein TE3TUU2 = new Stein(13, 1, 11, 1, 12, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein TE3TUU3 = new Stein(13, 1, 2, 1, 3, 1, 7, 1, 12, 2, 1, 2, 2);
            Stein TE3TUL = new Stein(13, 1, 9, 1, 10, 2, 2, 2, 3, 2, 7, 2, 8);
            Stein TE3TUR = new Stein(13, 1, 3, 1, 4, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein TE3TUO = new Stein(13, 1, 10, 1, 11, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein TE3TUU3U = new Stein(13, 2, 4, 2, 5, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein TE3TUL2 = new Stein(13, 2, 5, 2, 6, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein TE3TUO2 = new Stein(13, 2, 2, 2, 3, 2, 7, 2, 12, 3, 7, 3, 8);
            Stein TE3TUR2 = new Stein(13, 2, 3, 2, 4, 3, 2, 3, 3, 3, 7, 3, 8);
            Stein TE3TUU2N = new Stein(13, 2, 3, 2, 4, 2, 10, 2, 11, 3, 8, 3, 9);
            Stein TE3TUU3U3 = new Stein(13, 2, 4, 2, 5, 3, 3, 3, 4, 3, 11, 3, 12);
            // TE3TU4 through TE3TU3T4 are the twelve stones with leading value 13 used only
            // double-sided.
            Stein TE3TU4 = new Stein(13, 1, 2, 1, 3, 1, 9, 1, 10, 2, 1, 2, 2);
            Stein TE3TU42 = new Stein(13, 1, 9, 1, 10, 2, 2, 2, 3, 2, 10, 2, 11);
            Stein TE3TU43 = new Stein(13, 1, 3, 1, 4, 1, 10, 1, 11, 2, 5, 2, 6);
            Stein TE3TR4 = new Stein(13, 1, 10, 1, 11, 2, 1, 2, 6, 2, 11, 2, 12);
            Stein TE3TR42 = new Stein(13, 1, 1, 1, 2, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein TE3TUR4 = new Stein(13, 1, 8, 1, 9, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein TE3TU45 = new Stein(13, 2, 2, 2, 3, 2, 9, 2, 10, 3, 7, 3, 8);
            Stein TE3TU3T3 = new Stein(13, 2, 3, 2, 4, 3, 2, 3, 3, 3, 10, 3, 11);
            Stein TE3TU46 = new Stein(13, 2, 3, 2, 4, 2, 10, 2, 11, 3, 11, 3, 12);
            Stein TE3TU3U4 = new Stein(13, 2, 4, 2, 5, 3, 1, 3, 6, 3, 11, 3, 12);
            Stein TE3TU47 = new Stein(13, 2, 1, 2, 2, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein TE3TU3T4 = new Stein(13, 2, 2, 2, 3, 3, 1, 3, 2, 3, 7, 3, 12);
            // Leading value 14, twenty-four stones. The one-sided list keeps TE3TU48 through
            // TE3TU3R5.
            Stein TE3TU48 = new Stein(14, 1, 9, 1, 10, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein TE3TU49 = new Stein(14, 1, 2, 1, 3, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein TE3TR46 = new Stein(14, 1, 9, 1, 10, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein TE3TU3U2 = new Stein(14, 1, 4, 1, 5, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein TE3TL4 = new Stein(14, 1, 11, 1, 12, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein TE3TU3R4 = new Stein(14, 1, 2, 1, 3, 1, 7, 1, 12, 2, 1, 2, 6);
            Stein TE3TU3U3 = new Stein(14, 2, 3, 2, 4, 3, 1, 3, 2, 3, 7, 3, 8);
            Stein TE3TU3R2 = new Stein(14, 2, 2, 2, 3, 2, 10, 2, 11, 3, 8, 3, 9);
            Stein TE3TU3R3 = new Stein(14, 2, 3, 2, 4, 3, 3, 3, 4, 3, 11, 3, 12);
            Stein TE3TU3U5 = new Stein(14, 2, 4, 2, 5, 2, 10, 2, 11, 3, 7, 3, 12);
            Stein TE3TU3L2N = new Stein(14, 2, 5, 2, 6, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein TE3TU3R5 = new Stein(14, 2, 2, 2, 3, 2, 7, 2, 12, 3, 7, 3, 12);
            // TE3TU3U2R through TE3TU3R3T3 are the twelve stones with leading value 14 used only
            // double-sided.
            Stein TE3TU3U2R = new Stein(14, 1, 10, 1, 11, 2, 1, 2, 6, 2, 7, 2, 12);
            Stein TE3TU3O2L = new Stein(14, 1, 1, 1, 2, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein TE3TU3L2E = new Stein(14, 1, 8, 1, 9, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein TE3TU3R2E = new Stein(14, 1, 3, 1, 4, 1, 9, 1, 10, 2, 1, 2, 2);
            Stein TE3TU3O2R = new Stein(14, 1, 10, 1, 11, 2, 2, 2, 3, 2, 10, 2, 11);
            Stein TE3TU3O2T = new Stein(14, 1, 3, 1, 4, 1, 11, 1, 12, 2, 5, 2, 6);
            Stein TE3TU3R3U = new Stein(14, 2, 4, 2, 5, 3, 1, 3, 6, 3, 7, 3, 12);
            Stein TE3TU3U3O2L = new Stein(14, 2, 1, 2, 2, 2, 11, 2, 12, 3, 7, 3, 8);
            Stein TE3TU3U3R2 = new Stein(14, 2, 2, 2, 3, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein TE3TU3U3O2U = new Stein(14, 2, 3, 2, 4, 2, 9, 2, 10, 3, 7, 3, 8);
            Stein TE3TU3U3R3 = new Stein(14, 2, 4, 2, 5, 3, 2, 3, 3, 3, 10, 3, 11);
            Stein TE3TU3R3T3 = new Stein(14, 2, 3, 2, 4, 2, 11, 2, 12, 3, 11, 3, 12);
            // Leading value 15, twelve stones, all in both lists. With these, 286 stones are
            // declared in all.
            Stein TE3TU3U3L2U = new Stein(15, 1, 10, 1, 11, 2, 2, 2, 3, 3, 7, 3, 12);
            Stein TE3TU3U3R2U = new Stein(15, 1, 9, 1, 10, 1, 17, 1, 18, 2, 1, 2, 2);
            Stein TE3TU3U3R3U = new Stein(15, 1, 2, 1, 3, 1, 10, 1, 11, 2, 7, 2, 12);
            Stein TE3TU3U3R3R = new Stein(15, 1, 3, 1, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein TE3TU3U3R4L = new Stein(15, 1, 16, 1, 17, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein TE3TU3U3U3O2L = new Stein(15, 1, 3, 1, 4, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein TE3TU3U3U3O2R = new Stein(15, 2, 4, 2, 5, 3, 2, 3, 3, 4, 1, 4, 6);
            Stein TE3TU3U3U3O2U = new Stein(15, 2, 3, 2, 4, 2, 11, 2, 12, 3, 1, 3, 2);
            Stein TE3TU3U3U3O2U2 = new Stein(15, 2, 2, 2, 3, 2, 10, 2, 11, 3, 13, 3, 18);
            Stein TE3TU3U3U3R4 = new Stein(15, 2, 3, 2, 4, 3, 11, 3, 12, 4, 1, 4, 2);
            Stein TE3TU3U3U3R3 = new Stein(15, 2, 10, 2, 11, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein TE3TU3U3U3R2 = new Stein(15, 2, 3, 2, 4, 3, 7, 3, 8, 3, 17, 3, 18);

            // Assigned in both branches below, so it always holds one of the two lists before the
            // filter runs.
            Stein[] arrStone;
            // The choice changes only which placements may appear as rows. The column layout and
            // the row format stay the same.
            if (radioButtondoppelseitig.Checked == true)
            {
                // Double-sided list: each of the 286 declared stones appears once, grouped by
                // leading value from 1 to 15.
                arrStone = new Stein[] { J, L, T, LE, TE, TU, LU, UE, UO, OE, OT, OO, OL, JE, TUE, TEE, TTE, TTU, TTO, TUU, TOO, TOE, TOT, TOU, TOL,
                TEU, TLU, TU2, TE2, TT2, TT2O, TT2E, TO, TOOU, TOD, TOT2, TOOE, TOE2, TAL, TAU, TAO, TAOE, TAL2, TL, TLE, TLO, TLT, TLU2, TLTO, TLE2,
                TTUU, TTTE, TTTU, TTTL, TTTB, TTTR, TTTUU1, TTTOU, TTTOB, TTTOO, TTTOL, TTTOR, TTT, TTTU2, TTTE2, TTT2, TTT2O, TTTOE, TTTOE2, TTTOT, TTTOT2, TTTOU2, TTTOO2, TTTOT3,
                TE3, TE4, TE3E, TE3T, TE3O, TE3R, TE3U, TE3L, TE3Q, TE3UQ, TE3TE, TE3OU, TE3TT, TE3TU, TE3TL, TE3ER, TE3T2, TE3TR, TE3TT2, TE3TU2, TE3TL2, TE3TR2, TE3TT3, TE3TL2R,
                TE3OE, TE3OO, TE3OL, TE3OT, TE3OTU, TE3OTE, TE3OTT, TE3OTR, TE3OTU2, TE3OTE2, TE3OT2, TE3OTE2R, TE3OT3, TE3OTE3, TE3OU2, TE3OT2R, TE3OL2, TE3OE3, TE3OT2U, TE3OU2L, TE3OL2T, TE3OT2E, TE3OT2L, TE3OE2,
                TE3OU3, TE3OU3E, TE3OU3O, TE3OU3T, TE3OU3L, TE3OU3R, TE3OU3R2, TE3OU3U, TE3OU3RO, TE3OU3RL, TE3OU3RT, TE3OU3T2, TE3OT3N, TE3OT3E2, TE3OT3O2, TE3OT3U2, TE3OT3T, TE3OT3L2, TE3OT3R2, TE3OT3T2, TE3OT3U3, TE3OT3L3, TE3OT3R3, TE3OT3R3O, TE3OT3R3E,
                TE3OU3R3, TE3OU3R3O, TE3OU3R3U, TE3OU3R3R, TE3OU3R3RO, TE3TU2E, TE3OU3R3UU, TE3OU3R3P, TE3OU3R3L2, TE3OU3R3T, TE3OU3R3RO2, TE3TUN, TE3TN, TE3T2N, TE3TT3N, TE3TU2T, TE3TR3, TE3TU2E2, TE3TT3T, TE3TU2L, TE3TU2R, TE3TU2O, TE3TU2U, TE3TE3, TE3TE3T, TE3TE3TU, TE3TE3L, TE3TE3R, TE3TE3E, TE3TE3E2, TE3TE3T2, TE3TE3L2, TE3TE3R2, TE3TE3O, TE3TE3U,
                TE3TU3, TE3TU3T, TE3TU3L, TE3TU3U, TE3TU3R, TE3TU3E, TE3TU3E2, TE3TU3L2, TE3UU, TE3UU2, TE3UU2L, TE3UU2R, TE3UU2O, TE3UU2T, TE3UU3, TE3UU3L, TE3UU3R, TE3UU3O, TE3UU3U, TE3UU3U2, TE3UU34, TE3UU35, TE3UU36, TE3UU37, TE3UU38, TE3UU39, TE3UU310, TE3UU311, TE3UU312, TE3UU313, TE3UU314, TE3UU315, TE3UU316, TE3UU317, TE3UU318, TE3UU319, TE3UU320, TE3UU321, TE3UU322, TE3UU323, TE3UU324, TE3UU325, TE3UU326, TE3UU327, 
                TE3TUU, TE3TUU2, TE3TUU3, TE3TUL, TE3TUR, TE3TUO, TE3TUU3U, TE3TUL2, TE3TUO2, TE3TUR2, TE3TUU2N, TE3TUU3U3, TE3TU4, TE3TU42, TE3TU43, TE3TR4, TE3TR42, TE3TUR4, TE3TU45, TE3TU3T3, TE3TU46, TE3TU3U4, TE3TU47, TE3TU3T4, TE3TU48,
                TE3TU49, TE3TR46, TE3TU3U2, TE3TL4, TE3TU3R4, TE3TU3U3, TE3TU3R2, TE3TU3R3, TE3TU3U5, TE3TU3L2N, TE3TU3R5, TE3TU3U2R, TE3TU3O2L, TE3TU3L2E, TE3TU3R2E, TE3TU3O2R, TE3TU3O2T, TE3TU3R3U, TE3TU3U3O2L, TE3TU3U3R2, TE3TU3U3O2U, TE3TU3U3R3, TE3TU3R3T3, TE3TU3U3L2U, TE3TU3U3R2U, TE3TU3U3R3U, TE3TU3U3R3R, TE3TU3U3R4L, TE3TU3U3U3O2L, TE3TU3U3U3O2R, TE3TU3U3U3O2U, TE3TU3U3U3O2U2, TE3TU3U3U3R4, TE3TU3U3U3R3, TE3TU3U3U3R2 };
            }

            else
            {
                // One-sided list: 162 stones. It keeps both stones of value 1, four of value 10,
                // and twelve of each other value; for values 8, 11 and 15 that is every declared
                // stone.
                arrStone = new Stein[] { J, L, T, LE, TE, TU, LU, UE, UO, OE, OT, OO, OL, JE,
                    TLU, TU2, TE2, TT2, TT2O, TT2E, TO, TOOU, TOD, TOT2, TOOE, TOE2,
                    TTUU, TTTE, TTTU, TTTL, TTTB, TTTR, TTTUU1, TTTOU, TTTOB, TTTOO, TTTOL, TTTOR,
                    TE3, TE4, TE3E, TE3T, TE3O, TE3R, TE3U, TE3L, TE3Q, TE3UQ, TE3TE, TE3OU,
                    TE3OE, TE3OO, TE3OL, TE3OT, TE3OTU, TE3OTE, TE3OTT, TE3OTR, TE3OTU2, TE3OTE2, TE3OT2, TE3OTE2R,
                    TE3OU3, TE3OU3E, TE3OU3O, TE3OU3T, TE3OU3L, TE3OU3R, TE3OU3R2, TE3OU3U, TE3OU3RO, TE3OU3RL, TE3OU3RT, TE3OU3T2,
                    TE3OT3R3E, TE3OU3R3, TE3OU3R3O, TE3OU3R3U, TE3OU3R3R, TE3OU3R3RO, TE3TU2E, TE3OU3R3UU, TE3OU3R3P, TE3OU3R3L2, TE3OU3R3T, TE3OU3R3RO2,
                    TE3TUN, TE3TN, TE3T2N, TE3TT3N, TE3TU2T, TE3TR3, TE3TU2E2, TE3TT3T, TE3TU2L, TE3TU2R, TE3TU2O, TE3TU2U,
                    TE3TU3, TE3TU3T, TE3TU3L, TE3TU3U,
                    TE3UU, TE3UU2, TE3UU2L, TE3UU2R, TE3UU2O, TE3UU2T, TE3UU3, TE3UU3L, TE3UU3R, TE3UU3O, TE3UU3U, TE3UU3U2,
                    TE3UU34, TE3UU35, TE3UU36, TE3UU37, TE3UU38, TE3UU39, TE3UU310, TE3UU311, TE3UU312, TE3UU313, TE3UU314, TE3UU315,
                    TE3TUU, TE3TUU2, TE3TUU3, TE3TUL, TE3TUR, TE3TUO, TE3TUU3U, TE3TUL2, TE3TUO2, TE3TUR2, TE3TUU2N, TE3TUU3U3,
                    TE3TU48, TE3TU49, TE3TR46, TE3TU3U2, TE3TL4, TE3TU3R4, TE3TU3U3, TE3TU3R2, TE3TU3R3, TE3TU3U5, TE3TU3L2N, TE3TU3R5,
                    TE3TU3U3L2U, TE3TU3U3R2U, TE3TU3U3R3U, TE3TU3U3R3R, TE3TU3U3R4L, TE3TU3U3U3O2L, TE3TU3U3U3O2R, TE3TU3U3U3O2U, TE3TU3U3U3O2U2, TE3TU3U3U3R4, TE3TU3U3U3R3, TE3TU3U3U3R2 };
            }
            // Reset before filling, so rows from an earlier call are not counted. It ends as the
            // number of rows written.
            AnzahlZeilen = 0;
            // A new all-zero matrix on every call. Its 77 columns are 11 kind columns plus 66 cell
            // columns, and 11 kinds × 6 cells = 66, so a full cover uses one stone per kind. Rows
            // past AnzahlZeilen stay zero.
            Matrix = new int[50000, 77];
            // Holds the stones of the selected kinds. At most 286 stones exist, so the 1000 slots
            // cannot fill.
            Stein[] arrDeleteEverythingOtherThanId = new Stein[1000];
            // Number of filled slots in the array above. The row loop reads only this many.
            int lenght = 0;

            // Character k of bin[binzaehler] switches kind k + 1 on when it is the digit 1. The
            // entry needs at least 15 characters, and a non-digit character makes Convert.ToInt32
            // throw. For example, an entry starting with 101 keeps kinds 1 and 3 and skips kind 2.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                for (int i = 0; i < arrStone.Length; i++)
                {
                    // Kept stones are appended with copy() in the order of the chosen list. The
                    // move calls below act on these entries.
                    if (arrStone[i].Id == 1) { arrDeleteEverythingOtherThanId[lenght] = arrStone[i].copy(); lenght++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                for (int i = 0; i < arrStone.Length; i++)
                {
                    if (arrStone[i].Id == 2) { arrDeleteEverythingOtherThanId[lenght] = arrStone[i].copy(); lenght++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                for (int i = 0; i < arrStone.Length; i++)
                {
                    if (arrStone[i].Id == 3) { arrDeleteEverythingOtherThanId[lenght] = arrStone[i].copy(); lenght++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                for (int i = 0; i < arrStone.Length; i++)
                {
                    if (arrStone[i].Id == 4) { arrDeleteEverythingOtherThanId[lenght] = arrStone[i].copy(); lenght++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                for (int i = 0; i < arrStone.Length; i++)
                {
                    if (arrStone[i].Id == 5) { arrDeleteEverythingOtherThanId[lenght] = arrStone[i].copy(); lenght++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                for (int i = 0; i < arrStone.Length; i++)
                {
                    if (arrStone[i].Id == 6) { arrDeleteEverythingOtherThanId[lenght] = arrStone[i].copy(); lenght++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                for (int i = 0; i < arrStone.Length; i++)
                {
                    if (arrStone[i].Id == 7) { arrDeleteEverythingOtherThanId[lenght] = arrStone[i].copy(); lenght++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                for (int i = 0; i < arrStone.Length; i++)
                {
                    if (arrStone[i].Id == 8) { arrDeleteEverythingOtherThanId[lenght] = arrStone[i].copy(); lenght++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                for (int i = 0; i < arrStone.Length; i++)
                {
                    if (arrStone[i].Id == 9) { arrDeleteEverythingOtherThanId[lenght] = arrStone[i].copy(); lenght++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                for (int i = 0; i < arrStone.Length; i++)
                {
                    if (arrStone[i].Id == 10) { arrDeleteEverythingOtherThanId[lenght] = arrStone[i].copy(); lenght++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                for (int i = 0; i < arrStone.Length; i++)
                {
                    if (arrStone[i].Id == 11) { arrDeleteEverythingOtherThanId[lenght] = arrStone[i].copy(); lenght++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                for (int i = 0; i < arrStone.Length; i++)
                {
                    if (arrStone[i].Id == 12) { arrDeleteEverythingOtherThanId[lenght] = arrStone[i].copy(); lenght++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                for (int i = 0; i < arrStone.Length; i++)
                {
                    if (arrStone[i].Id == 13) { arrDeleteEverythingOtherThanId[lenght] = arrStone[i].copy(); lenght++; }
                }
            }
            if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                for (int i = 0; i < arrStone.Length; i++)
                {
                    if (arrStone[i].Id == 14) { arrDeleteEverythingOtherThanId[lenght] = arrStone[i].copy(); lenght++; }
                }
            }
            // Kinds are appended in order 1 to 15, so all stones of a lower kind come before those
            // of a higher kind. Rows therefore come out grouped by kind.
            if (Convert.ToInt32(bin[binzaehler][14].ToString()) == 1)
            {
                for (int i = 0; i < arrStone.Length; i++)
                {
                    if (arrStone[i].Id == 15) { arrDeleteEverythingOtherThanId[lenght] = arrStone[i].copy(); lenght++; }
                }
            }
            // For each kept stone, Buttonanzahl positions are tested: the starting one, then the
            // position after each move except the last move, which is never tested.
            for (int j = 0; j < lenght; j++)
            {
                // i only counts steps and is not used in the body. What each pass tests depends
                // only on the stone's current position.
                for (int i = 1; i <= Welt.Buttonanzahl; i++)
                {
                    // && stops at the first false, so SteinIstInFigur is asked only about
                    // positions that already passed IstImSpielfeld. A position that fails either
                    // test adds no row.
                    if (arrDeleteEverythingOtherThanId[j].IstImSpielfeld() && SteinIstInFigur(arrDeleteEverythingOtherThanId[j]))
                    {
                        // Kind column: sortId maps the stone's Id to a 1-based position among the
                        // selected kinds, which must be 1 to 11 for columns 0 to 10. For example,
                        // if sortId[3] is 2, a stone with Id 4 sets column 1.
                        Matrix[AnzahlZeilen, sortId[arrDeleteEverythingOtherThanId[j].Id - 1] - 1] = 1;
                        // Cell columns: the ButtonW values are 1-based, so - 1 indexes the lookup.
                        // The lookup must give 0 to 65, and + 11 shifts past the kind columns, so
                        // a lookup of 0 lands in column 11.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[arrDeleteEverythingOtherThanId[j].ButtonW1 - 1] + 11] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[arrDeleteEverythingOtherThanId[j].ButtonW2 - 1] + 11] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[arrDeleteEverythingOtherThanId[j].ButtonW3 - 1] + 11] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[arrDeleteEverythingOtherThanId[j].ButtonW4 - 1] + 11] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[arrDeleteEverythingOtherThanId[j].ButtonW5 - 1] + 11] = 1;
                        // A row whose six cells are distinct holds seven 1s: one kind column and
                        // six cell columns.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[arrDeleteEverythingOtherThanId[j].ButtonW6 - 1] + 11] = 1;
                        // Advanced only once the row is complete. Row indices must stay below the
                        // 50000 rows allocated in Matrix.
                        AnzahlZeilen++;
                    }
                    // Runs whether or not a row was written, so every kept stone is stepped
                    // through the same number of positions.
                    arrDeleteEverythingOtherThanId[j].move();
                }
            }
        }
    }
}
