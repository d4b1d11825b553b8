/*
 * Builds the rows of the 0/1 matrix used by the DLX search, one row per accepted placement of a
 * piece orientation, and counts them in AnzahlZeilen. Columns 0 to 11 belong to the twelve piece
 * Ids (Id - 1), and columns 12 to 71 belong to cells reached through ButtonnummernReverse. A row
 * sets its piece column and the columns of its five cells. Each orientation is stepped
 * Welt.Buttonanzahl times by move(), and a placement is kept only when IstImSpielfeld and
 * SteinIstInFigur both accept it. The 24 entries whose first constructor argument is 8 are handled
 * separately in three groups of eight. For these, each orientation can be switched off through
 * L1_Auswahl, L2_Auswahl or L3_Auswahl, a set FigurSymmetrie flag bounds one coordinate, and
 * L_Lagen tags each row with the orientation that produced it.
 */
using System.Windows.Forms;

namespace Pentomino3D_DLX
{
	public partial class FormMain
	{
		#region Wiederholte Funktionen
		/// <summary>
		/// Rebuilds Matrix from scratch on each call, so no row from an earlier call survives.
		/// Afterwards rows 0 to AnzahlZeilen - 1 hold the placements in a fixed order: every StLea
		/// orientation first, then L1, L2 and L3, with each orientation's rows contiguous.
		/// </summary>
		public void matrixErzeugen()
		{
			// Holds the compared coordinate during a symmetry check; it is assigned and read only
			// inside the same branch.
			double koordinateW1;
			// Row counter and write cursor at once: each accepted placement is written at this
			// index and then the counter is incremented, so it ends as the number of rows.
			AnzahlZeilen = 0;
			// A fresh int array is all zeros, so only the cells set to 1 below matter. The 72
			// columns are the 12 piece columns plus 60 cell columns. More than 100000 accepted
			// placements would throw IndexOutOfRangeException at the write.
			Matrix = new int[100000, 72];
			// Called before any row is written, because every cell column below is looked up in
			// ButtonnummernReverse.
			ButtonnummernUmrechnen();
			// Alle Steine
			Stein stein1a = new Stein(1, 1, 1, 1, 0, 1, 1, 1, 2, 1, 2, 1, 1, 1, 0, 1); // Stein 1
			// Every entry passes sixteen integers. The first runs from 1 to 12 and groups the
			// entries in ascending order, and the next three are 1, 1, 1 in every entry.
			Stein stein1c = new Stein(1, 1, 1, 1, 0, 1, 1, 1, 1, 2, 2, 1, 1, 1, 1, 0); // Stein 2
			Stein stein1e = new Stein(1, 1, 1, 1, 1, 1, 2, 1, 2, 1, 1, 1, 0, 1, 0, 1); // Stein 3
			Stein stein1i = new Stein(2, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5, 1); // Stein 4
			Stein stein1aa = new Stein(2, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5); // Stein 5
			Stein stein1ab = new Stein(2, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -3, 1, 1); // Stein 6
			Stein stein1ac = new Stein(3, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 3, 2, 1); // Stein 7
			Stein stein1ad = new Stein(3, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, 0, 3, 1); // Stein 8
			Stein stein1ae = new Stein(3, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, -1, 0, 1); // Stein 9
			Stein stein1af = new Stein(3, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 2, -1, 1); // Stein 10
			Stein stein1ag = new Stein(3, 1, 1, 1, 1, 1, 2, 1, 1, 3, 2, 1, 2, 3, 1, 2); // Stein 11
			Stein stein1ah = new Stein(3, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 0, 2, 1, -1); // Stein 12
			Stein stein1ai = new Stein(3, 1, 1, 1, 1, 1, 0, 1, 1, -1, 0, 1, 0, -1, 1, 0); // Stein 13
			Stein stein1aj = new Stein(3, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 2, 0, 1, 3); // Stein 14
			Stein stein1ak = new Stein(3, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 2, -1); // Stein 15
			Stein stein1al = new Stein(3, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 3, 2); // Stein 16
			Stein stein1am = new Stein(3, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, 0, 3); // Stein 17
			Stein stein1an = new Stein(3, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, -1, 0); // Stein 18
			Stein stein1ao = new Stein(4, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 3, 1); // Stein 19
			Stein stein1ap = new Stein(4, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 1, 1); // Stein 20
			Stein stein1aq = new Stein(4, 1, 1, 1, 0, 1, 1, 0, 0, 1, 0, -1, 1, 1, -1, 1); // Stein 21
			Stein stein1ar = new Stein(4, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, 1, 1); // Stein 22
			Stein stein1as = new Stein(4, 1, 1, 1, 2, 1, 1, 2, 1, 2, 2, 1, 3, 1, 1, 3); // Stein 23
			Stein stein1at = new Stein(4, 1, 1, 1, 1, 1, 0, 2, 1, 0, 3, 1, 0, 3, 1, 1); // Stein 24
			Stein stein1au = new Stein(4, 1, 1, 1, 0, 1, 1, 0, 1, 0, 0, 1, -1, 1, 1, -1); // Stein 25
			Stein stein1av = new Stein(4, 1, 1, 1, 1, 1, 2, 0, 1, 2, -1, 1, 2, -1, 1, 1); // Stein 26
			Stein stein1aw = new Stein(4, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, 1); // Stein 27
			Stein stein1ax = new Stein(4, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 3); // Stein 28
			Stein stein1ay = new Stein(4, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 1); // Stein 29
			Stein stein1az = new Stein(4, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, 0, -1, 1, 1, -1); // Stein 30
			Stein stein1ba = new Stein(5, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 2, 1, 3, 3, 1); // Stein 31
			Stein stein1bb = new Stein(5, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 3, 1, -1, 3, 1); // Stein 32
			Stein stein1bc = new Stein(5, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 0, 1, -1, -1, 1); // Stein 33
			Stein stein1bd = new Stein(5, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, -1, 1, 3, -1, 1); // Stein 34
			Stein stein1be = new Stein(5, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 1, 2, 3, 1, 3); // Stein 35
			Stein stein1bf = new Stein(5, 1, 1, 1, 1, 1, 0, 1, 1, -1, 2, 1, -1, 3, 1, -1); // Stein 36
			Stein stein1bg = new Stein(5, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 1, 0, -1, 1, -1); // Stein 37
			Stein stein1bh = new Stein(5, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 1, 3, -1, 1, 3); // Stein 38
			Stein stein1bi = new Stein(5, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, -1, 1, 3, -1); // Stein 39
			Stein stein1bj = new Stein(5, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 2, 1, 3, 3); // Stein 40
			Stein stein1bk = new Stein(5, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 3, 1, -1, 3); // Stein 41
			Stein stein1bl = new Stein(5, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 0, 1, -1, -1); // Stein 42
			Stein stein1bm = new Stein(6, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 3, 3, 1); // Stein 43
			Stein stein1bn = new Stein(6, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 3, 1); // Stein 44
			Stein stein1bo = new Stein(6, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -1, -1, 1); // Stein 45
			Stein stein1bp = new Stein(6, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, -1, 1); // Stein 46
			Stein stein1bq = new Stein(6, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 3, 1, 3); // Stein 47
			Stein stein1br = new Stein(6, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 3, 1, -1); // Stein 48
			Stein stein1bs = new Stein(6, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, -1, 1, -1); // Stein 49
			Stein stein1bt = new Stein(6, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, -1, 1, 3); // Stein 50
			Stein stein1bu = new Stein(6, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, -1); // Stein 51
			Stein stein1bv = new Stein(6, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 3, 3); // Stein 52
			Stein stein1bw = new Stein(6, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 3); // Stein 53
			Stein stein1bx = new Stein(6, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -1, -1); // Stein 54
			Stein stein1by = new Stein(7, 1, 1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 3, 1); // Stein 55
			Stein stein1bz = new Stein(7, 1, 1, 1, 0, 1, 1, 0, 2, 1, 0, 3, 1, -1, 3, 1); // Stein 56
			Stein stein1ca = new Stein(7, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, -1, 1); // Stein 57
			Stein stein1cb = new Stein(7, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 3, 1); // Stein 58
			Stein stein1cc = new Stein(7, 1, 1, 1, 1, 1, 2, 2, 1, 2, 3, 1, 2, 3, 1, 3); // Stein 59
			Stein stein1cd = new Stein(7, 1, 1, 1, 2, 1, 1, 2, 1, 0, 2, 1, -1, 3, 1, -1); // Stein 60
			Stein stein1ce = new Stein(7, 1, 1, 1, 1, 1, 2, 0, 1, 2, -1, 1, 2, -1, 1, 3); // Stein 61
			Stein stein1cf = new Stein(7, 1, 1, 1, 2, 1, 1, 2, 1, 2, 2, 1, 3, 3, 1, 3); // Stein 62
			Stein stein1cg = new Stein(7, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 2, -1, 1, 3, -1); // Stein 63
			Stein stein1ch = new Stein(7, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 3); // Stein 64
			Stein stein1ci = new Stein(7, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 3); // Stein 65
			Stein stein1cj = new Stein(7, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 3); // Stein 66
			// The 24 entries with first argument 8, from here to stein1dh, are left out of StLea.
			// They are split into L1, L2 and L3 below so that per-orientation selection and the
			// symmetry bound apply to them.
			Stein stein1ck = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 4, 1); // Stein 67
			Stein stein1cl = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 2, 1); // Stein 68
			Stein stein1cm = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 0, -2, 1); // Stein 69
			Stein stein1cn = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 0, 1); // Stein 70
			Stein stein1co = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 0, 4, 1); // Stein 71
			Stein stein1cp = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 0, 1); // Stein 72
			Stein stein1cq = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 2, -2, 1); // Stein 73
			Stein stein1cr = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 2, 1); // Stein 74
			Stein stein1cs = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 2, 1, 4); // Stein 75
			Stein stein1ct = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 1, 0); // Stein 76
			Stein stein1cu = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 0, 1, -2); // Stein 77
			Stein stein1cv = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 1, 2); // Stein 78
			Stein stein1cw = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 0, 1, 4); // Stein 79
			Stein stein1cx = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 1, 2); // Stein 80
			Stein stein1cy = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 2, 1, -2); // Stein 81
			Stein stein1cz = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 1, 0); // Stein 82
			Stein stein1da = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 2); // Stein 83
			Stein stein1db = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 0, 4); // Stein 84
			Stein stein1dc = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 0); // Stein 85
			Stein stein1dd = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 2, -2); // Stein 86
			Stein stein1de = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 0); // Stein 87
			Stein stein1df = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 4); // Stein 88
			Stein stein1dg = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 2); // Stein 89
			Stein stein1dh = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 0, -2); // Stein 90
			Stein stein1di = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 2, 3, 1); // Stein 91
			Stein stein1dj = new Stein(9, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 2, 1); // Stein 92
			Stein stein1dk = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, 0, -1, 1); // Stein 93
			Stein stein1dl = new Stein(9, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, 0, 1); // Stein 94
			Stein stein1dm = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 2, -1, 1); // Stein 95
			Stein stein1dn = new Stein(9, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 3, 2, 1); // Stein 96
			Stein stein1do = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, 0, 3, 1); // Stein 97
			Stein stein1dp = new Stein(9, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, -1, 0, 1); // Stein 98
			Stein stein1dq = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 2, 1, 3); // Stein 99
			Stein stein1dr = new Stein(9, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 3, 1, 0); // Stein 100
			Stein stein1ds = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, 0, 1, -1); // Stein 101
			Stein stein1dt = new Stein(9, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, -1, 1, 2); // Stein 102
			Stein stein1du = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 0, 2, 1, -1); // Stein 103
			Stein stein1dv = new Stein(9, 1, 1, 1, 1, 1, 0, 0, 1, 0, 0, 1, -1, -1, 1, 0); // Stein 104
			Stein stein1dw = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 2, 0, 1, 3); // Stein 105
			Stein stein1dx = new Stein(9, 1, 1, 1, 1, 1, 2, 2, 1, 2, 2, 1, 3, 3, 1, 2); // Stein 106
			Stein stein1dy = new Stein(9, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, 0); // Stein 107
			Stein stein1dz = new Stein(9, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 2, 3); // Stein 108
			Stein stein1ea = new Stein(9, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 2); // Stein 109
			Stein stein1eb = new Stein(9, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, 0, -1); // Stein 110
			Stein stein1ec = new Stein(9, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 3, 2); // Stein 111
			Stein stein1ed = new Stein(9, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, 0, 3); // Stein 112
			Stein stein1ee = new Stein(9, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, -1, 0); // Stein 113
			Stein stein1ef = new Stein(9, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 2, -1); // Stein 114
			Stein stein1eg = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 4, 2, 1); // Stein 115
			Stein stein1eh = new Stein(10, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, 0, 4, 1); // Stein 116
			Stein stein1ei = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -2, 0, 1); // Stein 117
			Stein stein1ej = new Stein(10, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 2, -2, 1); // Stein 118
			Stein stein1ek = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 4, 0, 1); // Stein 119
			Stein stein1el = new Stein(10, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 2, 4, 1); // Stein 120
			Stein stein1em = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, -2, 2, 1); // Stein 121
			Stein stein1en = new Stein(10, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, 0, -2, 1); // Stein 122
			Stein stein1eo = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 4, 1, 2); // Stein 123
			Stein stein1ep = new Stein(10, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 2, 1, -2); // Stein 124
			Stein stein1eq = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, -2, 1, 0); // Stein 125
			Stein stein1er = new Stein(10, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, 0, 1, 4); // Stein 126
			Stein stein1es = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 0, 4, 1, 0); // Stein 127
			Stein stein1et = new Stein(10, 1, 1, 1, 1, 1, 0, 0, 1, 0, 0, 1, -1, 0, 1, -2); // Stein 128
			Stein stein1eu = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 2, -2, 1, 2); // Stein 129
			Stein stein1ev = new Stein(10, 1, 1, 1, 1, 1, 2, 2, 1, 2, 2, 1, 3, 2, 1, 4); // Stein 130
			Stein stein1ew = new Stein(10, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 2, -2); // Stein 131
			Stein stein1ex = new Stein(10, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 4, 2); // Stein 132
			Stein stein1ey = new Stein(10, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, 0, 4); // Stein 133
			Stein stein1ez = new Stein(10, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -2, 0); // Stein 134
			Stein stein1fa = new Stein(10, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 2, 4); // Stein 135
			Stein stein1fb = new Stein(10, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, -2, 2); // Stein 136
			Stein stein1fc = new Stein(10, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, 0, -2); // Stein 137
			Stein stein1fd = new Stein(10, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 4, 0); // Stein 138
			Stein stein1fe = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 2, 1, 3, 2, 1); // Stein 139
			Stein stein1ff = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 2, 1, 0, 3, 1); // Stein 140
			Stein stein1fg = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 0, 1, -1, 0, 1); // Stein 141
			Stein stein1fh = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, 0, 1, 2, -1, 1); // Stein 142
			Stein stein1fi = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 3, 0, 1); // Stein 143
			Stein stein1fj = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 2, 3, 1); // Stein 144
			Stein stein1fk = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, -1, 2, 1); // Stein 145
			Stein stein1fl = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, 0, -1, 1); // Stein 146
			Stein stein1fm = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 2, 3, 1, 2); // Stein 147
			Stein stein1fn = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 2, 1, 0, 2, 1, -1); // Stein 148
			Stein stein1fo = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 0, -1, 1, 0); // Stein 149
			Stein stein1fp = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 1, 2, 0, 1, 3); // Stein 150
			Stein stein1fq = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 0, 3, 1, 0); // Stein 151
			Stein stein1fr = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 0, 1, 0, 0, 1, -1); // Stein 152
			Stein stein1fs = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 2, -1, 1, 2); // Stein 153
			Stein stein1ft = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 2, 1, 2, 2, 1, 3); // Stein 154
			Stein stein1fu = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, 0, 1, 2, -1); // Stein 155
			Stein stein1fv = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 2, 1, 3, 2); // Stein 156
			Stein stein1fw = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 2, 1, 0, 3); // Stein 157
			Stein stein1fx = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 0, 1, -1, 0); // Stein 158
			Stein stein1fy = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 2, 3); // Stein 159
			Stein stein1fz = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, -1, 2); // Stein 160
			Stein stein1ga = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, 0, -1); // Stein 161
			Stein stein1gb = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 3, 0); // Stein 162
			Stein stein1gc = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 1, 1, 4, 1, 1); // Stein 163
			Stein stein1gd = new Stein(12, 1, 1, 1, 1, 2, 1, 0, 2, 1, 1, 3, 1, 1, 4, 1); // Stein 164
			Stein stein1ge = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 1, 1, -2, 1, 1); // Stein 165
			Stein stein1gf = new Stein(12, 1, 1, 1, 1, 0, 1, 2, 0, 1, 1, -1, 1, 1, -2, 1); // Stein 166
			Stein stein1gg = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 1, 1, 4, 1, 1); // Stein 167
			Stein stein1gh = new Stein(12, 1, 1, 1, 1, 2, 1, 2, 2, 1, 1, 3, 1, 1, 4, 1); // Stein 168
			Stein stein1gi = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 1, 1, -2, 1, 1); // Stein 169
			Stein stein1gj = new Stein(12, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, -1, 1, 1, -2, 1); // Stein 170
			Stein stein1gk = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 1, 4, 1, 1); // Stein 171
			Stein stein1gl = new Stein(12, 1, 1, 1, 1, 1, 0, 2, 1, 0, 1, 1, -1, 1, 1, -2); // Stein 172
			Stein stein1gm = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 1, -2, 1, 1); // Stein 173
			Stein stein1gn = new Stein(12, 1, 1, 1, 1, 1, 2, 0, 1, 2, 1, 1, 3, 1, 1, 4); // Stein 174
			Stein stein1go = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 1, 4, 1, 1); // Stein 175
			Stein stein1gp = new Stein(12, 1, 1, 1, 1, 1, 0, 0, 1, 0, 1, 1, -1, 1, 1, -2); // Stein 176
			Stein stein1gq = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 1, -2, 1, 1); // Stein 177
			Stein stein1gr = new Stein(12, 1, 1, 1, 1, 1, 2, 2, 1, 2, 1, 1, 3, 1, 1, 4); // Stein 178
			Stein stein1gs = new Stein(12, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 1, -1, 1, 1, -2); // Stein 179
			Stein stein1gt = new Stein(12, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 1, 1, 4, 1); // Stein 180
			Stein stein1gu = new Stein(12, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 1, 3, 1, 1, 4); // Stein 181
			Stein stein1gv = new Stein(12, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 1, 1, -2, 1); // Stein 182
			Stein stein1gw = new Stein(12, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 1, 3, 1, 1, 4); // Stein 183
			Stein stein1gx = new Stein(12, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 1, 1, -2, 1); // Stein 184
			Stein stein1gy = new Stein(12, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, -1, 1, 1, -2); // Stein 185
			Stein stein1gz = new Stein(12, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 1, 1, 4, 1); // Stein 186

			// Holds all 162 entries apart from the 24 with first argument 8. Rows produced from
			// this array get no L_Lagen entry.
			Stein[] StLea = { // Steine Unterteile
				stein1a, stein1c, stein1e, stein1i, stein1aa, stein1ab, stein1ac, stein1ad, stein1ae, stein1af, stein1ag, stein1ah, stein1ai, stein1aj, stein1ak, stein1al, stein1am, stein1an, 
				stein1ao, stein1ap, stein1aq, stein1ar, stein1as, stein1at, stein1au, stein1av, stein1aw, stein1ax, stein1ay, stein1az, stein1ba, stein1bb, stein1bc, stein1bd, stein1be, stein1bf, stein1bg, stein1bh, stein1bi, stein1bj, stein1bk, stein1bl, stein1bm, stein1bn, stein1bo, stein1bp, stein1bq, stein1br, stein1bs, stein1bt, stein1bu, stein1bv, stein1bw, stein1bx, stein1by, stein1bz, stein1ca, stein1cb, stein1cc, stein1cd, stein1ce, stein1cf, stein1cg, stein1ch, stein1ci, stein1cj, stein1di, stein1dj, stein1dk, stein1dl, stein1dm, stein1dn, stein1do, stein1dp, stein1dq, stein1dr, stein1ds, stein1dt, stein1du, stein1dv, stein1dw, stein1dx, stein1dy, stein1dz, stein1ea, stein1eb, stein1ec, stein1ed, stein1ee, stein1ef, stein1eg, stein1eh, stein1ei, stein1ej, stein1ek, stein1el, stein1em, stein1en, stein1eo, stein1ep, stein1eq, stein1er, stein1es, stein1et, stein1eu, stein1ev, stein1ew, stein1ex, stein1ey, stein1ez, stein1fa, stein1fb, stein1fc, stein1fd, stein1fe, stein1ff, stein1fg, stein1fh, stein1fi, stein1fj, stein1fk, stein1fl, stein1fm, stein1fn, stein1fo, stein1fp, stein1fq, stein1fr, stein1fs, stein1ft, stein1fu, stein1fv, stein1fw, stein1fx, stein1fy, stein1fz, stein1ga, stein1gb, stein1gc, stein1gd, stein1ge, stein1gf, stein1gg, stein1gh, stein1gi, stein1gj, stein1gk, stein1gl, stein1gm, stein1gn, stein1go, stein1gp, stein1gq, stein1gr, stein1gs, stein1gt, stein1gu, stein1gv, stein1gw, stein1gx, stein1gy, stein1gz 
			};

			// First eight of the separately handled entries, stein1ck to stein1cr, tagged 1 to 8
			// in L_Lagen.
			Stein[] L1 = {stein1ck, stein1cl, stein1cm, stein1cn, stein1co, stein1cp, stein1cq, stein1cr};
			// The outer loop picks an orientation and the inner loop steps it through
			// Welt.Buttonanzahl positions, so each orientation's rows come out together.
			for (int StLeaz = 0; StLeaz < StLea.Length; StLeaz++)
			{
				// Buttonnummer only counts iterations and is never read in the body. What the two
				// tests see comes from the Stein after the preceding move() calls.
				for (int Buttonnummer = 1; Buttonnummer <= Welt.Buttonanzahl; Buttonnummer++)
				{
					// && short-circuits, so SteinIstInFigur is only evaluated for placements that
					// IstImSpielfeld has already accepted.
					if (StLea[StLeaz].IstImSpielfeld() && SteinIstInFigur(StLea[StLeaz]))
					{
						// Matrix Eintrag
						Matrix[AnzahlZeilen, StLea[StLeaz].Id - 1] = 1;
						// Cell column = ButtonnummernReverse[button - 1] + 12: the button numbers
						// are 1-based and 12 skips the piece columns. Example: ButtonW1 = 7 with
						// ButtonnummernReverse[6] = 3 gives column 15. Entries above 59 would
						// index past column 71.
						Matrix[AnzahlZeilen, ButtonnummernReverse[StLea[StLeaz].ButtonW1 - 1] + 12] = 1;
						Matrix[AnzahlZeilen, ButtonnummernReverse[StLea[StLeaz].ButtonW2 - 1] + 12] = 1;
						Matrix[AnzahlZeilen, ButtonnummernReverse[StLea[StLeaz].ButtonW3 - 1] + 12] = 1;
						Matrix[AnzahlZeilen, ButtonnummernReverse[StLea[StLeaz].ButtonW4 - 1] + 12] = 1;
						Matrix[AnzahlZeilen, ButtonnummernReverse[StLea[StLeaz].ButtonW5 - 1] + 12] = 1;
						// Advances only on acceptance, so rejected positions leave no empty row.
						AnzahlZeilen++;
					}
					// Runs on every iteration, accepted or not, so the sequence of positions does
					// not depend on which placements are kept.
					StLea[StLeaz].move();
				}
			}
			// Second eight, stein1cs to stein1cz, tagged 9 to 16. The array is declared here but
			// first used by the loop after the L1 loop.
			Stein[] L2 = {stein1cs, stein1ct, stein1cu, stein1cv, stein1cw, stein1cx, stein1cy, stein1cz};
			// Same walk as for StLea, plus a per-orientation switch and an optional bound on the z
			// coordinate.
			for (int StLeaz = 0; StLeaz < L1.Length; StLeaz++)
			{
				for (int Buttonnummer = 1; Buttonnummer <= Welt.Buttonanzahl; Buttonnummer++)
				{
					// L1_Auswahl[StLeaz] is tested first, so a deselected orientation never
					// reaches the placement tests, yet move() below still steps it.
					if (L1_Auswahl[StLeaz] && L1[StLeaz].IstImSpielfeld() && SteinIstInFigur(L1[StLeaz]))
					{
						// FigurSymmetrie[9] turns on the z bound for L1; indexes 11 and 10 do the
						// same for L2 on y and L3 on x.
						if (FigurSymmetrie[9])
						{
							// Only the W1 coordinate is compared; W2 to W5 are not checked, so
							// that one value decides.
							koordinateW1 = L1[StLeaz].W1z;
							// Keeps a placement only if W1z <= Button_Z_min + HalbeFigurDickeZ -
							// 1. Example: with Button_Z_min = 1 and HalbeFigurDickeZ = 3, W1z
							// values 1, 2 and 3 pass and 4 is dropped. A dropped placement adds no
							// row.
							if (koordinateW1 <= Button_Z_min + HalbeFigurDickeZ - 1)
							{
								// Matrix Eintrag
								Matrix[AnzahlZeilen, L1[StLeaz].Id - 1] = 1;
								Matrix[AnzahlZeilen, ButtonnummernReverse[L1[StLeaz].ButtonW1 - 1] + 12] = 1;
								Matrix[AnzahlZeilen, ButtonnummernReverse[L1[StLeaz].ButtonW2 - 1] + 12] = 1;
								Matrix[AnzahlZeilen, ButtonnummernReverse[L1[StLeaz].ButtonW3 - 1] + 12] = 1;
								Matrix[AnzahlZeilen, ButtonnummernReverse[L1[StLeaz].ButtonW4 - 1] + 12] = 1;
								Matrix[AnzahlZeilen, ButtonnummernReverse[L1[StLeaz].ButtonW5 - 1] + 12] = 1;
								// L_Lagen is indexed by row and stores StLeaz + 1, so rows from L1
								// are tagged 1 to 8 by the orientation that produced them.
								L_Lagen[AnzahlZeilen] = StLeaz + 1;
								AnzahlZeilen++;
							}
						}
						else
						{
							// Matrix Eintrag
							Matrix[AnzahlZeilen, L1[StLeaz].Id - 1] = 1;
							// Without the symmetry flag, every placement that passed the earlier
							// tests is written, with the same entries as in the bounded branch.
							Matrix[AnzahlZeilen, ButtonnummernReverse[L1[StLeaz].ButtonW1 - 1] + 12] = 1;
							Matrix[AnzahlZeilen, ButtonnummernReverse[L1[StLeaz].ButtonW2 - 1] + 12] = 1;
							Matrix[AnzahlZeilen, ButtonnummernReverse[L1[StLeaz].ButtonW3 - 1] + 12] = 1;
							Matrix[AnzahlZeilen, ButtonnummernReverse[L1[StLeaz].ButtonW4 - 1] + 12] = 1;
							Matrix[AnzahlZeilen, ButtonnummernReverse[L1[StLeaz].ButtonW5 - 1] + 12] = 1;
							// Same tag as in the bounded branch, so the tag does not depend on
							// whether the flag was set.
							L_Lagen[AnzahlZeilen] = StLeaz + 1;
							AnzahlZeilen++;
						}
					}
					// Stepped on every iteration, whether the orientation is selected or not and
					// whether the placement was kept or not.
					L1[StLeaz].move();
				}
			}
			// Last eight, stein1da to stein1dh, tagged 17 to 24.
			Stein[] L3 = {stein1da, stein1db, stein1dc, stein1dd, stein1de, stein1df, stein1dg, stein1dh};
			// L2 walk: like L1, but bounded on y and tagged 9 to 16.
			for (int StLeaz = 0; StLeaz < L2.Length; StLeaz++)
			{
				for (int Buttonnummer = 1; Buttonnummer <= Welt.Buttonanzahl; Buttonnummer++)
				{
					if (L2_Auswahl[StLeaz] && L2[StLeaz].IstImSpielfeld() && SteinIstInFigur(L2[StLeaz]))
					{
						// FigurSymmetrie[11] turns on the y bound for this group.
						if (FigurSymmetrie[11])
						{
							// As for L1, only the W1 coordinate, here W1y, is compared.
							koordinateW1 = L2[StLeaz].W1y;
							// Same rule on y. Example: with Button_Y_min = 1 and HalbeFigurDickeY
							// = 2, W1y values 1 and 2 pass and 3 is dropped.
							if (koordinateW1 <= Button_Y_min + HalbeFigurDickeY - 1)
							{
								// Matrix Eintrag
								Matrix[AnzahlZeilen, L2[StLeaz].Id - 1] = 1;
								Matrix[AnzahlZeilen, ButtonnummernReverse[L2[StLeaz].ButtonW1 - 1] + 12] = 1;
								Matrix[AnzahlZeilen, ButtonnummernReverse[L2[StLeaz].ButtonW2 - 1] + 12] = 1;
								Matrix[AnzahlZeilen, ButtonnummernReverse[L2[StLeaz].ButtonW3 - 1] + 12] = 1;
								Matrix[AnzahlZeilen, ButtonnummernReverse[L2[StLeaz].ButtonW4 - 1] + 12] = 1;
								Matrix[AnzahlZeilen, ButtonnummernReverse[L2[StLeaz].ButtonW5 - 1] + 12] = 1;
								// Offset 9 continues the numbering after L1: StLeaz 0 gives 9 and
								// StLeaz 7 gives 16.
								L_Lagen[AnzahlZeilen] = StLeaz + 9;
								AnzahlZeilen++;
							}
						}
						else
						{
							// Matrix Eintrag
							Matrix[AnzahlZeilen, L2[StLeaz].Id - 1] = 1;
							Matrix[AnzahlZeilen, ButtonnummernReverse[L2[StLeaz].ButtonW1 - 1] + 12] = 1;
							Matrix[AnzahlZeilen, ButtonnummernReverse[L2[StLeaz].ButtonW2 - 1] + 12] = 1;
							Matrix[AnzahlZeilen, ButtonnummernReverse[L2[StLeaz].ButtonW3 - 1] + 12] = 1;
							Matrix[AnzahlZeilen, ButtonnummernReverse[L2[StLeaz].ButtonW4 - 1] + 12] = 1;
							Matrix[AnzahlZeilen, ButtonnummernReverse[L2[StLeaz].ButtonW5 - 1] + 12] = 1;
							// Same tag as the bounded branch above.
							L_Lagen[AnzahlZeilen] = StLeaz + 9;
							AnzahlZeilen++;
						}
					}
					// Stepped on every iteration, as in the other groups.
					L2[StLeaz].move();
				}
			}
			// L3 walk: bounded on x and tagged 17 to 24.
			for (int StLeaz = 0; StLeaz < L3.Length; StLeaz++)
			{
				for (int Buttonnummer = 1; Buttonnummer <= Welt.Buttonanzahl; Buttonnummer++)
				{
					if (L3_Auswahl[StLeaz] && L3[StLeaz].IstImSpielfeld() && SteinIstInFigur(L3[StLeaz]))
					{
						// FigurSymmetrie[10] turns on the x bound. The flag indexes go 9, 11, 10
						// for L1, L2, L3, not in group order.
						if (FigurSymmetrie[10])
						{
							// Only W1x is compared for this group.
							koordinateW1 = L3[StLeaz].W1x;
							// Same rule on x. Example: with Button_X_min = 0 and HalbeFigurDickeX
							// = 2, W1x values 0 and 1 pass and 2 is dropped.
							if (koordinateW1 <= Button_X_min + HalbeFigurDickeX - 1)
							{
								// Matrix Eintrag
								Matrix[AnzahlZeilen, L3[StLeaz].Id - 1] = 1;
								Matrix[AnzahlZeilen, ButtonnummernReverse[L3[StLeaz].ButtonW1 - 1] + 12] = 1;
								Matrix[AnzahlZeilen, ButtonnummernReverse[L3[StLeaz].ButtonW2 - 1] + 12] = 1;
								Matrix[AnzahlZeilen, ButtonnummernReverse[L3[StLeaz].ButtonW3 - 1] + 12] = 1;
								Matrix[AnzahlZeilen, ButtonnummernReverse[L3[StLeaz].ButtonW4 - 1] + 12] = 1;
								Matrix[AnzahlZeilen, ButtonnummernReverse[L3[StLeaz].ButtonW5 - 1] + 12] = 1;
								// Offset 17 gives tags 17 for StLeaz 0 through 24 for StLeaz 7.
								L_Lagen[AnzahlZeilen] = StLeaz + 17;
								AnzahlZeilen++;
							}
						}
						else
						{
							// Matrix Eintrag
							Matrix[AnzahlZeilen, L3[StLeaz].Id - 1] = 1;
							Matrix[AnzahlZeilen, ButtonnummernReverse[L3[StLeaz].ButtonW1 - 1] + 12] = 1;
							Matrix[AnzahlZeilen, ButtonnummernReverse[L3[StLeaz].ButtonW2 - 1] + 12] = 1;
							Matrix[AnzahlZeilen, ButtonnummernReverse[L3[StLeaz].ButtonW3 - 1] + 12] = 1;
							Matrix[AnzahlZeilen, ButtonnummernReverse[L3[StLeaz].ButtonW4 - 1] + 12] = 1;
							Matrix[AnzahlZeilen, ButtonnummernReverse[L3[StLeaz].ButtonW5 - 1] + 12] = 1;
							// Same tag as the bounded branch, so L_Lagen does not depend on
							// FigurSymmetrie[10].
							L_Lagen[AnzahlZeilen] = StLeaz + 17;
							AnzahlZeilen++;
						}
					}
					// Last stepping call. Once this loop ends, AnzahlZeilen holds the total row
					// count for all groups.
					L3[StLeaz].move();
				}
			}
		}
		#endregion
	}
}
