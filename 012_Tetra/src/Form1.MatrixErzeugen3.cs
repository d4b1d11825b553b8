/*
 * Builds the form's 0/1 placement table for one selected set of piece groups. The method first
 * defines a fixed catalogue of Stein objects in labelled blocks, then takes either the full
 * catalogue or a reduced one, depending on radioButtondoppelseitig. From that list it keeps only
 * the pieces whose Id is switched on by a 1 in the chosen bin entry. Each kept piece is tested and
 * moved Welt.Buttonanzahl times. Every accepted position becomes one row that marks a column
 * chosen through sortId and six cell columns looked up through ButtonnummernReverse. The result
 * lives in the form fields Matrix and AnzahlZeilen, which every call resets, so a second call
 * discards the first table.
 */
using System.Windows.Forms;

namespace Tetra {
    public partial class Form1 : Form {

        /// <summary>
        /// binzaehler picks one entry of bin, whose positions 0 to 14 switch the piece Ids 1 to 15
        /// on or off; nothing is returned, and callers read Matrix and AnzahlZeilen afterwards.
        /// </summary>
        public void MatrixErzeugen3(int binzaehler)
        {
            // Runs before any piece is built or tested; the placement loop at the end reads the
            // form's ButtonnummernReverse and sortId tables, and this method does not set either
            // of them itself.
            ButtonnummernUmrechnen3();


            // ---------------------- legen nach unten rechts --------------------------------------
            // Dreieck
            Stein C = new Stein(1, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6);
            // C and E each take twelve numbers after their leading argument, which read as six
            // pairs: C is (1,1), (1,2) up to (1,6), and E is (2,1) up to (2,6).
            Stein E = new Stein(1, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein I = new Stein(2, 1, 1, 1, 2, 1, 3, 1, 6, 2, 1, 2, 6);


            // 2,6-Steine

            Stein af = new Stein(2, 1, 7, 1, 8, 1, 9, 1, 10, 2, 1, 2, 2);
            // In the trailing six pairs of these blocks, the first number runs from 1 to 4 and the
            // second from 1 to 18; af, for example, is (1,7), (1,8), (1,9), (1,10), (2,1), (2,2).
            Stein ag = new Stein(2, 1, 2, 1, 3, 1, 8, 1, 9, 1, 10, 1, 11);
            Stein ah = new Stein(2, 1, 3, 1, 4, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein ai = new Stein(2, 1, 10, 1, 11, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein aj = new Stein(2, 1, 1, 1, 2, 1, 5, 1, 6, 1, 11, 1, 12);
            Stein ak = new Stein(2, 2, 1, 2, 2, 2, 3, 2, 6, 3, 7, 3, 12);
            Stein al = new Stein(2, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein am = new Stein(2, 2, 2, 2, 3, 2, 8, 2, 9, 2, 10, 2, 11);
            Stein an = new Stein(2, 2, 3, 2, 4, 3, 9, 3, 10, 3, 11, 3, 12);
            Stein ao = new Stein(2, 2, 4, 2, 5, 3, 1, 3, 4, 3, 5, 3, 6);
            Stein ap = new Stein(2, 2, 1, 2, 2, 2, 5, 2, 6, 2, 11, 2, 12);


            // liegende 4er Steine
            Stein aq = new Stein(2, 1, 1, 1, 4, 1, 5, 1, 6, 2, 1, 2, 6);
            // The single-sided list below leaves out every piece from aq to bb, so this block only
            // takes part when radioButtondoppelseitig is checked.
            Stein ar = new Stein(2, 1, 7, 1, 8, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein As = new Stein(2, 1, 2, 1, 3, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein at = new Stein(2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein au = new Stein(2, 1, 10, 1, 11, 2, 2, 2, 3, 2, 4, 2, 5);
            Stein av = new Stein(2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 11, 1, 12);
            Stein aw = new Stein(2, 2, 1, 2, 4, 2, 5, 2, 6, 3, 7, 3, 12);
            Stein ax = new Stein(2, 2, 1, 2, 2, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein ay = new Stein(2, 2, 2, 2, 3, 2, 7, 2, 8, 2, 9, 2, 12);
            Stein az = new Stein(2, 2, 3, 2, 4, 3, 7, 3, 8, 3, 9, 3, 10);
            Stein ba = new Stein(2, 2, 4, 2, 5, 3, 2, 3, 3, 3, 4, 3, 5);
            Stein bb = new Stein(2, 2, 3, 2, 4, 2, 5, 2, 6, 2, 11, 2, 12);


            // 3-Kreuze

            Stein bc = new Stein(3, 1, 3, 1, 4, 1, 5, 1, 6, 1, 10, 1, 11);
            // Pieces bc to bn appear in both lists, so the radio button does not affect them.
            Stein bd = new Stein(3, 1, 1, 1, 4, 1, 5, 1, 6, 2, 5, 2, 6);
            Stein be = new Stein(3, 1, 7, 1, 8, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein bf = new Stein(3, 1, 1, 1, 2, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein bg = new Stein(3, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein bh = new Stein(3, 1, 9, 1, 10, 2, 2, 2, 3, 2, 4, 2, 5);
            Stein bi = new Stein(3, 2, 3, 2, 4, 2, 5, 2, 6, 2, 10, 2, 11);
            Stein bj = new Stein(3, 2, 1, 2, 4, 2, 5, 2, 6, 3, 11, 3, 12);
            Stein bk = new Stein(3, 2, 1, 2, 2, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein bl = new Stein(3, 2, 1, 2, 2, 2, 7, 2, 8, 2, 9, 2, 12);
            Stein bm = new Stein(3, 2, 2, 2, 3, 3, 7, 3, 8, 3, 9, 3, 10);
            Stein bn = new Stein(3, 2, 3, 2, 4, 3, 2, 3, 3, 3, 4, 3, 5);


            // stehende 6er-Ls mit einem Bein langezogen
            Stein bo = new Stein(3, 1, 1, 1, 2, 1, 3, 1, 6, 2, 1, 2, 2);
            // The single-sided list skips the whole block from bo to bz.
            Stein bp = new Stein(3, 1, 7, 1, 8, 1, 9, 1, 10, 2, 2, 2, 3);
            Stein bq = new Stein(3, 1, 3, 1, 4, 1, 8, 1, 9, 1, 10, 1, 11);
            Stein br = new Stein(3, 1, 4, 1, 5, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein bs = new Stein(3, 1, 11, 1, 12, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein bt = new Stein(3, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 12);
            Stein bu = new Stein(3, 2, 1, 2, 2, 2, 3, 2, 6, 3, 7, 3, 8);
            Stein bv = new Stein(3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 2, 3, 3);
            Stein bw = new Stein(3, 2, 3, 2, 4, 2, 8, 2, 9, 2, 10, 2, 11);
            Stein bx = new Stein(3, 2, 4, 2, 5, 3, 9, 3, 10, 3, 11, 3, 12);
            Stein by = new Stein(3, 2, 5, 2, 6, 3, 1, 3, 4, 3, 5, 3, 6);
            Stein bz = new Stein(3, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 12);

            // stehende 4er-Ls mit 1-Stein angehaengt
            Stein ca = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 6);
            // Pieces ca to cl are in both lists.
            Stein cb = new Stein(4, 1, 10, 1, 11, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein cc = new Stein(4, 1, 2, 1, 3, 1, 4, 1, 5, 1, 11, 1, 12);
            Stein cd = new Stein(4, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1, 2, 6);
            Stein ce = new Stein(4, 1, 7, 1, 10, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein cf = new Stein(4, 1, 2, 1, 3, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein cg = new Stein(4, 2, 3, 2, 4, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein ch = new Stein(4, 2, 4, 2, 5, 3, 1, 3, 2, 3, 3, 3, 4);
            Stein ci = new Stein(4, 2, 2, 2, 3, 2, 4, 2, 5, 2, 11, 2, 12);
            Stein cj = new Stein(4, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7, 3, 12);
            Stein ck = new Stein(4, 2, 1, 2, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein cl = new Stein(4, 2, 2, 2, 3, 2, 7, 2, 8, 2, 11, 2, 12);

            // stehende 3-Ls mit 2-Stein angehaengt
            Stein cm = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 4, 2, 5, 2, 6);
            // Pieces cm to cx are only in the double-sided list.
            Stein cn = new Stein(4, 1, 10, 1, 11, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein co = new Stein(4, 1, 1, 1, 2, 1, 3, 1, 6, 1, 11, 1, 12);
            Stein cp = new Stein(4, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 6);
            Stein cq = new Stein(4, 1, 8, 1, 9, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein cr = new Stein(4, 1, 2, 1, 3, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein cs = new Stein(4, 2, 3, 2, 4, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein ct = new Stein(4, 2, 4, 2, 5, 3, 1, 3, 2, 3, 5, 3, 6);
            Stein cu = new Stein(4, 2, 1, 2, 2, 2, 3, 2, 6, 2, 11, 2, 12);
            Stein cv = new Stein(4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 7, 3, 12);
            Stein cw = new Stein(4, 2, 2, 2, 3, 2, 4, 2, 5, 3, 1, 3, 2);
            Stein cx = new Stein(4, 2, 2, 2, 3, 2, 9, 2, 10, 2, 11, 2, 12);


            // stehende 5er

            Stein cy = new Stein(5, 1, 1, 1, 2, 1, 9, 1, 10, 1, 11, 1, 12);
            // Pieces cy to dj are in both lists; the dk to dv run under the same heading is
            // treated differently.
            Stein cz = new Stein(5, 1, 2, 1, 3, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein da = new Stein(5, 1, 9, 1, 10, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein db = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 6, 1, 10, 1, 11);
            Stein dc = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 2, 5, 2, 6);
            Stein dd = new Stein(5, 1, 8, 1, 9, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein de = new Stein(5, 2, 1, 2, 2, 2, 9, 2, 10, 2, 11, 2, 12);
            Stein df = new Stein(5, 2, 2, 2, 3, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein dg = new Stein(5, 2, 3, 2, 4, 3, 1, 3, 2, 3, 5, 3, 6);
            Stein dh = new Stein(5, 2, 1, 2, 2, 2, 3, 2, 6, 2, 10, 2, 11);
            Stein di = new Stein(5, 2, 1, 2, 2, 2, 3, 2, 4, 3, 11, 3, 12);
            Stein dj = new Stein(5, 2, 2, 2, 3, 2, 4, 2, 5, 3, 1, 3, 6);
            // From dk to dv, the pieces are only in the double-sided list, although they sit under
            // the same heading as cy to dj.
            Stein dk = new Stein(5, 1, 4, 1, 5, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein dl = new Stein(5, 1, 11, 1, 12, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein dm = new Stein(5, 1, 2, 1, 3, 1, 4, 1, 5, 1, 7, 1, 12);
            Stein dn = new Stein(5, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1, 2, 2);
            Stein Do = new Stein(5, 1, 7, 1, 10, 1, 11, 1, 12, 2, 2, 2, 3);
            Stein dp = new Stein(5, 1, 3, 1, 4, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein dq = new Stein(5, 2, 4, 2, 5, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein dr = new Stein(5, 2, 5, 2, 6, 3, 1, 3, 2, 3, 3, 3, 4);
            Stein ds = new Stein(5, 2, 2, 2, 3, 2, 4, 2, 5, 2, 7, 2, 12);
            Stein dt = new Stein(5, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7, 3, 8);
            Stein du = new Stein(5, 2, 1, 2, 4, 2, 5, 2, 6, 3, 2, 3, 3);
            Stein dv = new Stein(5, 2, 3, 2, 4, 2, 7, 2, 8, 2, 11, 2, 12);


            // stehende Z's
            Stein dw = new Stein(6, 1, 2, 1, 3, 1, 4, 1, 5, 1, 10, 1, 11);
            // Pieces dw to eh are in both lists.
            Stein dx = new Stein(6, 1, 3, 1, 4, 1, 5, 1, 6, 2, 5, 2, 6);
            Stein dy = new Stein(6, 1, 7, 1, 10, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein dz = new Stein(6, 1, 1, 1, 2, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein ea = new Stein(6, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein eb = new Stein(6, 1, 9, 1, 10, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein ec = new Stein(6, 2, 2, 2, 3, 2, 4, 2, 5, 2, 10, 2, 11);
            Stein ed = new Stein(6, 2, 3, 2, 4, 2, 5, 2, 6, 3, 11, 3, 12);
            Stein ee = new Stein(6, 2, 1, 2, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein ef = new Stein(6, 2, 1, 2, 2, 2, 7, 2, 8, 2, 11, 2, 12);
            Stein eg = new Stein(6, 2, 2, 2, 3, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein eh = new Stein(6, 2, 3, 2, 4, 3, 1, 3, 2, 3, 3, 3, 4);


            // liegende 5er P
            Stein ei = new Stein(6, 1, 1, 1, 2, 1, 3, 1, 6, 1, 7, 1, 12);
            // Pieces ei to et are only in the double-sided list.
            Stein ej = new Stein(6, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2);
            Stein ek = new Stein(6, 1, 8, 1, 9, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein el = new Stein(6, 1, 3, 1, 4, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein em = new Stein(6, 1, 4, 1, 5, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein en = new Stein(6, 1, 11, 1, 12, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein eo = new Stein(6, 2, 1, 2, 2, 2, 3, 2, 6, 2, 7, 2, 12);
            Stein ep = new Stein(6, 2, 1, 2, 2, 2, 3, 2, 4, 3, 7, 3, 8);
            Stein eq = new Stein(6, 2, 2, 2, 3, 2, 4, 2, 5, 3, 2, 3, 3);
            Stein er = new Stein(6, 2, 3, 2, 4, 2, 9, 2, 10, 2, 11, 2, 12);
            Stein es = new Stein(6, 2, 4, 2, 5, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein et = new Stein(6, 2, 11, 2, 12, 3, 7, 3, 8, 3, 11, 3, 12);

            // stehende 4er-L's mit 1er-Stein am ersten Bein
            Stein eu = new Stein(7, 1, 2, 1, 3, 1, 4, 1, 5, 2, 5, 2, 6);
            // Pieces eu to ff are in both lists; fg to fr under the same heading are not.
            Stein ev = new Stein(7, 1, 9, 1, 10, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein ew = new Stein(7, 1, 1, 1, 2, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein ex = new Stein(7, 1, 2, 1, 3, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein ey = new Stein(7, 1, 9, 1, 10, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein ez = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 10, 1, 11);
            Stein fa = new Stein(7, 2, 2, 2, 3, 2, 4, 2, 5, 3, 11, 3, 12);
            Stein fb = new Stein(7, 2, 3, 2, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein fc = new Stein(7, 2, 1, 2, 2, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein fd = new Stein(7, 2, 2, 2, 3, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein fe = new Stein(7, 2, 3, 2, 4, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein ff = new Stein(7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 10, 2, 11);
            // From fg to fr, the pieces are only in the double-sided list.
            Stein fg = new Stein(7, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2, 2, 3);
            Stein fh = new Stein(7, 1, 3, 1, 4, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein fi = new Stein(7, 1, 4, 1, 5, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein fj = new Stein(7, 1, 11, 1, 12, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein fk = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 12);
            Stein fl = new Stein(7, 1, 2, 1, 3, 1, 4, 1, 5, 2, 1, 2, 2);
            Stein fm = new Stein(7, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2, 3, 3);
            Stein fn = new Stein(7, 2, 3, 2, 4, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein fo = new Stein(7, 2, 4, 2, 5, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein fp = new Stein(7, 2, 5, 2, 6, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein fq = new Stein(7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 12);
            Stein fr = new Stein(7, 2, 2, 2, 3, 2, 4, 2, 5, 3, 7, 3, 8);


            // stehende 4er-L's mit 2er-Stein am Ende
            Stein fs = new Stein(8, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 6);
            // Pieces fs to gd are in both lists.
            Stein ft = new Stein(8, 1, 10, 1, 11, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein fu = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 11, 1, 12);
            Stein fv = new Stein(8, 1, 2, 1, 3, 1, 4, 1, 5, 2, 1, 2, 6);
            Stein fw = new Stein(8, 1, 9, 1, 10, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein fx = new Stein(8, 1, 2, 1, 3, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein fy = new Stein(8, 2, 3, 2, 4, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein fz = new Stein(8, 2, 4, 2, 5, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein ga = new Stein(8, 2, 1, 2, 2, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein gb = new Stein(8, 2, 2, 2, 3, 2, 4, 2, 5, 3, 7, 3, 12);
            Stein gc = new Stein(8, 2, 3, 2, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein gd = new Stein(8, 2, 2, 2, 3, 2, 7, 2, 10, 2, 11, 2, 12);

            // stehende 2er-P's
            Stein ge = new Stein(9, 1, 10, 1, 11, 2, 1, 2, 2, 2, 7, 2, 12);
            // Pieces ge to gp are in both lists.
            Stein gf = new Stein(9, 1, 2, 1, 3, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein gg = new Stein(9, 1, 9, 1, 10, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein gh = new Stein(9, 1, 3, 1, 4, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein gi = new Stein(9, 1, 10, 1, 11, 2, 2, 2, 3, 2, 11, 2, 12);
            Stein gj = new Stein(9, 1, 3, 1, 4, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein gk = new Stein(9, 2, 4, 2, 5, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein gl = new Stein(9, 2, 2, 2, 3, 2, 11, 2, 12, 3, 7, 3, 8);
            Stein gm = new Stein(9, 2, 3, 2, 4, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein gn = new Stein(9, 2, 3, 2, 4, 2, 10, 2, 11, 3, 7, 3, 8);
            Stein go = new Stein(9, 2, 4, 2, 5, 3, 2, 3, 3, 3, 11, 3, 12);
            Stein gp = new Stein(9, 2, 3, 2, 4, 2, 11, 2, 12, 3, 7, 3, 12);

            // liegende 2er-P's
            Stein gq = new Stein(9, 1, 3, 1, 4, 1, 10, 1, 11, 2, 1, 2, 6);
            // Pieces gq to hb are only in the double-sided list.
            Stein gr = new Stein(9, 1, 10, 1, 11, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein gs = new Stein(9, 1, 2, 1, 3, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein gt = new Stein(9, 1, 9, 1, 10, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein gu = new Stein(9, 1, 2, 1, 3, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein gv = new Stein(9, 1, 9, 1, 10, 2, 2, 2, 3, 2, 11, 2, 12);
            Stein gw = new Stein(9, 2, 3, 2, 4, 2, 10, 2, 11, 3, 7, 3, 12);
            Stein gx = new Stein(9, 2, 4, 2, 5, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein gy = new Stein(9, 2, 2, 2, 3, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein gz = new Stein(9, 2, 3, 2, 4, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein ha = new Stein(9, 2, 2, 2, 3, 2, 10, 2, 11, 3, 7, 3, 8);
            Stein hb = new Stein(9, 2, 3, 2, 4, 3, 2, 3, 3, 3, 11, 3, 12);

            // stehende 3er-P's
            Stein hc = new Stein(10, 1, 10, 1, 11, 2, 2, 2, 3, 2, 7, 2, 12);
            // Of this eight-piece block, hc to hf are in both lists.
            Stein hd = new Stein(10, 1, 3, 1, 4, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein he = new Stein(10, 2, 4, 2, 5, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein hf = new Stein(10, 2, 3, 2, 4, 2, 11, 2, 12, 3, 7, 3, 8);
            // Pieces hg to hj are only in the double-sided list, so single-sided mode keeps four
            // of this block's eight pieces.
            Stein hg = new Stein(10, 1, 9, 1, 10, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein hh = new Stein(10, 1, 2, 1, 3, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein hi = new Stein(10, 2, 3, 2, 4, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein hj = new Stein(10, 2, 2, 2, 3, 2, 10, 2, 11, 3, 7, 3, 12);

            // liegende 3er-P's
            Stein hk = new Stein(11, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 12);
            // Pieces hk to hv are in both lists. Their pairs reach further than the earlier
            // blocks: second numbers up to 18, as in hm with (1,16) and (1,17), and first numbers
            // up to 4, as in hr with (4,1) and (4,2).
            Stein hl = new Stein(11, 1, 9, 1, 10, 2, 2, 2, 3, 3, 7, 3, 8);
            Stein hm = new Stein(11, 1, 9, 1, 10, 1, 16, 1, 17, 2, 2, 2, 3);
            Stein hn = new Stein(11, 1, 3, 1, 4, 1, 10, 1, 11, 2, 11, 2, 12);
            Stein ho = new Stein(11, 1, 10, 1, 11, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein hp = new Stein(11, 1, 17, 1, 18, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein hq = new Stein(11, 2, 2, 2, 3, 3, 7, 3, 8, 3, 13, 3, 18);
            Stein hr = new Stein(11, 2, 3, 2, 4, 3, 2, 3, 3, 4, 1, 4, 2);
            Stein hs = new Stein(11, 2, 3, 2, 4, 2, 10, 2, 11, 3, 2, 3, 3);
            Stein ht = new Stein(11, 2, 3, 2, 4, 2, 10, 2, 11, 3, 17, 3, 18);
            Stein hu = new Stein(11, 2, 4, 2, 5, 3, 11, 3, 12, 4, 1, 4, 6);
            Stein hv = new Stein(11, 2, 11, 2, 12, 3, 1, 3, 2, 3, 7, 3, 12);


            // stehende 4er-Stufen
            Stein hw = new Stein(12, 1, 9, 1, 10, 1, 17, 1, 18, 2, 2, 2, 3);
            // Pieces hw to ih are in both lists.
            Stein hx = new Stein(12, 1, 3, 1, 4, 1, 10, 1, 11, 2, 7, 2, 12);
            Stein hy = new Stein(12, 1, 4, 1, 5, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein hz = new Stein(12, 1, 17, 1, 18, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein ia = new Stein(12, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein ib = new Stein(12, 1, 10, 1, 11, 2, 2, 2, 3, 3, 7, 3, 8);
            Stein ic = new Stein(12, 2, 3, 2, 4, 2, 11, 2, 12, 3, 2, 3, 3);
            Stein id = new Stein(12, 2, 3, 2, 4, 2, 10, 2, 11, 3, 13, 3, 18);
            Stein ie = new Stein(12, 2, 4, 2, 5, 3, 11, 3, 12, 4, 1, 4, 2);
            Stein If = new Stein(12, 2, 11, 2, 12, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein ig = new Stein(12, 2, 3, 2, 4, 3, 7, 3, 8, 3, 13, 3, 18);
            Stein ih = new Stein(12, 2, 4, 2, 5, 3, 2, 3, 3, 4, 1, 4, 2);


            // liegende 4er-Treppen
            Stein ii = new Stein(12, 1, 2, 1, 3, 1, 10, 1, 11, 2, 11, 2, 12);
            // Pieces ii to it are only in the double-sided list.
            Stein ij = new Stein(12, 1, 3, 1, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein ik = new Stein(12, 1, 16, 1, 17, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein il = new Stein(12, 1, 2, 1, 3, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein im = new Stein(12, 1, 9, 1, 10, 2, 2, 2, 3, 3, 7, 3, 12);
            Stein In = new Stein(12, 1, 9, 1, 10, 1, 16, 1, 17, 2, 1, 2, 2);
            Stein io = new Stein(12, 2, 2, 2, 3, 2, 10, 2, 11, 3, 17, 3, 18);
            Stein ip = new Stein(12, 2, 3, 2, 4, 3, 11, 3, 12, 4, 1, 4, 6);
            Stein iq = new Stein(12, 2, 10, 2, 11, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein ir = new Stein(12, 2, 2, 2, 3, 3, 7, 3, 8, 3, 17, 3, 18);
            Stein Is = new Stein(12, 2, 3, 2, 4, 3, 2, 3, 3, 4, 1, 4, 6);
            Stein it = new Stein(12, 2, 3, 2, 4, 2, 10, 2, 11, 3, 1, 3, 2);


            // stehende Kreuz 3-Stein
            Stein iu = new Stein(13, 1, 4, 1, 5, 1, 11, 1, 12, 2, 1, 2, 6);
            // Pieces iu to jf are in both lists.
            Stein iv = new Stein(13, 1, 11, 1, 12, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein iw = new Stein(13, 1, 2, 1, 3, 1, 7, 1, 12, 2, 1, 2, 2);
            Stein ix = new Stein(13, 1, 9, 1, 10, 2, 2, 2, 3, 2, 7, 2, 8);
            Stein iy = new Stein(13, 1, 3, 1, 4, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein iz = new Stein(13, 1, 10, 1, 11, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein ja = new Stein(13, 2, 4, 2, 5, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein jb = new Stein(13, 2, 5, 2, 6, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein jc = new Stein(13, 2, 2, 2, 3, 2, 7, 2, 12, 3, 7, 3, 8);
            Stein jd = new Stein(13, 2, 3, 2, 4, 3, 2, 3, 3, 3, 7, 3, 8);
            Stein je = new Stein(13, 2, 3, 2, 4, 2, 10, 2, 11, 3, 8, 3, 9);
            Stein jf = new Stein(13, 2, 4, 2, 5, 3, 3, 3, 4, 3, 11, 3, 12);

            // liegende Kreuz 3-Stein
            Stein jg = new Stein(13, 1, 2, 1, 3, 1, 9, 1, 10, 2, 1, 2, 2);
            // Pieces jg to jr are only in the double-sided list.
            Stein jh = new Stein(13, 1, 9, 1, 10, 2, 2, 2, 3, 2, 10, 2, 11);
            Stein ji = new Stein(13, 1, 3, 1, 4, 1, 10, 1, 11, 2, 5, 2, 6);
            Stein jj = new Stein(13, 1, 10, 1, 11, 2, 1, 2, 6, 2, 11, 2, 12);
            Stein jk = new Stein(13, 1, 1, 1, 2, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein jl = new Stein(13, 1, 8, 1, 9, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein jm = new Stein(13, 2, 2, 2, 3, 2, 9, 2, 10, 3, 7, 3, 8);
            Stein jn = new Stein(13, 2, 3, 2, 4, 3, 2, 3, 3, 3, 10, 3, 11);
            Stein jo = new Stein(13, 2, 3, 2, 4, 2, 10, 2, 11, 3, 11, 3, 12);
            Stein jp = new Stein(13, 2, 4, 2, 5, 3, 1, 3, 6, 3, 11, 3, 12);
            Stein jq = new Stein(13, 2, 1, 2, 2, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein jr = new Stein(13, 2, 2, 2, 3, 3, 1, 3, 2, 3, 7, 3, 12);

            // stehende 4er-Kastentreppen
            Stein js = new Stein(14, 1, 9, 1, 10, 2, 1, 2, 2, 2, 7, 2, 8);
            // Pieces js to kd are in both lists.
            Stein jt = new Stein(14, 1, 2, 1, 3, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein ju = new Stein(14, 1, 9, 1, 10, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein jv = new Stein(14, 1, 4, 1, 5, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein jw = new Stein(14, 1, 11, 1, 12, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein jx = new Stein(14, 1, 2, 1, 3, 1, 7, 1, 12, 2, 1, 2, 6);
            Stein jy = new Stein(14, 2, 3, 2, 4, 3, 1, 3, 2, 3, 7, 3, 8);
            Stein jz = new Stein(14, 2, 2, 2, 3, 2, 10, 2, 11, 3, 8, 3, 9);
            Stein ka = new Stein(14, 2, 3, 2, 4, 3, 3, 3, 4, 3, 11, 3, 12);
            Stein kb = new Stein(14, 2, 4, 2, 5, 2, 10, 2, 11, 3, 7, 3, 12);
            Stein kc = new Stein(14, 2, 5, 2, 6, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein kd = new Stein(14, 2, 2, 2, 3, 2, 7, 2, 12, 3, 7, 3, 12);

            // liegende 4er-Kastentreppen
            Stein ke = new Stein(14, 1, 10, 1, 11, 2, 1, 2, 6, 2, 7, 2, 12);
            // Pieces ke to kp are only in the double-sided list.
            Stein kf = new Stein(14, 1, 1, 1, 2, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein kg = new Stein(14, 1, 8, 1, 9, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein kh = new Stein(14, 1, 3, 1, 4, 1, 9, 1, 10, 2, 1, 2, 2);
            Stein ki = new Stein(14, 1, 10, 1, 11, 2, 2, 2, 3, 2, 10, 2, 11);
            Stein kj = new Stein(14, 1, 3, 1, 4, 1, 11, 1, 12, 2, 5, 2, 6);
            Stein kk = new Stein(14, 2, 4, 2, 5, 3, 1, 3, 6, 3, 7, 3, 12);
            Stein kl = new Stein(14, 2, 1, 2, 2, 2, 11, 2, 12, 3, 7, 3, 8);
            Stein km = new Stein(14, 2, 2, 2, 3, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein kn = new Stein(14, 2, 3, 2, 4, 2, 9, 2, 10, 3, 7, 3, 8);
            Stein ko = new Stein(14, 2, 4, 2, 5, 3, 2, 3, 3, 3, 10, 3, 11);
            Stein kp = new Stein(14, 2, 3, 2, 4, 2, 11, 2, 12, 3, 11, 3, 12);

            // stehende 4er-Kastenstufen
            Stein kq = new Stein(15, 1, 10, 1, 11, 2, 2, 2, 3, 3, 7, 3, 12);
            // Pieces kq to lb are in both lists and close the catalogue.
            Stein kr = new Stein(15, 1, 9, 1, 10, 1, 17, 1, 18, 2, 1, 2, 2);
            Stein ks = new Stein(15, 1, 2, 1, 3, 1, 10, 1, 11, 2, 7, 2, 12);
            Stein kt = new Stein(15, 1, 3, 1, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein ku = new Stein(15, 1, 16, 1, 17, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein kv = new Stein(15, 1, 3, 1, 4, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein kw = new Stein(15, 2, 4, 2, 5, 3, 2, 3, 3, 4, 1, 4, 6);
            Stein kx = new Stein(15, 2, 3, 2, 4, 2, 11, 2, 12, 3, 1, 3, 2);
            Stein ky = new Stein(15, 2, 2, 2, 3, 2, 10, 2, 11, 3, 13, 3, 18);
            Stein kz = new Stein(15, 2, 3, 2, 4, 3, 11, 3, 12, 4, 1, 4, 2);
            Stein la = new Stein(15, 2, 10, 2, 11, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein lb = new Stein(15, 2, 3, 2, 4, 3, 7, 3, 8, 3, 17, 3, 18);

             // The order of this array matters: the selection loops scan it front to back, so the
             // stored pieces, and with them the rows of Matrix, keep this order within each Id.
             Stein[] alleSteine;

            // The radio button is read once per call, so changing it only affects the table after
            // MatrixErzeugen3 runs again.
            if (radioButtondoppelseitig.Checked)
            {
                // Holds every Stein defined above, 286 in all.
                alleSteine = new Stein[] {C, E, I, af, ag, ah, ai, aj, ak, al, am, an, ao, ap, aq, ar, As, at, au, av, aw, ax, ay, az, ba, bb, bc, bd, be, bf, bg, bh, bi, bj, bk, bl, bm, bn, bo, bp, bq, br, bs, bt, bu, bv, bw, bx, by, bz, ca, cb, cc, cd, ce, cf, cg, ch, ci, cj, ck, cl, cm, cn, co, cp, cq, cr, cs, ct, cu, cv, cw, cx, cy, cz, da, db, dc, dd, de, df, dg, dh, di, dj, dk, dl, dm, dn, Do, dp, dq, dr, ds, dt, du, dv, dw, dx, dy, dz, ea, eb, ec, ed, ee, ef, eg, eh, ei, ej, ek, el, em, en, eo, ep, eq, er, es, et, eu, ev, ew, ex, ey, ez, fa, fb, fc, fd, fe, ff, fg, fh, fi, fj, fk, fl, fm, fn, fo, fp, fq, fr, fs, ft, fu, fv, fw, fx, fy, fz, ga, gb, gc, gd, ge, gf, gg, gh, gi, gj, gk, gl, gm, gn, go, gp, gq, gr, gs, gt, gu, gv, gw, gx, gy, gz, ha, hb, hc, hd, he, hf, hg, hh, hi, hj, hk, hl, hm, hn, ho, hp, hq, hr, hs, ht, hu, hv, hw, hx, hy, hz, ia, ib, ic, id, ie, If, ig, ih, ii, ij, ik, il, im, In, io, ip, iq, ir, Is, it, iu, iv, iw, ix, iy, iz, ja, jb, jc, jd, je, jf, jg, jh, ji, jj, jk, jl, jm, jn, jo, jp, jq, jr, js, jt, ju, jv, jw, jx, jy, jz, ka, kb, kc, kd, ke, kf, kg, kh, ki, kj, kk, kl, km, kn, ko, kp, kq, kr, ks, kt, ku, kv, kw, kx, ky, kz, la, lb }; // doppelseitiges Legen des Buchstabens
            }
            else
            {
                // Holds 162 pieces: all of the blocks marked above as being in both lists, and
                // none of the blocks marked as double-sided only.
                alleSteine = new Stein[] {C, E, I, af, ag, ah, ai, aj, ak, al, am, an, ao, ap, bc, bd, be, bf, bg, bh, bi, bj, bk, bl, bm, bn, ca, cb, cc, cd, ce, cf, cg, ch, ci, cj, ck, cl, cy, cz, da, db, dc, dd, de, df, dg, dh, di, dj, dw, dx, dy, dz, ea, eb, ec, ed, ee, ef, eg, eh, eu, ev, ew, ex, ey, ez, fa, fb, fc, fd, fe, ff, fs, ft, fu, fv, fw, fx, fy, fz, ga, gb, gc, gd, ge, gf, gg, gh, gi, gj, gk, gl, gm, gn, go, gp, hc, hd, he, hf, hk, hl, hm, hn, ho, hp, hq, hr, hs, ht, hu, hv, hw, hx, hy, hz, ia, ib, ic, id, ie, If, ig, ih, iu, iv, iw, ix, iy, iz, ja, jb, jc, jd, je, jf, js, jt, ju, jv, jw, jx, jy, jz, ka, kb, kc, kd, kq, kr, ks, kt, ku, kv, kw, kx, ky, kz, la, lb }; // einseitiges Legen des Buchstabens
            }

            // Doubles as the index of the next free row and, when the method ends, as the number
            // of rows written.
            AnzahlZeilen = 0;

            // A fresh array replaces any earlier table, so all cells start at 0 and only the ones
            // set below become 1. Columns 0 to 2 take the sortId mark and columns 3 to 20 take
            // cell marks. Accepting more than 50000 positions would throw
            // IndexOutOfRangeException.
            Matrix = new int[50000, 21];

            // The capacity of 1000 is above the 286 pieces that even the double-sided list can
            // supply, so the selection loops stay inside the array.
            Stein[] zuLegendeSteine = new Stein[1000];

            // Counts the filled slots of zuLegendeSteine and is the bound for the placement loop.
            int zuLegendeAnzahl = 0;


            // --------------------------------------------

            if (System.Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                // Position 0 of the bin entry is turned into text and parsed as an integer, and
                // only the value 1 selects pieces with Id 1. The entry needs at least 15
                // positions, because positions up to 14 are read. A position that does not parse
                // as a number makes Convert.ToInt32 throw FormatException.
                for (int j = 0; j < alleSteine.Length; j++)
                {
                    if (alleSteine[j].Id == 1)
                    {
                        // What is stored is the result of copy(); it is this stored object that
                        // the placement loop later tests and moves.
                        zuLegendeSteine[zuLegendeAnzahl] = alleSteine[j].copy();
                        // Moves to the next free slot, so pieces of later Ids are appended after
                        // these ones.
                        zuLegendeAnzahl++;
                    }
                }
            }


            // Position k selects Id k+1. For example, an entry beginning 101 followed by twelve 0s
            // selects only Ids 1 and 3, and the rest of the loops add nothing.
            if (System.Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                // Which Id 2 pieces exist here depends on the list chosen above; in single-sided
                // mode aq to bb are not in alleSteine.
                for (int j = 0; j < alleSteine.Length; j++)
                {
                    if (alleSteine[j].Id == 2)
                    {
                        zuLegendeSteine[zuLegendeAnzahl] = alleSteine[j].copy();
                        zuLegendeAnzahl++;
                    }
                }
            }

            // Position 2 selects Id 3; this loop scans the whole list again rather than a single
            // block, so selection rests on Id alone.
            if (System.Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                for (int j = 0; j < alleSteine.Length; j++)
                {
                    if (alleSteine[j].Id == 3)
                    {
                        zuLegendeSteine[zuLegendeAnzahl] = alleSteine[j].copy();
                        zuLegendeAnzahl++;
                    }
                }
            }

            // Position 3 selects Id 4, appended after any Id 1 to 3 pieces already stored.
            if (System.Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                for (int j = 0; j < alleSteine.Length; j++)
                {
                    if (alleSteine[j].Id == 4)
                    {
                        zuLegendeSteine[zuLegendeAnzahl] = alleSteine[j].copy();
                        zuLegendeAnzahl++;
                    }
                }
            }
            // Position 4 selects Id 5; in single-sided mode the list lacks dk to dv.
            if (System.Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                for (int j = 0; j < alleSteine.Length; j++)
                {
                    if (alleSteine[j].Id == 5)
                    {
                        zuLegendeSteine[zuLegendeAnzahl] = alleSteine[j].copy();
                        zuLegendeAnzahl++;
                    }
                }
            }
            // Position 5 selects Id 6.
            if (System.Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                for (int j = 0; j < alleSteine.Length; j++)
                {
                    if (alleSteine[j].Id == 6)
                    {
                        zuLegendeSteine[zuLegendeAnzahl] = alleSteine[j].copy();
                        zuLegendeAnzahl++;
                    }
                }

            }
            // Position 6 selects Id 7.
            if (System.Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {

                for (int j = 0; j < alleSteine.Length; j++)
                {

                    if (alleSteine[j].Id == 7)
                    {
                        zuLegendeSteine[zuLegendeAnzahl] = alleSteine[j].copy();
                        zuLegendeAnzahl++;
                    }
                }
            }
            // Position 7 selects Id 8.
            if (System.Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {

                for (int j = 0; j < alleSteine.Length; j++)
                {
                    if (alleSteine[j].Id == 8)
                    {
                        zuLegendeSteine[zuLegendeAnzahl] = alleSteine[j].copy();
                        zuLegendeAnzahl++;
                    }

                }
            }
            // Position 8 selects Id 9; in single-sided mode gq to hb are absent from the list.
            if (System.Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {

                for (int j = 0; j < alleSteine.Length; j++)
                {

                    if (alleSteine[j].Id == 9)
                    {
                        zuLegendeSteine[zuLegendeAnzahl] = alleSteine[j].copy();
                        zuLegendeAnzahl++;
                    }

                }
            }

            // Position 9 selects Id 10.
            if (System.Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {

                for (int j = 0; j < alleSteine.Length; j++)
                {

                    if (alleSteine[j].Id == 10)
                    {
                        zuLegendeSteine[zuLegendeAnzahl] = alleSteine[j].copy();
                        zuLegendeAnzahl++;
                    }

                }


            }
            // Position 10 selects Id 11.
            if (System.Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {


                for (int j = 0; j < alleSteine.Length; j++)
                {

                    if (alleSteine[j].Id == 11)
                    {
                        zuLegendeSteine[zuLegendeAnzahl] = alleSteine[j].copy();
                        zuLegendeAnzahl++;
                    }

                }



            }
            // Position 11 selects Id 12.
            if (System.Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {

                for (int j = 0; j < alleSteine.Length; j++)
                {
                    if (alleSteine[j].Id == 12)
                    {
                        zuLegendeSteine[zuLegendeAnzahl] = alleSteine[j].copy();
                        zuLegendeAnzahl++;
                    }
                }

            }
            // Position 12 selects Id 13.
            if (System.Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {

                for (int j = 0; j < alleSteine.Length; j++)
                {

                    if (alleSteine[j].Id == 13)
                    {
                        zuLegendeSteine[zuLegendeAnzahl] = alleSteine[j].copy();
                        zuLegendeAnzahl++;
                    }
                }


            }
            // Position 13 selects Id 14.
            if (System.Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                for (int j = 0; j < alleSteine.Length; j++)
                {
                    if (alleSteine[j].Id == 14)
                    {
                        zuLegendeSteine[zuLegendeAnzahl] = alleSteine[j].copy();
                        zuLegendeAnzahl++;
                    }


                }
            }
            // Position 14, the last one read, selects Id 15; any positions after it in the entry
            // are ignored.
            if (System.Convert.ToInt32(bin[binzaehler][14].ToString()) == 1)
            {
                for (int j = 0; j < alleSteine.Length; j++)
                {
                    if (alleSteine[j].Id == 15)
                    {

                        zuLegendeSteine[zuLegendeAnzahl] = alleSteine[j].copy();
                        zuLegendeAnzahl++;

                    }
                }
            }


            // Handles the stored pieces in the order they were selected, so the rows come out
            // grouped by Id first and by list order second.
            for (int n = 0; n < zuLegendeAnzahl; n++)
            {
                // Each piece is tested at its current position and then moved, Welt.Buttonanzahl
                // times in all. With Buttonanzahl 18, for example, it is tested 18 times: at its
                // start and after each of the first 17 moves.
                for (int dreh = 1; dreh <= Welt.Buttonanzahl; dreh++)
                {
                    // liegt der Stein im Spielfeld und in der Figur?
                    if (zuLegendeSteine[n].IstImSpielfeld() && SteinIstInFigur(zuLegendeSteine[n]))
                    {                         // Matrix schreiben
                        // Id k reads sortId[k-1], and 1 is taken off the result to give the
                        // column. If sortId[3] held 2, for example, a piece with Id 4 would mark
                        // column 1. An Id of 0, or one past the length of sortId, throws.
                        Matrix[AnzahlZeilen, sortId[zuLegendeSteine[n].Id - 1] - 1] = 1;  // die ersten 3 Spalten

                        // ButtonW1 counts from 1, so 1 is taken off before the lookup, and 3 is
                        // added to skip the first three columns. For example, ButtonW1 = 5 reads
                        // ButtonnummernReverse[4]; a value of 0 there marks column 3. Lookup
                        // values must stay at or below 17 to fit the 21 columns.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[zuLegendeSteine[n].ButtonW1 - 1] + 3] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[zuLegendeSteine[n].ButtonW2 - 1] + 3] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[zuLegendeSteine[n].ButtonW3 - 1] + 3] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[zuLegendeSteine[n].ButtonW4 - 1] + 3] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[zuLegendeSteine[n].ButtonW5 - 1] + 3] = 1;
                        // If two ButtonW values lead to the same column, that cell is simply set
                        // to 1 twice, and the row carries fewer than six cell marks.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[zuLegendeSteine[n].ButtonW6 - 1] + 3] = 1;


                        // The row index only advances for accepted positions, so rejected ones
                        // leave no gaps, and all rows at or after AnzahlZeilen remain zero.
                        AnzahlZeilen++;
                    }

                    // move() runs on every pass, accepted or not, so testing and moving alternate.
                    // After the inner loop, the piece has been moved Welt.Buttonanzahl times and
                    // is not used again.
                    zuLegendeSteine[n].move();
                }
            }
        }
    }
}
