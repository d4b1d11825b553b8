/*
 * Turns one on/off pattern from bin into rows of the shared Matrix field. A fixed catalogue of
 * Stein shapes is built, and either all of it or a smaller subset is kept, depending on
 * radioButtondoppelseitig. The shapes whose Id is switched on by the digits of bin[binzaehler] are
 * then gathered in Id order. Each gathered shape is tested at Welt.Buttonanzahl successive
 * positions produced by move(), and each position that passes IstImSpielfeld and SteinIstInFigur
 * becomes one Matrix row. ButtonnummernUmrechnen5 runs first, and AnzahlZeilen and Matrix are
 * reset before filling, so afterwards rows 0 to AnzahlZeilen - 1 hold only this call's result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1
    {

        /// <summary>
        /// binzaehler picks the entry of bin whose first 15 positions decide which Ids take part:
        /// position i switches Id i + 1 on when it converts to 1. Nothing is returned; the result
        /// is left in Matrix and AnzahlZeilen. bin[binzaehler] is read at positions 0 to 14, so it
        /// needs at least 15 of them. A bad index fails before any row is written, but only after
        /// Matrix and AnzahlZeilen have already been reset.
        /// </summary>
        public void MatrixErzeugen5(int binzaehler)
        {
            // Called before any catalogue entry is built or any lookup table is read, so anything
            // it prepares is in place before the placement loop at the end uses
            // ButtonnummernReverse and SteinIstInFigur.
            ButtonnummernUmrechnen5();

            // Each Stein gets thirteen numbers. The first runs from 1 to 15 in blocks down this
            // catalogue and lines up with the Id values 1 to 15 that the selection loops further
            // down test. The other twelve form six pairs. Id 1 has only these two entries, and
            // both go into either list.
            Stein stein_A11 = new Stein(1, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6);
            // Compared with stein_A11, the first value of every pair is 2 instead of 1, while the
            // second values 1 to 6 stay the same.
            Stein stein_A12 = new Stein(1, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6);
            // Id 2 has 24 entries; the 12 from here to stein_Ai2 are added to sterneListe2 in both
            // modes.
            Stein stein_A22 = new Stein(2, 1, 1, 1, 2, 1, 3, 1, 6, 2, 1, 2, 6);
            Stein stein_Aa1 = new Stein(2, 1, 7, 1, 8, 1, 9, 1, 10, 2, 1, 2, 2);
            Stein stein_A21 = new Stein(2, 1, 2, 1, 3, 1, 8, 1, 9, 1, 10, 1, 11);
            Stein stein_Ab2 = new Stein(2, 1, 3, 1, 4, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein stein_Abc = new Stein(2, 1, 10, 1, 11, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein stein_Ad1 = new Stein(2, 1, 1, 1, 2, 1, 5, 1, 6, 1, 11, 1, 12);
            Stein stein_Ad2 = new Stein(2, 2, 1, 2, 2, 2, 3, 2, 6, 3, 7, 3, 12);
            Stein stein_Ae2 = new Stein(2, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein stein_Af2 = new Stein(2, 2, 2, 2, 3, 2, 8, 2, 9, 2, 10, 2, 11);
            Stein stein_Ag2 = new Stein(2, 2, 3, 2, 4, 3, 9, 3, 10, 3, 11, 3, 12);
            Stein stein_Ah2 = new Stein(2, 2, 4, 2, 5, 3, 1, 3, 4, 3, 5, 3, 6);
            Stein stein_Ai2 = new Stein(2, 2, 1, 2, 2, 2, 5, 2, 6, 2, 11, 2, 12);
            // The Id 2 entries from here to stein_Au2 are added only when radioButtondoppelseitig
            // is checked.
            Stein stein_Aj1 = new Stein(2, 1, 1, 1, 4, 1, 5, 1, 6, 2, 1, 2, 6);
            Stein stein_Ak1 = new Stein(2, 1, 7, 1, 8, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein stein_Al1 = new Stein(2, 1, 2, 1, 3, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein stein_Am2 = new Stein(2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein stein_An2 = new Stein(2, 1, 10, 1, 11, 2, 2, 2, 3, 2, 4, 2, 5);
            Stein stein_Ao1 = new Stein(2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 11, 1, 12);
            Stein stein_Ap2 = new Stein(2, 2, 1, 2, 4, 2, 5, 2, 6, 3, 7, 3, 12);
            Stein stein_Aq2 = new Stein(2, 2, 1, 2, 2, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein stein_Ar2 = new Stein(2, 2, 2, 2, 3, 2, 7, 2, 8, 2, 9, 2, 12);
            Stein stein_As2 = new Stein(2, 2, 3, 2, 4, 3, 7, 3, 8, 3, 9, 3, 10);
            Stein stein_At2 = new Stein(2, 2, 4, 2, 5, 3, 2, 3, 3, 3, 4, 3, 5);
            Stein stein_Au2 = new Stein(2, 2, 3, 2, 4, 2, 5, 2, 6, 2, 11, 2, 12);
            // Id 3 has 24 entries; stein_B11 to stein_B33 go into both lists.
            Stein stein_B11 = new Stein(3, 1, 3, 1, 4, 1, 5, 1, 6, 1, 10, 1, 11);
            Stein stein_B12 = new Stein(3, 1, 1, 1, 4, 1, 5, 1, 6, 2, 5, 2, 6);
            Stein stein_B12_Spiegel = new Stein(3, 1, 7, 1, 8, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein stein_B21 = new Stein(3, 1, 1, 1, 2, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein stein_B22 = new Stein(3, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein stein_B23 = new Stein(3, 1, 9, 1, 10, 2, 2, 2, 3, 2, 4, 2, 5);
            Stein stein_B24 = new Stein(3, 2, 3, 2, 4, 2, 5, 2, 6, 2, 10, 2, 11);
            Stein stein_B25 = new Stein(3, 2, 1, 2, 4, 2, 5, 2, 6, 3, 11, 3, 12);
            Stein stein_B26 = new Stein(3, 2, 1, 2, 2, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein stein_B31 = new Stein(3, 2, 1, 2, 2, 2, 7, 2, 8, 2, 9, 2, 12);
            Stein stein_B32 = new Stein(3, 2, 2, 2, 3, 3, 7, 3, 8, 3, 9, 3, 10);
            Stein stein_B33 = new Stein(3, 2, 3, 2, 4, 3, 2, 3, 3, 3, 4, 3, 5);
            // The remaining 12 Id 3 entries, from here to stein_Al2_Spiegel, are used only in
            // double-sided mode.
            Stein stein_Aa1_Spiegel = new Stein(3, 1, 1, 1, 2, 1, 3, 1, 6, 2, 1, 2, 2);
            Stein stein_Ab1_Spiegel = new Stein(3, 1, 7, 1, 8, 1, 9, 1, 10, 2, 2, 2, 3);
            Stein stein_Ac1_Spiegel = new Stein(3, 1, 3, 1, 4, 1, 8, 1, 9, 1, 10, 1, 11);
            Stein stein_Ad2_Spiegel = new Stein(3, 1, 4, 1, 5, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein stein_Ae2_Spiegel = new Stein(3, 1, 11, 1, 12, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein stein_Af1_Spiegel = new Stein(3, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 12);
            Stein stein_Ag2_Spiegel = new Stein(3, 2, 1, 2, 2, 2, 3, 2, 6, 3, 7, 3, 8);
            Stein stein_Ah2_Spiegel = new Stein(3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 2, 3, 3);
            Stein stein_Ai2_Spiegel = new Stein(3, 2, 3, 2, 4, 2, 8, 2, 9, 2, 10, 2, 11);
            Stein stein_Aj2_Spiegel = new Stein(3, 2, 4, 2, 5, 3, 9, 3, 10, 3, 11, 3, 12);
            Stein stein_Ak2_Spiegel = new Stein(3, 2, 5, 2, 6, 3, 1, 3, 4, 3, 5, 3, 6);
            Stein stein_Al2_Spiegel = new Stein(3, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 12);
            // Id 4 has 24 entries; the 12 from stein_A31 to stein_Ab9 go into both lists.
            Stein stein_A31 = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein stein_A32 = new Stein(4, 1, 10, 1, 11, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein stein_A33 = new Stein(4, 1, 2, 1, 3, 1, 4, 1, 5, 1, 11, 1, 12);
            Stein stein_Am3 = new Stein(4, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1, 2, 6);
            Stein stein_An3 = new Stein(4, 1, 7, 1, 10, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein stein_A34 = new Stein(4, 1, 2, 1, 3, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein stein_A35 = new Stein(4, 2, 3, 2, 4, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein stein_A36 = new Stein(4, 2, 4, 2, 5, 3, 1, 3, 2, 3, 3, 3, 4);
            Stein stein_A37 = new Stein(4, 2, 2, 2, 3, 2, 4, 2, 5, 2, 11, 2, 12);
            Stein stein_A38 = new Stein(4, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7, 3, 12);
            Stein stein_A39 = new Stein(4, 2, 1, 2, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein stein_Ab9 = new Stein(4, 2, 2, 2, 3, 2, 7, 2, 8, 2, 11, 2, 12);
            // stein_Ac9 to stein_An9 are the Id 4 entries used only in double-sided mode.
            Stein stein_Ac9 = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein stein_Ad9 = new Stein(4, 1, 10, 1, 11, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein stein_Ae9 = new Stein(4, 1, 1, 1, 2, 1, 3, 1, 6, 1, 11, 1, 12);
            Stein stein_Af9 = new Stein(4, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 6);
            Stein stein_Ag9 = new Stein(4, 1, 8, 1, 9, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein stein_Ah9 = new Stein(4, 1, 2, 1, 3, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein stein_Ai9 = new Stein(4, 2, 3, 2, 4, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein stein_Aj9 = new Stein(4, 2, 4, 2, 5, 3, 1, 3, 2, 3, 5, 3, 6);
            Stein stein_Ak9 = new Stein(4, 2, 1, 2, 2, 2, 3, 2, 6, 2, 11, 2, 12);
            Stein stein_Al9 = new Stein(4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 7, 3, 12);
            Stein stein_Am9 = new Stein(4, 2, 2, 2, 3, 2, 4, 2, 5, 3, 1, 3, 2);
            Stein stein_An9 = new Stein(4, 2, 2, 2, 3, 2, 9, 2, 10, 2, 11, 2, 12);
            // Id 5 has 24 entries; stein_A61 to stein_An9_Spiegel go into both lists.
            // stein_An9_Spiegel carries Id 5, not the Id 4 of stein_An9, so it is selected by the
            // Id 5 digit.
            Stein stein_A61 = new Stein(5, 1, 1, 1, 2, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein stein_A62 = new Stein(5, 1, 2, 1, 3, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein stein_Am6 = new Stein(5, 1, 9, 1, 10, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein stein_An6 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 6, 1, 10, 1, 11);
            Stein stein_A63 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 2, 5, 2, 6);
            Stein stein_A64 = new Stein(5, 1, 8, 1, 9, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein stein_A65 = new Stein(5, 2, 1, 2, 2, 2, 9, 2, 10, 2, 11, 2, 12);
            Stein stein_A66 = new Stein(5, 2, 2, 2, 3, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein stein_A67 = new Stein(5, 2, 3, 2, 4, 3, 1, 3, 2, 3, 5, 3, 6);
            Stein stein_A68 = new Stein(5, 2, 1, 2, 2, 2, 3, 2, 6, 2, 10, 2, 11);
            Stein stein_A69 = new Stein(5, 2, 1, 2, 2, 2, 3, 2, 4, 3, 11, 3, 12);
            Stein stein_An9_Spiegel = new Stein(5, 2, 2, 2, 3, 2, 4, 2, 5, 3, 1, 3, 6);
            // stein_A6a to stein_Al6 are the Id 5 entries used only in double-sided mode.
            Stein stein_A6a = new Stein(5, 1, 4, 1, 5, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein stein_A6b = new Stein(5, 1, 11, 1, 12, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein stein_A6c = new Stein(5, 1, 2, 1, 3, 1, 4, 1, 5, 1, 7, 1, 12);
            Stein stein_A6d = new Stein(5, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1, 2, 2);
            Stein stein_A6e = new Stein(5, 1, 7, 1, 10, 1, 11, 1, 12, 2, 2, 2, 3);
            Stein stein_A6f = new Stein(5, 1, 3, 1, 4, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein stein_A6g = new Stein(5, 2, 4, 2, 5, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein stein_A6h = new Stein(5, 2, 5, 2, 6, 3, 1, 3, 2, 3, 3, 3, 4);
            Stein stein_A6i = new Stein(5, 2, 2, 2, 3, 2, 4, 2, 5, 2, 7, 2, 12);
            Stein stein_A6j = new Stein(5, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7, 3, 8);
            Stein stein_A6k = new Stein(5, 2, 1, 2, 4, 2, 5, 2, 6, 3, 2, 3, 3);
            Stein stein_Al6 = new Stein(5, 2, 3, 2, 4, 2, 7, 2, 8, 2, 11, 2, 12);
            // Id 6 has 24 entries; stein_A71 to stein_A79 go into both lists. stein_A71 here is Id
            // 6, while stein_A71_Spiegel further down is Id 7.
            Stein stein_A71 = new Stein(6, 1, 2, 1, 3, 1, 4, 1, 5, 1, 10, 1, 11);
            Stein stein_An7 = new Stein(6, 1, 3, 1, 4, 1, 5, 1, 6, 2, 5, 2, 6);
            Stein stein_Ao7 = new Stein(6, 1, 7, 1, 10, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein stein_Ap7 = new Stein(6, 1, 1, 1, 2, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein stein_A72 = new Stein(6, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein stein_A73 = new Stein(6, 1, 9, 1, 10, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein stein_A74 = new Stein(6, 2, 2, 2, 3, 2, 4, 2, 5, 2, 10, 2, 11);
            Stein stein_A75 = new Stein(6, 2, 3, 2, 4, 2, 5, 2, 6, 3, 11, 3, 12);
            Stein stein_A76 = new Stein(6, 2, 1, 2, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein stein_A77 = new Stein(6, 2, 1, 2, 2, 2, 7, 2, 8, 2, 11, 2, 12);
            Stein stein_A78 = new Stein(6, 2, 2, 2, 3, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein stein_A79 = new Stein(6, 2, 3, 2, 4, 3, 1, 3, 2, 3, 3, 3, 4);
            // The Id 6 entries from stein_Am7 to stein_Ay7_Spiegel are used only in double-sided
            // mode. stein_Am7 is Id 6, while stein_Am7_Spiegel is Id 7.
            Stein stein_Am7 = new Stein(6, 1, 1, 1, 2, 1, 3, 1, 6, 1, 7, 1, 12);
            Stein stein_An7_Spiegel = new Stein(6, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2);
            Stein stein_Ao7_Spiegel = new Stein(6, 1, 8, 1, 9, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein stein_Ap7_Spiegel = new Stein(6, 1, 3, 1, 4, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein stein_Ar7_Spiegel = new Stein(6, 1, 4, 1, 5, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein stein_As7_Spiegel = new Stein(6, 1, 11, 1, 12, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein stein_At7_Spiegel = new Stein(6, 2, 1, 2, 2, 2, 3, 2, 6, 2, 7, 2, 12);
            Stein stein_Au7_Spiegel = new Stein(6, 2, 1, 2, 2, 2, 3, 2, 4, 3, 7, 3, 8);
            Stein stein_Av7_Spiegel = new Stein(6, 2, 2, 2, 3, 2, 4, 2, 5, 3, 2, 3, 3);
            Stein stein_Aw7_Spiegel = new Stein(6, 2, 3, 2, 4, 2, 9, 2, 10, 2, 11, 2, 12);
            Stein stein_Ax7_Spiegel = new Stein(6, 2, 4, 2, 5, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein stein_Ay7_Spiegel = new Stein(6, 2, 11, 2, 12, 3, 7, 3, 8, 3, 11, 3, 12);
            // Id 7 has 24 entries; stein_A71_Spiegel to stein_Ap7_Spiegel_Spiegel go into both
            // lists.
            Stein stein_A71_Spiegel = new Stein(7, 1, 2, 1, 3, 1, 4, 1, 5, 2, 5, 2, 6);
            Stein stein_A72_Spiegel = new Stein(7, 1, 9, 1, 10, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein stein_A73_Spiegel = new Stein(7, 1, 1, 1, 2, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein stein_A74_Spiegel = new Stein(7, 1, 2, 1, 3, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein stein_A75_Spiegel = new Stein(7, 1, 9, 1, 10, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein stein_A76_Spiegel = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 10, 1, 11);
            Stein stein_A77_Spiegel = new Stein(7, 2, 2, 2, 3, 2, 4, 2, 5, 3, 11, 3, 12);
            Stein stein_A78_Spiegel = new Stein(7, 2, 3, 2, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein stein_A79_Spiegel = new Stein(7, 2, 1, 2, 2, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein stein_Am7_Spiegel = new Stein(7, 2, 2, 2, 3, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein stein_An7_Spiegel_Spiegel = new Stein(7, 2, 3, 2, 4, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein stein_Ap7_Spiegel_Spiegel = new Stein(7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 10, 2, 11);
            // stein_A712 to stein_A721 are the Id 7 entries used only in double-sided mode.
            Stein stein_A712 = new Stein(7, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2, 2, 3);
            Stein stein_A713 = new Stein(7, 1, 3, 1, 4, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein stein_A714 = new Stein(7, 1, 4, 1, 5, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein stein_A715 = new Stein(7, 1, 11, 1, 12, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein stein_A716 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 12);
            Stein stein_A717 = new Stein(7, 1, 2, 1, 3, 1, 4, 1, 5, 2, 1, 2, 2);
            Stein stein_A718 = new Stein(7, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2, 3, 3);
            Stein stein_A719 = new Stein(7, 2, 3, 2, 4, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein stein_Ao9 = new Stein(7, 2, 4, 2, 5, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein stein_An9_Spiegel_Spiegel = new Stein(7, 2, 5, 2, 6, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein stein_A720 = new Stein(7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 12);
            Stein stein_A721 = new Stein(7, 2, 2, 2, 3, 2, 4, 2, 5, 3, 7, 3, 8);
            // Id 8 has 12 entries, and all of them go into both lists, so double-sided mode adds
            // no Id 8 shapes.
            Stein stein_A81 = new Stein(8, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein stein_A82 = new Stein(8, 1, 10, 1, 11, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein stein_A83 = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 11, 1, 12);
            Stein stein_A84 = new Stein(8, 1, 2, 1, 3, 1, 4, 1, 5, 2, 1, 2, 6);
            Stein stein_Ap8 = new Stein(8, 1, 9, 1, 10, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein stein_A85 = new Stein(8, 1, 2, 1, 3, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein stein_A86 = new Stein(8, 2, 3, 2, 4, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein stein_A87 = new Stein(8, 2, 4, 2, 5, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein stein_A88 = new Stein(8, 2, 1, 2, 2, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein stein_A89 = new Stein(8, 2, 2, 2, 3, 2, 4, 2, 5, 3, 7, 3, 12);
            Stein stein_A810 = new Stein(8, 2, 3, 2, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein stein_A811 = new Stein(8, 2, 2, 2, 3, 2, 7, 2, 10, 2, 11, 2, 12);
            // Id 9 starts here, using _Spiegel names that match Id 8 entries; stein_A82_Spiegel to
            // stein_A813 go into both lists.
            Stein stein_A82_Spiegel = new Stein(9, 1, 10, 1, 11, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein stein_A83_Spiegel = new Stein(9, 1, 2, 1, 3, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein stein_A84_Spiegel = new Stein(9, 1, 9, 1, 10, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein stein_A85_Spiegel = new Stein(9, 1, 3, 1, 4, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein stein_A86_Spiegel = new Stein(9, 1, 10, 1, 11, 2, 2, 2, 3, 2, 11, 2, 12);
            Stein stein_A87_Spiegel = new Stein(9, 1, 3, 1, 4, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein stein_A88_Spiegel = new Stein(9, 2, 4, 2, 5, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein stein_A89_Spiegel = new Stein(9, 2, 2, 2, 3, 2, 11, 2, 12, 3, 7, 3, 8);
            Stein stein_A810_Spiegel = new Stein(9, 2, 3, 2, 4, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein stein_A811_Spiegel = new Stein(9, 2, 3, 2, 4, 2, 10, 2, 11, 3, 7, 3, 8);
            Stein stein_A812 = new Stein(9, 2, 4, 2, 5, 3, 2, 3, 3, 3, 11, 3, 12);
            Stein stein_A813 = new Stein(9, 2, 3, 2, 4, 2, 11, 2, 12, 3, 7, 3, 12);
            // stein_A814 to stein_A96 are the 12 Id 9 entries used only in double-sided mode.
            Stein stein_A814 = new Stein(9, 1, 3, 1, 4, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein stein_A815 = new Stein(9, 1, 10, 1, 11, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein stein_A816 = new Stein(9, 1, 2, 1, 3, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein stein_A817 = new Stein(9, 1, 9, 1, 10, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein stein_A818 = new Stein(9, 1, 2, 1, 3, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein stein_A819 = new Stein(9, 1, 9, 1, 10, 2, 2, 2, 3, 2, 11, 2, 12);
            Stein stein_A91 = new Stein(9, 2, 3, 2, 4, 2, 10, 2, 11, 3, 7, 3, 12);
            Stein stein_A92 = new Stein(9, 2, 4, 2, 5, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein stein_A93 = new Stein(9, 2, 2, 2, 3, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein stein_A94 = new Stein(9, 2, 3, 2, 4, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein stein_A95 = new Stein(9, 2, 2, 2, 3, 2, 10, 2, 11, 3, 7, 3, 8);
            Stein stein_A96 = new Stein(9, 2, 3, 2, 4, 3, 2, 3, 3, 3, 11, 3, 12);
            // Id 10 is the smallest block after Id 1, with 8 entries; stein_A97 to stein_A910 go
            // into both lists.
            Stein stein_A97 = new Stein(10, 1, 10, 1, 11, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein stein_A98 = new Stein(10, 1, 3, 1, 4, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein stein_A99 = new Stein(10, 2, 4, 2, 5, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein stein_A910 = new Stein(10, 2, 3, 2, 4, 2, 11, 2, 12, 3, 7, 3, 8);
            // stein_A911 to stein_A914 are the 4 Id 10 entries used only in double-sided mode.
            Stein stein_A911 = new Stein(10, 1, 9, 1, 10, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein stein_A912 = new Stein(10, 1, 2, 1, 3, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein stein_A913 = new Stein(10, 2, 3, 2, 4, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein stein_A914 = new Stein(10, 2, 2, 2, 3, 2, 10, 2, 11, 3, 7, 3, 12);
            // Id 11 has 12 entries, all in both lists. Ids 11, 12 and 15 are the blocks whose
            // pairs reach second values from 13 to 18 or a first value of 4. The other blocks stay
            // within 1 to 3 for the first value and 1 to 12 for the second.
            Stein stein_A915 = new Stein(11, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein stein_A916 = new Stein(11, 1, 9, 1, 10, 2, 2, 2, 3, 3, 7, 3, 8);
            Stein stein_A917 = new Stein(11, 1, 9, 1, 10, 1, 16, 1, 17, 2, 2, 2, 3);
            Stein stein_A918 = new Stein(11, 1, 3, 1, 4, 1, 10, 1, 11, 2, 11, 2, 12);
            Stein stein_A919 = new Stein(11, 1, 10, 1, 11, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein stein_A920 = new Stein(11, 1, 17, 1, 18, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein stein_A921 = new Stein(11, 2, 2, 2, 3, 3, 7, 3, 8, 3, 13, 3, 18);
            // A first pair value of 4 appears here for the first time in the catalogue.
            Stein stein_A922 = new Stein(11, 2, 3, 2, 4, 3, 2, 3, 3, 4, 1, 4, 2);
            Stein stein_A923 = new Stein(11, 2, 3, 2, 4, 2, 10, 2, 11, 3, 2, 3, 3);
            Stein stein_A924 = new Stein(11, 2, 3, 2, 4, 2, 10, 2, 11, 3, 17, 3, 18);
            Stein stein_A925 = new Stein(11, 2, 4, 2, 5, 3, 11, 3, 12, 4, 1, 4, 6);
            Stein stein_A926 = new Stein(11, 2, 11, 2, 12, 3, 1, 3, 2, 3, 7, 3, 12);
            // Id 12 has 24 entries; stein_A927 to stein_A938 go into both lists.
            Stein stein_A927 = new Stein(12, 1, 9, 1, 10, 1, 17, 1, 18, 2, 2, 2, 3);
            Stein stein_A928 = new Stein(12, 1, 3, 1, 4, 1, 10, 1, 11, 2, 7, 2, 12);
            Stein stein_A929 = new Stein(12, 1, 4, 1, 5, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein stein_A930 = new Stein(12, 1, 17, 1, 18, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein stein_A931 = new Stein(12, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein stein_A932 = new Stein(12, 1, 10, 1, 11, 2, 2, 2, 3, 3, 7, 3, 8);
            Stein stein_A933 = new Stein(12, 2, 3, 2, 4, 2, 11, 2, 12, 3, 2, 3, 3);
            Stein stein_A934 = new Stein(12, 2, 3, 2, 4, 2, 10, 2, 11, 3, 13, 3, 18);
            Stein stein_A935 = new Stein(12, 2, 4, 2, 5, 3, 11, 3, 12, 4, 1, 4, 2);
            Stein stein_A936 = new Stein(12, 2, 11, 2, 12, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein stein_A937 = new Stein(12, 2, 3, 2, 4, 3, 7, 3, 8, 3, 13, 3, 18);
            Stein stein_A938 = new Stein(12, 2, 4, 2, 5, 3, 2, 3, 3, 4, 1, 4, 2);
            // stein_A939 to stein_A950 are the Id 12 entries used only in double-sided mode.
            Stein stein_A939 = new Stein(12, 1, 2, 1, 3, 1, 10, 1, 11, 2, 11, 2, 12);
            Stein stein_A940 = new Stein(12, 1, 3, 1, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein stein_A941 = new Stein(12, 1, 16, 1, 17, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein stein_A942 = new Stein(12, 1, 2, 1, 3, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein stein_A943 = new Stein(12, 1, 9, 1, 10, 2, 2, 2, 3, 3, 7, 3, 12);
            Stein stein_A944 = new Stein(12, 1, 9, 1, 10, 1, 16, 1, 17, 2, 1, 2, 2);
            Stein stein_A945 = new Stein(12, 2, 2, 2, 3, 2, 10, 2, 11, 3, 17, 3, 18);
            Stein stein_A946 = new Stein(12, 2, 3, 2, 4, 3, 11, 3, 12, 4, 1, 4, 6);
            Stein stein_A947 = new Stein(12, 2, 10, 2, 11, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein stein_A948 = new Stein(12, 2, 2, 2, 3, 3, 7, 3, 8, 3, 17, 3, 18);
            Stein stein_A949 = new Stein(12, 2, 3, 2, 4, 3, 2, 3, 3, 4, 1, 4, 6);
            Stein stein_A950 = new Stein(12, 2, 3, 2, 4, 2, 10, 2, 11, 3, 1, 3, 2);
            // Id 13 has 24 entries; stein_A51 to stein_A511, including stein_Aq3, go into both
            // lists.
            Stein stein_A51 = new Stein(13, 1, 4, 1, 5, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein stein_A52 = new Stein(13, 1, 11, 1, 12, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein stein_A53 = new Stein(13, 1, 2, 1, 3, 1, 7, 1, 12, 2, 1, 2, 2);
            Stein stein_A54 = new Stein(13, 1, 9, 1, 10, 2, 2, 2, 3, 2, 7, 2, 8);
            Stein stein_A55 = new Stein(13, 1, 3, 1, 4, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein stein_Aq3 = new Stein(13, 1, 10, 1, 11, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein stein_A56 = new Stein(13, 2, 4, 2, 5, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein stein_A57 = new Stein(13, 2, 5, 2, 6, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein stein_A58 = new Stein(13, 2, 2, 2, 3, 2, 7, 2, 12, 3, 7, 3, 8);
            Stein stein_A59 = new Stein(13, 2, 3, 2, 4, 3, 2, 3, 3, 3, 7, 3, 8);
            Stein stein_A510 = new Stein(13, 2, 3, 2, 4, 2, 10, 2, 11, 3, 8, 3, 9);
            Stein stein_A511 = new Stein(13, 2, 4, 2, 5, 3, 3, 3, 4, 3, 11, 3, 12);
            // stein_A512 to stein_A523 are the Id 13 entries used only in double-sided mode.
            Stein stein_A512 = new Stein(13, 1, 2, 1, 3, 1, 9, 1, 10, 2, 1, 2, 2);
            Stein stein_A513 = new Stein(13, 1, 9, 1, 10, 2, 2, 2, 3, 2, 10, 2, 11);
            Stein stein_A514 = new Stein(13, 1, 3, 1, 4, 1, 10, 1, 11, 2, 5, 2, 6);
            Stein stein_A515 = new Stein(13, 1, 10, 1, 11, 2, 1, 2, 6, 2, 11, 2, 12);
            Stein stein_A516 = new Stein(13, 1, 1, 1, 2, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein stein_A517 = new Stein(13, 1, 8, 1, 9, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein stein_A518 = new Stein(13, 2, 2, 2, 3, 2, 9, 2, 10, 3, 7, 3, 8);
            Stein stein_A519 = new Stein(13, 2, 3, 2, 4, 3, 2, 3, 3, 3, 10, 3, 11);
            Stein stein_A520 = new Stein(13, 2, 3, 2, 4, 2, 10, 2, 11, 3, 11, 3, 12);
            Stein stein_A521 = new Stein(13, 2, 4, 2, 5, 3, 1, 3, 6, 3, 11, 3, 12);
            Stein stein_A522 = new Stein(13, 2, 1, 2, 2, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein stein_A523 = new Stein(13, 2, 2, 2, 3, 3, 1, 3, 2, 3, 7, 3, 12);
            // Id 14 has 24 entries; stein_A524 to stein_A535 go into both lists.
            Stein stein_A524 = new Stein(14, 1, 9, 1, 10, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein stein_A525 = new Stein(14, 1, 2, 1, 3, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein stein_A526 = new Stein(14, 1, 9, 1, 10, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein stein_A527 = new Stein(14, 1, 4, 1, 5, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein stein_A528 = new Stein(14, 1, 11, 1, 12, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein stein_A529 = new Stein(14, 1, 2, 1, 3, 1, 7, 1, 12, 2, 1, 2, 6);
            Stein stein_A530 = new Stein(14, 2, 3, 2, 4, 3, 1, 3, 2, 3, 7, 3, 8);
            Stein stein_A531 = new Stein(14, 2, 2, 2, 3, 2, 10, 2, 11, 3, 8, 3, 9);
            Stein stein_A532 = new Stein(14, 2, 3, 2, 4, 3, 3, 3, 4, 3, 11, 3, 12);
            Stein stein_A533 = new Stein(14, 2, 4, 2, 5, 2, 10, 2, 11, 3, 7, 3, 12);
            Stein stein_A534 = new Stein(14, 2, 5, 2, 6, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein stein_A535 = new Stein(14, 2, 2, 2, 3, 2, 7, 2, 12, 3, 7, 3, 12);
            // stein_A536 to stein_A547 are the Id 14 entries used only in double-sided mode.
            Stein stein_A536 = new Stein(14, 1, 10, 1, 11, 2, 1, 2, 6, 2, 7, 2, 12);
            Stein stein_A537 = new Stein(14, 1, 1, 1, 2, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein stein_A538 = new Stein(14, 1, 8, 1, 9, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein stein_A539 = new Stein(14, 1, 3, 1, 4, 1, 9, 1, 10, 2, 1, 2, 2);
            Stein stein_A540 = new Stein(14, 1, 10, 1, 11, 2, 2, 2, 3, 2, 10, 2, 11);
            Stein stein_A541 = new Stein(14, 1, 3, 1, 4, 1, 11, 1, 12, 2, 5, 2, 6);
            Stein stein_A542 = new Stein(14, 2, 4, 2, 5, 3, 1, 3, 6, 3, 7, 3, 12);
            Stein stein_A543 = new Stein(14, 2, 1, 2, 2, 2, 11, 2, 12, 3, 7, 3, 8);
            Stein stein_A544 = new Stein(14, 2, 2, 2, 3, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein stein_A545 = new Stein(14, 2, 3, 2, 4, 2, 9, 2, 10, 3, 7, 3, 8);
            Stein stein_A546 = new Stein(14, 2, 4, 2, 5, 3, 2, 3, 3, 3, 10, 3, 11);
            Stein stein_A547 = new Stein(14, 2, 3, 2, 4, 2, 11, 2, 12, 3, 11, 3, 12);
            // Id 15 has 12 entries, all in both lists, so double-sided mode adds no Id 15 shapes.
            Stein stein_A548 = new Stein(15, 1, 10, 1, 11, 2, 2, 2, 3, 3, 7, 3, 12);
            Stein stein_A549 = new Stein(15, 1, 9, 1, 10, 1, 17, 1, 18, 2, 1, 2, 2);
            Stein stein_A550 = new Stein(15, 1, 2, 1, 3, 1, 10, 1, 11, 2, 7, 2, 12);
            Stein stein_A551 = new Stein(15, 1, 3, 1, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein stein_A552 = new Stein(15, 1, 16, 1, 17, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein stein_A553 = new Stein(15, 1, 3, 1, 4, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein stein_A554 = new Stein(15, 2, 4, 2, 5, 3, 2, 3, 3, 4, 1, 4, 6);
            Stein stein_A555 = new Stein(15, 2, 3, 2, 4, 2, 11, 2, 12, 3, 1, 3, 2);
            Stein stein_A556 = new Stein(15, 2, 2, 2, 3, 2, 10, 2, 11, 3, 13, 3, 18);
            Stein stein_A557 = new Stein(15, 2, 3, 2, 4, 3, 11, 3, 12, 4, 1, 4, 2);
            Stein stein_A558 = new Stein(15, 2, 10, 2, 11, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein stein_A559 = new Stein(15, 2, 3, 2, 4, 3, 7, 3, 8, 3, 17, 3, 18);





            // Rebuilt on every call, so radioButtondoppelseitig is read anew each time. Within one
            // Id, the order here sets the order of the entries in MatrixSterneArray and so the
            // order of Matrix rows. The order across Ids has no effect, because the selection
            // loops go by Id.
            List<Stein> sterneListe2 = new List<Stein>();

            // Checked: the whole catalogue, 286 entries, made of 2 for Id 1, 8 for Id 10, 12 each
            // for Ids 8, 11 and 15, and 24 each for the other ten Ids. Unchecked: 162 entries,
            // made of 2 for Id 1, 4 for Id 10 and 12 for every other Id.
            if (radioButtondoppelseitig.Checked)
            {     // Die Farben, also die ID's der Sterne, nach der Matrix sortieren !!!

                // Both Id 1 entries, the same as in the single-sided list.
                sterneListe2.Add(stein_A11);

                sterneListe2.Add(stein_A12);

                // The 12 Id 2 entries shared with the single-sided list start here.
                sterneListe2.Add(stein_A22);

                sterneListe2.Add(stein_Aa1);

                sterneListe2.Add(stein_A21);

                sterneListe2.Add(stein_Ab2);

                sterneListe2.Add(stein_Abc);

                sterneListe2.Add(stein_Ad1);

                sterneListe2.Add(stein_Ad2);


                sterneListe2.Add(stein_Ae2);

                sterneListe2.Add(stein_Af2);
                sterneListe2.Add(stein_Ag2);

                sterneListe2.Add(stein_Ah2);

                sterneListe2.Add(stein_Ai2);


                // The Id 2 entries from here through stein_Au2 appear only in this branch.
                sterneListe2.Add(stein_Aj1);

                sterneListe2.Add(stein_Ak1);

                sterneListe2.Add(stein_Al1);

                sterneListe2.Add(stein_Am2);

                sterneListe2.Add(stein_An2);



                sterneListe2.Add(stein_Ao1);

                sterneListe2.Add(stein_Ap2);

                sterneListe2.Add(stein_Aq2);

                sterneListe2.Add(stein_Ar2);

                sterneListe2.Add(stein_As2);

                sterneListe2.Add(stein_At2);

                sterneListe2.Add(stein_Au2);



                // The 12 shared Id 3 entries, stein_B11 to stein_B33.
                sterneListe2.Add(stein_B11);

                sterneListe2.Add(stein_B12);

                sterneListe2.Add(stein_B12_Spiegel);

                sterneListe2.Add(stein_B21);

                sterneListe2.Add(stein_B22);

                sterneListe2.Add(stein_B23);

                sterneListe2.Add(stein_B24);

                sterneListe2.Add(stein_B25);

                sterneListe2.Add(stein_B26);

                sterneListe2.Add(stein_B31);

                sterneListe2.Add(stein_B32);

                sterneListe2.Add(stein_B33);


                // The Id 3 entries that only this branch adds, through stein_Al2_Spiegel.
                sterneListe2.Add(stein_Aa1_Spiegel);

                sterneListe2.Add(stein_Ab1_Spiegel);

                sterneListe2.Add(stein_Ac1_Spiegel);


                sterneListe2.Add(stein_Ad2_Spiegel);


                sterneListe2.Add(stein_Ae2_Spiegel);


                sterneListe2.Add(stein_Af1_Spiegel);



                sterneListe2.Add(stein_Ag2_Spiegel);


                sterneListe2.Add(stein_Ah2_Spiegel);


                sterneListe2.Add(stein_Ai2_Spiegel);

                sterneListe2.Add(stein_Aj2_Spiegel);

                sterneListe2.Add(stein_Ak2_Spiegel);

                sterneListe2.Add(stein_Al2_Spiegel);



                // The 12 shared Id 4 entries, stein_A31 to stein_Ab9.
                sterneListe2.Add(stein_A31);

                sterneListe2.Add(stein_A32);

                sterneListe2.Add(stein_A33);

                sterneListe2.Add(stein_Am3);

                sterneListe2.Add(stein_An3);



                sterneListe2.Add(stein_A34);



                sterneListe2.Add(stein_A35);

                sterneListe2.Add(stein_A36);

                sterneListe2.Add(stein_A37);

                sterneListe2.Add(stein_A38);

                sterneListe2.Add(stein_A39);

                sterneListe2.Add(stein_Ab9);

                // The Id 4 entries only this branch adds, stein_Ac9 to stein_An9.
                sterneListe2.Add(stein_Ac9);

                sterneListe2.Add(stein_Ad9);

                sterneListe2.Add(stein_Ae9);

                sterneListe2.Add(stein_Af9);

                sterneListe2.Add(stein_Ag9);

                sterneListe2.Add(stein_Ah9);

                sterneListe2.Add(stein_Ai9);

                sterneListe2.Add(stein_Aj9);

                sterneListe2.Add(stein_Ak9);

                sterneListe2.Add(stein_Al9);

                sterneListe2.Add(stein_Am9);

                sterneListe2.Add(stein_An9);



                // The 12 shared Id 5 entries, ending with stein_An9_Spiegel.
                sterneListe2.Add(stein_A61);

                sterneListe2.Add(stein_A62);

                sterneListe2.Add(stein_Am6);

                sterneListe2.Add(stein_An6);




                sterneListe2.Add(stein_A63);

                sterneListe2.Add(stein_A64);

                sterneListe2.Add(stein_A65);

                sterneListe2.Add(stein_A66);

                sterneListe2.Add(stein_A67);

                sterneListe2.Add(stein_A68);

                sterneListe2.Add(stein_A69);

                sterneListe2.Add(stein_An9_Spiegel);

                // The Id 5 entries only this branch adds, stein_A6a to stein_Al6.
                sterneListe2.Add(stein_A6a);

                sterneListe2.Add(stein_A6b);

                sterneListe2.Add(stein_A6c);

                sterneListe2.Add(stein_A6d);

                sterneListe2.Add(stein_A6e);

                sterneListe2.Add(stein_A6f);

                sterneListe2.Add(stein_A6g);

                sterneListe2.Add(stein_A6h);

                sterneListe2.Add(stein_A6i);

                sterneListe2.Add(stein_A6j);

                sterneListe2.Add(stein_A6k);

                sterneListe2.Add(stein_Al6);



                // The 12 shared Id 6 entries, stein_A71 to stein_A79.
                sterneListe2.Add(stein_A71);

                sterneListe2.Add(stein_An7);



                sterneListe2.Add(stein_Ao7);

                sterneListe2.Add(stein_Ap7);



                sterneListe2.Add(stein_A72);

                sterneListe2.Add(stein_A73);

                sterneListe2.Add(stein_A74);

                sterneListe2.Add(stein_A75);

                sterneListe2.Add(stein_A76);

                sterneListe2.Add(stein_A77);

                sterneListe2.Add(stein_A78);

                sterneListe2.Add(stein_A79);

                // The Id 6 entries only this branch adds, stein_Am7 to stein_Ay7_Spiegel.
                sterneListe2.Add(stein_Am7);

                sterneListe2.Add(stein_An7_Spiegel);

                sterneListe2.Add(stein_Ao7_Spiegel);

                sterneListe2.Add(stein_Ap7_Spiegel);

                sterneListe2.Add(stein_Ar7_Spiegel);

                sterneListe2.Add(stein_As7_Spiegel);

                sterneListe2.Add(stein_At7_Spiegel);

                sterneListe2.Add(stein_Au7_Spiegel);

                sterneListe2.Add(stein_Av7_Spiegel);

                sterneListe2.Add(stein_Aw7_Spiegel);

                sterneListe2.Add(stein_Ax7_Spiegel);

                sterneListe2.Add(stein_Ay7_Spiegel);

                // The 12 shared Id 7 entries, stein_A71_Spiegel to stein_Ap7_Spiegel_Spiegel.
                sterneListe2.Add(stein_A71_Spiegel);

                sterneListe2.Add(stein_A72_Spiegel);

                sterneListe2.Add(stein_A73_Spiegel);

                sterneListe2.Add(stein_A74_Spiegel);

                sterneListe2.Add(stein_A75_Spiegel);

                sterneListe2.Add(stein_A76_Spiegel);

                sterneListe2.Add(stein_A77_Spiegel);

                sterneListe2.Add(stein_A78_Spiegel);

                sterneListe2.Add(stein_A79_Spiegel);

                sterneListe2.Add(stein_Am7_Spiegel);
                sterneListe2.Add(stein_An7_Spiegel_Spiegel);

                sterneListe2.Add(stein_Ap7_Spiegel_Spiegel);

                // The Id 7 entries only this branch adds, stein_A712 to stein_A721.
                sterneListe2.Add(stein_A712);

                sterneListe2.Add(stein_A713);

                sterneListe2.Add(stein_A714);

                sterneListe2.Add(stein_A715);

                sterneListe2.Add(stein_A716);

                sterneListe2.Add(stein_A717);

                sterneListe2.Add(stein_A718);

                sterneListe2.Add(stein_A719);

                sterneListe2.Add(stein_Ao9);

                sterneListe2.Add(stein_An9_Spiegel_Spiegel);

                sterneListe2.Add(stein_A720);

                sterneListe2.Add(stein_A721);




                // All 12 Id 8 entries, the same set as in the single-sided list.
                sterneListe2.Add(stein_A81);

                sterneListe2.Add(stein_A82);

                sterneListe2.Add(stein_A83);

                sterneListe2.Add(stein_A84);

                sterneListe2.Add(stein_Ap8);



                sterneListe2.Add(stein_A85);

                sterneListe2.Add(stein_A86);

                sterneListe2.Add(stein_A87);

                sterneListe2.Add(stein_A88);

                sterneListe2.Add(stein_A89);

                sterneListe2.Add(stein_A810);

                sterneListe2.Add(stein_A811);


                // The 12 shared Id 9 entries, stein_A82_Spiegel to stein_A813.
                sterneListe2.Add(stein_A82_Spiegel);

                sterneListe2.Add(stein_A83_Spiegel);

                sterneListe2.Add(stein_A84_Spiegel);

                sterneListe2.Add(stein_A85_Spiegel);

                sterneListe2.Add(stein_A86_Spiegel);

                sterneListe2.Add(stein_A87_Spiegel);

                sterneListe2.Add(stein_A88_Spiegel);

                sterneListe2.Add(stein_A89_Spiegel);

                sterneListe2.Add(stein_A810_Spiegel);

                sterneListe2.Add(stein_A811_Spiegel);

                sterneListe2.Add(stein_A812);

                sterneListe2.Add(stein_A813);

                // The Id 9 entries only this branch adds, stein_A814 to stein_A96.
                sterneListe2.Add(stein_A814);

                sterneListe2.Add(stein_A815);

                sterneListe2.Add(stein_A816);

                sterneListe2.Add(stein_A817);

                sterneListe2.Add(stein_A818);

                sterneListe2.Add(stein_A819);

                sterneListe2.Add(stein_A91);

                sterneListe2.Add(stein_A92);

                sterneListe2.Add(stein_A93);

                sterneListe2.Add(stein_A94);

                sterneListe2.Add(stein_A95);

                sterneListe2.Add(stein_A96);

                // The 4 shared Id 10 entries, stein_A97 to stein_A910.
                sterneListe2.Add(stein_A97);

                sterneListe2.Add(stein_A98);

                sterneListe2.Add(stein_A99);

                sterneListe2.Add(stein_A910);

                // The 4 Id 10 entries only this branch adds, stein_A911 to stein_A914.
                sterneListe2.Add(stein_A911);

                sterneListe2.Add(stein_A912);

                sterneListe2.Add(stein_A913);

                sterneListe2.Add(stein_A914);

                // All 12 Id 11 entries, the same set as in the single-sided list.
                sterneListe2.Add(stein_A915);

                sterneListe2.Add(stein_A916);

                sterneListe2.Add(stein_A917);

                sterneListe2.Add(stein_A918);

                sterneListe2.Add(stein_A919);

                sterneListe2.Add(stein_A920);

                sterneListe2.Add(stein_A921);

                sterneListe2.Add(stein_A922);

                sterneListe2.Add(stein_A923);

                sterneListe2.Add(stein_A924);

                sterneListe2.Add(stein_A925);

                sterneListe2.Add(stein_A926);

                // The 12 shared Id 12 entries, stein_A927 to stein_A938.
                sterneListe2.Add(stein_A927);

                sterneListe2.Add(stein_A928);

                sterneListe2.Add(stein_A929);

                sterneListe2.Add(stein_A930);

                sterneListe2.Add(stein_A931);

                sterneListe2.Add(stein_A932);

                sterneListe2.Add(stein_A933);

                sterneListe2.Add(stein_A934);

                sterneListe2.Add(stein_A935);

                sterneListe2.Add(stein_A936);

                sterneListe2.Add(stein_A937);

                sterneListe2.Add(stein_A938);

                // The Id 12 entries only this branch adds, stein_A939 to stein_A950.
                sterneListe2.Add(stein_A939);

                sterneListe2.Add(stein_A940);

                sterneListe2.Add(stein_A941);

                sterneListe2.Add(stein_A942);

                sterneListe2.Add(stein_A943);

                sterneListe2.Add(stein_A944);

                sterneListe2.Add(stein_A945);

                sterneListe2.Add(stein_A946);

                sterneListe2.Add(stein_A947);

                sterneListe2.Add(stein_A948);

                sterneListe2.Add(stein_A949);

                sterneListe2.Add(stein_A950);




                // The 12 shared Id 13 entries, stein_A51 to stein_A511.
                sterneListe2.Add(stein_A51);

                sterneListe2.Add(stein_A52);

                sterneListe2.Add(stein_A53);

                sterneListe2.Add(stein_A54);

                sterneListe2.Add(stein_A55);

                sterneListe2.Add(stein_Aq3);

                sterneListe2.Add(stein_A56);

                sterneListe2.Add(stein_A57);

                sterneListe2.Add(stein_A58);

                sterneListe2.Add(stein_A59);

                sterneListe2.Add(stein_A510);

                sterneListe2.Add(stein_A511);

                // The Id 13 entries only this branch adds, stein_A512 to stein_A523.
                sterneListe2.Add(stein_A512);

                sterneListe2.Add(stein_A513);

                sterneListe2.Add(stein_A514);

                sterneListe2.Add(stein_A515);

                sterneListe2.Add(stein_A516);

                sterneListe2.Add(stein_A517);

                sterneListe2.Add(stein_A518);

                sterneListe2.Add(stein_A519);

                sterneListe2.Add(stein_A520);

                sterneListe2.Add(stein_A521);

                sterneListe2.Add(stein_A522);

                sterneListe2.Add(stein_A523);

                // The 12 shared Id 14 entries, stein_A524 to stein_A535.
                sterneListe2.Add(stein_A524);

                sterneListe2.Add(stein_A525);

                sterneListe2.Add(stein_A526);

                sterneListe2.Add(stein_A527);

                sterneListe2.Add(stein_A528);

                sterneListe2.Add(stein_A529);

                sterneListe2.Add(stein_A530);

                sterneListe2.Add(stein_A531);

                sterneListe2.Add(stein_A532);

                sterneListe2.Add(stein_A533);

                sterneListe2.Add(stein_A534);

                sterneListe2.Add(stein_A535);

                // The Id 14 entries only this branch adds, stein_A536 to stein_A547.
                sterneListe2.Add(stein_A536);

                sterneListe2.Add(stein_A537);

                sterneListe2.Add(stein_A538);

                sterneListe2.Add(stein_A539);

                sterneListe2.Add(stein_A540);

                sterneListe2.Add(stein_A541);

                sterneListe2.Add(stein_A542);

                sterneListe2.Add(stein_A543);

                sterneListe2.Add(stein_A544);

                sterneListe2.Add(stein_A545);

                sterneListe2.Add(stein_A546);

                sterneListe2.Add(stein_A547);

                // All 12 Id 15 entries, the same set as in the single-sided list.
                sterneListe2.Add(stein_A548);

                sterneListe2.Add(stein_A549);

                sterneListe2.Add(stein_A550);

                sterneListe2.Add(stein_A551);

                sterneListe2.Add(stein_A552);

                sterneListe2.Add(stein_A553);

                sterneListe2.Add(stein_A554);

                sterneListe2.Add(stein_A555);

                sterneListe2.Add(stein_A556);

                sterneListe2.Add(stein_A557);

                sterneListe2.Add(stein_A558);

                // After this add the double-sided list holds all 286 catalogue entries, each
                // exactly once.
                sterneListe2.Add(stein_A559);
            }
            else
            {       // Die Farben, also die ID's der Sterne, nach der Matrix sortieren !!!

                // Both Id 1 entries, as in the double-sided branch.
                sterneListe2.Add(stein_A11);

                sterneListe2.Add(stein_A12);

                // Only the first 12 Id 2 entries, stein_A22 to stein_Ai2; stein_Aj1 to stein_Au2
                // are left out.
                sterneListe2.Add(stein_A22);

                sterneListe2.Add(stein_Aa1);

                sterneListe2.Add(stein_A21);

                sterneListe2.Add(stein_Ab2);

                sterneListe2.Add(stein_Abc);

                sterneListe2.Add(stein_Ad1);

                sterneListe2.Add(stein_Ad2);

                sterneListe2.Add(stein_Ae2);

                sterneListe2.Add(stein_Af2);

                sterneListe2.Add(stein_Ag2);

                sterneListe2.Add(stein_Ah2);

                sterneListe2.Add(stein_Ai2);


                // Id 3: stein_B11 to stein_B33 only; none of the Id 3 _Spiegel entries.
                sterneListe2.Add(stein_B11);

                sterneListe2.Add(stein_B12);

                sterneListe2.Add(stein_B12_Spiegel);

                sterneListe2.Add(stein_B21);

                sterneListe2.Add(stein_B22);

                sterneListe2.Add(stein_B23);

                sterneListe2.Add(stein_B24);

                sterneListe2.Add(stein_B25);

                sterneListe2.Add(stein_B26);

                sterneListe2.Add(stein_B31);

                sterneListe2.Add(stein_B32);

                sterneListe2.Add(stein_B33);


                // Id 4: stein_A31 to stein_Ab9 only; stein_Ac9 to stein_An9 are left out.
                sterneListe2.Add(stein_A31);

                sterneListe2.Add(stein_A32);

                sterneListe2.Add(stein_A33);

                sterneListe2.Add(stein_Am3);

                sterneListe2.Add(stein_An3);


                sterneListe2.Add(stein_A34);


                sterneListe2.Add(stein_A35);

                sterneListe2.Add(stein_A36);

                sterneListe2.Add(stein_A37);

                sterneListe2.Add(stein_A38);

                sterneListe2.Add(stein_A39);

                sterneListe2.Add(stein_Ab9);


                // Id 5: stein_A61 to stein_An9_Spiegel only; stein_A6a to stein_Al6 are left out.
                sterneListe2.Add(stein_A61);

                sterneListe2.Add(stein_A62);

                sterneListe2.Add(stein_Am6);

                sterneListe2.Add(stein_An6);


                sterneListe2.Add(stein_A63);

                sterneListe2.Add(stein_A64);

                sterneListe2.Add(stein_A65);

                sterneListe2.Add(stein_A66);

                sterneListe2.Add(stein_A67);

                sterneListe2.Add(stein_A68);

                sterneListe2.Add(stein_A69);

                sterneListe2.Add(stein_An9_Spiegel);


                // Id 6: stein_A71 to stein_A79 only; stein_Am7 and the Id 6 _Spiegel entries are
                // left out.
                sterneListe2.Add(stein_A71);

                sterneListe2.Add(stein_An7);


                sterneListe2.Add(stein_Ao7);

                sterneListe2.Add(stein_Ap7);


                sterneListe2.Add(stein_A72);

                sterneListe2.Add(stein_A73);

                sterneListe2.Add(stein_A74);

                sterneListe2.Add(stein_A75);

                sterneListe2.Add(stein_A76);

                sterneListe2.Add(stein_A77);

                sterneListe2.Add(stein_A78);

                sterneListe2.Add(stein_A79);


                // Id 7: stein_A71_Spiegel to stein_Ap7_Spiegel_Spiegel only; stein_A712 to
                // stein_A721 are left out.
                sterneListe2.Add(stein_A71_Spiegel);

                sterneListe2.Add(stein_A72_Spiegel);

                sterneListe2.Add(stein_A73_Spiegel);

                sterneListe2.Add(stein_A74_Spiegel);

                sterneListe2.Add(stein_A75_Spiegel);

                sterneListe2.Add(stein_A76_Spiegel);

                sterneListe2.Add(stein_A77_Spiegel);

                sterneListe2.Add(stein_A78_Spiegel);

                sterneListe2.Add(stein_A79_Spiegel);

                sterneListe2.Add(stein_Am7_Spiegel);

                sterneListe2.Add(stein_An7_Spiegel_Spiegel);

                sterneListe2.Add(stein_Ap7_Spiegel_Spiegel);


                // Id 8: all 12 entries, so this Id contributes the same set in both modes.
                sterneListe2.Add(stein_A81);

                sterneListe2.Add(stein_A82);

                sterneListe2.Add(stein_A83);

                sterneListe2.Add(stein_A84);

                sterneListe2.Add(stein_Ap8);

                sterneListe2.Add(stein_A85);

                sterneListe2.Add(stein_A86);

                sterneListe2.Add(stein_A87);

                sterneListe2.Add(stein_A88);

                sterneListe2.Add(stein_A89);

                sterneListe2.Add(stein_A810);

                sterneListe2.Add(stein_A811);

                // Id 9: stein_A82_Spiegel to stein_A813 only; stein_A814 to stein_A96 are left
                // out.
                sterneListe2.Add(stein_A82_Spiegel);

                sterneListe2.Add(stein_A83_Spiegel);

                sterneListe2.Add(stein_A84_Spiegel);

                sterneListe2.Add(stein_A85_Spiegel);

                sterneListe2.Add(stein_A86_Spiegel);

                sterneListe2.Add(stein_A87_Spiegel);

                sterneListe2.Add(stein_A88_Spiegel);

                sterneListe2.Add(stein_A89_Spiegel);

                sterneListe2.Add(stein_A810_Spiegel);

                sterneListe2.Add(stein_A811_Spiegel);

                sterneListe2.Add(stein_A812);

                sterneListe2.Add(stein_A813);

                // Id 10: only 4 entries, stein_A97 to stein_A910.
                sterneListe2.Add(stein_A97);

                sterneListe2.Add(stein_A98);

                sterneListe2.Add(stein_A99);

                sterneListe2.Add(stein_A910);

                // Id 11: all 12 entries, the same set as in double-sided mode.
                sterneListe2.Add(stein_A915);

                sterneListe2.Add(stein_A916);

                sterneListe2.Add(stein_A917);

                sterneListe2.Add(stein_A918);

                sterneListe2.Add(stein_A919);

                sterneListe2.Add(stein_A920);

                sterneListe2.Add(stein_A921);

                sterneListe2.Add(stein_A922);

                sterneListe2.Add(stein_A923);

                sterneListe2.Add(stein_A924);

                sterneListe2.Add(stein_A925);

                sterneListe2.Add(stein_A926);

                // Id 12: stein_A927 to stein_A938 only; stein_A939 to stein_A950 are left out.
                sterneListe2.Add(stein_A927);

                sterneListe2.Add(stein_A928);

                sterneListe2.Add(stein_A929);

                sterneListe2.Add(stein_A930);

                sterneListe2.Add(stein_A931);

                sterneListe2.Add(stein_A932);

                sterneListe2.Add(stein_A933);

                sterneListe2.Add(stein_A934);

                sterneListe2.Add(stein_A935);

                sterneListe2.Add(stein_A936);

                sterneListe2.Add(stein_A937);

                sterneListe2.Add(stein_A938);


                // Id 13: stein_A51 to stein_A511 only; stein_A512 to stein_A523 are left out.
                sterneListe2.Add(stein_A51);

                sterneListe2.Add(stein_A52);

                sterneListe2.Add(stein_A53);

                sterneListe2.Add(stein_A54);

                sterneListe2.Add(stein_A55);

                sterneListe2.Add(stein_Aq3);

                sterneListe2.Add(stein_A56);

                sterneListe2.Add(stein_A57);

                sterneListe2.Add(stein_A58);

                sterneListe2.Add(stein_A59);

                sterneListe2.Add(stein_A510);

                sterneListe2.Add(stein_A511);

                // Id 14: stein_A524 to stein_A535 only; stein_A536 to stein_A547 are left out.
                sterneListe2.Add(stein_A524);

                sterneListe2.Add(stein_A525);

                sterneListe2.Add(stein_A526);

                sterneListe2.Add(stein_A527);

                sterneListe2.Add(stein_A528);

                sterneListe2.Add(stein_A529);

                sterneListe2.Add(stein_A530);

                sterneListe2.Add(stein_A531);

                sterneListe2.Add(stein_A532);

                sterneListe2.Add(stein_A533);

                sterneListe2.Add(stein_A534);

                sterneListe2.Add(stein_A535);

                // Id 15: all 12 entries, the same set as in double-sided mode.
                sterneListe2.Add(stein_A548);

                sterneListe2.Add(stein_A549);

                sterneListe2.Add(stein_A550);

                sterneListe2.Add(stein_A551);

                sterneListe2.Add(stein_A552);

                sterneListe2.Add(stein_A553);

                sterneListe2.Add(stein_A554);

                sterneListe2.Add(stein_A555);

                sterneListe2.Add(stein_A556);

                sterneListe2.Add(stein_A557);

                sterneListe2.Add(stein_A558);

                // After this add the single-sided list holds 162 entries.
                sterneListe2.Add(stein_A559);
            }





            // AnzahlZeilen is both the number of rows written and the index of the next row.
            // Resetting it here means a caller reading rows 0 to AnzahlZeilen - 1 sees only this
            // call's output.
            AnzahlZeilen = 0;
            // A new array replaces the old one on each call, so rows from earlier calls are gone.
            // Every cell starts at 0, because C# zero-fills new arrays, and only 1s are written
            // below. At 4 bytes per int, the 50000 × 35 array takes 7,000,000 bytes each time.
            Matrix = new int[50000, 35];



            // Local buffer for the selected shapes. Each list entry can be gathered at most once,
            // so at most 286 slots are filled and the rest stay null.
            Stein[] MatrixSterneArray = new Stein[1000];
            // Counts the filled slots and is also the index where the next one goes; the placement
            // loop reads only slots below it.
            int MatrixSterneAnzahl = 0;

            // Gelb auswählen,
            if (System.Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                // The if above runs this loop only when position 0 of bin[binzaehler] converts to
                // 1. A '0' or any other digit skips Id 1. A character that is not a number makes
                // Convert.ToInt32 throw FormatException. The loop scans all of sterneListe2 and
                // appends the Id 1 entries in list order.
                for (int pp = 0; pp < sterneListe2.Count; pp++)
                {
                    if (sterneListe2[pp].Id == 1)
                    {
                        // The slot gets what copy() returns, and the move() calls at the end act
                        // on that returned object.
                        MatrixSterneArray[MatrixSterneAnzahl] = sterneListe2[pp].copy();
                        // Example: if bin[binzaehler] starts with "11" in single-sided mode, Id 1
                        // fills slots 0 and 1 and MatrixSterneAnzahl becomes 2. The Id 2 loop then
                        // fills slots 2 to 13.
                        MatrixSterneAnzahl++;
                    }
                }
            }


            // Rot auswählen
            if (System.Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                // Position 1 switches Id 2: 12 entries single-sided, 24 double-sided.
                for (int pp = 0; pp < sterneListe2.Count; pp++)
                {
                    if (sterneListe2[pp].Id == 2)
                    {
                        MatrixSterneArray[MatrixSterneAnzahl] = sterneListe2[pp].copy();
                        MatrixSterneAnzahl++;
                    }
                }
            }




            // Blau auswählen
            if (System.Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                // Position 2 switches Id 3: 12 or 24 entries. These loops run in the fixed order
                // Id 1 to 15, so MatrixSterneArray is always grouped by ascending Id, whichever
                // digits are set.
                for (int pp = 0; pp < sterneListe2.Count; pp++)
                {
                    if (sterneListe2[pp].Id == 3)
                    {
                        MatrixSterneArray[MatrixSterneAnzahl] = sterneListe2[pp].copy();
                        MatrixSterneAnzahl++;
                    }
                }
            }


            // mittel grün auswählen
            if (System.Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                // Position 3 switches Id 4: 12 or 24 entries.
                for (int pp = 0; pp < sterneListe2.Count; pp++)
                {
                    if (sterneListe2[pp].Id == 4)
                    {
                        MatrixSterneArray[MatrixSterneAnzahl] = sterneListe2[pp].copy();
                        MatrixSterneAnzahl++;
                    }
                }
            }


            // hell grün auswählen
            if (System.Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                // Position 4 switches Id 5: 12 or 24 entries.
                for (int pp = 0; pp < sterneListe2.Count; pp++)
                {
                    if (sterneListe2[pp].Id == 5)
                    {
                        MatrixSterneArray[MatrixSterneAnzahl] = sterneListe2[pp].copy();
                        MatrixSterneAnzahl++;
                    }
                }
            }



            // blass rot auswählen
            if (System.Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                // Position 5 switches Id 6: 12 or 24 entries.
                for (int pp = 0; pp < sterneListe2.Count; pp++)
                {
                    if (sterneListe2[pp].Id == 6)
                    {
                        MatrixSterneArray[MatrixSterneAnzahl] = sterneListe2[pp].copy();
                        MatrixSterneAnzahl++;
                    }
                }
            }


            // Grau auswählen
            if (System.Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                // Position 6 switches Id 7: 12 or 24 entries.
                for (int pp = 0; pp < sterneListe2.Count; pp++)
                {
                    if (sterneListe2[pp].Id == 7)
                    {
                        MatrixSterneArray[MatrixSterneAnzahl] = sterneListe2[pp].copy();
                        MatrixSterneAnzahl++;
                    }
                }
            }


            // Dunkel_Rot auswählen
            if (System.Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                // Position 7 switches Id 8, which adds 12 entries in either mode.
                for (int pp = 0; pp < sterneListe2.Count; pp++)
                {
                    if (sterneListe2[pp].Id == 8)
                    {
                        MatrixSterneArray[MatrixSterneAnzahl] = sterneListe2[pp].copy();
                        MatrixSterneAnzahl++;
                    }
                }
            }

            // Classic_Blau auswählen
            if (System.Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                // Position 8 switches Id 9: 12 or 24 entries.
                for (int pp = 0; pp < sterneListe2.Count; pp++)
                {
                    if (sterneListe2[pp].Id == 9)
                    {
                        MatrixSterneArray[MatrixSterneAnzahl] = sterneListe2[pp].copy();
                        MatrixSterneAnzahl++;
                    }
                }
            }

            // Deep_Blau auswählen
            if (System.Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                // Position 9 switches Id 10: 4 entries single-sided, 8 double-sided.
                for (int pp = 0; pp < sterneListe2.Count; pp++)
                {
                    if (sterneListe2[pp].Id == 10)
                    {
                        MatrixSterneArray[MatrixSterneAnzahl] = sterneListe2[pp].copy();
                        MatrixSterneAnzahl++;
                    }
                }
            }

            // Navy auswählen
            if (System.Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                // Position 10 switches Id 11, which adds 12 entries in either mode.
                for (int pp = 0; pp < sterneListe2.Count; pp++)
                {
                    if (sterneListe2[pp].Id == 11)
                    {
                        MatrixSterneArray[MatrixSterneAnzahl] = sterneListe2[pp].copy();
                        MatrixSterneAnzahl++;
                    }
                }
            }

            // Hell_Gelb auswählen
            if (System.Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                // Position 11 switches Id 12: 12 or 24 entries.
                for (int pp = 0; pp < sterneListe2.Count; pp++)
                {
                    if (sterneListe2[pp].Id == 12)
                    {
                        MatrixSterneArray[MatrixSterneAnzahl] = sterneListe2[pp].copy();
                        MatrixSterneAnzahl++;
                    }
                }
            }

            // blass_Rosa auswählen
            if (System.Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                // Position 12 switches Id 13: 12 or 24 entries.
                for (int pp = 0; pp < sterneListe2.Count; pp++)
                {
                    if (sterneListe2[pp].Id == 13)
                    {
                        MatrixSterneArray[MatrixSterneAnzahl] = sterneListe2[pp].copy();
                        MatrixSterneAnzahl++;
                    }
                }
            }

            // Hell_Lila auswählen
            if (System.Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                // Position 13 switches Id 14: 12 or 24 entries.
                for (int pp = 0; pp < sterneListe2.Count; pp++)
                {
                    if (sterneListe2[pp].Id == 14)
                    {
                        MatrixSterneArray[MatrixSterneAnzahl] = sterneListe2[pp].copy();
                        MatrixSterneAnzahl++;
                    }
                }
            }

            // Lila auswählen
            if (System.Convert.ToInt32(bin[binzaehler][14].ToString()) == 1)
            {
                // Position 14 switches Id 15, which adds 12 entries in either mode. It is the last
                // position read, so anything after it in bin[binzaehler] is ignored. All fifteen
                // digits at 1 in double-sided mode give MatrixSterneAnzahl 286; all at 0 give 0.
                for (int pp = 0; pp < sterneListe2.Count; pp++)
                {
                    if (sterneListe2[pp].Id == 15)
                    {
                        MatrixSterneArray[MatrixSterneAnzahl] = sterneListe2[pp].copy();
                        MatrixSterneAnzahl++;
                    }
                }
            }


            // k stops at MatrixSterneAnzahl, so null slots are never touched. With no Id selected
            // this loop does nothing and AnzahlZeilen stays 0.
            for (int k = 0; k < MatrixSterneAnzahl; k++)
            // für jeden stein in der MatrixSterneArray
            {
                // z only counts passes: each shape is tested Welt.Buttonanzahl times, and its
                // position changes only through move(). A Buttonanzahl of 0 or less means no
                // tests. The row count is at most MatrixSterneAnzahl × Buttonanzahl, for example
                // 162 × 100 = 16200.
                for (int z = 1; z <= Welt.Buttonanzahl; z++) // alle Schaltklötze
                {
                    // Because of &&, SteinIstInFigur runs only for positions where IstImSpielfeld
                    // is true. On acceptance, the line after the comment puts a 1 in column
                    // sortId[Id - 1] - 1, so a sortId entry of 2 writes column 1. Shapes sharing a
                    // sortId value mark the same column.
                    if (MatrixSterneArray[k].IstImSpielfeld() && SteinIstInFigur(MatrixSterneArray[k]))  // und prüfe obs im Spielfeld passt UND ob der stern in die Zielfigur passt
                    {
                        // wenn ja,

                        Matrix[AnzahlZeilen, (sortId[MatrixSterneArray[k].Id - 1] - 1)] = 1;

                        // ButtonW1 is used as a 1-based index into ButtonnummernReverse, so a
                        // value of 0 would index -1 and throw. The value found is shifted by 5, so
                        // a lookup result of 3 writes column 8. Results must stay at or below 29
                        // to fit the 35 columns.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[MatrixSterneArray[k].ButtonW1 - 1] + 5] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[MatrixSterneArray[k].ButtonW2 - 1] + 5] = 1;
                        // If two of the six lookups give the same number, both write the same
                        // cell, and the row ends up with fewer than six 1s in those columns.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[MatrixSterneArray[k].ButtonW3 - 1] + 5] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[MatrixSterneArray[k].ButtonW4 - 1] + 5] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[MatrixSterneArray[k].ButtonW5 - 1] + 5] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[MatrixSterneArray[k].ButtonW6 - 1] + 5] = 1;

                        // Incremented only for accepted positions. Row index 50000 would throw
                        // IndexOutOfRangeException, so the accepted placements across all shapes
                        // must stay within 50000.
                        AnzahlZeilen++;          // eine neue zeile für die Matrix
                    }
                    // Runs on every pass, accepted or not, so the z-th test always sees the shape
                    // moved z - 1 times. The first test sees the object exactly as copy() returned
                    // it.
                    MatrixSterneArray[k].move(); // schiebe den Stern nach rechts
                }


            }




        }
    }
}
