/*
 * Builds the 0/1 matrix for one configuration. A fixed catalogue of Stein variants in twelve
 * groups is created. The groups whose flag in bin[binzaehler] is 1 are copied into a work array.
 * Each chosen variant is then stepped through Welt.Buttonanzahl positions with move(). Every
 * position that passes IstImSpielfeld and SteinIstInFigur becomes one row, with a 1 in its group's
 * column and a 1 in the column of each of its five buttons. The result is left in the shared
 * fields Matrix and AnzahlZeilen, which are reset at the start of every call.
 */
using System;
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// binzaehler picks one entry of bin. Only positions 0 to 11 of that entry are read, one
        /// flag per group in id order, so the entry needs at least twelve positions. The method
        /// returns nothing: its result is the rows left in Matrix, counted by AnzahlZeilen. A
        /// second call replaces both instead of adding to them.
        /// </summary>
        public void matrixErzeugen6(int binzaehler)
        {
            // Runs before any Stein is built or placed, so whatever it sets up is in place before
            // the row loop reads ButtonnummernReverse and sortId.
            ButtonnummernUmrechnen6();

            // Each Stein takes sixteen ints. The first is the group id, running from 1 for these
            // F5 variants to 12 for the X variants, and a variant with id n is chosen by bin
            // position n - 1 and looked up at sortId index n - 1 below. The other fifteen values
            // are grouped in threes here. Every variant in this list starts with the triple 1, 1,
            // 1, and the later values range from -3 (I4b) to 5 (I4, I4a).
            Stein F5 = new Stein(1, 1, 1, 1, 0, 1, 1, 1, 2, 1, 2, 1, 1, 1, 0, 1);
            // F5a and F5b differ from F5 only in their later values. All three share id 1, which
            // is what ties them to one group and to one piece column in the matrix.
            Stein F5a = new Stein(1, 1, 1, 1, 0, 1, 1, 1, 1, 2, 2, 1, 1, 1, 1, 0);
            Stein F5b = new Stein(1, 1, 1, 1, 1, 1, 2, 1, 2, 1, 1, 1, 0, 1, 0, 1);
            // The I4 group, id 2, has three variants like F5. Groups with ids 3 to 7 list twelve
            // variants each, and ids 8 to 12 list twenty-four each, for 186 variants in all.
            Stein I4 = new Stein(2, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5, 1);
            Stein I4a = new Stein(2, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5);
            Stein I4b = new Stein(2, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -3, 1, 1);
            // All twelve L4 variants share id 3, so every row any of them produces marks the same
            // piece column. Rows from different variants of one group therefore compete for that
            // single column, just as two positions of the same variant do.
            Stein L4 = new Stein(3, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 3, 2, 1);
            Stein L4a = new Stein(3, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, 0, 3, 1);
            Stein L4b = new Stein(3, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, -1, 0, 1);
            Stein L4c = new Stein(3, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 2, -1, 1);
            Stein L4d = new Stein(3, 1, 1, 1, 1, 1, 2, 1, 1, 3, 2, 1, 2, 3, 1, 2);
            Stein L4e = new Stein(3, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 0, 2, 1, -1);
            Stein L4f = new Stein(3, 1, 1, 1, 1, 1, 0, 1, 1, -1, 0, 1, 0, -1, 1, 0);
            Stein L4g = new Stein(3, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 2, 0, 1, 3);
            Stein L4h = new Stein(3, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 2, -1);
            Stein L4i = new Stein(3, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 3, 2);
            Stein L4j = new Stein(3, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, 0, 3);
            Stein L4k = new Stein(3, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, -1, 0);
            // N4 variants carry id 4 and are taken when position 3 of bin[binzaehler] is 1.
            Stein N4 = new Stein(4, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 3, 1);
            Stein N4a = new Stein(4, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 1, 1);
            Stein N4b = new Stein(4, 1, 1, 1, 0, 1, 1, 0, 0, 1, 0, -1, 1, 1, -1, 1);
            Stein N4c = new Stein(4, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, 1, 1);
            Stein N4d = new Stein(4, 1, 1, 1, 2, 1, 1, 2, 1, 2, 2, 1, 3, 1, 1, 3);
            Stein N4e = new Stein(4, 1, 1, 1, 1, 1, 0, 2, 1, 0, 3, 1, 0, 3, 1, 1);
            Stein N4f = new Stein(4, 1, 1, 1, 0, 1, 1, 0, 1, 0, 0, 1, -1, 1, 1, -1);
            Stein N4g = new Stein(4, 1, 1, 1, 1, 1, 2, 0, 1, 2, -1, 1, 2, -1, 1, 1);
            Stein N4h = new Stein(4, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, 1);
            Stein N4i = new Stein(4, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 3);
            Stein N4j = new Stein(4, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 1);
            Stein N4k = new Stein(4, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, 0, -1, 1, 1, -1);
            // Y variants carry id 5 and are taken when position 4 is 1.
            Stein Y = new Stein(5, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 2, 1, 3, 3, 1);
            Stein Ya = new Stein(5, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 3, 1, -1, 3, 1);
            Stein Yb = new Stein(5, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 0, 1, -1, -1, 1);
            Stein Yc = new Stein(5, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, -1, 1, 3, -1, 1);
            Stein Yd = new Stein(5, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 1, 2, 3, 1, 3);
            Stein Ye = new Stein(5, 1, 1, 1, 1, 1, 0, 1, 1, -1, 2, 1, -1, 3, 1, -1);
            Stein Yf = new Stein(5, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 1, 0, -1, 1, -1);
            Stein Yg = new Stein(5, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 1, 3, -1, 1, 3);
            Stein Yh = new Stein(5, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, -1, 1, 3, -1);
            Stein Yi = new Stein(5, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 2, 1, 3, 3);
            Stein Yj = new Stein(5, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 3, 1, -1, 3);
            Stein Yk = new Stein(5, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 0, 1, -1, -1);
            // V5 variants carry id 6 and are taken when position 5 is 1.
            Stein V5 = new Stein(6, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 3, 3, 1);
            Stein V5a = new Stein(6, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 3, 1);
            Stein V5b = new Stein(6, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -1, -1, 1);
            Stein V5c = new Stein(6, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, -1, 1);
            Stein V5d = new Stein(6, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 3, 1, 3);
            Stein V5e = new Stein(6, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 3, 1, -1);
            Stein V5f = new Stein(6, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, -1, 1, -1);
            Stein V5g = new Stein(6, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, -1, 1, 3);
            Stein V5h = new Stein(6, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, -1);
            Stein V5i = new Stein(6, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 3, 3);
            Stein V5j = new Stein(6, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 3);
            Stein V5k = new Stein(6, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -1, -1);
            // T5 variants carry id 7, the last of the groups with twelve variants each.
            Stein T5 = new Stein(7, 1, 1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 3, 1);
            Stein T5a = new Stein(7, 1, 1, 1, 0, 1, 1, 0, 2, 1, 0, 3, 1, -1, 3, 1);
            Stein T5b = new Stein(7, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, -1, 1);
            Stein T5c = new Stein(7, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 3, 1);
            Stein T5d = new Stein(7, 1, 1, 1, 1, 1, 2, 2, 1, 2, 3, 1, 2, 3, 1, 3);
            Stein T5e = new Stein(7, 1, 1, 1, 2, 1, 1, 2, 1, 0, 2, 1, -1, 3, 1, -1);
            Stein T5f = new Stein(7, 1, 1, 1, 1, 1, 2, 0, 1, 2, -1, 1, 2, -1, 1, 3);
            Stein T5g = new Stein(7, 1, 1, 1, 2, 1, 1, 2, 1, 2, 2, 1, 3, 3, 1, 3);
            Stein T5h = new Stein(7, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 2, -1, 1, 3, -1);
            Stein T5i = new Stein(7, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 3);
            Stein T5j = new Stein(7, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 3);
            Stein T5k = new Stein(7, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 3);
            // The U group, id 8, is the first with twenty-four variants, named with the suffixes a
            // to w after the base variant. The groups that follow, Z5, P, W and X, have the same
            // size.
            Stein U = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 4, 1);
            Stein Ua = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 2, 1);
            Stein Ub = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 0, -2, 1);
            Stein Uc = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 0, 1);
            Stein Ud = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 0, 4, 1);
            Stein Ue = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 0, 1);
            Stein Uf = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 2, -2, 1);
            Stein Ug = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 2, 1);
            Stein Uh = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 2, 1, 4);
            Stein Ui = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 1, 0);
            Stein Uj = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 0, 1, -2);
            Stein Uk = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 1, 2);
            Stein Ul = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 0, 1, 4);
            Stein Um = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 1, 2);
            Stein Un = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 2, 1, -2);
            Stein Uo = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 1, 0);
            Stein Up = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 2);
            Stein Uq = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 0, 4);
            Stein Ur = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 0);
            Stein Us = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 2, -2);
            Stein Ut = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 0);
            Stein Uu = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 4);
            Stein Uv = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 2);
            Stein Uw = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 0, -2);
            // Z5 variants carry id 9 and are taken when position 8 is 1.
            Stein Z5 = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 2, 3, 1);
            Stein Z5a = new Stein(9, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 2, 1);
            Stein Z5b = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, 0, -1, 1);
            Stein Z5c = new Stein(9, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, 0, 1);
            Stein Z5d = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 2, -1, 1);
            Stein Z5e = new Stein(9, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 3, 2, 1);
            Stein Z5f = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, 0, 3, 1);
            Stein Z5g = new Stein(9, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, -1, 0, 1);
            Stein Z5h = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 2, 1, 3);
            Stein Z5i = new Stein(9, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 3, 1, 0);
            Stein Z5j = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, 0, 1, -1);
            Stein Z5k = new Stein(9, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, -1, 1, 2);
            Stein Z5l = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 0, 2, 1, -1);
            Stein Z5m = new Stein(9, 1, 1, 1, 1, 1, 0, 0, 1, 0, 0, 1, -1, -1, 1, 0);
            Stein Z5n = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 2, 0, 1, 3);
            Stein Z5o = new Stein(9, 1, 1, 1, 1, 1, 2, 2, 1, 2, 2, 1, 3, 3, 1, 2);
            Stein Z5p = new Stein(9, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, 0);
            Stein Z5q = new Stein(9, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 2, 3);
            Stein Z5r = new Stein(9, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 2);
            Stein Z5s = new Stein(9, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, 0, -1);
            Stein Z5t = new Stein(9, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 3, 2);
            Stein Z5u = new Stein(9, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, 0, 3);
            Stein Z5v = new Stein(9, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, -1, 0);
            Stein Z5w = new Stein(9, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 2, -1);
            // P variants carry id 10 and are taken when position 9 is 1.
            Stein P = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 4, 2, 1);
            Stein Pa = new Stein(10, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, 0, 4, 1);
            Stein Pb = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -2, 0, 1);
            Stein Pc = new Stein(10, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 2, -2, 1);
            Stein Pd = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 4, 0, 1);
            Stein Pe = new Stein(10, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 2, 4, 1);
            Stein Pf = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, -2, 2, 1);
            Stein Pg = new Stein(10, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, 0, -2, 1);
            Stein Ph = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 4, 1, 2);
            Stein Pi = new Stein(10, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 2, 1, -2);
            Stein Pj = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, -2, 1, 0);
            Stein Pk = new Stein(10, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, 0, 1, 4);
            Stein Pl = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 0, 4, 1, 0);
            Stein Pm = new Stein(10, 1, 1, 1, 1, 1, 0, 0, 1, 0, 0, 1, -1, 0, 1, -2);
            Stein Pn = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 2, -2, 1, 2);
            Stein Po = new Stein(10, 1, 1, 1, 1, 1, 2, 2, 1, 2, 2, 1, 3, 2, 1, 4);
            Stein Pp = new Stein(10, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 2, -2);
            Stein Pq = new Stein(10, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 4, 2);
            Stein Pr = new Stein(10, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, 0, 4);
            Stein Ps = new Stein(10, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -2, 0);
            Stein Pt = new Stein(10, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 2, 4);
            Stein Pu = new Stein(10, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, -2, 2);
            Stein Pv = new Stein(10, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, 0, -2);
            Stein Pw = new Stein(10, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 4, 0);
            // W variants carry id 11 and are taken when position 10 is 1.
            Stein W = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 2, 1, 3, 2, 1);
            Stein Wa = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 2, 1, 0, 3, 1);
            Stein Wb = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 0, 1, -1, 0, 1);
            Stein Wc = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, 0, 1, 2, -1, 1);
            Stein Wd = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 3, 0, 1);
            Stein We = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 2, 3, 1);
            Stein Wf = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, -1, 2, 1);
            Stein Wg = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, 0, -1, 1);
            Stein Wh = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 2, 3, 1, 2);
            Stein Wi = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 2, 1, 0, 2, 1, -1);
            Stein Wj = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 0, -1, 1, 0);
            Stein Wk = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 1, 2, 0, 1, 3);
            Stein Wl = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 0, 3, 1, 0);
            Stein Wm = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 0, 1, 0, 0, 1, -1);
            Stein Wn = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 2, -1, 1, 2);
            Stein Wo = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 2, 1, 2, 2, 1, 3);
            Stein Wp = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, 0, 1, 2, -1);
            Stein Wq = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 2, 1, 3, 2);
            Stein Wr = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 2, 1, 0, 3);
            Stein Ws = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 0, 1, -1, 0);
            Stein Wt = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 2, 3);
            Stein Wu = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, -1, 2);
            Stein Wv = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, 0, -1);
            Stein Ww = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 3, 0);

            // X variants, id 12, form the last group. They are taken only when position 11 of
            // bin[binzaehler] is 1.
            Stein X = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 1, 1, 4, 1, 1);
            Stein Xa = new Stein(12, 1, 1, 1, 1, 2, 1, 0, 2, 1, 1, 3, 1, 1, 4, 1);
            Stein Xb = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 1, 1, -2, 1, 1);
            Stein Xc = new Stein(12, 1, 1, 1, 1, 0, 1, 2, 0, 1, 1, -1, 1, 1, -2, 1);
            Stein Xd = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 1, 1, 4, 1, 1);
            Stein Xe = new Stein(12, 1, 1, 1, 1, 2, 1, 2, 2, 1, 1, 3, 1, 1, 4, 1);
            Stein Xf = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 1, 1, -2, 1, 1);
            Stein Xg = new Stein(12, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, -1, 1, 1, -2, 1);
            Stein Xh = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 1, 4, 1, 1);
            Stein Xi = new Stein(12, 1, 1, 1, 1, 1, 0, 2, 1, 0, 1, 1, -1, 1, 1, -2);
            Stein Xj = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 1, -2, 1, 1);
            Stein Xk = new Stein(12, 1, 1, 1, 1, 1, 2, 0, 1, 2, 1, 1, 3, 1, 1, 4);
            Stein Xl = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 1, 4, 1, 1);
            Stein Xm = new Stein(12, 1, 1, 1, 1, 1, 0, 0, 1, 0, 1, 1, -1, 1, 1, -2);
            Stein Xn = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 1, -2, 1, 1);
            Stein Xo = new Stein(12, 1, 1, 1, 1, 1, 2, 2, 1, 2, 1, 1, 3, 1, 1, 4);
            Stein Xp = new Stein(12, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 1, -1, 1, 1, -2);
            Stein Xq = new Stein(12, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 1, 1, 4, 1);
            Stein Xr = new Stein(12, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 1, 3, 1, 1, 4);
            Stein Xs = new Stein(12, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 1, 1, -2, 1);
            Stein Xt = new Stein(12, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 1, 3, 1, 1, 4);
            Stein Xu = new Stein(12, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 1, 1, -2, 1);
            Stein Xv = new Stein(12, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, -1, 1, 1, -2);
            Stein Xw = new Stein(12, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 1, 1, 4, 1);
            
            // Row counter for the new matrix. It is the index of the next row to write, and when
            // the method ends it is the number of filled rows.
            AnzahlZeilen = 0;
            // A fresh all-zero 10000 by 36 array replaces the old one on each call. Piece columns
            // come from sortId[Id - 1] - 1, and button columns start at 6. To keep the two kinds
            // apart and stay inside 36 columns, sortId values must lie in 1 to 6 and
            // ButtonnummernReverse values in 0 to 29. Writing a 10001st row throws
            // IndexOutOfRangeException.
            Matrix = new int[10000, 36];

            // Work array of the variants chosen for this call. Its 200 slots cover the 186
            // variants that result when all twelve flags are 1. Only indices below teilezaehler
            // are filled; the rest stay empty and the loop below never reaches them.
            Stein[] teile = new Stein[200];
            // Next free slot in teile, and after the flag checks the number of chosen variants. If
            // no flag is 1 it stays 0, the loop below writes no rows, and AnzahlZeilen ends at 0.
            int teilezaehler = 0;

            //teile in die groesse 200 packen
            if (System.Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                // Position 0 of bin[binzaehler] is turned into a string and parsed as an int. Only
                // the value 1 adds the group: 0 or any other number skips it, and text that is not
                // a number makes Convert.ToInt32 throw FormatException. Groups are appended in id
                // order. For example, with flags 1 only at positions 0 and 2, teile holds F5, F5a
                // and F5b at 0 to 2 and L4 to L4k at 3 to 14, and teilezaehler ends at 15.
                teile[teilezaehler] = F5;
                // Incremented after every store, so teilezaehler always points one past the last
                // filled slot and the next group appends right behind it.
                teilezaehler++;
                teile[teilezaehler] = F5a;
                teilezaehler++;
                teile[teilezaehler] = F5b;
                teilezaehler++;
            }
            // Position 1 selects the three I4 variants. As in every block, a group's variants are
            // added all together or not at all.
            if (System.Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                teile[teilezaehler] = I4;
                teilezaehler++;
                teile[teilezaehler] = I4a;
                teilezaehler++;
                teile[teilezaehler] = I4b;
                teilezaehler++;
            }
            // Position 2 selects the twelve L4 variants, which all carry id 3.
            if (System.Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                teile[teilezaehler] = L4;
                teilezaehler++;
                teile[teilezaehler] = L4a;
                teilezaehler++;
                teile[teilezaehler] = L4b;
                teilezaehler++;
                teile[teilezaehler] = L4c;
                teilezaehler++;
                teile[teilezaehler] = L4d;
                teilezaehler++;
                teile[teilezaehler] = L4e;
                teilezaehler++;
                teile[teilezaehler] = L4f;
                teilezaehler++;
                teile[teilezaehler] = L4g;
                teilezaehler++;
                teile[teilezaehler] = L4h;
                teilezaehler++;
                teile[teilezaehler] = L4i;
                teilezaehler++;
                teile[teilezaehler] = L4j;
                teilezaehler++;
                teile[teilezaehler] = L4k;
                teilezaehler++;
            }
            // Position 3 selects the twelve N4 variants, id 4.
            if (System.Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                teile[teilezaehler] = N4;
                teilezaehler++;
                teile[teilezaehler] = N4a;
                teilezaehler++;
                teile[teilezaehler] = N4b;
                teilezaehler++;
                teile[teilezaehler] = N4c;
                teilezaehler++;
                teile[teilezaehler] = N4d;
                teilezaehler++;
                teile[teilezaehler] = N4e;
                teilezaehler++;
                teile[teilezaehler] = N4f;
                teilezaehler++;
                teile[teilezaehler] = N4g;
                teilezaehler++;
                teile[teilezaehler] = N4h;
                teilezaehler++;
                teile[teilezaehler] = N4i;
                teilezaehler++;
                teile[teilezaehler] = N4j;
                teilezaehler++;
                teile[teilezaehler] = N4k;
                teilezaehler++;
            }
            // Position 4 selects the twelve Y variants, id 5.
            if (System.Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                teile[teilezaehler] = Y;
                teilezaehler++;
                teile[teilezaehler] = Ya;
                teilezaehler++;
                teile[teilezaehler] = Yb;
                teilezaehler++;
                teile[teilezaehler] = Yc;
                teilezaehler++;
                teile[teilezaehler] = Yd;
                teilezaehler++;
                teile[teilezaehler] = Ye;
                teilezaehler++;
                teile[teilezaehler] = Yf;
                teilezaehler++;
                teile[teilezaehler] = Yg;
                teilezaehler++;
                teile[teilezaehler] = Yh;
                teilezaehler++;
                teile[teilezaehler] = Yi;
                teilezaehler++;
                teile[teilezaehler] = Yj;
                teilezaehler++;
                teile[teilezaehler] = Yk;
                teilezaehler++;
            }
            // Position 5 selects the twelve V5 variants, id 6.
            if (System.Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                teile[teilezaehler] = V5;
                teilezaehler++;
                teile[teilezaehler] = V5a;
                teilezaehler++;
                teile[teilezaehler] = V5b;
                teilezaehler++;
                teile[teilezaehler] = V5c;
                teilezaehler++;
                teile[teilezaehler] = V5d;
                teilezaehler++;
                teile[teilezaehler] = V5e;
                teilezaehler++;
                teile[teilezaehler] = V5f;
                teilezaehler++;
                teile[teilezaehler] = V5g;
                teilezaehler++;
                teile[teilezaehler] = V5h;
                teilezaehler++;
                teile[teilezaehler] = V5i;
                teilezaehler++;
                teile[teilezaehler] = V5j;
                teilezaehler++;
                teile[teilezaehler] = V5k;
                teilezaehler++;
            }
            // Position 6 selects the twelve T5 variants, id 7.
            if (System.Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                teile[teilezaehler] = T5;
                teilezaehler++;
                teile[teilezaehler] = T5a;
                teilezaehler++;
                teile[teilezaehler] = T5b;
                teilezaehler++;
                teile[teilezaehler] = T5c;
                teilezaehler++;
                teile[teilezaehler] = T5d;
                teilezaehler++;
                teile[teilezaehler] = T5e;
                teilezaehler++;
                teile[teilezaehler] = T5f;
                teilezaehler++;
                teile[teilezaehler] = T5g;
                teilezaehler++;
                teile[teilezaehler] = T5h;
                teilezaehler++;
                teile[teilezaehler] = T5i;
                teilezaehler++;
                teile[teilezaehler] = T5j;
                teilezaehler++;
                teile[teilezaehler] = T5k;
                teilezaehler++;
            }
            // Position 7 selects the twenty-four U variants, id 8. From here on each selected
            // group adds twenty-four entries to teile.
            if (System.Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                teile[teilezaehler] = U;
                teilezaehler++;
                teile[teilezaehler] = Ua;
                teilezaehler++;
                teile[teilezaehler] = Ub;
                teilezaehler++;
                teile[teilezaehler] = Uc;
                teilezaehler++;
                teile[teilezaehler] = Ud;
                teilezaehler++;
                teile[teilezaehler] = Ue;
                teilezaehler++;
                teile[teilezaehler] = Uf;
                teilezaehler++;
                teile[teilezaehler] = Ug;
                teilezaehler++;
                teile[teilezaehler] = Uh;
                teilezaehler++;
                teile[teilezaehler] = Ui;
                teilezaehler++;
                teile[teilezaehler] = Uj;
                teilezaehler++;
                teile[teilezaehler] = Uk;
                teilezaehler++;
                teile[teilezaehler] = Ul;
                teilezaehler++;
                teile[teilezaehler] = Um;
                teilezaehler++;
                teile[teilezaehler] = Un;
                teilezaehler++;
                teile[teilezaehler] = Uo;
                teilezaehler++;
                teile[teilezaehler] = Up;
                teilezaehler++;
                teile[teilezaehler] = Uq;
                teilezaehler++;
                teile[teilezaehler] = Ur;
                teilezaehler++;
                teile[teilezaehler] = Us;
                teilezaehler++;
                teile[teilezaehler] = Ut;
                teilezaehler++;
                teile[teilezaehler] = Uu;
                teilezaehler++;
                teile[teilezaehler] = Uv;
                teilezaehler++;
                teile[teilezaehler] = Uw;
                teilezaehler++;
            }
            // Position 8 selects the twenty-four Z5 variants, id 9.
            if (System.Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                teile[teilezaehler] = Z5;
                teilezaehler++;
                teile[teilezaehler] = Z5a;
                teilezaehler++;
                teile[teilezaehler] = Z5b;
                teilezaehler++;
                teile[teilezaehler] = Z5c;
                teilezaehler++;
                teile[teilezaehler] = Z5d;
                teilezaehler++;
                teile[teilezaehler] = Z5e;
                teilezaehler++;
                teile[teilezaehler] = Z5f;
                teilezaehler++;
                teile[teilezaehler] = Z5g;
                teilezaehler++;
                teile[teilezaehler] = Z5h;
                teilezaehler++;
                teile[teilezaehler] = Z5i;
                teilezaehler++;
                teile[teilezaehler] = Z5j;
                teilezaehler++;
                teile[teilezaehler] = Z5k;
                teilezaehler++;
                teile[teilezaehler] = Z5l;
                teilezaehler++;
                teile[teilezaehler] = Z5m;
                teilezaehler++;
                teile[teilezaehler] = Z5n;
                teilezaehler++;
                teile[teilezaehler] = Z5o;
                teilezaehler++;
                teile[teilezaehler] = Z5p;
                teilezaehler++;
                teile[teilezaehler] = Z5q;
                teilezaehler++;
                teile[teilezaehler] = Z5r;
                teilezaehler++;
                teile[teilezaehler] = Z5s;
                teilezaehler++;
                teile[teilezaehler] = Z5t;
                teilezaehler++;
                teile[teilezaehler] = Z5u;
                teilezaehler++;
                teile[teilezaehler] = Z5v;
                teilezaehler++;
                teile[teilezaehler] = Z5w;
                teilezaehler++;
            }
            // Position 9 selects the twenty-four P variants, id 10.
            if (System.Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                teile[teilezaehler] = P;
                teilezaehler++;
                teile[teilezaehler] = Pa;
                teilezaehler++;
                teile[teilezaehler] = Pb;
                teilezaehler++;
                teile[teilezaehler] = Pc;
                teilezaehler++;
                teile[teilezaehler] = Pd;
                teilezaehler++;
                teile[teilezaehler] = Pe;
                teilezaehler++;
                teile[teilezaehler] = Pf;
                teilezaehler++;
                teile[teilezaehler] = Pg;
                teilezaehler++;
                teile[teilezaehler] = Ph;
                teilezaehler++;
                teile[teilezaehler] = Pi;
                teilezaehler++;
                teile[teilezaehler] = Pj;
                teilezaehler++;
                teile[teilezaehler] = Pk;
                teilezaehler++;
                teile[teilezaehler] = Pl;
                teilezaehler++;
                teile[teilezaehler] = Pm;
                teilezaehler++;
                teile[teilezaehler] = Pn;
                teilezaehler++;
                teile[teilezaehler] = Po;
                teilezaehler++;
                teile[teilezaehler] = Pp;
                teilezaehler++;
                teile[teilezaehler] = Pq;
                teilezaehler++;
                teile[teilezaehler] = Pr;
                teilezaehler++;
                teile[teilezaehler] = Ps;
                teilezaehler++;
                teile[teilezaehler] = Pt;
                teilezaehler++;
                teile[teilezaehler] = Pu;
                teilezaehler++;
                teile[teilezaehler] = Pv;
                teilezaehler++;
                teile[teilezaehler] = Pw;
                teilezaehler++;
            }
            // Position 10 selects the twenty-four W variants, id 11.
            if (System.Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                teile[teilezaehler] = W;
                teilezaehler++;
                teile[teilezaehler] = Wa;
                teilezaehler++;
                teile[teilezaehler] = Wb;
                teilezaehler++;
                teile[teilezaehler] = Wc;
                teilezaehler++;
                teile[teilezaehler] = Wd;
                teilezaehler++;
                teile[teilezaehler] = We;
                teilezaehler++;
                teile[teilezaehler] = Wf;
                teilezaehler++;
                teile[teilezaehler] = Wg;
                teilezaehler++;
                teile[teilezaehler] = Wh;
                teilezaehler++;
                teile[teilezaehler] = Wi;
                teilezaehler++;
                teile[teilezaehler] = Wj;
                teilezaehler++;
                teile[teilezaehler] = Wk;
                teilezaehler++;
                teile[teilezaehler] = Wl;
                teilezaehler++;
                teile[teilezaehler] = Wm;
                teilezaehler++;
                teile[teilezaehler] = Wn;
                teilezaehler++;
                teile[teilezaehler] = Wo;
                teilezaehler++;
                teile[teilezaehler] = Wp;
                teilezaehler++;
                teile[teilezaehler] = Wq;
                teilezaehler++;
                teile[teilezaehler] = Wr;
                teilezaehler++;
                teile[teilezaehler] = Ws;
                teilezaehler++;
                teile[teilezaehler] = Wt;
                teilezaehler++;
                teile[teilezaehler] = Wu;
                teilezaehler++;
                teile[teilezaehler] = Wv;
                teilezaehler++;
                teile[teilezaehler] = Ww;
                teilezaehler++;
            }
            // Position 11 selects the twenty-four X variants, id 12. This is the last flag read,
            // so any later positions in bin[binzaehler] have no effect here.
            if (System.Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                teile[teilezaehler] = X;
                teilezaehler++;
                teile[teilezaehler] = Xa;
                teilezaehler++;
                teile[teilezaehler] = Xb;
                teilezaehler++;
                teile[teilezaehler] = Xc;
                teilezaehler++;
                teile[teilezaehler] = Xd;
                teilezaehler++;
                teile[teilezaehler] = Xe;
                teilezaehler++;
                teile[teilezaehler] = Xf;
                teilezaehler++;
                teile[teilezaehler] = Xg;
                teilezaehler++;
                teile[teilezaehler] = Xh;
                teilezaehler++;
                teile[teilezaehler] = Xi;
                teilezaehler++;
                teile[teilezaehler] = Xj;
                teilezaehler++;
                teile[teilezaehler] = Xk;
                teilezaehler++;
                teile[teilezaehler] = Xl;
                teilezaehler++;
                teile[teilezaehler] = Xm;
                teilezaehler++;
                teile[teilezaehler] = Xn;
                teilezaehler++;
                teile[teilezaehler] = Xo;
                teilezaehler++;
                teile[teilezaehler] = Xp;
                teilezaehler++;
                teile[teilezaehler] = Xq;
                teilezaehler++;
                teile[teilezaehler] = Xr;
                teilezaehler++;
                teile[teilezaehler] = Xs;
                teilezaehler++;
                teile[teilezaehler] = Xt;
                teilezaehler++;
                teile[teilezaehler] = Xu;
                teilezaehler++;
                teile[teilezaehler] = Xv;
                teilezaehler++;
                teile[teilezaehler] = Xw;
                teilezaehler++;
            }

            //alle möglichkeiten zu einem stein generieren
            for (int x = 0; x < teilezaehler; x++)
            {
                // Each variant is tested at Welt.Buttonanzahl positions. The check runs on the
                // current position and move() is called afterwards, so the first test uses the
                // position the constructor gave, and the change made by the final move() is never
                // tested. If Buttonanzahl is 0 or less, no rows are written. At most teilezaehler
                // times Buttonanzahl rows result. With all 186 variants, 53 buttons allow at most
                // 9858 rows, which fits, but 54 buttons allow up to 10044. Because the Stein
                // objects are created anew on each call, these moves do not carry over to the next
                // call.
                for (int d = 1; d <= Welt.Buttonanzahl; d++)
                {
                    //schaue ob der Stein im Spielfeld und in der Figur ist und falls ja schreibe ihn in die Matrix
                    if (teile[x].IstImSpielfeld() && SteinIstInFigur(teile[x]))
                    {
                        //Möglichkeit für den einsatz des steins im spielfeld erstellen
                        Matrix[AnzahlZeilen, sortId[teile[x].Id - 1] - 1] = 1;
                        // Reaching this point means IstImSpielfeld returned true and then
                        // SteinIstInFigur did too. Because && short-circuits, SteinIstInFigur is
                        // never asked about a position that failed IstImSpielfeld. Button numbers
                        // are reduced by one to index ButtonnummernReverse, and the result is
                        // moved 6 columns past the piece columns. For example, ButtonW1 = 5 with
                        // ButtonnummernReverse[4] = 0 marks column 6, and a button number of 0
                        // would index -1 and throw.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[teile[x].ButtonW1 - 1] + 6] = 1;
                        // Same mapping for the second button. If two buttons mapped to the same
                        // column, the repeated write of 1 would change nothing and the row would
                        // hold fewer ones.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[teile[x].ButtonW2 - 1] + 6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[teile[x].ButtonW3 - 1] + 6] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[teile[x].ButtonW4 - 1] + 6] = 1;
                        // With the fifth button written, an accepted row normally holds six ones:
                        // one in its group's piece column and one in each of five button columns.
                        // That lets a row stand for one group placed on five buttons.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[teile[x].ButtonW5 - 1] + 6] = 1;
                        // Advanced only after all six writes, so a rejected position leaves the
                        // row index where it was and the next accepted position uses it. Rows at
                        // or past the final AnzahlZeilen stay all zero.
                        AnzahlZeilen++;
                    }
                    // Called on every pass, whether or not the position was accepted, so each pass
                    // of the inner loop tests a different position of the same variant.
                    teile[x].move();
                }
            }
        }
    }
}
