/*
 * Builds a 0/1 matrix for one selection of piece groups. The bit string at position binzaehler in
 * bin decides which of twelve groups of prebuilt Stein instances are used. Each state of each
 * chosen instance that passes both checks becomes one row. ButtonnummernUmrechnen9 runs first;
 * then a fresh Matrix of 10000 by 54 and a zero AnzahlZeilen are set, the chosen instances are
 * gathered into SteinForMatrix, and a nested loop steps each one Welt.Buttonanzahl times with
 * move(). Each written row gets one 1 in a column chosen through sortId and five 1s in columns
 * chosen through ButtonnummernReverse. The result is left in the shared form fields Matrix and
 * AnzahlZeilen for whatever reads them afterwards.
 */
using System;

namespace Pentomino3D_DLX
{
	partial class FormMain
	{
        /// <summary>
        /// Nothing is returned; callers read Matrix and AnzahlZeilen after the call, and both are
        /// replaced outright, so rows from an earlier call are gone. binzaehler must index an
        /// existing entry of bin, and that entry must supply positions 0 through 11, each of which
        /// must turn into text that Convert.ToInt32 can parse. Otherwise an exception ends the call
        /// before any row is written, though by then Matrix has already been replaced by an empty
        /// array.
        /// </summary>
        public void matrixErzeugen9 (int binzaehler)
        {
            // Runs ahead of everything else in the method, including the ButtonnummernReverse
            // lookups that choose the cell columns. Keep it in front of the loop so that anything
            // it prepares for those lookups is in place before the first row is written.
            this.ButtonnummernUmrechnen9 ();

            // Every Stein here is built from sixteen integers: a leading number from 1 to 12, then
            // fifteen values in runs of three, whose first run is 1, 1, 1 in every instance. The
            // leading number matches the bit that selects the instance. The three led by 1 (a, c,
            // e) are added when position 0 of the bit string is 1, those led by 2 go with position
            // 1, and so on, up to 12 with position 11.
            Stein a = new Stein (1, 1, 1, 1, 0, 1, 1, 1, 2, 1, 2, 1, 1, 1, 0, 1);
            Stein c = new Stein (1, 1, 1, 1, 0, 1, 1, 1, 1, 2, 2, 1, 1, 1, 1, 0);
            Stein e = new Stein (1, 1, 1, 1, 1, 1, 2, 1, 2, 1, 1, 1, 0, 1, 0, 1);
            // Group led by 2, three instances, added when position 1 is 1. In each of them the
            // five runs differ in one position only, and that position is different in each
            // instance. In ab it counts down from 1 to -3, so later runs may hold values below
            // zero.
            Stein i = new Stein (2, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5, 1);
            Stein aa = new Stein (2, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5);
            Stein ab = new Stein (2, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -3, 1, 1);
            // Group led by 3, twelve instances ac through an, added all together when position 2
            // is 1. The groups led by 3 to 7 hold twelve instances each and those led by 8 to 12
            // hold twenty-four each. With every bit set, the method therefore gathers 3 + 3 + 5 ×
            // 12 + 5 × 24 = 186 instances.
            Stein ac = new Stein (3, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 3, 2, 1);
            Stein ad = new Stein (3, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, 0, 3, 1);
            Stein ae = new Stein (3, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, -1, 0, 1);
            Stein af = new Stein (3, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 2, -1, 1);
            Stein ag = new Stein (3, 1, 1, 1, 1, 1, 2, 1, 1, 3, 2, 1, 2, 3, 1, 2);
            Stein ah = new Stein (3, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 0, 2, 1, -1);
            Stein ai = new Stein (3, 1, 1, 1, 1, 1, 0, 1, 1, -1, 0, 1, 0, -1, 1, 0);
            Stein aj = new Stein (3, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 2, 0, 1, 3);
            Stein ak = new Stein (3, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 2, -1);
            Stein al = new Stein (3, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 3, 2);
            Stein am = new Stein (3, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, 0, 3);
            Stein an = new Stein (3, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, -1, 0);
            // Group led by 4, twelve instances ao through az, added when position 3 is 1. Its
            // later runs use 0 and -1 as well as values up to 3.
            Stein ao = new Stein (4, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 3, 1);
            Stein ap = new Stein (4, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 1, 1);
            Stein aq = new Stein (4, 1, 1, 1, 0, 1, 1, 0, 0, 1, 0, -1, 1, 1, -1, 1);
            Stein ar = new Stein (4, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, 1, 1);
            // The @ prefix makes a keyword usable as an identifier: as is a C# keyword, so this
            // local is written @as here and where it is stored below.
            Stein @as = new Stein (4, 1, 1, 1, 2, 1, 1, 2, 1, 2, 2, 1, 3, 1, 1, 3);
            Stein at = new Stein (4, 1, 1, 1, 1, 1, 0, 2, 1, 0, 3, 1, 0, 3, 1, 1);
            Stein au = new Stein (4, 1, 1, 1, 0, 1, 1, 0, 1, 0, 0, 1, -1, 1, 1, -1);
            Stein av = new Stein (4, 1, 1, 1, 1, 1, 2, 0, 1, 2, -1, 1, 2, -1, 1, 1);
            Stein aw = new Stein (4, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, 1);
            Stein ax = new Stein (4, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 3);
            Stein ay = new Stein (4, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 1);
            Stein az = new Stein (4, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, 0, -1, 1, 1, -1);
            // Group led by 5, twelve instances ba through bl, added when position 4 is 1.
            Stein ba = new Stein (5, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 2, 1, 3, 3, 1);
            Stein bb = new Stein (5, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 3, 1, -1, 3, 1);
            Stein bc = new Stein (5, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 0, 1, -1, -1, 1);
            Stein bd = new Stein (5, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, -1, 1, 3, -1, 1);
            Stein be = new Stein (5, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 1, 2, 3, 1, 3);
            Stein bf = new Stein (5, 1, 1, 1, 1, 1, 0, 1, 1, -1, 2, 1, -1, 3, 1, -1);
            Stein bg = new Stein (5, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 1, 0, -1, 1, -1);
            Stein bh = new Stein (5, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 1, 3, -1, 1, 3);
            Stein bi = new Stein (5, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, -1, 1, 3, -1);
            Stein bj = new Stein (5, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 2, 1, 3, 3);
            Stein bk = new Stein (5, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 3, 1, -1, 3);
            Stein bl = new Stein (5, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 0, 1, -1, -1);
            // Group led by 6, twelve instances bm through bx, added when position 5 is 1.
            Stein bm = new Stein (6, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 3, 3, 1);
            Stein bn = new Stein (6, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 3, 1);
            Stein bo = new Stein (6, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -1, -1, 1);
            Stein bp = new Stein (6, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, -1, 1);
            Stein bq = new Stein (6, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 3, 1, 3);
            Stein br = new Stein (6, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 3, 1, -1);
            Stein bs = new Stein (6, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, -1, 1, -1);
            Stein bt = new Stein (6, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, -1, 1, 3);
            Stein bu = new Stein (6, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, -1);
            Stein bv = new Stein (6, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 3, 3);
            Stein bw = new Stein (6, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 3);
            Stein bx = new Stein (6, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -1, -1);
            // Group led by 7, twelve instances by through cj, added when position 6 is 1. This is
            // the last group of twelve; every group after it holds twenty-four.
            Stein by = new Stein (7, 1, 1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 3, 1);
            Stein bz = new Stein (7, 1, 1, 1, 0, 1, 1, 0, 2, 1, 0, 3, 1, -1, 3, 1);
            Stein ca = new Stein (7, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, -1, 1);
            Stein cb = new Stein (7, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 3, 1);
            Stein cc = new Stein (7, 1, 1, 1, 1, 1, 2, 2, 1, 2, 3, 1, 2, 3, 1, 3);
            Stein cd = new Stein (7, 1, 1, 1, 2, 1, 1, 2, 1, 0, 2, 1, -1, 3, 1, -1);
            Stein ce = new Stein (7, 1, 1, 1, 1, 1, 2, 0, 1, 2, -1, 1, 2, -1, 1, 3);
            Stein cf = new Stein (7, 1, 1, 1, 2, 1, 1, 2, 1, 2, 2, 1, 3, 3, 1, 3);
            Stein cg = new Stein (7, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 2, -1, 1, 3, -1);
            Stein ch = new Stein (7, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 3);
            Stein ci = new Stein (7, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 3);
            Stein cj = new Stein (7, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 3);
            // Group led by 8, twenty-four instances ck through dh, added when position 7 is 1. Its
            // later runs range from -2 to 4.
            Stein ck = new Stein (8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 4, 1);
            Stein cl = new Stein (8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 2, 1);
            Stein cm = new Stein (8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 0, -2, 1);
            Stein cn = new Stein (8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 0, 1);
            Stein co = new Stein (8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 0, 4, 1);
            Stein cp = new Stein (8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 0, 1);
            Stein cq = new Stein (8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 2, -2, 1);
            Stein cr = new Stein (8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 2, 1);
            Stein cs = new Stein (8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 2, 1, 4);
            Stein ct = new Stein (8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 1, 0);
            Stein cu = new Stein (8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 0, 1, -2);
            Stein cv = new Stein (8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 1, 2);
            Stein cw = new Stein (8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 0, 1, 4);
            Stein cx = new Stein (8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 1, 2);
            Stein cy = new Stein (8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 2, 1, -2);
            Stein cz = new Stein (8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 1, 0);
            Stein da = new Stein (8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 2);
            Stein db = new Stein (8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 0, 4);
            Stein dc = new Stein (8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 0);
            Stein dd = new Stein (8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 2, -2);
            Stein de = new Stein (8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 0);
            Stein df = new Stein (8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 4);
            Stein dg = new Stein (8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 2);
            Stein dh = new Stein (8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 0, -2);
            // Group led by 9, twenty-four instances di through ef, added when position 8 is 1.
            Stein di = new Stein (9, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 2, 3, 1);
            Stein dj = new Stein (9, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 2, 1);
            Stein dk = new Stein (9, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, 0, -1, 1);
            Stein dl = new Stein (9, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, 0, 1);
            Stein dm = new Stein (9, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 2, -1, 1);
            Stein dn = new Stein (9, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 3, 2, 1);
            // Written @do for the same reason as @as: do is a C# keyword, so the local needs the @
            // prefix wherever it appears.
            Stein @do = new Stein (9, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, 0, 3, 1);
            Stein dp = new Stein (9, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, -1, 0, 1);
            Stein dq = new Stein (9, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 2, 1, 3);
            Stein dr = new Stein (9, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 3, 1, 0);
            Stein ds = new Stein (9, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, 0, 1, -1);
            Stein dt = new Stein (9, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, -1, 1, 2);
            Stein du = new Stein (9, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 0, 2, 1, -1);
            Stein dv = new Stein (9, 1, 1, 1, 1, 1, 0, 0, 1, 0, 0, 1, -1, -1, 1, 0);
            Stein dw = new Stein (9, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 2, 0, 1, 3);
            Stein dx = new Stein (9, 1, 1, 1, 1, 1, 2, 2, 1, 2, 2, 1, 3, 3, 1, 2);
            Stein dy = new Stein (9, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, 0);
            Stein dz = new Stein (9, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 2, 3);
            Stein ea = new Stein (9, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 2);
            Stein eb = new Stein (9, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, 0, -1);
            Stein ec = new Stein (9, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 3, 2);
            Stein ed = new Stein (9, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, 0, 3);
            Stein ee = new Stein (9, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, -1, 0);
            Stein ef = new Stein (9, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 2, -1);
            // Group led by 10, twenty-four instances eg through fd, added when position 9 is 1.
            Stein eg = new Stein (10, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 4, 2, 1);
            Stein eh = new Stein (10, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, 0, 4, 1);
            Stein ei = new Stein (10, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -2, 0, 1);
            Stein ej = new Stein (10, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 2, -2, 1);
            Stein ek = new Stein (10, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 4, 0, 1);
            Stein el = new Stein (10, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 2, 4, 1);
            Stein em = new Stein (10, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, -2, 2, 1);
            Stein en = new Stein (10, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, 0, -2, 1);
            Stein eo = new Stein (10, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 4, 1, 2);
            Stein ep = new Stein (10, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 2, 1, -2);
            Stein eq = new Stein (10, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, -2, 1, 0);
            Stein er = new Stein (10, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, 0, 1, 4);
            Stein es = new Stein (10, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 0, 4, 1, 0);
            Stein et = new Stein (10, 1, 1, 1, 1, 1, 0, 0, 1, 0, 0, 1, -1, 0, 1, -2);
            Stein eu = new Stein (10, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 2, -2, 1, 2);
            Stein ev = new Stein (10, 1, 1, 1, 1, 1, 2, 2, 1, 2, 2, 1, 3, 2, 1, 4);
            Stein ew = new Stein (10, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 2, -2);
            Stein ex = new Stein (10, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 4, 2);
            Stein ey = new Stein (10, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, 0, 4);
            Stein ez = new Stein (10, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -2, 0);
            Stein fa = new Stein (10, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 2, 4);
            Stein fb = new Stein (10, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, -2, 2);
            Stein fc = new Stein (10, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, 0, -2);
            Stein fd = new Stein (10, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 4, 0);
            // Group led by 11, twenty-four instances fe through gb, added when position 10 is 1.
            Stein fe = new Stein (11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 2, 1, 3, 2, 1);
            Stein ff = new Stein (11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 2, 1, 0, 3, 1);
            Stein fg = new Stein (11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 0, 1, -1, 0, 1);
            Stein fh = new Stein (11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, 0, 1, 2, -1, 1);
            Stein fi = new Stein (11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 3, 0, 1);
            Stein fj = new Stein (11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 2, 3, 1);
            Stein fk = new Stein (11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, -1, 2, 1);
            Stein fl = new Stein (11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, 0, -1, 1);
            Stein fm = new Stein (11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 2, 3, 1, 2);
            Stein fn = new Stein (11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 2, 1, 0, 2, 1, -1);
            Stein fo = new Stein (11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 0, -1, 1, 0);
            Stein fp = new Stein (11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 1, 2, 0, 1, 3);
            Stein fq = new Stein (11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 0, 3, 1, 0);
            Stein fr = new Stein (11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 0, 1, 0, 0, 1, -1);
            Stein fs = new Stein (11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 2, -1, 1, 2);
            Stein ft = new Stein (11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 2, 1, 2, 2, 1, 3);
            Stein fu = new Stein (11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, 0, 1, 2, -1);
            Stein fv = new Stein (11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 2, 1, 3, 2);
            Stein fw = new Stein (11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 2, 1, 0, 3);
            Stein fx = new Stein (11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 0, 1, -1, 0);
            Stein fy = new Stein (11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 2, 3);
            Stein fz = new Stein (11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, -1, 2);
            Stein ga = new Stein (11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, 0, -1);
            Stein gb = new Stein (11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 3, 0);
            // Group led by 12, twenty-four instances gc through gz, added when position 11 is 1.
            // This is the last group built; all 186 instances exist on every call, even when most
            // are never selected.
            Stein gc = new Stein (12, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 1, 1, 4, 1, 1);
            Stein gd = new Stein (12, 1, 1, 1, 1, 2, 1, 0, 2, 1, 1, 3, 1, 1, 4, 1);
            Stein ge = new Stein (12, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 1, 1, -2, 1, 1);
            Stein gf = new Stein (12, 1, 1, 1, 1, 0, 1, 2, 0, 1, 1, -1, 1, 1, -2, 1);
            Stein gg = new Stein (12, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 1, 1, 4, 1, 1);
            Stein gh = new Stein (12, 1, 1, 1, 1, 2, 1, 2, 2, 1, 1, 3, 1, 1, 4, 1);
            Stein gi = new Stein (12, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 1, 1, -2, 1, 1);
            Stein gj = new Stein (12, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, -1, 1, 1, -2, 1);
            Stein gk = new Stein (12, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 1, 4, 1, 1);
            Stein gl = new Stein (12, 1, 1, 1, 1, 1, 0, 2, 1, 0, 1, 1, -1, 1, 1, -2);
            Stein gm = new Stein (12, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 1, -2, 1, 1);
            Stein gn = new Stein (12, 1, 1, 1, 1, 1, 2, 0, 1, 2, 1, 1, 3, 1, 1, 4);
            Stein go = new Stein (12, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 1, 4, 1, 1);
            Stein gp = new Stein (12, 1, 1, 1, 1, 1, 0, 0, 1, 0, 1, 1, -1, 1, 1, -2);
            Stein gq = new Stein (12, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 1, -2, 1, 1);
            Stein gr = new Stein (12, 1, 1, 1, 1, 1, 2, 2, 1, 2, 1, 1, 3, 1, 1, 4);
            Stein gs = new Stein (12, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 1, -1, 1, 1, -2);
            Stein gt = new Stein (12, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 1, 1, 4, 1);
            Stein gu = new Stein (12, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 1, 3, 1, 1, 4);
            Stein gv = new Stein (12, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 1, 1, -2, 1);
            Stein gw = new Stein (12, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 1, 3, 1, 1, 4);
            Stein gx = new Stein (12, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 1, 1, -2, 1);
            Stein gy = new Stein (12, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, -1, 1, 1, -2);
            Stein gz = new Stein (12, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 1, 1, 4, 1);
            // Serves both as the index of the next free row while rows are written and, once the
            // loop ends, as the number of filled rows.
            AnzahlZeilen = 0;
            // A new array on every call, so all cells start at 0 and only the 1s written below
            // carry meaning. At most anzahlZuMatrix × Welt.Buttonanzahl rows can be written. For
            // example, 186 instances with 50 for Buttonanzahl gives up to 9300 of the 10000 rows.
            // The 54 columns hold both the columns reached through sortId and the cell columns,
            // which are offset by 9.
            Matrix = new int [10000, 54];

            //die Steine, die im Matrix inkludiert werden
            Stein[] SteinForMatrix = new Stein [200];
            // Counts the instances gathered so far and doubles as the next free slot in
            // SteinForMatrix. The array has 200 slots, and all twelve groups together fill 186, so
            // the index stays in range.
            int anzahlZuMatrix = 0;
            // Each of the twelve tests reads one position of the chosen bit string: the element is
            // turned into text and parsed, and only a value of exactly 1 adds its group. A 0, or
            // any other number, skips the group, while text that is not a number makes
            // Convert.ToInt32 throw. Groups are appended in position order, so a string starting
            // 1, 0, 1 fills slots 0 to 2 with a, c, e and starts slot 3 with ac.
            if (Convert.ToInt32 (bin [binzaehler] [0].ToString ()) == 1)
            {
                // Each assignment uses the current count as the slot and then increments it, so
                // anzahlZuMatrix always points at the next free slot and no earlier entry is
                // overwritten.
                SteinForMatrix [anzahlZuMatrix] = a;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = c;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = e;
                anzahlZuMatrix++;
            }
            // The three instances led by 2 land in slots 0 to 2 when position 0 was not 1, and in
            // slots 3 to 5 when it was.
            if (Convert.ToInt32 (bin [binzaehler] [1].ToString ()) == 1)
            {
                SteinForMatrix [anzahlZuMatrix] = i;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = aa;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ab;
                anzahlZuMatrix++;
            }
            // With positions 0 and 1 both set, these twelve instances occupy slots 6 to 17; with
            // neither set, they occupy slots 0 to 11.
            if (Convert.ToInt32 (bin [binzaehler] [2].ToString ()) == 1)
            {
                SteinForMatrix [anzahlZuMatrix] = ac;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ad;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ae;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = af;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ag;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ah;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ai;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = aj;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ak;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = al;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = am;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = an;
                anzahlZuMatrix++;
            }
            // Twelve more instances, added when position 3 is 1. Their slots depend only on how
            // many instances the earlier positions have already added.
            if (Convert.ToInt32 (bin [binzaehler] [3].ToString ()) == 1)
            {
                SteinForMatrix [anzahlZuMatrix] = ao;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ap;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = aq;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ar;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = @as;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = at;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = au;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = av;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = aw;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ax;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ay;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = az;
                anzahlZuMatrix++;
            }
            // Twelve instances ba through bl, added when position 4 is 1.
            if (Convert.ToInt32 (bin [binzaehler] [4].ToString ()) == 1)
            {
                SteinForMatrix [anzahlZuMatrix] = ba;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = bb;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = bc;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = bd;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = be;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = bf;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = bg;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = bh;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = bi;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = bj;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = bk;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = bl;
                anzahlZuMatrix++;
            }
            // Twelve instances bm through bx, added when position 5 is 1.
            if (Convert.ToInt32 (bin [binzaehler] [5].ToString ()) == 1)
            {
                SteinForMatrix [anzahlZuMatrix] = bm;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = bn;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = bo;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = bp;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = bq;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = br;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = bs;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = bt;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = bu;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = bv;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = bw;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = bx;
                anzahlZuMatrix++;
            }
            // Twelve instances by through cj, added when position 6 is 1. With every earlier
            // position set, they fill slots 54 to 65.
            if (Convert.ToInt32 (bin [binzaehler] [6].ToString ()) == 1)
            {
                SteinForMatrix [anzahlZuMatrix] = by;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = bz;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ca;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = cb;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = cc;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = cd;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ce;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = cf;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = cg;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ch;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ci;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = cj;
                anzahlZuMatrix++;
            }
            // The first of the twenty-four-instance groups, added when position 7 is 1. With every
            // earlier position set, it fills slots 66 to 89.
            if (Convert.ToInt32 (bin [binzaehler] [7].ToString ()) == 1)
            {
                SteinForMatrix [anzahlZuMatrix] = ck;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = cl;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = cm;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = cn;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = co;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = cp;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = cq;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = cr;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = cs;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ct;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = cu;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = cv;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = cw;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = cx;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = cy;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = cz;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = da;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = db;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = dc;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = dd;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = de;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = df;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = dg;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = dh;
                anzahlZuMatrix++;
            }
            // Twenty-four instances di through ef, added when position 8 is 1.
            if (Convert.ToInt32 (bin [binzaehler] [8].ToString ()) == 1)
            {
                SteinForMatrix [anzahlZuMatrix] = di;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = dj;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = dk;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = dl;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = dm;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = dn;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = @do;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = dp;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = dq;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = dr;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ds;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = dt;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = du;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = dv;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = dw;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = dx;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = dy;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = dz;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ea;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = eb;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ec;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ed;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ee;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ef;
                anzahlZuMatrix++;
            }
            // Twenty-four instances eg through fd, added when position 9 is 1.
            if (Convert.ToInt32 (bin [binzaehler] [9].ToString ()) == 1)
            {
                SteinForMatrix [anzahlZuMatrix] = eg;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = eh;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ei;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ej;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ek;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = el;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = em;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = en;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = eo;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ep;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = eq;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = er;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = es;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = et;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = eu;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ev;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ew;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ex;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ey;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ez;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = fa;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = fb;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = fc;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = fd;
                anzahlZuMatrix++;
            }
            // Twenty-four instances fe through gb, added when position 10 is 1.
            if (Convert.ToInt32 (bin [binzaehler] [10].ToString ()) == 1)
            {
                SteinForMatrix [anzahlZuMatrix] = fe;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ff;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = fg;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = fh;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = fi;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = fj;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = fk;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = fl;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = fm;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = fn;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = fo;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = fp;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = fq;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = fr;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = fs;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ft;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = fu;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = fv;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = fw;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = fx;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = fy;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = fz;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ga;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = gb;
                anzahlZuMatrix++;
            }
            // After this last test, anzahlZuMatrix holds the number of selected instances: 0 when
            // no position is 1, and 186 when all twelve are. With 0, the loops below do nothing,
            // so Matrix stays all zeros and AnzahlZeilen stays 0.
            if (Convert.ToInt32 (bin [binzaehler] [11].ToString ()) == 1)
            {
                SteinForMatrix [anzahlZuMatrix] = gc;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = gd;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = ge;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = gf;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = gg;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = gh;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = gi;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = gj;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = gk;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = gl;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = gm;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = gn;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = go;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = gp;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = gq;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = gr;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = gs;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = gt;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = gu;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = gv;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = gw;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = gx;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = gy;
                anzahlZuMatrix++;
                SteinForMatrix [anzahlZuMatrix] = gz;
                anzahlZuMatrix++;
            }

            // Only the first anzahlZuMatrix slots are visited, so the unfilled slots beyond them
            // are never read. Instances are handled one after another in the order they were
            // gathered, so the rows come out grouped by instance in that order.
            for (int steinzaehler = 0; steinzaehler < anzahlZuMatrix; steinzaehler++)
            {
                // Buttonzaehler only counts the steps and is not used in the body. Each instance
                // is checked Welt.Buttonanzahl times with one move() after each check, so it
                // passes through that many successive states, starting from the one its
                // constructor set. Because the Steins are created anew on each call, every call
                // starts them from the same states.
                for (int Buttonzaehler = 1; Buttonzaehler <= Welt.Buttonanzahl; Buttonzaehler++)
                {
                    // A state becomes a row only if both IstImSpielfeld and SteinIstInFigur return
                    // true. Because && short-circuits, SteinIstInFigur is evaluated only after
                    // IstImSpielfeld has returned true. A state that fails either check adds no
                    // row but is still advanced by the move() below.
                    if (SteinForMatrix [steinzaehler].IstImSpielfeld () && this.SteinIstInFigur (SteinForMatrix [steinzaehler]))
                    {
                        // Group column: the instance's Id, minus 1, indexes sortId, and that entry
                        // minus 1 is the column, so an entry of 1 lands in column 0. Instances
                        // with the same Id therefore mark the same column in their rows.
                        Matrix [AnzahlZeilen, sortId [SteinForMatrix [steinzaehler].Id - 1] - 1] = 1;
                        // Cell columns: each of the five ButtonW values is treated as 1-based,
                        // reduced by 1 to index ButtonnummernReverse, and the entry found there
                        // plus 9 is the column. For example, an entry of 3 marks column 12. All
                        // five writes go to the same row, so a row holds six 1s when the five
                        // columns are distinct; a repeated column would just be set to 1 again.
                        Matrix [AnzahlZeilen, ButtonnummernReverse [SteinForMatrix [steinzaehler].ButtonW1 - 1] + 9] = 1;
                        Matrix [AnzahlZeilen, ButtonnummernReverse [SteinForMatrix [steinzaehler].ButtonW2 - 1] + 9] = 1;
                        Matrix [AnzahlZeilen, ButtonnummernReverse [SteinForMatrix [steinzaehler].ButtonW3 - 1] + 9] = 1;
                        Matrix [AnzahlZeilen, ButtonnummernReverse [SteinForMatrix [steinzaehler].ButtonW4 - 1] + 9] = 1;
                        Matrix [AnzahlZeilen, ButtonnummernReverse [SteinForMatrix [steinzaehler].ButtonW5 - 1] + 9] = 1;
                        // Advances only after all six writes, so they always target the same row
                        // and the next accepted state starts a fresh one. Matrix has 10000 rows,
                        // so a write at row index 10000 would throw IndexOutOfRangeException.
                        AnzahlZeilen++;
                    }
                    // Called for every state, accepted or not, so the instance always advances. It
                    // changes the instance itself, and the next check in this loop sees the moved
                    // state.
                    SteinForMatrix [steinzaehler].move ();
                }
            }
        }
    }
}
