/*
 * Builds a 0/1 matrix for one entry of bin, chosen by binzaehler, in which each row records one
 * accepted state of one shape: one column for the shape's group and up to five position columns.
 * matrixErzeugen4 creates a fixed catalogue of 186 Stein objects in twelve groups. It keeps only
 * the groups whose digit in bin[binzaehler] is 1, then steps each kept Stein through
 * Welt.Buttonanzahl states with move(), writing a row whenever IstImSpielfeld and SteinIstInFigur
 * both accept the current state. The output goes to the shared fields Matrix and AnzahlZeilen,
 * which are reset on every call, so callers should read them only after the method returns.
 */
namespace Pentomino3D_DLX
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// binzaehler selects the entry of bin that decides which groups take part. That entry must
        /// offer at least twelve positions whose ToString yields a digit, or the indexing or the
        /// conversion throws. Every call constructs its Stein objects anew, so the move() steps
        /// taken in an earlier call never carry over into this one.
        /// </summary>
        public void matrixErzeugen4(int binzaehler)
        {
            // Called before anything else, so it has run before the loop below reads sortId and
            // ButtonnummernReverse and calls SteinIstInFigur.
            ButtonnummernUmrechnen4();
            // The first constructor argument is the group number, 1 to 12, and every shape
            // switched on by the same bin digit carries the same group number. The fifteen values
            // after it read as five triples, and in every shape here the first triple is 1, 1, 1.
            // Group 1 holds a, c and e, and a's triples are (1,1,1), (0,1,1), (1,2,1), (2,1,1),
            // (1,0,1).
            Stein a = new Stein(1, 1, 1, 1, 0, 1, 1, 1, 2, 1, 2, 1, 1, 1, 0, 1);
            Stein c = new Stein(1, 1, 1, 1, 0, 1, 1, 1, 1, 2, 2, 1, 1, 1, 1, 0);
            Stein e = new Stein(1, 1, 1, 1, 1, 1, 2, 1, 2, 1, 1, 1, 0, 1, 0, 1);
            // Group 2: in i the triples differ only in the middle value, which runs 1 to 5. In aa
            // only the last value changes, running 1 to 5. In ab only the first value changes,
            // stepping from 1 down to -3.
            Stein i = new Stein(2, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5, 1);
            Stein aa = new Stein(2, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5);
            Stein ab = new Stein(2, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -3, 1, 1);
            // Group 3 holds twelve shapes, ac to an. From here on, each group holds either twelve
            // or twenty-four entries that share one first argument.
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
            // Group 4, ao to az, is switched on by digit 3. For example, ao's triples are (1,1,1),
            // (2,1,1), (2,2,1), (2,3,1), (1,3,1).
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
            // Group 5, ba to bl, twelve entries, is switched on by digit 4.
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
            // Group 6, bm to bx, twelve entries, is switched on by digit 5.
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
            // Group 7, by to cj, is the last twelve-entry group and is switched on by digit 6.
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
            // Group 8 is the first twenty-four-entry group. ck's triples are (1,1,1), (1,2,1),
            // (1,3,1), (1,4,1), (2,4,1), so its middle value reaches 4.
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
            // Group 9, di to ef, twenty-four entries, is switched on by digit 8.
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
            // Group 10, eg to fd, twenty-four entries, is switched on by digit 9.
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
            // Group 11, fe to gb, twenty-four entries, is switched on by digit 10.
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
            // Group 12, gc to gz, closes the catalogue. With every digit set, the total is 3 + 3 +
            // 5 × 12 + 5 × 24 = 186 entries.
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

            // AnzahlZeilen is both the number of rows written so far and the index of the next
            // free row. Resetting it here and allocating a new Matrix discards whatever a previous
            // call produced.
            AnzahlZeilen = 0;
            // Holds 10000 rows of 24 columns, all starting at 0. Rows at or beyond AnzahlZeilen
            // stay all zero. Writing an 10001st row, or using a column index outside 0 to 23,
            // throws IndexOutOfRangeException.
            Matrix = new int[10000, 24];
            // Collects the selected shapes in digit order. Its 200 slots are more than the 186
            // that all twelve groups add together, so it cannot overflow.
            Stein[] HilfsArray = new Stein[200];
            // anz is both the count of shapes copied into HilfsArray and its next free slot. The
            // loop below reads only indices 0 to anz − 1, so unused slots stay null and are never
            // touched.
            int anz=0;

            // Digit 0 of bin[binzaehler] switches group 1. Each digit is turned into text and
            // parsed, so only the value 1 selects a group; 0 or any other digit skips it. A
            // character that is not a digit makes Convert.ToInt32 throw FormatException. For
            // example, if the twelve positions read 1, 1, 0, …, 0, 1, then groups 1, 2 and 12 are
            // kept and anz ends at 3 + 3 + 24 = 30.
            if (System.Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
			{
                HilfsArray[anz] = a; anz++;
                HilfsArray[anz] = c; anz++;
                HilfsArray[anz] = e; anz++;
			}
            
            // Digit 1 adds group 2, the three shapes whose triples change in one value only.
            if (System.Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
			{
                HilfsArray[anz] = i; anz++;
                HilfsArray[anz] = aa; anz++;
                HilfsArray[anz] = ab; anz++;
			}
            
            // Digits 2 to 6 each add twelve shapes. Whatever is added, the order in HilfsArray
            // always follows the digit order, because the checks run from digit 0 upward.
            if (System.Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
			{
                HilfsArray[anz] = ac; anz++;
                HilfsArray[anz] = ad; anz++;
                HilfsArray[anz] = ae; anz++;
                HilfsArray[anz] = af; anz++;
                HilfsArray[anz] = ag; anz++;
                HilfsArray[anz] = ah; anz++;
                HilfsArray[anz] = ai; anz++;
                HilfsArray[anz] = aj; anz++;
                HilfsArray[anz] = ak; anz++;
                HilfsArray[anz] = al; anz++;
                HilfsArray[anz] = am; anz++;
                HilfsArray[anz] = an; anz++;
			}
            
            // Digit 3 adds group 4.
            if (System.Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
			{
                HilfsArray[anz] = ao; anz++;
                HilfsArray[anz] = ap; anz++;
                HilfsArray[anz] = aq; anz++;
                HilfsArray[anz] = ar; anz++;
                HilfsArray[anz] = @as; anz++;
                HilfsArray[anz] = at; anz++;
                HilfsArray[anz] = au; anz++;
                HilfsArray[anz] = av; anz++;
                HilfsArray[anz] = aw; anz++;
                HilfsArray[anz] = ax; anz++;
                HilfsArray[anz] = ay; anz++;
                HilfsArray[anz] = az; anz++;
			}
            
            // Digit 4 adds group 5.
            if (System.Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
			{
                HilfsArray[anz] = ba; anz++;
                HilfsArray[anz] = bb; anz++;
                HilfsArray[anz] = bc; anz++;
                HilfsArray[anz] = bd; anz++;
                HilfsArray[anz] = be; anz++;
                HilfsArray[anz] = bf; anz++;
                HilfsArray[anz] = bg; anz++;
                HilfsArray[anz] = bh; anz++;
                HilfsArray[anz] = bi; anz++;
                HilfsArray[anz] = bj; anz++;
                HilfsArray[anz] = bk; anz++;
                HilfsArray[anz] = bl; anz++;
			}
            
            // Digit 5 adds group 6.
            if (System.Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
			{
                HilfsArray[anz] = bm; anz++;
                HilfsArray[anz] = bn; anz++;
                HilfsArray[anz] = bo; anz++;
                HilfsArray[anz] = bp; anz++;
                HilfsArray[anz] = bq; anz++;
                HilfsArray[anz] = br; anz++;
                HilfsArray[anz] = bs; anz++;
                HilfsArray[anz] = bt; anz++;
                HilfsArray[anz] = bu; anz++;
                HilfsArray[anz] = bv; anz++;
                HilfsArray[anz] = bw; anz++;
                HilfsArray[anz] = bx; anz++;
			}
            
            // Digit 6 adds group 7.
            if (System.Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
			{
                HilfsArray[anz] = by; anz++;
                HilfsArray[anz] = bz; anz++;
                HilfsArray[anz] = ca; anz++;
                HilfsArray[anz] = cb; anz++;
                HilfsArray[anz] = cc; anz++;
                HilfsArray[anz] = cd; anz++;
                HilfsArray[anz] = ce; anz++;
                HilfsArray[anz] = cf; anz++;
                HilfsArray[anz] = cg; anz++;
                HilfsArray[anz] = ch; anz++;
                HilfsArray[anz] = ci; anz++;
                HilfsArray[anz] = cj; anz++;
			}
            
            // Digits 7 to 11 each add twenty-four shapes, so these five groups supply 120 of the
            // 186 possible entries.
            if (System.Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
			{
                HilfsArray[anz] = ck; anz++;
                HilfsArray[anz] = cl; anz++;
                HilfsArray[anz] = cm; anz++;
                HilfsArray[anz] = cn; anz++;
                HilfsArray[anz] = co; anz++;
                HilfsArray[anz] = cp; anz++;
                HilfsArray[anz] = cq; anz++;
                HilfsArray[anz] = cr; anz++;
                HilfsArray[anz] = cs; anz++;
                HilfsArray[anz] = ct; anz++;
                HilfsArray[anz] = cu; anz++;
                HilfsArray[anz] = cv; anz++;
                HilfsArray[anz] = cw; anz++;
                HilfsArray[anz] = cx; anz++;
                HilfsArray[anz] = cy; anz++;
                HilfsArray[anz] = cz; anz++;
                HilfsArray[anz] = da; anz++;
                HilfsArray[anz] = db; anz++;
                HilfsArray[anz] = dc; anz++;
                HilfsArray[anz] = dd; anz++;
                HilfsArray[anz] = de; anz++;
                HilfsArray[anz] = df; anz++;
                HilfsArray[anz] = dg; anz++;
                HilfsArray[anz] = dh; anz++;
			}
            
            // Digit 8 adds group 9.
            if (System.Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
			{
                HilfsArray[anz] = di; anz++;
                HilfsArray[anz] = dj; anz++;
                HilfsArray[anz] = dk; anz++;
                HilfsArray[anz] = dl; anz++;
                HilfsArray[anz] = dm; anz++;
                HilfsArray[anz] = dn; anz++;
                HilfsArray[anz] = @do; anz++;
                HilfsArray[anz] = dp; anz++;
                HilfsArray[anz] = dq; anz++;
                HilfsArray[anz] = dr; anz++;
                HilfsArray[anz] = ds; anz++;
                HilfsArray[anz] = dt; anz++;
                HilfsArray[anz] = du; anz++;
                HilfsArray[anz] = dv; anz++;
                HilfsArray[anz] = dw; anz++;
                HilfsArray[anz] = dx; anz++;
                HilfsArray[anz] = dy; anz++;
                HilfsArray[anz] = dz; anz++;
                HilfsArray[anz] = ea; anz++;
                HilfsArray[anz] = eb; anz++;
                HilfsArray[anz] = ec; anz++;
                HilfsArray[anz] = ed; anz++;
                HilfsArray[anz] = ee; anz++;
                HilfsArray[anz] = ef; anz++;
			}
            
            // Digit 9 adds group 10.
            if (System.Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
			{
                HilfsArray[anz] = eg; anz++;
                HilfsArray[anz] = eh; anz++;
                HilfsArray[anz] = ei; anz++;
                HilfsArray[anz] = ej; anz++;
                HilfsArray[anz] = ek; anz++;
                HilfsArray[anz] = el; anz++;
                HilfsArray[anz] = em; anz++;
                HilfsArray[anz] = en; anz++;
                HilfsArray[anz] = eo; anz++;
                HilfsArray[anz] = ep; anz++;
                HilfsArray[anz] = eq; anz++;
                HilfsArray[anz] = er; anz++;
                HilfsArray[anz] = es; anz++;
                HilfsArray[anz] = et; anz++;
                HilfsArray[anz] = eu; anz++;
                HilfsArray[anz] = ev; anz++;
                HilfsArray[anz] = ew; anz++;
                HilfsArray[anz] = ex; anz++;
                HilfsArray[anz] = ey; anz++;
                HilfsArray[anz] = ez; anz++;
                HilfsArray[anz] = fa; anz++;
                HilfsArray[anz] = fb; anz++;
                HilfsArray[anz] = fc; anz++;
                HilfsArray[anz] = fd; anz++;
			}
            
            // Digit 10 adds group 11.
            if (System.Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
			{
                HilfsArray[anz] = fe; anz++;
                HilfsArray[anz] = ff; anz++;
                HilfsArray[anz] = fg; anz++;
                HilfsArray[anz] = fh; anz++;
                HilfsArray[anz] = fi; anz++;
                HilfsArray[anz] = fj; anz++;
                HilfsArray[anz] = fk; anz++;
                HilfsArray[anz] = fl; anz++;
                HilfsArray[anz] = fm; anz++;
                HilfsArray[anz] = fn; anz++;
                HilfsArray[anz] = fo; anz++;
                HilfsArray[anz] = fp; anz++;
                HilfsArray[anz] = fq; anz++;
                HilfsArray[anz] = fr; anz++;
                HilfsArray[anz] = fs; anz++;
                HilfsArray[anz] = ft; anz++;
                HilfsArray[anz] = fu; anz++;
                HilfsArray[anz] = fv; anz++;
                HilfsArray[anz] = fw; anz++;
                HilfsArray[anz] = fx; anz++;
                HilfsArray[anz] = fy; anz++;
                HilfsArray[anz] = fz; anz++;
                HilfsArray[anz] = ga; anz++;
                HilfsArray[anz] = gb; anz++;
			}
            
            // Digit 11 adds group 12, the last group. When every digit is 1, anz reaches 186 here.
            if (System.Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
			{
                HilfsArray[anz] = gc; anz++;
                HilfsArray[anz] = gd; anz++;
                HilfsArray[anz] = ge; anz++;
                HilfsArray[anz] = gf; anz++;
                HilfsArray[anz] = gg; anz++;
                HilfsArray[anz] = gh; anz++;
                HilfsArray[anz] = gi; anz++;
                HilfsArray[anz] = gj; anz++;
                HilfsArray[anz] = gk; anz++;
                HilfsArray[anz] = gl; anz++;
                HilfsArray[anz] = gm; anz++;
                HilfsArray[anz] = gn; anz++;
                HilfsArray[anz] = go; anz++;
                HilfsArray[anz] = gp; anz++;
                HilfsArray[anz] = gq; anz++;
                HilfsArray[anz] = gr; anz++;
                HilfsArray[anz] = gs; anz++;
                HilfsArray[anz] = gt; anz++;
                HilfsArray[anz] = gu; anz++;
                HilfsArray[anz] = gv; anz++;
                HilfsArray[anz] = gw; anz++;
                HilfsArray[anz] = gx; anz++;
                HilfsArray[anz] = gy; anz++;
                HilfsArray[anz] = gz; anz++;
			}
      
            // Walks the kept shapes in the order they were added. Rows therefore come out grouped
            // by shape, and within one shape they follow the order of its move() steps. If no
            // digit was 1, anz is 0, the loop never runs, and AnzahlZeilen stays 0.
            for (int hilf1 = 0; hilf1 < anz; hilf1++)
			{
		        // Each shape is tried at Welt.Buttonanzahl successive states. hilf3 only counts
		        // iterations and is not read in the body. For example, with 20 states and 30 kept
		        // shapes, 600 checks run, but only the accepted ones become rows.
		        for (int hilf3 = 1; hilf3 <= Welt.Buttonanzahl; hilf3++)
				{
			        // Both checks must pass. Because of &&, SteinIstInFigur is not called when
			        // IstImSpielfeld returns false. A rejected state writes nothing and does not
			        // advance AnzahlZeilen.
			        if (HilfsArray[hilf1].IstImSpielfeld() && SteinIstInFigur(HilfsArray[hilf1]))
					{
				        // Sets the group column. Id minus 1 indexes sortId, and the value found
				        // there minus 1 is the column, so a sortId entry of 1 maps to column 0.
				        // Whether different groups land in different columns depends entirely on
				        // what sortId holds.
				        Matrix[AnzahlZeilen, sortId[HilfsArray[hilf1].Id - 1] - 1] = 1;
				        // Each ButtonW value minus 1 indexes ButtonnummernReverse, and 4 is added
				        // to the value found there. For example, a ButtonW1 of 7 reads
				        // ButtonnummernReverse[6]; if that holds 3, column 7 is set. The value
				        // found must lie between -4 and 19 to land inside the 24 columns.
				        Matrix[AnzahlZeilen, ButtonnummernReverse[HilfsArray[hilf1].ButtonW1 - 1] + 4] = 1;
				        // If two ButtonW values map to the same column, both writes hit the same
				        // cell and it simply holds 1, so the row then has fewer than five position
				        // marks.
				        Matrix[AnzahlZeilen, ButtonnummernReverse[HilfsArray[hilf1].ButtonW2 - 1] + 4] = 1;
				        Matrix[AnzahlZeilen, ButtonnummernReverse[HilfsArray[hilf1].ButtonW3 - 1] + 4] = 1;
				        Matrix[AnzahlZeilen, ButtonnummernReverse[HilfsArray[hilf1].ButtonW4 - 1] + 4] = 1;
				        // The fifth position mark. Together with the group mark written above, a
				        // complete row holds at most six ones.
				        Matrix[AnzahlZeilen, ButtonnummernReverse[HilfsArray[hilf1].ButtonW5 - 1] + 4] = 1;
				        // Advances only after all marks are written, so each row is finished
				        // before the next one starts and AnzahlZeilen always equals the number of
				        // finished rows.
				        AnzahlZeilen++;
					}
			        // move() is called whether or not the current state was accepted. Every shape
			        // therefore goes through the same number of states, and the next check runs on
			        // this same element after the call.
			        HilfsArray[hilf1].move();
				}
			}
        }
    }
}
