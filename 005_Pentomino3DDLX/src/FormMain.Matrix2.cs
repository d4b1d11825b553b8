using System;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Pentomino3D_DLX {
    public partial class FormMain : Form {

        /// <summary>
        /// Rebuilds Matrix and AnzahlZeilen from scratch for the entry of bin chosen by binzaehler.
        /// Positions 0 to 11 of that entry switch the twelve piece groups on or off. A 1 at
        /// position k adds every Stein whose first constructor argument is k + 1. Each placement
        /// that passes both checks becomes one row holding one piece column and five cell columns.
        /// </summary>
        public void matrixErzeugen2(int binzaehler) {
            // Runs on every call before any row is built, ahead of the ButtonnummernReverse
            // lookups below.
            ButtonnummernUmrechnen2();
            // Each Stein takes sixteen numbers: a group number from 1 to 12, then fifteen further
            // values. Groups 1 and 2 have three objects each, groups 3 to 7 have twelve each, and
            // groups 8 to 12 have twenty-four each.
            Stein a = new Stein(1, 1, 1, 1, 0, 1, 1, 1, 2, 1, 2, 1, 1, 1, 0, 1);
            Stein c = new Stein(1, 1, 1, 1, 0, 1, 1, 1, 1, 2, 2, 1, 1, 1, 1, 0);
            Stein e = new Stein(1, 1, 1, 1, 1, 1, 2, 1, 2, 1, 1, 1, 0, 1, 0, 1);
            Stein i = new Stein(2, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5, 1);
            Stein aa = new Stein(2, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5);
            Stein ab = new Stein(2, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -3, 1, 1);
            Stein ac = new Stein(3, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 3, 2, 1);
            Stein ad = new Stein(3, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, 0, 3, 1);
            Stein ae = new Stein(3, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, -1, 0, 1);
            Stein af = new Stein(3, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 2, -1, 1);
            Stein ag = new Stein(3, 1, 1, 1, 1, 1, 2, 1, 1, 3, 2, 1, 2, 3, 1, 2);
            Stein ah = new Stein(3, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 0, 2, 1, -1);
            Stein ai = new Stein(3, 1, 1, 1, 1, 1, 0, 1, 1, -1, 0, 1, 0, -1, 1, 0);
            Stein aj = new Stein(3, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 2, 0, 1, 3);
            Stein ak = new Stein(3, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 2, -1);
            Stein al = new Stein(3, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 3, 2);
            Stein am = new Stein(3, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, 0, 3);
            Stein an = new Stein(3, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, -1, 0);
            Stein ao = new Stein(4, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 3, 1);
            Stein ap = new Stein(4, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 1, 1);
            Stein aq = new Stein(4, 1, 1, 1, 0, 1, 1, 0, 0, 1, 0, -1, 1, 1, -1, 1);
            Stein ar = new Stein(4, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, 1, 1);
            Stein @as = new Stein(4, 1, 1, 1, 2, 1, 1, 2, 1, 2, 2, 1, 3, 1, 1, 3);
            Stein at = new Stein(4, 1, 1, 1, 1, 1, 0, 2, 1, 0, 3, 1, 0, 3, 1, 1);
            Stein au = new Stein(4, 1, 1, 1, 0, 1, 1, 0, 1, 0, 0, 1, -1, 1, 1, -1);
            Stein av = new Stein(4, 1, 1, 1, 1, 1, 2, 0, 1, 2, -1, 1, 2, -1, 1, 1);
            Stein aw = new Stein(4, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, 1);
            Stein ax = new Stein(4, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 3);
            Stein ay = new Stein(4, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 1);
            Stein az = new Stein(4, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, 0, -1, 1, 1, -1);
            Stein ba = new Stein(5, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 2, 1, 3, 3, 1);
            Stein bb = new Stein(5, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 3, 1, -1, 3, 1);
            Stein bc = new Stein(5, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 0, 1, -1, -1, 1);
            Stein bd = new Stein(5, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, -1, 1, 3, -1, 1);
            Stein be = new Stein(5, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 1, 2, 3, 1, 3);
            Stein bf = new Stein(5, 1, 1, 1, 1, 1, 0, 1, 1, -1, 2, 1, -1, 3, 1, -1);
            Stein bg = new Stein(5, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 1, 0, -1, 1, -1);
            Stein bh = new Stein(5, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 1, 3, -1, 1, 3);
            Stein bi = new Stein(5, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, -1, 1, 3, -1);
            Stein bj = new Stein(5, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 2, 1, 3, 3);
            Stein bk = new Stein(5, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 3, 1, -1, 3);
            Stein bl = new Stein(5, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 0, 1, -1, -1);
            Stein bm = new Stein(6, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 3, 3, 1);
            Stein bn = new Stein(6, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 3, 1);
            Stein bo = new Stein(6, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -1, -1, 1);
            Stein bp = new Stein(6, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, -1, 1);
            Stein bq = new Stein(6, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 3, 1, 3);
            Stein br = new Stein(6, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 3, 1, -1);
            Stein bs = new Stein(6, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, -1, 1, -1);
            Stein bt = new Stein(6, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, -1, 1, 3);
            Stein bu = new Stein(6, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, -1);
            Stein bv = new Stein(6, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 3, 3);
            Stein bw = new Stein(6, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 3);
            Stein bx = new Stein(6, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -1, -1);
            Stein by = new Stein(7, 1, 1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 3, 1);
            Stein bz = new Stein(7, 1, 1, 1, 0, 1, 1, 0, 2, 1, 0, 3, 1, -1, 3, 1);
            Stein ca = new Stein(7, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, -1, 1);
            Stein cb = new Stein(7, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 3, 1);
            Stein cc = new Stein(7, 1, 1, 1, 1, 1, 2, 2, 1, 2, 3, 1, 2, 3, 1, 3);
            Stein cd = new Stein(7, 1, 1, 1, 2, 1, 1, 2, 1, 0, 2, 1, -1, 3, 1, -1);
            Stein ce = new Stein(7, 1, 1, 1, 1, 1, 2, 0, 1, 2, -1, 1, 2, -1, 1, 3);
            Stein cf = new Stein(7, 1, 1, 1, 2, 1, 1, 2, 1, 2, 2, 1, 3, 3, 1, 3);
            Stein cg = new Stein(7, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 2, -1, 1, 3, -1);
            Stein ch = new Stein(7, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 3);
            Stein ci = new Stein(7, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 3);
            Stein cj = new Stein(7, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 3);
            Stein ck = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 4, 1);
            Stein cl = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 2, 1);
            Stein cm = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 0, -2, 1);
            Stein cn = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 0, 1);
            Stein co = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 0, 4, 1);
            Stein cp = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 0, 1);
            Stein cq = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 2, -2, 1);
            Stein cr = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 2, 1);
            Stein cs = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 2, 1, 4);
            Stein ct = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 1, 0);
            Stein cu = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 0, 1, -2);
            Stein cv = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 1, 2);
            Stein cw = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 0, 1, 4);
            Stein cx = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 1, 2);
            Stein cy = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 2, 1, -2);
            Stein cz = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 1, 0);
            Stein da = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 2);
            Stein db = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 0, 4);
            Stein dc = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 0);
            Stein dd = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 2, -2);
            Stein de = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 0);
            Stein df = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 4);
            Stein dg = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 2);
            Stein dh = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 0, -2);
            Stein di = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 2, 3, 1);
            Stein dj = new Stein(9, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 2, 1);
            Stein dk = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, 0, -1, 1);
            Stein dl = new Stein(9, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, 0, 1);
            Stein dm = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 2, -1, 1);
            Stein dn = new Stein(9, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 3, 2, 1);
            Stein @do = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, 0, 3, 1);
            Stein dp = new Stein(9, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, -1, 0, 1);
            Stein dq = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 2, 1, 3);
            Stein dr = new Stein(9, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 3, 1, 0);
            Stein ds = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, 0, 1, -1);
            Stein dt = new Stein(9, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, -1, 1, 2);
            Stein du = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 0, 2, 1, -1);
            Stein dv = new Stein(9, 1, 1, 1, 1, 1, 0, 0, 1, 0, 0, 1, -1, -1, 1, 0);
            Stein dw = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 2, 0, 1, 3);
            Stein dx = new Stein(9, 1, 1, 1, 1, 1, 2, 2, 1, 2, 2, 1, 3, 3, 1, 2);
            Stein dy = new Stein(9, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, 0);
            Stein dz = new Stein(9, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 2, 3);
            Stein ea = new Stein(9, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 2);
            Stein eb = new Stein(9, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, 0, -1);
            Stein ec = new Stein(9, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 3, 2);
            Stein ed = new Stein(9, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, 0, 3);
            Stein ee = new Stein(9, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, -1, 0);
            Stein ef = new Stein(9, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 2, -1);
            Stein eg = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 4, 2, 1);
            Stein eh = new Stein(10, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, 0, 4, 1);
            Stein ei = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -2, 0, 1);
            Stein ej = new Stein(10, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 2, -2, 1);
            Stein ek = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 4, 0, 1);
            Stein el = new Stein(10, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 2, 4, 1);
            Stein em = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, -2, 2, 1);
            Stein en = new Stein(10, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, 0, -2, 1);
            Stein eo = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 4, 1, 2);
            Stein ep = new Stein(10, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 2, 1, -2);
            Stein eq = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, -2, 1, 0);
            Stein er = new Stein(10, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, 0, 1, 4);
            Stein es = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 0, 4, 1, 0);
            Stein et = new Stein(10, 1, 1, 1, 1, 1, 0, 0, 1, 0, 0, 1, -1, 0, 1, -2);
            Stein eu = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 2, -2, 1, 2);
            Stein ev = new Stein(10, 1, 1, 1, 1, 1, 2, 2, 1, 2, 2, 1, 3, 2, 1, 4);
            Stein ew = new Stein(10, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 2, -2);
            Stein ex = new Stein(10, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 4, 2);
            Stein ey = new Stein(10, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, 0, 4);
            Stein ez = new Stein(10, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -2, 0);
            Stein fa = new Stein(10, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 2, 4);
            Stein fb = new Stein(10, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, -2, 2);
            Stein fc = new Stein(10, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, 0, -2);
            Stein fd = new Stein(10, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 4, 0);
            Stein fe = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 2, 1, 3, 2, 1);
            Stein ff = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 2, 1, 0, 3, 1);
            Stein fg = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 0, 1, -1, 0, 1);
            Stein fh = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, 0, 1, 2, -1, 1);
            Stein fi = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 3, 0, 1);
            Stein fj = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 2, 3, 1);
            Stein fk = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, -1, 2, 1);
            Stein fl = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, 0, -1, 1);
            Stein fm = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 2, 3, 1, 2);
            Stein fn = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 2, 1, 0, 2, 1, -1);
            Stein fo = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 0, -1, 1, 0);
            Stein fp = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 1, 2, 0, 1, 3);
            Stein fq = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 0, 3, 1, 0);
            Stein fr = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 0, 1, 0, 0, 1, -1);
            Stein fs = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 2, -1, 1, 2);
            Stein ft = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 2, 1, 2, 2, 1, 3);
            Stein fu = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, 0, 1, 2, -1);
            Stein fv = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 2, 1, 3, 2);
            Stein fw = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 2, 1, 0, 3);
            Stein fx = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 0, 1, -1, 0);
            Stein fy = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 2, 3);
            Stein fz = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, -1, 2);
            Stein ga = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, 0, -1);
            Stein gb = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 3, 0);
            Stein gc = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 1, 1, 4, 1, 1);
            Stein gd = new Stein(12, 1, 1, 1, 1, 2, 1, 0, 2, 1, 1, 3, 1, 1, 4, 1);
            Stein ge = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 1, 1, -2, 1, 1);
            Stein gf = new Stein(12, 1, 1, 1, 1, 0, 1, 2, 0, 1, 1, -1, 1, 1, -2, 1);
            Stein gg = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 1, 1, 4, 1, 1);
            Stein gh = new Stein(12, 1, 1, 1, 1, 2, 1, 2, 2, 1, 1, 3, 1, 1, 4, 1);
            Stein gi = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 1, 1, -2, 1, 1);
            Stein gj = new Stein(12, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, -1, 1, 1, -2, 1);
            Stein gk = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 1, 4, 1, 1);
            Stein gl = new Stein(12, 1, 1, 1, 1, 1, 0, 2, 1, 0, 1, 1, -1, 1, 1, -2);
            Stein gm = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 1, -2, 1, 1);
            Stein gn = new Stein(12, 1, 1, 1, 1, 1, 2, 0, 1, 2, 1, 1, 3, 1, 1, 4);
            Stein go = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 1, 4, 1, 1);
            Stein gp = new Stein(12, 1, 1, 1, 1, 1, 0, 0, 1, 0, 1, 1, -1, 1, 1, -2);
            Stein gq = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 1, -2, 1, 1);
            Stein gr = new Stein(12, 1, 1, 1, 1, 1, 2, 2, 1, 2, 1, 1, 3, 1, 1, 4);
            Stein gs = new Stein(12, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 1, -1, 1, 1, -2);
            Stein gt = new Stein(12, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 1, 1, 4, 1);
            Stein gu = new Stein(12, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 1, 3, 1, 1, 4);
            Stein gv = new Stein(12, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 1, 1, -2, 1);
            Stein gw = new Stein(12, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 1, 3, 1, 1, 4);
            Stein gx = new Stein(12, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 1, 1, -2, 1);
            Stein gy = new Stein(12, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, -1, 1, 1, -2);
            Stein gz = new Stein(12, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 1, 1, 4, 1);

            // Reset together with Matrix so each call starts from an empty table instead of
            // appending to the rows of an earlier call.
            AnzahlZeilen = 0;
            // Column layout: the piece column is sortId[Id - 1] - 1, and the cell columns are
            // ButtonnummernReverse[...] + 2. Columns 0 and 1 are therefore left to pieces and
            // cells start at column 2. With 12 columns, that leaves room for lookup results 0 to
            // 9. The row count must stay below 10000, because the loop writes without checking it,
            // and a further row raises IndexOutOfRangeException. A new array starts all zero, so
            // only the ones need writing.
            Matrix = new int[10000, 12];
            // Capacity 200 holds the 186 objects of all twelve groups when every group is
            // selected: 3 + 3 + 5 × 12 + 5 × 24.
            Stein[] z = new Stein[200];
            int zn = 0;

            // Converts the text of one element with Convert.ToInt32. Only exactly 1 selects the
            // group; 0 or any other integer skips it. Text that is not an integer throws
            // FormatException, and an entry shorter than 12 elements fails at the first missing
            // position.
            if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1) {
                z[zn] = a; zn++;
                z[zn] = c; zn++;
                z[zn] = e; zn++;
            }
            // Groups are appended in order of their position in the entry, so the rows for group 1
            // come before those of group 2, and so on.
            if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1) {
                z[zn] = i; zn++;
                z[zn] = aa; zn++;
                z[zn] = ab; zn++;
            }
            if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1) {
                z[zn] = ac; zn++;
                z[zn] = ad; zn++;
                z[zn] = ae; zn++;
                z[zn] = af; zn++;
                z[zn] = ag; zn++;
                z[zn] = ah; zn++;
                z[zn] = ai; zn++;
                z[zn] = aj; zn++;
                z[zn] = ak; zn++;
                z[zn] = al; zn++;
                z[zn] = am; zn++;
                z[zn] = an; zn++;
            }
            if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1) {
                z[zn] = ao; zn++;
                z[zn] = ap; zn++;
                z[zn] = aq; zn++;
                z[zn] = ar; zn++;
                z[zn] = @as; zn++;
                z[zn] = at; zn++;
                z[zn] = au; zn++;
                z[zn] = av; zn++;
                z[zn] = aw; zn++;
                z[zn] = ax; zn++;
                z[zn] = ay; zn++;
                z[zn] = az; zn++;
            }
            if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1) {
                z[zn] = ba; zn++;
                z[zn] = bb; zn++;
                z[zn] = bc; zn++;
                z[zn] = bd; zn++;
                z[zn] = be; zn++;
                z[zn] = bf; zn++;
                z[zn] = bg; zn++;
                z[zn] = bh; zn++;
                z[zn] = bi; zn++;
                z[zn] = bj; zn++;
                z[zn] = bk; zn++;
                z[zn] = bl; zn++;
            }
            if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1) {
                z[zn] = bm; zn++;
                z[zn] = bn; zn++;
                z[zn] = bo; zn++;
                z[zn] = bp; zn++;
                z[zn] = bq; zn++;
                z[zn] = br; zn++;
                z[zn] = bs; zn++;
                z[zn] = bt; zn++;
                z[zn] = bu; zn++;
                z[zn] = bv; zn++;
                z[zn] = bw; zn++;
                z[zn] = bx; zn++;
            }
            if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1) {
                z[zn] = by; zn++;
                z[zn] = bz; zn++;
                z[zn] = ca; zn++;
                z[zn] = cb; zn++;
                z[zn] = cc; zn++;
                z[zn] = cd; zn++;
                z[zn] = ce; zn++;
                z[zn] = cf; zn++;
                z[zn] = cg; zn++;
                z[zn] = ch; zn++;
                z[zn] = ci; zn++;
                z[zn] = cj; zn++;
            }
            if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1) {
                z[zn] = ck; zn++;
                z[zn] = cl; zn++;
                z[zn] = cm; zn++;
                z[zn] = cn; zn++;
                z[zn] = co; zn++;
                z[zn] = cp; zn++;
                z[zn] = cq; zn++;
                z[zn] = cr; zn++;
                z[zn] = cs; zn++;
                z[zn] = ct; zn++;
                z[zn] = cu; zn++;
                z[zn] = cv; zn++;
                z[zn] = cw; zn++;
                z[zn] = cx; zn++;
                z[zn] = cy; zn++;
                z[zn] = cz; zn++;
                z[zn] = da; zn++;
                z[zn] = db; zn++;
                z[zn] = dc; zn++;
                z[zn] = dd; zn++;
                z[zn] = de; zn++;
                z[zn] = df; zn++;
                z[zn] = dg; zn++;
                z[zn] = dh; zn++;
            }
            if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1) {
                z[zn] = di; zn++;
                z[zn] = dj; zn++;
                z[zn] = dk; zn++;
                z[zn] = dl; zn++;
                z[zn] = dm; zn++;
                z[zn] = dn; zn++;
                z[zn] = @do; zn++;
                z[zn] = dp; zn++;
                z[zn] = dq; zn++;
                z[zn] = dr; zn++;
                z[zn] = ds; zn++;
                z[zn] = dt; zn++;
                z[zn] = du; zn++;
                z[zn] = dv; zn++;
                z[zn] = dw; zn++;
                z[zn] = dx; zn++;
                z[zn] = dy; zn++;
                z[zn] = dz; zn++;
                z[zn] = ea; zn++;
                z[zn] = eb; zn++;
                z[zn] = ec; zn++;
                z[zn] = ed; zn++;
                z[zn] = ee; zn++;
                z[zn] = ef; zn++;
            }
            if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1) {
                z[zn] = eg; zn++;
                z[zn] = eh; zn++;
                z[zn] = ei; zn++;
                z[zn] = ej; zn++;
                z[zn] = ek; zn++;
                z[zn] = el; zn++;
                z[zn] = em; zn++;
                z[zn] = en; zn++;
                z[zn] = eo; zn++;
                z[zn] = ep; zn++;
                z[zn] = eq; zn++;
                z[zn] = er; zn++;
                z[zn] = es; zn++;
                z[zn] = et; zn++;
                z[zn] = eu; zn++;
                z[zn] = ev; zn++;
                z[zn] = ew; zn++;
                z[zn] = ex; zn++;
                z[zn] = ey; zn++;
                z[zn] = ez; zn++;
                z[zn] = fa; zn++;
                z[zn] = fb; zn++;
                z[zn] = fc; zn++;
                z[zn] = fd; zn++;
            }
            if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1) {
                z[zn] = fe; zn++;
                z[zn] = ff; zn++;
                z[zn] = fg; zn++;
                z[zn] = fh; zn++;
                z[zn] = fi; zn++;
                z[zn] = fj; zn++;
                z[zn] = fk; zn++;
                z[zn] = fl; zn++;
                z[zn] = fm; zn++;
                z[zn] = fn; zn++;
                z[zn] = fo; zn++;
                z[zn] = fp; zn++;
                z[zn] = fq; zn++;
                z[zn] = fr; zn++;
                z[zn] = fs; zn++;
                z[zn] = ft; zn++;
                z[zn] = fu; zn++;
                z[zn] = fv; zn++;
                z[zn] = fw; zn++;
                z[zn] = fx; zn++;
                z[zn] = fy; zn++;
                z[zn] = fz; zn++;
                z[zn] = ga; zn++;
                z[zn] = gb; zn++;
            }
            if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1) {
                z[zn] = gc; zn++;
                z[zn] = gd; zn++;
                z[zn] = ge; zn++;
                z[zn] = gf; zn++;
                z[zn] = gg; zn++;
                z[zn] = gh; zn++;
                z[zn] = gi; zn++;
                z[zn] = gj; zn++;
                z[zn] = gk; zn++;
                z[zn] = gl; zn++;
                z[zn] = gm; zn++;
                z[zn] = gn; zn++;
                z[zn] = go; zn++;
                z[zn] = gp; zn++;
                z[zn] = gq; zn++;
                z[zn] = gr; zn++;
                z[zn] = gs; zn++;
                z[zn] = gt; zn++;
                z[zn] = gu; zn++;
                z[zn] = gv; zn++;
                z[zn] = gw; zn++;
                z[zn] = gx; zn++;
                z[zn] = gy; zn++;
                z[zn] = gz; zn++;
            }

            // y is only a step counter and is never read inside the loop. Each object is checked
            // at its starting position and after each of the first Buttonanzahl - 1 shifts. For
            // example, with Buttonanzahl 27, 27 positions are checked and move() runs 27 times, so
            // the position reached by the last shift is never checked.
            for (int x = 0; x < zn; x++) {
                for (int y = 1; y <= Welt.Buttonanzahl; y++) {
                    // With &&, SteinIstInFigur is only evaluated for placements that
                    // IstImSpielfeld accepts. A placement that fails either check adds no row.
                    if (z[x].IstImSpielfeld() && SteinIstInFigur(z[x])) {

                        // Both Id and the value stored in sortId count from 1, hence the two
                        // subtractions. For example, a sortId value of 2 marks column 1.
                        Matrix[AnzahlZeilen, (sortId[z[x].Id - 1] - 1)] = 1;
                        // ButtonW1 to ButtonW5 count from 1, hence the - 1 before the lookup. The
                        // lookup result is shifted by 2 to pass the piece columns, so a result of
                        // 0 marks column 2.
                        Matrix[AnzahlZeilen, (ButtonnummernReverse[z[x].ButtonW1 - 1] + 2)] = 1;
                        Matrix[AnzahlZeilen, (ButtonnummernReverse[z[x].ButtonW2 - 1] + 2)] = 1;
                        Matrix[AnzahlZeilen, (ButtonnummernReverse[z[x].ButtonW3 - 1] + 2)] = 1;
                        Matrix[AnzahlZeilen, (ButtonnummernReverse[z[x].ButtonW4 - 1] + 2)] = 1;
                        Matrix[AnzahlZeilen, (ButtonnummernReverse[z[x].ButtonW5 - 1] + 2)] = 1;

                        // Advanced only after all six ones of a row are set. After the loop it
                        // equals the number of rows written, and it is 0 when no group is selected
                        // or no placement fits.
                        AnzahlZeilen++;
                    }
                // Sits outside the if, so every step shifts the object whether or not a row was
                // written. The Stein objects are created anew on every call, so positions shifted
                // here never carry over into the next call.
                z[x].move();
                }
            }
        }
    }
}
