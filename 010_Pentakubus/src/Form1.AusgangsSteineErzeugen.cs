/*
 * Builds a fixed catalogue of Stein objects from hard-coded integer literals and hands it back as
 * one array. Each local is built by its own Stein constructor call, and the locals are then
 * gathered into a single array in the order they are declared. The method reads and writes no form
 * state, so every call yields the same sequence of constructor calls and a newly allocated array.
 * The first constructor argument comes in contiguous runs of equal values from 1 to 19. The runs
 * are not in ascending order: the run of 14 comes before the runs of 12, 13 and 11.
 */
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Although it is an instance member of the form, it takes no parameters and touches no
        /// field, so its result depends only on the literals below and on what the Stein
        /// constructor does with them. Each call evaluates every new expression again, so a caller
        /// receives a new array holding objects this call constructed, rather than a copy kept on
        /// the form. The local names serve only to be listed in the array at the end; the returned
        /// positions come from that list, not from the names.
        /// </summary>
        public Stein[] AusgangsSteineErzeugen()
        {
            // First run, e through v: twelve entries whose first argument is 1. They take array
            // indices 0 to 11, because the array lists them first and in declaration order. For
            // example, e is index 0, t is index 9 and v is index 11. The single-letter names skip
            // several letters. That has no effect on the result, since only the array list below
            // decides positions.
            Stein e = new Stein(1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1);
            Stein l = new Stein(1, 2, 2, 2, 2, 2, 3, 1, 1, 4, 1, 1, 5);
            Stein m = new Stein(1, 1, 1, 2, 2, 2, 3, 2, 2, 4, 3, 3, 5);
            Stein n = new Stein(1, 1, 2, 4, 2, 2, 3, 2, 1, 2, 3, 1, 1);
            Stein o = new Stein(1, 2, 1, 4, 2, 2, 3, 1, 2, 2, 1, 3, 1);
            Stein p = new Stein(1, 1, 2, 2, 2, 2, 3, 2, 1, 4, 3, 1, 5);
            Stein q = new Stein(1, 2, 1, 2, 2, 2, 3, 1, 2, 4, 1, 3, 5);
            Stein r = new Stein(1, 2, 2, 4, 2, 2, 3, 1, 1, 2, 1, 1, 1);
            Stein s = new Stein(1, 1, 1, 4, 2, 2, 3, 2, 2, 2, 3, 3, 1);
            Stein t = new Stein(1, 1, 1, 1, 1, 1, 3, 1, 1, 5, 1, 1, 7);
            Stein u = new Stein(1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 4, 2);
            Stein v = new Stein(1, 1, 1, 2, 1, 1, 4, 1, 1, 6, 1, 1, 8);

            // The first argument changes from 1 to 2 here and stays 2 down to br: 4 entries w to
            // z, then 44 entries aa to br, 48 in all. They fill indices 12 to 59, so w is index 12
            // and br is index 59. The blank lines split the run into groups of four only for
            // reading. They change nothing in the returned array, which follows the order of names
            // in the initializer.
            Stein w = new Stein(2, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 1, 3);
            Stein x = new Stein(2, 1, 3, 1, 1, 2, 1, 1, 1, 1, 1, 3, 3);
            Stein y = new Stein(2, 1, 1, 3, 1, 2, 3, 1, 3, 3, 1, 1, 1);
            Stein z = new Stein(2, 1, 3, 3, 1, 2, 3, 1, 1, 3, 1, 3, 1);

            Stein aa = new Stein(2, 2, 3, 1, 1, 2, 2, 1, 2, 3, 1, 1, 4);
            Stein ab = new Stein(2, 1, 1, 1, 1, 1, 2, 2, 2, 3, 1, 2, 4);
            Stein ac = new Stein(2, 1, 3, 5, 1, 2, 4, 2, 2, 3, 1, 1, 2);
            Stein ad = new Stein(2, 2, 1, 5, 1, 1, 4, 1, 2, 3, 1, 2, 2);

            Stein ae = new Stein(2, 2, 1, 1, 1, 1, 2, 2, 1, 2, 1, 2, 3);
            Stein af = new Stein(2, 2, 2, 1, 2, 1, 2, 1, 1, 2, 3, 1, 3);
            Stein ag = new Stein(2, 2, 1, 3, 2, 1, 2, 1, 1, 2, 3, 2, 1);
            Stein ah = new Stein(2, 2, 2, 3, 1, 1, 2, 2, 1, 2, 1, 1, 1);

            Stein ai = new Stein(2, 1, 3, 1, 1, 2, 2, 2, 2, 3, 1, 1, 4);
            Stein aj = new Stein(2, 2, 1, 1, 1, 1, 2, 1, 2, 3, 1, 2, 4);
            Stein ak = new Stein(2, 2, 3, 5, 1, 2, 4, 1, 2, 3, 1, 1, 2);
            Stein al = new Stein(2, 1, 1, 5, 1, 1, 4, 2, 2, 3, 1, 2, 2);

            Stein am = new Stein(2, 2, 1, 1, 1, 1, 2, 2, 1, 2, 3, 2, 3);
            Stein an = new Stein(2, 2, 2, 1, 2, 1, 2, 1, 1, 2, 1, 1, 3);
            Stein ao = new Stein(2, 2, 1, 3, 2, 1, 2, 1, 1, 2, 1, 2, 1);
            Stein ap = new Stein(2, 2, 2, 3, 1, 1, 2, 2, 1, 2, 3, 1, 1);

            Stein aq = new Stein(2, 1, 1, 1, 1, 1, 3, 1, 1, 5, 1, 2, 5);
            Stein ar = new Stein(2, 1, 2, 1, 1, 2, 3, 1, 2, 5, 1, 1, 5);
            // The @ prefix lets the keyword "as" serve as a local name; without it this line would
            // not compile. The array initializer must list it with the same @as spelling, and it
            // lands at index 34 (w at 12, then x, y, z, aa through ar bring the count to 34).
            Stein @as = new Stein(2, 1, 1, 5, 1, 1, 3, 1, 1, 1, 1, 2, 1);
            Stein at = new Stein(2, 1, 2, 5, 1, 2, 3, 1, 2, 1, 1, 1, 1);

            Stein au = new Stein(2, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 1, 4);
            Stein av = new Stein(2, 1, 3, 2, 1, 2, 2, 1, 1, 2, 1, 3, 4);
            Stein aw = new Stein(2, 1, 1, 4, 1, 2, 4, 1, 3, 4, 1, 1, 2);
            Stein ax = new Stein(2, 1, 3, 4, 1, 2, 4, 1, 1, 4, 1, 3, 2);

            Stein ay = new Stein(2, 2, 2, 2, 2, 2, 3, 1, 1, 4, 2, 1, 5);
            Stein az = new Stein(2, 1, 1, 2, 2, 2, 3, 2, 2, 4, 2, 3, 5);
            Stein ba = new Stein(2, 1, 2, 4, 2, 2, 3, 2, 1, 2, 2, 1, 1);
            Stein bb = new Stein(2, 2, 1, 4, 2, 2, 3, 1, 2, 2, 2, 3, 1);

            Stein bc = new Stein(2, 2, 1, 2, 2, 2, 3, 3, 2, 3, 1, 2, 4);
            Stein bd = new Stein(2, 1, 2, 2, 2, 2, 3, 1, 2, 3, 2, 1, 4);
            Stein be = new Stein(2, 1, 1, 4, 2, 2, 3, 1, 2, 3, 2, 2, 2);
            Stein bf = new Stein(2, 2, 2, 4, 2, 2, 3, 3, 2, 3, 1, 1, 2);

            Stein bg = new Stein(2, 1, 2, 2, 2, 2, 3, 2, 1, 4, 2, 1, 5);
            Stein bh = new Stein(2, 2, 1, 2, 2, 2, 3, 1, 2, 4, 2, 3, 5);
            Stein bi = new Stein(2, 2, 2, 4, 2, 2, 3, 1, 1, 2, 2, 1, 1);
            Stein bj = new Stein(2, 1, 1, 4, 2, 2, 3, 2, 2, 2, 2, 3, 1);

            Stein bk = new Stein(2, 1, 1, 2, 1, 2, 3, 2, 2, 3, 2, 2, 4);
            Stein bl = new Stein(2, 2, 2, 2, 3, 2, 3, 2, 2, 3, 1, 1, 4);
            Stein bm = new Stein(2, 2, 1, 4, 3, 2, 3, 2, 2, 3, 1, 2, 2);
            Stein bn = new Stein(2, 1, 2, 4, 1, 2, 3, 2, 2, 3, 2, 1, 2);

            Stein bo = new Stein(2, 1, 1, 2, 1, 1, 4, 1, 1, 6, 1, 2, 6);
            Stein bp = new Stein(2, 1, 2, 2, 1, 2, 4, 1, 2, 6, 1, 1, 6);
            Stein bq = new Stein(2, 1, 1, 6, 1, 1, 4, 1, 1, 2, 1, 2, 2);
            Stein br = new Stein(2, 1, 2, 6, 1, 2, 4, 1, 2, 2, 1, 1, 2);

            // Run with first argument 3, bs through cp: 24 entries at indices 60 to 83, so bs is
            // index 60 and cp is index 83. Unlike most runs, the part after bz is one block of
            // sixteen lines without blank separators. Inserting a new entry anywhere in this run
            // shifts every later index by one, for example cq from 84 to 85.
            Stein bs = new Stein(3, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 3);
            Stein bt = new Stein(3, 1, 1, 3, 1, 2, 3, 1, 3, 3, 1, 2, 1);
            Stein bu = new Stein(3, 2, 2, 1, 1, 1, 2, 1, 1, 3, 2, 1, 3);
            Stein bv = new Stein(3, 1, 1, 1, 1, 1, 2, 2, 2, 3, 1, 2, 3);
            Stein bw = new Stein(3, 1, 2, 3, 1, 1, 2, 2, 1, 1, 1, 1, 1);
            Stein bx = new Stein(3, 2, 1, 3, 1, 1, 2, 1, 2, 1, 2, 2, 1);
            Stein by = new Stein(3, 2, 1, 1, 1, 1, 2, 1, 2, 3, 2, 2, 3);
            Stein bz = new Stein(3, 1, 2, 1, 1, 1, 2, 2, 1, 3, 1, 1, 3);

            Stein ca = new Stein(3, 1, 1, 3, 1, 1, 2, 2, 2, 1, 1, 2, 1);
            Stein cb = new Stein(3, 2, 2, 3, 1, 1, 2, 1, 1, 1, 2, 1, 1);
            Stein cc = new Stein(3, 1, 1, 1, 1, 1, 3, 1, 2, 3, 1, 1, 5);
            Stein cd = new Stein(3, 1, 2, 1, 1, 2, 3, 1, 1, 3, 1, 2, 5);
            Stein ce = new Stein(3, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 2, 4);
            Stein cf = new Stein(3, 1, 1, 4, 1, 2, 4, 1, 3, 4, 1, 2, 2);
            Stein cg = new Stein(3, 2, 2, 2, 2, 2, 3, 1, 1, 4, 2, 1, 4);
            Stein ch = new Stein(3, 1, 1, 2, 2, 2, 3, 2, 2, 4, 1, 2, 4);
            Stein ci = new Stein(3, 1, 2, 4, 2, 2, 3, 2, 1, 2, 1, 1, 2);
            Stein cj = new Stein(3, 2, 1, 4, 2, 2, 3, 1, 2, 2, 2, 2, 2);
            Stein ck = new Stein(3, 2, 1, 2, 2, 2, 3, 1, 2, 4, 2, 2, 4);
            Stein cl = new Stein(3, 1, 2, 2, 2, 2, 3, 2, 1, 4, 1, 1, 4);
            Stein cm = new Stein(3, 1, 1, 4, 2, 2, 3, 2, 2, 2, 1, 2, 2);
            Stein cn = new Stein(3, 2, 2, 4, 2, 2, 3, 1, 1, 2, 2, 1, 2);
            Stein co = new Stein(3, 1, 1, 2, 1, 1, 4, 1, 2, 4, 1, 1, 6);
            Stein cp = new Stein(3, 1, 2, 2, 1, 2, 4, 1, 1, 4, 1, 2, 6);

            // Run with first argument 4, cq through cv: six entries at indices 84 to 89, the
            // shortest run in the method. Because the array follows declaration order, cq is index
            // 84 and cv is index 89. The run with first argument 5 starts directly after it at
            // index 90.
            Stein cq = new Stein(4, 1, 1, 1, 1, 2, 1, 1, 1, 3, 1, 2, 3);
            Stein cr = new Stein(4, 2, 2, 1, 1, 1, 2, 2, 1, 2, 2, 1, 3);
            Stein cs = new Stein(4, 2, 1, 1, 2, 1, 2, 1, 1, 2, 2, 2, 3);
            Stein ct = new Stein(4, 1, 1, 2, 1, 2, 3, 2, 2, 3, 1, 2, 4);
            Stein cu = new Stein(4, 1, 2, 2, 2, 2, 3, 1, 2, 3, 1, 1, 4);
            Stein cv = new Stein(4, 1, 1, 2, 1, 2, 2, 1, 1, 4, 1, 2, 4);

            // Run with first argument 5, cw through dt: 4 entries cw to cz plus 20 entries da to
            // dt, 24 in all. They take indices 90 to 113, so cw is index 90 and dt is index 113.
            Stein cw = new Stein(5, 1, 1, 1, 1, 2, 1, 1, 2, 3, 1, 3, 3);
            Stein cx = new Stein(5, 1, 3, 1, 1, 2, 1, 1, 2, 3, 1, 1, 3);
            Stein cy = new Stein(5, 1, 1, 2, 2, 1, 2, 1, 1, 3, 2, 1, 3);
            Stein cz = new Stein(5, 2, 1, 2, 1, 1, 2, 3, 2, 3, 2, 2, 3);

            Stein da = new Stein(5, 2, 1, 2, 1, 1, 2, 3, 1, 1, 2, 1, 1);
            Stein db = new Stein(5, 1, 1, 2, 2, 1, 2, 1, 2, 1, 2, 2, 1);
            Stein dc = new Stein(5, 2, 1, 1, 1, 1, 2, 2, 2, 3, 1, 2, 4);
            Stein dd = new Stein(5, 1, 3, 1, 1, 2, 2, 1, 2, 3, 1, 1, 4);
            Stein de = new Stein(5, 1, 1, 5, 1, 1, 4, 1, 2, 3, 1, 2, 2);
            Stein df = new Stein(5, 2, 3, 5, 1, 2, 4, 2, 2, 3, 1, 1, 2);

            Stein dg = new Stein(5, 1, 1, 2, 2, 1, 2, 2, 1, 3, 3, 1, 3);
            Stein dh = new Stein(5, 2, 1, 2, 1, 1, 2, 2, 2, 3, 1, 2, 3);
            Stein di = new Stein(5, 2, 1, 2, 1, 1, 2, 2, 1, 1, 1, 1, 1);
            Stein dj = new Stein(5, 1, 1, 2, 2, 1, 2, 2, 2, 1, 3, 2, 1);

            Stein dk = new Stein(5, 1, 1, 1, 1, 1, 2, 1, 2, 3, 1, 2, 4);
            Stein dl = new Stein(5, 2, 3, 1, 1, 2, 2, 2, 2, 3, 1, 1, 4);
            Stein dm = new Stein(5, 2, 1, 5, 1, 1, 4, 2, 2, 3, 1, 2, 2);
            Stein dn = new Stein(5, 1, 3, 5, 1, 2, 4, 1, 2, 3, 1, 1, 2);

            // The @ prefix is needed because "do" is a reserved C# keyword. The same @do spelling
            // appears in the array, where it sits at index 108 (cw at 90 plus eighteen steps
            // through cx…dn).
            Stein @do = new Stein(5, 1, 2, 1, 1, 1, 3, 1, 2, 3, 1, 1, 5);
            Stein dp = new Stein(5, 1, 1, 1, 1, 2, 3, 1, 1, 3, 1, 2, 5);
            Stein dq = new Stein(5, 1, 1, 2, 1, 2, 2, 1, 2, 4, 1, 3, 4);
            Stein dr = new Stein(5, 1, 3, 2, 1, 2, 2, 1, 2, 4, 1, 1, 4);
            Stein ds = new Stein(5, 1, 2, 2, 1, 1, 4, 1, 2, 4, 1, 1, 6);
            Stein dt = new Stein(5, 1, 1, 2, 1, 2, 4, 1, 1, 4, 1, 2, 6);

            // Run with first argument 6, du through fp: 6 entries du to dz, 26 entries ea to ez
            // and 16 entries fa to fp, 48 in all. They fill indices 114 to 161, so du is index 114
            // and fp is index 161.
            Stein du = new Stein(6, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 2);
            Stein dv = new Stein(6, 2, 3, 1, 2, 2, 1, 2, 1, 1, 1, 1, 2);
            Stein dw = new Stein(6, 2, 1, 3, 2, 2, 3, 2, 3, 3, 1, 2, 2);
            Stein dx = new Stein(6, 1, 3, 3, 1, 2, 3, 1, 1, 3, 1, 1, 2);

            Stein dy = new Stein(6, 2, 1, 1, 2, 2, 1, 1, 1, 2, 1, 1, 3);
            Stein dz = new Stein(6, 1, 2, 1, 1, 1, 1, 1, 1, 2, 2, 2, 3);
            Stein ea = new Stein(6, 1, 1, 3, 1, 2, 3, 1, 1, 2, 2, 1, 1);
            Stein eb = new Stein(6, 2, 2, 3, 2, 1, 3, 1, 1, 2, 1, 2, 1);

            Stein ec = new Stein(6, 2, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3);
            Stein ed = new Stein(6, 1, 3, 1, 1, 2, 2, 1, 1, 2, 2, 2, 3);
            Stein ee = new Stein(6, 1, 1, 3, 1, 1, 2, 1, 2, 2, 2, 2, 1);
            Stein ef = new Stein(6, 2, 3, 3, 1, 2, 2, 1, 1, 2, 1, 2, 1);

            Stein eg = new Stein(6, 1, 2, 1, 1, 1, 2, 1, 2, 3, 2, 1, 3);
            Stein eh = new Stein(6, 2, 1, 1, 1, 1, 2, 2, 1, 3, 1, 2, 3);
            Stein ei = new Stein(6, 2, 2, 3, 1, 1, 2, 2, 2, 1, 1, 1, 1);
            Stein ej = new Stein(6, 1, 1, 3, 1, 1, 2, 1, 1, 1, 2, 2, 1);

            Stein ek = new Stein(6, 1, 1, 1, 1, 1, 2, 2, 2, 3, 1, 1, 4);
            Stein el = new Stein(6, 2, 2, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4);
            Stein em = new Stein(6, 2, 1, 5, 1, 1, 4, 1, 2, 3, 1, 1, 2);
            Stein en = new Stein(6, 1, 2, 5, 1, 1, 4, 2, 1, 3, 1, 1, 2);

            Stein eo = new Stein(6, 1, 2, 1, 1, 2, 3, 1, 1, 4, 1, 2, 5);
            Stein ep = new Stein(6, 2, 1, 1, 2, 1, 3, 1, 1, 4, 2, 1, 5);
            Stein eq = new Stein(6, 2, 2, 5, 2, 2, 3, 1, 1, 2, 2, 2, 1);
            Stein er = new Stein(6, 1, 1, 5, 1, 1, 3, 1, 1, 2, 1, 1, 1);

            Stein es = new Stein(6, 1, 1, 2, 1, 2, 2, 1, 3, 2, 2, 3, 3);
            Stein et = new Stein(6, 1, 3, 2, 1, 2, 2, 1, 1, 2, 1, 2, 3);
            Stein eu = new Stein(6, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 1);
            Stein ev = new Stein(6, 1, 3, 2, 1, 2, 2, 1, 1, 2, 2, 2, 1);

            Stein ew = new Stein(6, 2, 1, 2, 2, 2, 2, 2, 2, 3, 1, 1, 4);
            Stein ex = new Stein(6, 1, 2, 2, 1, 1, 2, 2, 2, 3, 2, 2, 4);
            Stein ey = new Stein(6, 1, 1, 4, 1, 2, 4, 2, 2, 3, 2, 1, 2);
            Stein ez = new Stein(6, 2, 2, 4, 2, 1, 4, 2, 2, 3, 1, 2, 2);

            Stein fa = new Stein(6, 2, 1, 2, 2, 2, 3, 2, 3, 3, 1, 2, 4);
            Stein fb = new Stein(6, 1, 2, 2, 2, 2, 3, 2, 1, 3, 2, 1, 4);
            Stein fc = new Stein(6, 1, 1, 4, 2, 2, 3, 2, 3, 3, 2, 2, 2);
            Stein fd = new Stein(6, 2, 2, 4, 2, 2, 3, 2, 1, 3, 1, 1, 2);

            Stein fe = new Stein(6, 1, 2, 2, 2, 2, 3, 1, 2, 4, 2, 1, 4);
            Stein ff = new Stein(6, 2, 1, 2, 2, 2, 3, 2, 1, 4, 1, 2, 4);
            Stein fg = new Stein(6, 2, 2, 4, 2, 2, 3, 2, 2, 2, 1, 1, 2);
            Stein fh = new Stein(6, 1, 1, 4, 2, 2, 3, 1, 1, 2, 2, 2, 2);

            Stein fi = new Stein(6, 1, 1, 2, 2, 2, 3, 2, 2, 4, 2, 2, 5);
            Stein fj = new Stein(6, 2, 2, 2, 2, 2, 3, 1, 1, 4, 2, 2, 5);
            Stein fk = new Stein(6, 2, 1, 4, 2, 2, 3, 1, 2, 2, 2, 2, 1);
            Stein fl = new Stein(6, 1, 2, 4, 2, 2, 3, 2, 1, 2, 2, 2, 1);

            Stein fm = new Stein(6, 1, 1, 2, 1, 1, 4, 2, 1, 5, 1, 1, 6);
            Stein fn = new Stein(6, 1, 1, 2, 1, 1, 4, 1, 2, 5, 1, 1, 6);
            Stein fo = new Stein(6, 1, 1, 6, 1, 1, 4, 1, 1, 3, 1, 1, 2);
            Stein fp = new Stein(6, 1, 1, 6, 1, 1, 4, 2, 2, 3, 1, 1, 2);

            // Run with first argument 7, fq through hl: 10 entries fq to fz, 26 entries ga to gz
            // and 12 entries ha to hl, 48 in all. They take indices 162 to 209, so fq is index 162
            // and hl is index 209.
            Stein fq = new Stein(7, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 2, 2);
            Stein fr = new Stein(7, 1, 3, 1, 1, 2, 1, 1, 1, 1, 1, 1, 2);
            Stein fs = new Stein(7, 1, 1, 3, 1, 2, 3, 1, 3, 3, 1, 2, 2);
            Stein ft = new Stein(7, 2, 3, 3, 2, 2, 3, 2, 1, 3, 1, 1, 2);

            Stein fu = new Stein(7, 2, 2, 1, 1, 1, 2, 1, 1, 3, 2, 2, 3);
            Stein fv = new Stein(7, 1, 1, 1, 1, 1, 2, 2, 2, 3, 1, 1, 3);
            Stein fw = new Stein(7, 1, 2, 3, 1, 1, 2, 2, 1, 1, 1, 2, 1);
            Stein fx = new Stein(7, 2, 1, 3, 1, 1, 2, 1, 2, 1, 2, 1, 1);

            Stein fy = new Stein(7, 2, 1, 1, 1, 1, 2, 1, 2, 3, 1, 1, 4);
            Stein fz = new Stein(7, 1, 2, 1, 1, 1, 2, 2, 1, 3, 1, 1, 4);
            Stein ga = new Stein(7, 1, 1, 5, 1, 1, 4, 2, 2, 3, 1, 1, 2);
            Stein gb = new Stein(7, 2, 2, 5, 1, 1, 4, 1, 1, 3, 1, 1, 2);

            Stein gc = new Stein(7, 1, 1, 1, 1, 2, 1, 1, 1, 2, 2, 1, 3);
            Stein gd = new Stein(7, 2, 2, 1, 2, 1, 1, 1, 1, 2, 1, 2, 3);
            Stein ge = new Stein(7, 2, 1, 3, 2, 2, 3, 1, 1, 2, 1, 1, 1);
            Stein gf = new Stein(7, 1, 2, 3, 1, 1, 3, 1, 1, 2, 2, 2, 1);

            Stein gg = new Stein(7, 1, 1, 1, 1, 1, 2, 1, 2, 2, 2, 2, 3);
            Stein gh = new Stein(7, 2, 3, 1, 1, 2, 2, 1, 1, 2, 1, 2, 3);
            Stein gi = new Stein(7, 2, 1, 3, 1, 1, 2, 1, 2, 2, 1, 2, 1);
            Stein gj = new Stein(7, 1, 3, 3, 1, 2, 2, 1, 1, 2, 2, 2, 1);

            Stein gk = new Stein(7, 2, 2, 1, 2, 2, 3, 1, 1, 4, 2, 2, 5);
            Stein gl = new Stein(7, 1, 1, 1, 1, 1, 3, 1, 1, 4, 1, 1, 5);
            Stein gm = new Stein(7, 1, 2, 5, 1, 2, 3, 1, 1, 2, 1, 2, 1);
            Stein gn = new Stein(7, 2, 1, 5, 2, 1, 3, 1, 1, 2, 2, 1, 1);

            Stein go = new Stein(7, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 3);
            Stein gp = new Stein(7, 1, 3, 2, 1, 2, 2, 1, 1, 2, 2, 2, 3);
            Stein gq = new Stein(7, 1, 1, 2, 1, 2, 2, 1, 3, 2, 2, 3, 1);
            Stein gr = new Stein(7, 1, 3, 2, 1, 2, 2, 1, 1, 2, 1, 2, 1);

            Stein gs = new Stein(7, 2, 2, 2, 2, 2, 3, 1, 1, 4, 2, 2, 4);
            Stein gt = new Stein(7, 1, 1, 2, 2, 2, 3, 2, 2, 4, 1, 1, 4);
            Stein gu = new Stein(7, 1, 2, 4, 2, 2, 3, 2, 1, 2, 1, 2, 2);
            Stein gv = new Stein(7, 2, 1, 4, 2, 2, 3, 1, 2, 2, 2, 1, 2);

            Stein gw = new Stein(7, 2, 1, 2, 2, 2, 3, 1, 2, 4, 2, 2, 5);
            Stein gx = new Stein(7, 1, 2, 2, 2, 2, 3, 2, 1, 4, 2, 2, 5);
            Stein gy = new Stein(7, 1, 1, 4, 2, 2, 3, 2, 2, 2, 2, 2, 1);
            Stein gz = new Stein(7, 2, 2, 4, 2, 2, 3, 1, 1, 2, 2, 2, 1);

            Stein ha = new Stein(7, 1, 1, 2, 1, 2, 2, 2, 2, 3, 2, 1, 4);
            Stein hb = new Stein(7, 2, 2, 2, 2, 1, 2, 2, 2, 3, 1, 2, 4);
            Stein hc = new Stein(7, 2, 1, 4, 2, 2, 4, 2, 2, 3, 1, 1, 2);
            Stein hd = new Stein(7, 1, 2, 4, 1, 1, 4, 2, 2, 3, 2, 2, 2);

            Stein he = new Stein(7, 1, 1, 2, 2, 2, 3, 2, 3, 3, 2, 2, 4);
            Stein hf = new Stein(7, 2, 2, 2, 2, 2, 3, 2, 1, 3, 1, 1, 4);
            Stein hg = new Stein(7, 2, 1, 4, 2, 2, 3, 2, 3, 3, 1, 2, 2);
            Stein hh = new Stein(7, 1, 2, 4, 2, 2, 3, 2, 1, 3, 2, 1, 2);

            Stein hi = new Stein(7, 1, 1, 2, 1, 1, 4, 1, 1, 5, 1, 1, 6);
            Stein hj = new Stein(7, 1, 1, 2, 1, 1, 4, 2, 2, 5, 1, 1, 6);
            Stein hk = new Stein(7, 1, 1, 6, 1, 1, 4, 2, 1, 3, 1, 1, 2);
            Stein hl = new Stein(7, 1, 1, 6, 1, 1, 4, 1, 2, 3, 1, 1, 2);

            // Run with first argument 8, hm through jh: 14 entries hm to hz, 26 entries ia to iz
            // and 8 entries ja to jh, 48 in all. They fill indices 210 to 257, so hm is index 210
            // and jh is index 257.
            Stein hm = new Stein(8, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 3, 2);
            Stein hn = new Stein(8, 1, 4, 1, 1, 3, 1, 1, 2, 1, 1, 1, 2);
            Stein ho = new Stein(8, 1, 1, 3, 1, 2, 3, 1, 3, 3, 1, 3, 2);
            Stein hp = new Stein(8, 2, 4, 3, 2, 3, 3, 2, 2, 3, 1, 1, 2);

            Stein hq = new Stein(8, 2, 2, 1, 1, 1, 2, 2, 2, 2, 1, 1, 3);
            Stein hr = new Stein(8, 2, 2, 1, 2, 2, 2, 1, 1, 2, 3, 3, 3);
            Stein hs = new Stein(8, 2, 2, 3, 2, 1, 2, 1, 2, 2, 3, 1, 1);
            Stein ht = new Stein(8, 2, 2, 3, 1, 2, 2, 2, 1, 2, 1, 3, 1);

            Stein hu = new Stein(8, 2, 1, 1, 1, 1, 2, 1, 2, 3, 1, 2, 5);
            Stein hv = new Stein(8, 1, 2, 1, 1, 1, 2, 2, 1, 3, 2, 1, 5);
            Stein hw = new Stein(8, 1, 1, 5, 1, 1, 4, 2, 2, 3, 2, 2, 1);
            Stein hx = new Stein(8, 2, 2, 5, 1, 1, 4, 1, 1, 3, 1, 1, 1);

            Stein hy = new Stein(8, 1, 1, 2, 2, 2, 3, 2, 1, 4, 3, 1, 5);
            Stein hz = new Stein(8, 2, 1, 2, 2, 1, 3, 1, 1, 4, 1, 2, 5);
            Stein ia = new Stein(8, 2, 1, 4, 2, 2, 3, 1, 1, 2, 1, 1, 1);
            Stein ib = new Stein(8, 1, 1, 4, 2, 1, 3, 2, 1, 2, 3, 2, 1);

            Stein ic = new Stein(8, 1, 1, 1, 1, 1, 2, 2, 2, 3, 2, 3, 3);
            Stein id = new Stein(8, 2, 3, 1, 1, 2, 2, 1, 2, 3, 1, 1, 3);
            Stein ie = new Stein(8, 2, 1, 3, 1, 1, 2, 1, 2, 1, 1, 3, 1);
            // "if" is a reserved keyword, so the @ prefix is needed for it to compile as a local
            // name. In the array it is index 229: hm at 210 plus nineteen steps through ic, id and
            // ie.
            Stein @if = new Stein(8, 1, 3, 3, 1, 2, 2, 2, 2, 1, 2, 1, 1);

            Stein ig = new Stein(8, 2, 2, 1, 2, 2, 3, 2, 2, 5, 1, 1, 6);
            Stein ih = new Stein(8, 1, 1, 1, 1, 1, 3, 1, 1, 5, 1, 1, 6);
            Stein ii = new Stein(8, 1, 2, 7, 1, 2, 5, 1, 2, 3, 1, 1, 2);
            Stein ij = new Stein(8, 2, 1, 7, 2, 1, 5, 2, 1, 3, 1, 1, 2);

            Stein ik = new Stein(8, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 4, 3);
            Stein il = new Stein(8, 1, 3, 2, 1, 2, 2, 1, 1, 2, 2, 1, 3);
            Stein im = new Stein(8, 1, 1, 2, 1, 2, 2, 1, 3, 2, 2, 4, 1);
            // "in" is a reserved keyword, so the @ prefix is needed here too. The same @in
            // spelling appears in the array list, at index 237.
            Stein @in = new Stein(8, 1, 3, 2, 1, 2, 2, 1, 1, 2, 1, 1, 1);

            Stein io = new Stein(8, 2, 2, 2, 2, 2, 3, 3, 3, 3, 1, 1, 4);
            Stein ip = new Stein(8, 1, 1, 2, 2, 2, 3, 1, 1, 3, 2, 2, 4);
            Stein iq = new Stein(8, 1, 2, 4, 2, 2, 3, 1, 3, 3, 2, 1, 2);
            Stein ir = new Stein(8, 2, 1, 4, 2, 2, 3, 3, 1, 3, 1, 2, 2);

            // "is" is a reserved keyword, so the @ prefix is needed here too. It sits at index
            // 242, five places after @in, because io through ir come between them in declaration
            // and array order.
            Stein @is = new Stein(8, 2, 1, 2, 2, 2, 3, 1, 2, 4, 1, 2, 6);
            Stein it = new Stein(8, 1, 2, 2, 2, 2, 3, 2, 1, 4, 2, 1, 6);
            Stein iu = new Stein(8, 1, 1, 6, 2, 2, 5, 2, 2, 4, 2, 2, 2);
            Stein iv = new Stein(8, 2, 2, 6, 2, 2, 5, 1, 1, 4, 1, 1, 2);

            Stein iw = new Stein(8, 1, 2, 1, 1, 2, 2, 2, 2, 3, 2, 1, 4);
            Stein ix = new Stein(8, 3, 2, 1, 2, 1, 2, 2, 2, 3, 1, 2, 4);
            Stein iy = new Stein(8, 3, 2, 5, 2, 2, 4, 2, 2, 3, 1, 1, 2);
            Stein iz = new Stein(8, 1, 2, 5, 1, 1, 4, 2, 2, 3, 2, 2, 2);

            Stein ja = new Stein(8, 1, 1, 2, 2, 2, 3, 2, 2, 4, 2, 3, 4);
            Stein jb = new Stein(8, 2, 3, 2, 2, 3, 3, 1, 2, 4, 1, 1, 4);
            Stein jc = new Stein(8, 2, 1, 4, 2, 2, 3, 1, 2, 2, 1, 3, 2);
            Stein jd = new Stein(8, 1, 3, 4, 2, 3, 3, 2, 2, 2, 2, 1, 2);

            Stein je = new Stein(8, 1, 1, 2, 1, 1, 4, 1, 1, 6, 1, 1, 7);
            Stein jf = new Stein(8, 1, 1, 2, 1, 1, 4, 1, 1, 6, 2, 2, 7);
            Stein jg = new Stein(8, 1, 1, 6, 1, 1, 4, 1, 1, 2, 2, 1, 1);
            Stein jh = new Stein(8, 1, 1, 6, 1, 1, 4, 1, 1, 2, 1, 2, 1);

            // Run with first argument 9, ji through ld: 18 entries ji to jz, 26 entries ka to kz
            // and 4 entries la to ld, 48 in all. They fill indices 258 to 305, so ji is index 258
            // and ld is index 305.
            Stein ji = new Stein(9, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 2);
            Stein jj = new Stein(9, 2, 4, 1, 2, 3, 1, 2, 2, 1, 1, 1, 2);
            Stein jk = new Stein(9, 2, 1, 3, 2, 2, 3, 2, 3, 3, 1, 3, 2);
            Stein jl = new Stein(9, 1, 4, 3, 1, 3, 3, 1, 2, 3, 1, 1, 2);

            Stein jm = new Stein(9, 2, 1, 2, 2, 2, 3, 1, 1, 4, 1, 1, 5);
            Stein jn = new Stein(9, 1, 1, 2, 2, 1, 3, 2, 1, 4, 3, 2, 5);
            Stein jo = new Stein(9, 1, 1, 4, 2, 2, 3, 2, 1, 2, 3, 1, 1);
            Stein jp = new Stein(9, 2, 1, 4, 2, 1, 3, 1, 1, 2, 1, 2, 1);

            Stein jq = new Stein(9, 2, 1, 1, 1, 1, 2, 1, 2, 3, 1, 3, 3);
            Stein jr = new Stein(9, 1, 3, 1, 1, 2, 2, 2, 2, 3, 2, 1, 3);
            Stein js = new Stein(9, 1, 1, 3, 1, 1, 2, 2, 2, 1, 2, 3, 1);
            Stein jt = new Stein(9, 2, 3, 3, 1, 2, 2, 1, 2, 1, 1, 1, 1);

            Stein ju = new Stein(9, 2, 2, 1, 1, 2, 2, 2, 1, 2, 3, 1, 3);
            Stein jv = new Stein(9, 2, 2, 1, 2, 1, 2, 1, 2, 2, 1, 3, 3);
            Stein jw = new Stein(9, 2, 2, 3, 2, 2, 2, 1, 1, 2, 1, 1, 1);
            Stein jx = new Stein(9, 2, 2, 3, 1, 1, 2, 2, 2, 2, 3, 3, 1);

            Stein jy = new Stein(9, 1, 1, 1, 1, 1, 2, 2, 2, 3, 2, 2, 5);
            Stein jz = new Stein(9, 2, 2, 1, 1, 1, 2, 1, 1, 3, 1, 1, 5);
            Stein ka = new Stein(9, 2, 1, 5, 1, 1, 4, 1, 2, 3, 1, 2, 1);
            Stein kb = new Stein(9, 1, 2, 5, 1, 1, 4, 2, 1, 3, 2, 1, 1);

            Stein kc = new Stein(9, 1, 2, 1, 1, 2, 3, 1, 2, 5, 1, 1, 6);
            Stein kd = new Stein(9, 2, 1, 1, 2, 1, 3, 2, 1, 5, 1, 1, 6);
            Stein ke = new Stein(9, 2, 2, 7, 2, 2, 5, 2, 2, 3, 1, 1, 2);
            Stein kf = new Stein(9, 1, 1, 7, 1, 1, 5, 1, 1, 3, 1, 1, 2);

            Stein kg = new Stein(9, 1, 1, 2, 1, 2, 2, 1, 3, 2, 2, 4, 3);
            Stein kh = new Stein(9, 1, 3, 2, 1, 2, 2, 1, 1, 2, 1, 1, 3);
            Stein ki = new Stein(9, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 4, 1);
            Stein kj = new Stein(9, 1, 3, 2, 1, 2, 2, 1, 1, 2, 2, 1, 1);

            Stein kk = new Stein(9, 3, 2, 1, 2, 2, 2, 2, 2, 3, 1, 1, 4);
            Stein kl = new Stein(9, 1, 2, 1, 1, 1, 2, 2, 2, 3, 2, 2, 4);
            Stein km = new Stein(9, 1, 2, 5, 1, 2, 4, 2, 2, 3, 2, 1, 2);
            Stein kn = new Stein(9, 3, 2, 5, 2, 1, 4, 2, 2, 3, 1, 2, 2);

            Stein ko = new Stein(9, 2, 1, 2, 2, 2, 3, 1, 2, 4, 1, 3, 4);
            Stein kp = new Stein(9, 1, 3, 2, 2, 3, 3, 2, 2, 4, 2, 1, 4);
            Stein kq = new Stein(9, 1, 1, 4, 2, 2, 3, 2, 2, 2, 2, 3, 2);
            Stein kr = new Stein(9, 2, 3, 4, 2, 3, 3, 1, 2, 2, 1, 1, 2);

            Stein ks = new Stein(9, 1, 2, 2, 1, 3, 3, 2, 2, 3, 2, 1, 4);
            Stein kt = new Stein(9, 2, 1, 2, 3, 1, 3, 2, 2, 3, 1, 2, 4);
            Stein ku = new Stein(9, 2, 2, 4, 3, 3, 3, 2, 2, 3, 1, 1, 2);
            Stein kv = new Stein(9, 1, 1, 4, 1, 1, 3, 2, 2, 3, 2, 2, 2);

            Stein kw = new Stein(9, 1, 1, 2, 2, 2, 3, 2, 2, 4, 2, 2, 6);
            Stein kx = new Stein(9, 2, 2, 2, 2, 2, 3, 1, 1, 4, 1, 1, 6);
            Stein ky = new Stein(9, 2, 1, 6, 2, 2, 5, 1, 2, 4, 1, 2, 2);
            Stein kz = new Stein(9, 1, 2, 6, 2, 2, 5, 2, 1, 4, 2, 1, 2);

            Stein la = new Stein(9, 1, 1, 2, 1, 1, 4, 1, 1, 6, 2, 1, 7);
            Stein lb = new Stein(9, 1, 1, 2, 1, 1, 4, 1, 1, 6, 1, 2, 7);
            Stein lc = new Stein(9, 1, 1, 6, 1, 1, 4, 1, 1, 2, 1, 1, 1);
            Stein ld = new Stein(9, 1, 1, 6, 1, 1, 4, 1, 1, 2, 2, 2, 1);

            // Run with first argument 10, le through mb: 22 entries le to lz plus ma and mb, 24 in
            // all. They take indices 306 to 329, so le is index 306 and mb is index 329. Within
            // this run the second and third arguments are never both 2 on the same line. That
            // holds only for these lines, not as a rule of the method.
            Stein le = new Stein(10, 1, 1, 2, 1, 2, 3, 1, 1, 4, 1, 2, 5);
            Stein lf = new Stein(10, 1, 1, 2, 2, 1, 3, 1, 1, 4, 2, 1, 5);
            Stein lg = new Stein(10, 1, 1, 4, 2, 2, 3, 1, 1, 2, 2, 2, 1);
            Stein lh = new Stein(10, 1, 1, 4, 1, 1, 3, 1, 1, 2, 1, 1, 1);

            Stein li = new Stein(10, 1, 2, 1, 1, 1, 2, 1, 2, 2, 2, 2, 3);
            Stein lj = new Stein(10, 2, 2, 1, 1, 2, 2, 1, 1, 2, 1, 2, 3);
            Stein lk = new Stein(10, 1, 1, 2, 2, 2, 3, 1, 1, 4, 2, 2, 5);
            Stein ll = new Stein(10, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5);

            Stein lm = new Stein(10, 1, 1, 4, 1, 2, 3, 1, 1, 2, 1, 2, 1);
            Stein ln = new Stein(10, 1, 1, 4, 2, 1, 3, 1, 1, 2, 2, 1, 1);
            Stein lo = new Stein(10, 1, 1, 2, 1, 1, 3, 2, 2, 3, 1, 1, 4);
            Stein lp = new Stein(10, 1, 1, 4, 2, 1, 3, 1, 2, 3, 1, 1, 2);

            Stein lq = new Stein(10, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 3, 3);
            Stein lr = new Stein(10, 1, 2, 2, 1, 1, 2, 2, 2, 3, 2, 1, 3);
            Stein ls = new Stein(10, 1, 1, 2, 1, 2, 2, 2, 2, 1, 2, 3, 1);
            Stein lt = new Stein(10, 1, 2, 2, 1, 1, 2, 1, 2, 1, 1, 1, 1);

            Stein lu = new Stein(10, 1, 1, 2, 1, 2, 2, 1, 1, 3, 1, 2, 3);
            Stein lv = new Stein(10, 1, 2, 2, 1, 1, 2, 2, 3, 3, 2, 2, 3);
            Stein lw = new Stein(10, 1, 1, 2, 1, 2, 2, 2, 1, 1, 2, 2, 1);
            Stein lx = new Stein(10, 1, 2, 2, 1, 1, 2, 1, 3, 1, 1, 2, 1);

            Stein ly = new Stein(10, 1, 1, 2, 2, 1, 3, 2, 2, 3, 2, 1, 4);
            Stein lz = new Stein(10, 2, 1, 2, 2, 2, 3, 2, 1, 3, 1, 1, 4);
            Stein ma = new Stein(10, 2, 2, 1, 1, 1, 2, 2, 2, 2, 2, 2, 3);
            Stein mb = new Stein(10, 2, 2, 3, 2, 1, 2, 1, 2, 2, 2, 2, 1);

            // The first argument jumps from 10 to 14 here, so the array is not sorted by that
            // value. Code that looks up a run by its first argument must scan or group the array
            // rather than assume ascending order. This run, mc through nx, has 24 entries mc to mz
            // and 24 entries na to nx, 48 in all, at indices 330 to 377.
            Stein mc = new Stein(14, 2, 2, 1, 2, 3, 1, 1, 1, 2, 1, 3, 2);
            Stein md = new Stein(14, 1, 3, 1, 1, 2, 1, 1, 3, 2, 1, 1, 2);
            Stein me = new Stein(14, 1, 2, 3, 1, 3, 3, 1, 1, 2, 1, 3, 2);
            Stein mf = new Stein(14, 2, 3, 3, 2, 2, 3, 1, 3, 2, 1, 1, 2);

            Stein mg = new Stein(14, 1, 1, 2, 1, 1, 3, 2, 2, 3, 1, 1, 5);
            Stein mh = new Stein(14, 1, 1, 2, 2, 2, 3, 1, 1, 3, 2, 2, 5);
            Stein mi = new Stein(14, 1, 1, 4, 2, 1, 3, 1, 2, 3, 2, 1, 1);
            Stein mj = new Stein(14, 1, 1, 4, 1, 2, 3, 2, 1, 3, 1, 2, 1);

            Stein mk = new Stein(14, 2, 2, 1, 1, 2, 2, 2, 1, 2, 1, 2, 4);
            Stein ml = new Stein(14, 2, 2, 1, 2, 1, 2, 1, 2, 2, 2, 1, 4);
            Stein mm = new Stein(14, 2, 2, 5, 2, 2, 4, 1, 1, 4, 2, 2, 2);
            Stein mn = new Stein(14, 2, 2, 5, 1, 1, 4, 2, 2, 4, 1, 1, 2);

            Stein mo = new Stein(14, 1, 2, 1, 1, 2, 2, 2, 1, 3, 2, 2, 3);
            Stein mp = new Stein(14, 2, 2, 1, 1, 1, 2, 1, 3, 3, 1, 2, 3);
            Stein mq = new Stein(14, 2, 2, 3, 1, 2, 2, 1, 1, 1, 1, 2, 1);
            Stein mr = new Stein(14, 1, 2, 3, 1, 1, 2, 2, 3, 1, 2, 2, 1);

            Stein ms = new Stein(14, 1, 1, 2, 2, 1, 3, 2, 1, 4, 2, 2, 4);
            Stein mt = new Stein(14, 2, 2, 2, 2, 3, 3, 1, 2, 4, 1, 1, 4);
            Stein mu = new Stein(14, 2, 1, 4, 2, 1, 3, 1, 1, 2, 1, 2, 2);
            Stein mv = new Stein(14, 1, 2, 4, 2, 3, 3, 2, 2, 2, 2, 1, 2);

            Stein mw = new Stein(14, 1, 1, 2, 2, 1, 3, 2, 1, 5, 1, 1, 6);
            Stein mx = new Stein(14, 1, 1, 2, 1, 2, 3, 1, 2, 5, 1, 1, 6);
            Stein my = new Stein(14, 1, 1, 6, 1, 1, 5, 1, 1, 3, 1, 1, 2);
            Stein mz = new Stein(14, 1, 1, 6, 2, 2, 5, 2, 2, 3, 1, 1, 2);

            Stein na = new Stein(14, 1, 1, 2, 1, 2, 2, 1, 1, 3, 1, 3, 3);
            Stein nb = new Stein(14, 1, 2, 2, 1, 1, 2, 2, 3, 3, 2, 1, 3);
            Stein nc = new Stein(14, 1, 1, 2, 1, 2, 2, 2, 1, 1, 2, 3, 1);
            Stein nd = new Stein(14, 1, 2, 2, 1, 1, 2, 1, 3, 1, 1, 1, 1);

            Stein ne = new Stein(14, 2, 2, 1, 1, 1, 2, 2, 2, 2, 1, 1, 4);
            Stein nf = new Stein(14, 2, 2, 1, 2, 2, 2, 1, 1, 2, 2, 2, 4);
            Stein ng = new Stein(14, 2, 2, 5, 2, 1, 4, 1, 2, 4, 2, 1, 2);
            Stein nh = new Stein(14, 2, 2, 5, 1, 2, 4, 2, 1, 4, 1, 2, 2);

            Stein ni = new Stein(14, 1, 1, 2, 1, 2, 3, 2, 1, 3, 1, 2, 5);
            Stein nj = new Stein(14, 1, 1, 2, 2, 1, 3, 1, 2, 3, 2, 1, 5);
            Stein nk = new Stein(14, 1, 1, 4, 2, 2, 3, 1, 1, 3, 2, 2, 1);
            Stein nl = new Stein(14, 1, 1, 4, 1, 1, 3, 2, 2, 3, 1, 1, 1);

            Stein nm = new Stein(14, 1, 2, 2, 2, 3, 3, 2, 1, 4, 2, 2, 4);
            Stein nn = new Stein(14, 2, 1, 2, 2, 1, 3, 1, 2, 4, 1, 1, 4);
            Stein no = new Stein(14, 2, 2, 4, 2, 3, 3, 1, 1, 2, 1, 2, 2);
            Stein np = new Stein(14, 1, 1, 4, 2, 1, 3, 2, 2, 2, 2, 1, 2);

            Stein nq = new Stein(14, 1, 2, 1, 1, 1, 2, 2, 2, 3, 2, 3, 3);
            Stein nr = new Stein(14, 2, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 3);
            Stein ns = new Stein(14, 2, 2, 3, 1, 1, 2, 1, 2, 1, 1, 3, 1);
            Stein nt = new Stein(14, 1, 2, 3, 1, 2, 2, 2, 2, 1, 2, 1, 1);

            Stein nu = new Stein(14, 1, 2, 1, 1, 1, 2, 1, 1, 4, 1, 2, 5);
            Stein nv = new Stein(14, 2, 1, 1, 1, 1, 2, 1, 1, 4, 2, 1, 5);
            Stein nw = new Stein(14, 2, 2, 5, 1, 1, 4, 1, 1, 2, 2, 2, 1);
            Stein nx = new Stein(14, 1, 1, 5, 1, 1, 4, 1, 1, 2, 1, 1, 1);

            // Run with first argument 12, ny through pt, placed after the run of 14. It has 2
            // entries ny and nz, 26 entries oa to oz and 20 entries pa to pt, 48 in all. They take
            // indices 378 to 425, so ny is index 378 and pt is index 425.
            Stein ny = new Stein(12, 2, 1, 1, 2, 2, 1, 1, 2, 2, 1, 3, 2);
            Stein nz = new Stein(12, 1, 4, 1, 1, 3, 1, 1, 2, 2, 1, 1, 2);
            Stein oa = new Stein(12, 1, 1, 3, 1, 2, 3, 1, 2, 2, 1, 3, 2);
            Stein ob = new Stein(12, 2, 4, 3, 2, 3, 3, 1, 2, 2, 1, 1, 2);

            Stein oc = new Stein(12, 1, 1, 2, 2, 2, 2, 1, 1, 3, 2, 2, 3);
            Stein od = new Stein(12, 2, 2, 2, 1, 1, 2, 3, 3, 3, 2, 2, 3);
            Stein oe = new Stein(12, 2, 1, 2, 1, 2, 2, 3, 1, 1, 2, 2, 1);
            Stein of = new Stein(12, 1, 2, 2, 2, 1, 2, 1, 3, 1, 2, 2, 1);

            Stein og = new Stein(12, 2, 1, 1, 1, 1, 2, 1, 1, 4, 1, 2, 5);
            Stein oh = new Stein(12, 1, 2, 1, 1, 1, 2, 1, 1, 4, 2, 1, 5);
            Stein oi = new Stein(12, 1, 1, 5, 1, 1, 4, 1, 1, 2, 2, 2, 1);
            Stein oj = new Stein(12, 2, 2, 5, 1, 1, 4, 1, 1, 2, 1, 1, 1);

            Stein ok = new Stein(12, 1, 1, 2, 2, 1, 3, 2, 1, 4, 3, 1, 5);
            Stein ol = new Stein(12, 2, 1, 2, 2, 2, 3, 1, 1, 4, 1, 2, 5);
            Stein om = new Stein(12, 2, 1, 4, 2, 1, 3, 1, 1, 2, 1, 1, 1);
            Stein on = new Stein(12, 1, 1, 4, 2, 2, 3, 2, 1, 2, 3, 2, 1);

            Stein oo = new Stein(12, 1, 1, 1, 1, 1, 2, 1, 2, 2, 2, 3, 3);
            Stein op = new Stein(12, 2, 3, 1, 1, 2, 2, 1, 1, 2, 1, 1, 3);
            Stein oq = new Stein(12, 2, 1, 3, 1, 1, 2, 1, 2, 2, 1, 3, 1);
            // The @ prefix is used with "or". That word is only a contextual keyword, so the name
            // would compile either way. The array list uses the same @or spelling, and the entry
            // lands at index 407 (ny at 378, nz at 379, then oa through or).
            Stein @or = new Stein(12, 1, 3, 3, 1, 2, 2, 1, 1, 2, 2, 1, 1);

            Stein os = new Stein(12, 1, 1, 2, 1, 1, 4, 2, 1, 5, 2, 1, 7);
            Stein ot = new Stein(12, 1, 1, 2, 1, 1, 4, 1, 2, 5, 1, 2, 7);
            Stein ou = new Stein(12, 1, 1, 6, 1, 1, 4, 1, 1, 3, 1, 1, 1);
            Stein ov = new Stein(12, 1, 1, 6, 1, 1, 4, 2, 2, 3, 2, 2, 1);

            Stein ow = new Stein(12, 1, 1, 2, 1, 2, 2, 1, 3, 3, 1, 4, 3);
            Stein ox = new Stein(12, 1, 3, 2, 1, 2, 2, 2, 2, 3, 2, 1, 3);
            Stein oy = new Stein(12, 1, 1, 2, 1, 2, 2, 2, 3, 1, 2, 4, 1);
            Stein oz = new Stein(12, 1, 3, 2, 1, 2, 2, 1, 2, 1, 1, 1, 1);

            Stein pa = new Stein(12, 2, 2, 1, 3, 3, 1, 1, 1, 2, 2, 2, 2);
            Stein pb = new Stein(12, 2, 2, 1, 1, 1, 1, 2, 2, 2, 1, 1, 2);
            Stein pc = new Stein(12, 2, 2, 3, 1, 3, 3, 2, 1, 2, 1, 2, 2);
            Stein pd = new Stein(12, 2, 2, 3, 3, 1, 3, 1, 2, 2, 2, 1, 2);

            Stein pe = new Stein(12, 2, 1, 2, 2, 2, 3, 2, 2, 5, 1, 2, 6);
            Stein pf = new Stein(12, 1, 2, 2, 2, 2, 3, 2, 2, 5, 2, 1, 6);
            Stein pg = new Stein(12, 1, 1, 6, 2, 2, 5, 2, 2, 3, 2, 2, 2);
            Stein ph = new Stein(12, 2, 2, 6, 2, 2, 5, 2, 2, 3, 1, 1, 2);

            Stein pi = new Stein(12, 1, 2, 1, 1, 1, 2, 2, 2, 3, 2, 1, 4);
            Stein pj = new Stein(12, 3, 1, 1, 2, 1, 2, 2, 1, 3, 1, 1, 4);
            Stein pk = new Stein(12, 3, 2, 5, 2, 1, 4, 2, 2, 3, 1, 1, 2);
            Stein pl = new Stein(12, 1, 1, 5, 1, 1, 4, 2, 1, 3, 2, 1, 2);

            Stein pm = new Stein(12, 1, 1, 2, 2, 2, 3, 2, 3, 3, 2, 3, 4);
            Stein pn = new Stein(12, 2, 3, 2, 2, 3, 3, 2, 2, 3, 1, 1, 4);
            Stein po = new Stein(12, 2, 1, 4, 2, 2, 3, 2, 3, 3, 1, 3, 2);
            Stein pp = new Stein(12, 1, 3, 4, 2, 3, 3, 2, 2, 3, 2, 1, 2);

            Stein pq = new Stein(12, 1, 2, 1, 1, 2, 3, 1, 1, 4, 1, 1, 6);
            Stein pr = new Stein(12, 2, 1, 1, 2, 1, 3, 1, 1, 4, 1, 1, 6);
            Stein ps = new Stein(12, 2, 2, 7, 2, 2, 5, 1, 1, 4, 1, 1, 2);
            Stein pt = new Stein(12, 1, 1, 7, 1, 1, 5, 1, 1, 4, 1, 1, 2);

            // Run with first argument 13, pu through qb: six entries pu to pz plus qa and qb,
            // eight in all. They take indices 426 to 433, so pu is index 426 and qb is index 433.
            Stein pu = new Stein(13, 1, 1, 2, 2, 2, 2, 2, 2, 3, 2, 2, 5);
            Stein pv = new Stein(13, 2, 1, 4, 1, 2, 4, 2, 2, 3, 2, 2, 1);
            Stein pw = new Stein(13, 1, 1, 2, 1, 1, 4, 1, 2, 5, 2, 1, 5);
            Stein px = new Stein(13, 1, 1, 4, 1, 1, 2, 2, 2, 1, 1, 1, 1);

            Stein py = new Stein(13, 1, 3, 1, 1, 1, 2, 1, 2, 2, 2, 3, 3);
            Stein pz = new Stein(13, 2, 1, 1, 1, 2, 2, 1, 1, 2, 1, 1, 3);
            Stein qa = new Stein(13, 2, 1, 2, 2, 2, 3, 2, 3, 3, 1, 1, 4);
            Stein qb = new Stein(13, 1, 2, 2, 2, 2, 3, 2, 1, 3, 2, 2, 4);

            // Run with first argument 11, qc through qj: eight entries at indices 434 to 441. It
            // comes after the runs of 14, 12 and 13, so in array order the values from 11 to 14
            // appear as 14, 12, 13, 11.
            Stein qc = new Stein(11, 1, 2, 2, 2, 1, 2, 2, 2, 3, 2, 2, 5);
            Stein qd = new Stein(11, 2, 2, 4, 1, 1, 4, 2, 2, 3, 2, 2, 1);
            Stein qe = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 2, 2, 2, 1, 3);
            Stein qf = new Stein(11, 2, 3, 1, 1, 2, 2, 1, 1, 2, 1, 3, 3);

            Stein qg = new Stein(11, 1, 1, 2, 1, 1, 4, 1, 1, 5, 2, 2, 5);
            Stein qh = new Stein(11, 1, 1, 4, 1, 1, 2, 2, 1, 1, 1, 2, 1);
            Stein qi = new Stein(11, 2, 2, 2, 2, 1, 3, 2, 2, 3, 1, 2, 4);
            Stein qj = new Stein(11, 1, 1, 2, 2, 3, 3, 2, 2, 3, 2, 1, 4);

            // Run with first argument 15, qk through qv: twelve entries at indices 442 to 453.
            // They are written as one block with no blank line, unlike the groups of four around
            // it. Only the order in the array list below matters for the result.
            Stein qk = new Stein(15, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 1);
            Stein ql = new Stein(15, 2, 2, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3);
            Stein qm = new Stein(15, 1, 1, 1, 1, 1, 2, 2, 2, 3, 2, 2, 3);
            Stein qn = new Stein(15, 1, 2, 3, 1, 1, 2, 2, 1, 1, 2, 1, 1);

            Stein qo = new Stein(15, 2, 1, 3, 1, 1, 2, 1, 2, 1, 1, 2, 1);
            Stein qp = new Stein(15, 1, 1, 1, 1, 1, 3, 1, 1, 5, 1, 1, 5);
            Stein qq = new Stein(15, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 2);
            Stein qr = new Stein(15, 2, 2, 2, 2, 2, 3, 1, 1, 4, 1, 1, 4);
            Stein qs = new Stein(15, 1, 1, 2, 2, 2, 3, 2, 2, 4, 2, 2, 4);
            Stein qt = new Stein(15, 1, 2, 4, 2, 2, 3, 2, 1, 2, 2, 1, 2);
            Stein qu = new Stein(15, 2, 1, 4, 2, 2, 3, 1, 2, 2, 1, 2, 2);
            Stein qv = new Stein(15, 1, 1, 2, 1, 1, 4, 1, 1, 6, 1, 1, 6);

            // Run with first argument 16, qw through rt: 4 entries qw to qz plus 20 entries ra to
            // rt, 24 in all. They take indices 454 to 477, so qw is index 454 and rt is index 477.
            Stein qw = new Stein(16, 1, 1, 1, 1, 2, 1, 1, 1, 3, 1, 1, 3);
            Stein qx = new Stein(16, 1, 2, 1, 1, 1, 1, 1, 2, 3, 1, 2, 3);
            Stein qy = new Stein(16, 1, 1, 3, 1, 2, 3, 1, 1, 1, 1, 1, 1);
            Stein qz = new Stein(16, 1, 2, 3, 1, 1, 3, 1, 2, 1, 1, 2, 1);

            Stein ra = new Stein(16, 2, 2, 1, 1, 1, 2, 2, 1, 3, 2, 1, 3);
            Stein rb = new Stein(16, 1, 1, 1, 1, 1, 2, 1, 2, 3, 1, 2, 3);
            Stein rc = new Stein(16, 2, 1, 1, 1, 1, 2, 2, 1, 2, 2, 1, 2);
            Stein rd = new Stein(16, 2, 2, 1, 2, 1, 2, 1, 1, 2, 1, 1, 2);

            Stein re = new Stein(16, 2, 1, 3, 2, 1, 2, 1, 1, 2, 1, 1, 2);
            Stein rf = new Stein(16, 2, 2, 3, 1, 1, 2, 2, 1, 2, 2, 1, 2);
            Stein rg = new Stein(16, 1, 2, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3);
            Stein rh = new Stein(16, 2, 1, 1, 1, 1, 2, 2, 2, 3, 2, 2, 3);

            Stein ri = new Stein(16, 1, 1, 2, 1, 2, 3, 2, 2, 3, 2, 2, 3);
            Stein rj = new Stein(16, 1, 1, 2, 2, 1, 3, 1, 1, 3, 1, 1, 3);
            Stein rk = new Stein(16, 1, 1, 2, 2, 2, 1, 1, 2, 1, 1, 2, 1);
            Stein rl = new Stein(16, 1, 1, 2, 1, 1, 1, 2, 1, 1, 2, 1, 1);

            Stein rm = new Stein(16, 1, 1, 2, 1, 2, 2, 1, 1, 4, 1, 1, 4);
            Stein rn = new Stein(16, 1, 2, 2, 1, 1, 2, 1, 2, 4, 1, 2, 4);
            Stein ro = new Stein(16, 1, 1, 4, 1, 2, 4, 1, 1, 2, 1, 1, 2);
            Stein rp = new Stein(16, 1, 2, 4, 1, 1, 4, 1, 2, 2, 1, 2, 2);

            Stein rq = new Stein(16, 1, 2, 2, 1, 2, 3, 1, 1, 4, 1, 1, 4);
            Stein rr = new Stein(16, 1, 1, 2, 2, 2, 3, 1, 2, 4, 1, 2, 4);
            Stein rs = new Stein(16, 1, 2, 2, 2, 2, 3, 1, 1, 4, 1, 1, 4);
            Stein rt = new Stein(16, 1, 1, 2, 1, 2, 3, 1, 2, 4, 1, 2, 4);

            // Run with first argument 17, ru through sr: 6 entries ru to rz plus 18 entries sa to
            // sr, 24 in all. They take indices 478 to 501, so ru is index 478 and sr is index 501.
            Stein ru = new Stein(17, 1, 1, 2, 1, 1, 4, 1, 2, 5, 1, 2, 5);
            Stein rv = new Stein(17, 1, 1, 2, 1, 1, 4, 2, 1, 5, 2, 1, 5);
            Stein rw = new Stein(17, 1, 1, 4, 1, 1, 2, 2, 2, 1, 2, 2, 1);
            Stein rx = new Stein(17, 1, 1, 4, 1, 1, 2, 1, 1, 1, 1, 1, 1);

            Stein ry = new Stein(17, 1, 2, 1, 1, 1, 2, 2, 2, 3, 2, 2, 3);
            Stein rz = new Stein(17, 2, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3);
            Stein sa = new Stein(17, 1, 1, 2, 2, 2, 3, 2, 2, 5, 2, 2, 5);
            Stein sb = new Stein(17, 1, 1, 2, 1, 1, 3, 1, 1, 5, 1, 1, 5);

            Stein sc = new Stein(17, 1, 1, 4, 1, 2, 3, 1, 2, 1, 1, 2, 1);
            Stein sd = new Stein(17, 1, 1, 4, 2, 1, 3, 2, 1, 1, 2, 1, 1);
            Stein se = new Stein(17, 1, 1, 1, 2, 2, 1, 1, 1, 2, 1, 1, 2);
            Stein sf = new Stein(17, 2, 1, 3, 1, 2, 3, 1, 1, 2, 1, 1, 2);

            Stein sg = new Stein(17, 1, 1, 2, 1, 2, 3, 1, 3, 3, 1, 3, 3);
            Stein sh = new Stein(17, 1, 2, 2, 2, 2, 3, 2, 1, 3, 2, 1, 3);
            Stein si = new Stein(17, 1, 1, 2, 2, 2, 1, 2, 3, 1, 2, 3, 1);
            Stein sj = new Stein(17, 1, 2, 2, 1, 2, 1, 1, 1, 1, 1, 1, 1);

            Stein sk = new Stein(17, 1, 3, 1, 1, 1, 2, 1, 2, 2, 1, 2, 2);
            Stein sl = new Stein(17, 2, 1, 1, 1, 2, 2, 1, 1, 2, 1, 1, 2);
            Stein sm = new Stein(17, 2, 3, 3, 1, 1, 2, 1, 2, 2, 1, 2, 2);
            Stein sn = new Stein(17, 1, 1, 3, 1, 2, 2, 1, 1, 2, 1, 1, 2);

            Stein so = new Stein(17, 1, 1, 2, 2, 1, 3, 2, 1, 4, 2, 1, 4);
            Stein sp = new Stein(17, 2, 1, 2, 2, 2, 3, 1, 1, 4, 1, 1, 4);
            Stein sq = new Stein(17, 1, 1, 2, 2, 2, 2, 2, 2, 3, 2, 2, 3);
            Stein sr = new Stein(17, 2, 1, 2, 1, 2, 2, 2, 2, 1, 2, 2, 1);

            // Run with first argument 18, ss through tp: 8 entries ss to sz plus 16 entries ta to
            // tp, 24 in all. They take indices 502 to 525, so ss is index 502 and tp is index 525.
            Stein ss = new Stein(18, 1, 1, 2, 1, 2, 3, 1, 2, 5, 1, 2, 5);
            Stein st = new Stein(18, 1, 1, 2, 2, 1, 3, 2, 1, 5, 2, 1, 5);
            Stein su = new Stein(18, 1, 1, 4, 2, 2, 3, 2, 2, 1, 2, 2, 1);
            Stein sv = new Stein(18, 1, 1, 4, 1, 1, 3, 1, 1, 1, 1, 1, 1);

            Stein sw = new Stein(18, 1, 1, 1, 1, 1, 2, 2, 1, 3, 2, 1, 3);
            Stein sx = new Stein(18, 2, 2, 1, 1, 1, 2, 1, 2, 3, 1, 2, 3);
            Stein sy = new Stein(18, 1, 1, 2, 1, 1, 4, 2, 2, 5, 2, 2, 5);
            Stein sz = new Stein(18, 1, 1, 2, 1, 1, 4, 1, 1, 5, 1, 1, 5);

            Stein ta = new Stein(18, 1, 1, 4, 1, 1, 2, 1, 2, 1, 1, 2, 1);
            Stein tb = new Stein(18, 1, 1, 4, 1, 1, 2, 2, 1, 1, 2, 1, 1);
            Stein tc = new Stein(18, 1, 1, 2, 1, 1, 3, 2, 2, 3, 2, 2, 3);
            Stein td = new Stein(18, 1, 1, 2, 2, 1, 1, 1, 2, 1, 1, 2, 1);

            Stein te = new Stein(18, 1, 1, 2, 1, 2, 2, 1, 3, 3, 1, 3, 3);
            Stein tf = new Stein(18, 1, 2, 2, 1, 1, 2, 2, 1, 3, 2, 1, 3);
            Stein tg = new Stein(18, 1, 1, 2, 1, 2, 2, 2, 3, 1, 2, 3, 1);
            Stein th = new Stein(18, 1, 2, 2, 1, 1, 2, 1, 1, 1, 1, 1, 1);

            Stein ti = new Stein(18, 1, 2, 1, 1, 3, 1, 1, 1, 2, 1, 1, 2);
            Stein tj = new Stein(18, 2, 2, 1, 2, 1, 1, 1, 2, 2, 1, 2, 2);
            Stein tk = new Stein(18, 2, 2, 3, 2, 3, 3, 1, 1, 2, 1, 1, 2);
            Stein tl = new Stein(18, 1, 2, 3, 1, 1, 3, 1, 2, 2, 1, 2, 2);

            Stein tm = new Stein(18, 1, 1, 2, 2, 2, 3, 2, 1, 4, 2, 1, 4);
            Stein tn = new Stein(18, 2, 1, 2, 2, 1, 3, 1, 1, 4, 1, 1, 4);
            Stein to = new Stein(18, 2, 2, 1, 1, 1, 2, 2, 2, 2, 2, 2, 2);
            Stein tp = new Stein(18, 2, 2, 3, 2, 1, 2, 1, 2, 2, 1, 2, 2);

            // Final run, first argument 19, tq through uf: 10 entries tq to tz plus 6 entries ua
            // to uf, 16 in all. They take indices 526 to 541, so uf is the last element of the
            // returned array.
            Stein tq = new Stein(19, 2, 1, 1, 1, 1, 2, 2, 1, 3, 2, 1, 3);
            Stein tr = new Stein(19, 1, 2, 1, 1, 1, 2, 1, 2, 3, 1, 2, 3);
            Stein ts = new Stein(19, 1, 1, 3, 1, 1, 2, 1, 1, 1, 1, 1, 1);
            Stein tt = new Stein(19, 2, 2, 3, 1, 1, 2, 2, 2, 1, 2, 2, 1);

            Stein tu = new Stein(19, 1, 1, 2, 2, 1, 3, 2, 2, 3, 2, 2, 3);
            Stein tv = new Stein(19, 1, 1, 2, 1, 2, 3, 1, 1, 3, 1, 1, 3);
            Stein tw = new Stein(19, 1, 1, 2, 1, 1, 1, 1, 2, 1, 1, 2, 1);
            Stein tx = new Stein(19, 1, 1, 2, 2, 2, 1, 2, 1, 1, 2, 1, 1);

            Stein ty = new Stein(19, 1, 1, 2, 2, 2, 3, 1, 1, 4, 1, 1, 4);
            Stein tz = new Stein(19, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4);
            Stein ua = new Stein(19, 1, 1, 4, 1, 2, 3, 1, 1, 2, 1, 1, 2);
            Stein ub = new Stein(19, 1, 1, 4, 2, 1, 3, 1, 1, 2, 1, 1, 2);

            Stein uc = new Stein(19, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 2, 3);
            Stein ud = new Stein(19, 1, 2, 2, 1, 1, 2, 2, 2, 3, 2, 2, 3);
            Stein ue = new Stein(19, 1, 1, 2, 1, 2, 2, 2, 2, 1, 2, 2, 1);
            Stein uf = new Stein(19, 1, 2, 2, 1, 1, 2, 1, 2, 1, 1, 2, 1);

            // The initializer lists the 542 locals in exactly their declaration order, so each
            // entry's index equals its position among the declarations: 12 single-letter names,
            // then aa through uf. A new Stein declared above is returned only if its name is also
            // added here. Removing or reordering a name shifts the indices of everything after it;
            // for example, dropping w would move x from index 13 to 12 and shorten the array to
            // 541. Listing a name twice would place the same object at two indices.
            Stein[] neueSteine = new Stein[]{e, l, m, n, o, p, q, r, s, t, u, v, w, x, y, z, aa, ab, ac, ad, ae, af, ag, ah, ai, aj, ak, al, am, an, ao, ap, aq, ar, @as, at, au, av,
            aw, ax, ay, az, ba, bb, bc, bd, be, bf, bg, bh, bi, bj, bk, bl, bm, bn, bo, bp, bq, br, bs, bt, bu, bv, bw, bx, by, bz, ca, cb, cc, cd, ce, cf, cg, ch,
            ci, cj, ck, cl, cm, cn, co, cp, cq, cr, cs, ct, cu, cv, cw, cx, cy, cz, da, db, dc, dd, de, df, dg, dh, di, dj, dk, dl, dm, dn, @do, dp, dq, dr, ds,
            dt, du, dv, dw, dx, dy, dz, ea, eb, ec, ed, ee, ef, eg, eh, ei, ej, ek, el, em, en, eo, ep, eq, er, es, et, eu, ev, ew, ex, ey, ez, fa, fb, fc, fd, fe,
            ff, fg, fh, fi, fj, fk, fl, fm, fn, fo, fp, fq, fr, fs, ft, fu, fv, fw, fx, fy, fz, ga, gb, gc, gd, ge, gf, gg, gh, gi, gj, gk, gl, gm, gn, go, gp, gq,
            gr, gs, gt, gu, gv, gw, gx, gy, gz, ha, hb, hc, hd, he, hf, hg, hh, hi, hj, hk, hl, hm, hn, ho, hp, hq, hr, hs, ht, hu, hv, hw, hx, hy, hz, ia, ib, ic,
            id, ie, @if, ig, ih, ii, ij, ik, il, im, @in, io, ip, iq, ir, @is, it, iu, iv, iw, ix, iy, iz, ja, jb, jc, jd, je, jf, jg, jh, ji, jj, jk, jl, jm, jn, jo,
            jp, jq, jr, js, jt, ju, jv, jw, jx, jy, jz, ka, kb, kc, kd, ke, kf, kg, kh, ki, kj, kk, kl, km, kn, ko, kp, kq, kr, ks, kt, ku, kv, kw, kx, ky, kz, la,
            lb, lc, ld, le, lf, lg, lh, li, lj, lk, ll, lm, ln, lo, lp, lq, lr, ls, lt, lu, lv, lw, lx, ly, lz, ma, mb, mc, md, me, mf, mg, mh, mi, mj, mk, ml, mm,
            mn, mo, mp, mq, mr, ms, mt, mu, mv, mw, mx, my, mz, na, nb, nc, nd, ne, nf, ng, nh, ni, nj, nk, nl, nm, nn, no, np, nq, nr, ns, nt, nu, nv, nw, nx, ny,
            nz, oa, ob, oc, od, oe, of, og, oh, oi, oj, ok, ol, om, on, oo, op, oq, @or, os, ot, ou, ov, ow, ox, oy, oz, pa, pb, pc, pd, pe, pf, pg, ph, pi, pj, pk,
            pl, pm, pn, po, pp, pq, pr, ps, pt, pu, pv, pw, px, py, pz, qa, qb, qc, qd, qe, qf, qg, qh, qi, qj, qk, ql, qm, qn, qo, qp, qq, qr, qs, qt, qu, qv,
            qw, qx, qy, qz, ra, rb, rc, rd, re, rf, rg, rh, ri, rj, rk, rl, rm, rn, ro, rp, rq, rr, rs, rt, ru, rv, rw, rx, ry, rz, sa, sb, sc, sd, se, sf, sg, sh,
            si, sj, sk, sl, sm, sn, so, sp, sq, sr, ss, st, su, sv, sw, sx, sy, sz, ta, tb, tc, td, te, tf, tg, th, ti, tj, tk, tl, tm, tn, to, tp, tq, tr, ts, tt,
            tu, tv, tw, tx, ty, tz, ua, ub, uc, ud, ue, uf};

            // The array and its elements are handed to the caller without the form keeping any
            // reference. Changes the caller makes to this array are not seen in the array a later
            // call builds.
            return neueSteine;
        }
    }
}
