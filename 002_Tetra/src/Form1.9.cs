namespace Tetra
{
	#region Using-Direktiven

	using System;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;

	#endregion

	public partial class Form1 : System.Windows.Forms.Form
	{

		/// <summary>
		/// Runs the whole search: every choice of four pieces out of ten is built into an
		/// exact-cover matrix and solved in turn. All counters are reset first because solve4 and
		/// LoesungSpeichern4 index into them directly.
		/// </summary>
		public void loesung4()
		{
			LoesenIstFertig = false;
			i1 = 0;
			btnVor.Visible = false;
			btnZurueck.Visible = false;
			AnzahlLoesungen = 0;
			AngezeigteLoesung = 0;

			btnStart.Text = "STOP";
			btnStart.BackColor = Color.Yellow;
			lblGefundeneLoesungen.Text = "Lösungen werden berechnet...";
			// Lets the button and label changes paint before the long search starts. The same
			// DoEvents calls inside solve4 are the only way a STOP click can set Stop while the
			// search is running.
			Application.DoEvents();
			LoesungenNode = new Node[4];

			// Must run before the loop, because the loop bound is bin.Length.
			nueberk4();
			for (int i = 0; i < bin.Length; i++) {
				sortId = sortstring(i);
				MatrixErzeugen4(i);
				knotenErzeugen4();
				solve4();
				// Stop is checked after solve4 returns, so the remaining combinations are skipped
				// as soon as a STOP click has been processed.
				if (Stop) break;
			}

			if (Stop) {
				Stop = false;
				btnStart.Text = "START";
			}
			btnStart.BackColor = Color.Green;

			// Only the first 1000 solutions are stored. The label still reports the full count, so
			// AnzahlLoesungen can be larger than the number of pages.
			if (AnzahlLoesungen == 1) {
				LoesungAnzeigen4(0);
				lblGefundeneLoesungen.Visible = true;
				lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + AnzahlLoesungen;
			} else if (AnzahlLoesungen > 1) {
				btnVor.Visible = true;
				btnZurueck.Visible = true;
				lblGefundeneLoesungen.Visible = true;
				LoesungAnzeigen4(0);
				lblGefundeneLoesungen.Text = "Lösung " + (AngezeigteLoesung + 1) + " von " + AnzahlLoesungen;
			} else {
				lblGefundeneLoesungen.Visible = true;
				lblGefundeneLoesungen.Text = "Diese Figur hat keine Lösung!";
			}
			LoesenIstFertig = true;

			btnStart.Text = "START";
			btnStart.BackColor = Color.Green;
		}


		/// <summary>
		/// Fills bin with the 210 ten-character strings of 0s and 1s that contain exactly four 1s,
		/// which is C(10,4). Character k stands for piece Id k+1. For example, 15 becomes "1111",
		/// which is padded to "0000001111" and selects pieces 7 to 10.
		/// </summary>
		private void nueberk4()
		{
			bin = new string[210];
			int c = 0;
		    string[] s = new string[1024];
		    for (int i = 0;i < 1024;i++) {
				s[i] = Convert.ToString(i, 2);
			}

		    for (int i = 0;i < s.Length;i++) {
				// Convert.ToString(i, 2) has no leading zeros, so the length of a string varies
				// until the padding below adds them.
				if (s[i].Count(c1 => c1 == '1') == 4) {
					bin[c] = s[i];
					c++;
				}
			}

			int i2 = 0;
			while (i2 < bin.Length) {
				// Left-padding to 10 characters keeps the highest bit at index 0. MatrixErzeugen4
				// relies on that when it reads bin[binzaehler][0] as piece 1.
				while (bin[i2].Length < 10) {
					bin[i2] = "0" + bin[i2];
				}
				i2++;
			}
		}

		/// <summary>
		/// Maps the first 24 chosen cells, in board order, to compact column numbers 0 to 23, and
		/// builds the reverse map from board index to column. Four pieces of six cells cover
		/// exactly 24 cells. Any chosen cells beyond the 24th are not mapped.
		/// </summary>
		public void ButtonnummernUmrechnen4()
		{
			Buttonnummern = new int[24];
			ButtonnummernReverse = new int[Welt.Buttonanzahl];
			int c = 0;
			for (var i = 0;i < (Welt.Zeilenanzahl * Welt.Spaltenanzahl);i++) {
				if (Spielfeld[i] == true && c < 24) {
					Buttonnummern[c] = i;
					ButtonnummernReverse[i] = c;
					c += 1;
				}
			}
		}

		/// <summary>
		/// Builds one exact-cover row for each piece, orientation and position that lies on the
		/// board and inside the figure. Only the pieces whose bit is set in bin[binzaehler] are
		/// used. Columns 0 to 3 are the four piece slots from sortId, and columns 4 to 27 are the
		/// 24 figure cells.
		/// </summary>
		public void MatrixErzeugen4(int binzaehler)
		{
			ButtonnummernUmrechnen4();
			var T1 = new Stein(1, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6);
			var T2 = new Stein(1, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6);
			var T3 = new Stein(1, 1, 9, 1, 12, 2, 2, 2, 5, 2, 7, 2, 10);
			var T4 = new Stein(1, 2, 3, 2, 6, 3, 2, 3, 5, 3, 7, 3, 10);
			var T5 = new Stein(2, 1, 2, 1, 5, 1, 7, 1, 10, 1, 9, 1, 12);
			var T6 = new Stein(2, 2, 2, 2, 5, 2, 7, 2, 10, 2, 9, 2, 12);
			var T7 = new Stein(2, 1, 7, 1, 10, 1, 12, 1, 9, 2, 2, 2, 5);
			var T8 = new Stein(2, 2, 1, 2, 4, 2, 3, 2, 6, 3, 2, 3, 5);
			var T9 = new Stein(2, 1, 9, 1, 12, 2, 1, 2, 4, 2, 2, 2, 5);
			var T10 = new Stein(2, 2, 3, 2, 6, 3, 1, 3, 4, 3, 2, 3, 5);
			var T11 = new Stein(2, 1, 3, 1, 6, 2, 1, 2, 4, 2, 2, 2, 5);
			var T12 = new Stein(2, 2, 3, 2, 6, 3, 7, 3, 10, 3, 8, 3, 11);
			var T13 = new Stein(2, 1, 2, 1, 5, 1, 3, 1, 6, 2, 1, 2, 4);
			var T14 = new Stein(2, 2, 2, 2, 5, 2, 3, 2, 6, 3, 7, 3, 10);
			var T15 = new Stein(2, 1, 2, 1, 5, 1, 3, 1, 6, 1, 7, 1, 10);
			var T16 = new Stein(2, 2, 2, 2, 5, 2, 3, 2, 6, 2, 7, 2, 10);
			var T17 = new Stein(3, 1, 1, 1, 4, 1, 3, 1, 6, 2, 1, 2, 4);
			var T18 = new Stein(3, 2, 1, 2, 4, 2, 3, 2, 6, 3, 7, 3, 10);
			var T19 = new Stein(3, 1, 9, 1, 12, 2, 2, 2, 5, 2, 3, 2, 6);
			var T20 = new Stein(3, 2, 3, 2, 6, 3, 2, 3, 5, 3, 3, 3, 6);
			var T21 = new Stein(3, 1, 2, 1, 5, 1, 7, 1, 10, 1, 8, 1, 11);
			var T22 = new Stein(3, 2, 2, 2, 5, 2, 7, 2, 10, 2, 8, 2, 11);
			var T23 = new Stein(3, 1, 8, 1, 11, 1, 9, 1, 12, 2, 2, 2, 5);
			var T24 = new Stein(3, 2, 2, 2, 5, 2, 3, 2, 6, 3, 2, 3, 5);
			var T25 = new Stein(3, 1, 1, 1, 4, 1, 2, 1, 5, 1, 7, 1, 10);
			var T26 = new Stein(3, 2, 1, 2, 4, 2, 2, 2, 5, 2, 7, 2, 10);
			var T27 = new Stein(3, 1, 3, 1, 6, 2, 1, 2, 4, 2, 3, 2, 6);
			var T28 = new Stein(3, 2, 3, 2, 6, 3, 7, 3, 10, 3, 9, 3, 12);
			var T29 = new Stein(4, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2, 2, 7);
			var T30 = new Stein(4, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2, 3, 7);
			var T31 = new Stein(4, 1, 9, 2, 2, 2, 7, 2, 4, 2, 5, 2, 6);
			var T32 = new Stein(4, 2, 3, 3, 2, 3, 7, 3, 4, 3, 5, 3, 6);
			var T33 = new Stein(4, 1, 9, 2, 2, 2, 7, 2, 10, 2, 11, 2, 12);
			var T34 = new Stein(4, 2, 3, 3, 2, 3, 7, 3, 10, 3, 11, 3, 12);
			var T35 = new Stein(5, 1, 2, 1, 5, 1, 7, 1, 10, 1, 11, 1, 12);
			var T36 = new Stein(5, 2, 2, 2, 5, 2, 7, 2, 10, 2, 11, 2, 12);
			var T37 = new Stein(5, 1, 7, 1, 9, 1, 10, 1, 12, 2, 2, 2, 7);
			var T38 = new Stein(5, 2, 1, 2, 3, 2, 4, 2, 6, 3, 2, 3, 7);
			var T39 = new Stein(5, 1, 9, 1, 12, 2, 2, 2, 4, 2, 5, 2, 6);
			var T40 = new Stein(5, 2, 3, 2, 6, 3, 2, 3, 4, 3, 5, 3, 6);
			var T41 = new Stein(5, 1, 9, 2, 2, 2, 7, 2, 8, 2, 10, 2, 11);
			var T42 = new Stein(5, 2, 3, 3, 2, 3, 7, 3, 8, 3, 10, 3, 11);
			var T43 = new Stein(5, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1, 2, 4);
			var T44 = new Stein(5, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7, 3, 10);
			var T45 = new Stein(5, 1, 9, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7);
			var T46 = new Stein(5, 2, 3, 3, 2, 3, 3, 3, 5, 3, 6, 3, 7);
			var T47 = new Stein(5, 1, 2, 1, 4, 1, 5, 1, 6, 1, 7, 1, 10);
			var T48 = new Stein(5, 2, 2, 2, 4, 2, 5, 2, 6, 2, 7, 2, 10);
			var T49 = new Stein(5, 1, 9, 2, 2, 2, 7, 2, 9, 2, 10, 2, 12);
			var T50 = new Stein(5, 2, 3, 3, 2, 3, 7, 3, 9, 3, 10, 3, 12);
			var T51 = new Stein(5, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2, 2, 5);
			var T52 = new Stein(5, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2, 3, 5);
			var T53 = new Stein(5, 1, 9, 2, 1, 2, 2, 2, 4, 2, 5, 2, 7);
			var T54 = new Stein(5, 2, 3, 3, 1, 3, 2, 3, 4, 3, 5, 3, 7);
			var T55 = new Stein(5, 1, 3, 1, 6, 2, 1, 2, 4, 2, 5, 2, 6);
			var T56 = new Stein(5, 2, 3, 2, 6, 3, 7, 3, 10, 3, 11, 3, 12);
			var T57 = new Stein(5, 1, 8, 1, 9, 1, 11, 1, 12, 2, 2, 2, 7);
			var T58 = new Stein(5, 2, 2, 2, 3, 2, 5, 2, 6, 3, 2, 3, 7);
			var T59 = new Stein(6, 1, 2, 1, 5, 1, 6, 1, 7, 1, 10, 1, 12);
			var T60 = new Stein(6, 2, 2, 2, 5, 2, 6, 2, 7, 2, 10, 2, 12);
			var T61 = new Stein(6, 1, 2, 1, 7, 1, 9, 1, 10, 1, 12, 2, 2);
			var T62 = new Stein(6, 2, 2, 2, 7, 2, 9, 2, 10, 2, 12, 3, 8);
			var T63 = new Stein(6, 1, 9, 1, 10, 1, 12, 2, 2, 2, 4, 2, 5);
			var T64 = new Stein(6, 2, 3, 2, 4, 2, 6, 3, 2, 3, 4, 3, 5);
			var T65 = new Stein(6, 1, 3, 1, 9, 2, 1, 2, 2, 2, 4, 2, 5);
			var T66 = new Stein(6, 2, 3, 2, 9, 3, 7, 3, 8, 3, 10, 3, 11);
			var T67 = new Stein(6, 1, 3, 1, 5, 1, 6, 2, 1, 2, 4, 2, 5);
			var T68 = new Stein(6, 2, 3, 2, 5, 2, 6, 3, 7, 3, 10, 3, 11);
			var T69 = new Stein(6, 1, 2, 1, 3, 1, 5, 1, 6, 1, 7, 2, 1);
			var T70 = new Stein(6, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 3, 7);
			var T71 = new Stein(7, 1, 1, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1);
			var T72 = new Stein(7, 2, 1, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7);
			var T73 = new Stein(7, 1, 9, 1, 12, 2, 2, 2, 5, 2, 6, 2, 7);
			var T74 = new Stein(7, 2, 3, 2, 6, 3, 2, 3, 5, 3, 6, 3, 7);
			var T75 = new Stein(7, 1, 2, 1, 7, 1, 8, 1, 10, 1, 11, 1, 12);
			var T76 = new Stein(7, 2, 2, 2, 7, 2, 8, 2, 10, 2, 11, 2, 12);
			var T77 = new Stein(7, 1, 9, 1, 10, 1, 12, 2, 2, 2, 7, 2, 10);
			var T78 = new Stein(7, 2, 3, 2, 4, 2, 6, 3, 2, 3, 7, 3, 10);
			var T79 = new Stein(7, 1, 9, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6);
			var T80 = new Stein(7, 2, 3, 3, 2, 3, 3, 3, 4, 3, 5, 3, 6);
			var T81 = new Stein(7, 1, 9, 2, 2, 2, 5, 2, 7, 2, 10, 2, 11);
			var T82 = new Stein(7, 2, 3, 3, 2, 3, 5, 3, 7, 3, 10, 3, 11);
			var T83 = new Stein(7, 1, 8, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2);
			var T84 = new Stein(7, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2);
			var T85 = new Stein(7, 1, 9, 2, 2, 2, 4, 2, 5, 2, 7, 2, 10);
			var T86 = new Stein(7, 2, 3, 3, 2, 3, 4, 3, 5, 3, 7, 3, 10);
			var T87 = new Stein(7, 1, 3, 2, 1, 2, 3, 2, 4, 2, 5, 2, 6);
			var T88 = new Stein(7, 2, 3, 3, 7, 3, 9, 3, 10, 3, 11, 3, 12);
			var T89 = new Stein(7, 1, 9, 1, 11, 1, 12, 2, 2, 2, 5, 2, 7);
			var T90 = new Stein(7, 2, 3, 2, 5, 2, 6, 3, 2, 3, 5, 3, 7);
			var T91 = new Stein(7, 1, 1, 1, 2, 1, 4, 1, 5, 1, 6, 1, 7);
			var T92 = new Stein(7, 2, 1, 2, 2, 2, 4, 2, 5, 2, 6, 2, 7);
			var T93 = new Stein(7, 1, 9, 1, 12, 2, 2, 2, 7, 2, 10, 2, 12);
			var T94 = new Stein(7, 2, 3, 2, 6, 3, 2, 3, 7, 3, 10, 3, 12);
			var T95 = new Stein(8, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1);
			var T96 = new Stein(8, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7);
			var T97 = new Stein(8, 1, 9, 2, 2, 2, 5, 2, 6, 2, 7, 2, 10);
			var T98 = new Stein(8, 2, 3, 3, 2, 3, 5, 3, 6, 3, 7, 3, 10);
			var T99 = new Stein(8, 1, 2, 1, 7, 1, 9, 1, 10, 1, 11, 1, 12);
			var T100 = new Stein(8, 2, 2, 2, 7, 2, 9, 2, 10, 2, 11, 2, 12);
			var T101 = new Stein(8, 1, 9, 1, 10, 1, 12, 2, 2, 2, 5, 2, 7);
			var T102 = new Stein(8, 2, 3, 2, 4, 2, 6, 3, 2, 3, 5, 3, 7);
			var T103 = new Stein(8, 1, 9, 2, 1, 2, 2, 2, 4, 2, 5, 2, 6);
			var T104 = new Stein(8, 2, 3, 3, 1, 3, 2, 3, 4, 3, 5, 3, 6);
			var T105 = new Stein(8, 1, 9, 1, 12, 2, 2, 2, 7, 2, 10, 2, 11);
			var T106 = new Stein(8, 2, 3, 2, 6, 3, 2, 3, 7, 3, 10, 3, 11);
			var T107 = new Stein(8, 1, 7, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2);
			var T108 = new Stein(8, 2, 1, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2);
			var T109 = new Stein(8, 1, 9, 1, 12, 2, 2, 2, 4, 2, 5, 2, 7);
			var T110 = new Stein(8, 2, 3, 2, 6, 3, 2, 3, 4, 3, 5, 3, 7);
			var T111 = new Stein(8, 1, 3, 2, 1, 2, 2, 2, 4, 2, 5, 2, 6);
			var T112 = new Stein(8, 2, 3, 3, 7, 3, 8, 3, 10, 3, 11, 3, 12);
			var T113 = new Stein(8, 1, 9, 1, 11, 1, 12, 2, 2, 2, 7, 2, 10);
			var T114 = new Stein(8, 2, 3, 2, 5, 2, 6, 3, 2, 3, 7, 3, 10);
			var T115 = new Stein(8, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 7);
			var T116 = new Stein(8, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6, 2, 7);
			var T117 = new Stein(8, 1, 9, 2, 2, 2, 5, 2, 7, 2, 10, 2, 12);
			var T118 = new Stein(8, 2, 3, 3, 2, 3, 5, 3, 7, 3, 10, 3, 12);
			var T119 = new Stein(9, 1, 2, 1, 4, 1, 5, 1, 7, 1, 10, 1, 11);
			var T120 = new Stein(9, 2, 2, 2, 4, 2, 5, 2, 7, 2, 10, 2, 11);
			var T121 = new Stein(9, 1, 3, 2, 1, 2, 3, 2, 4, 2, 6, 3, 7);
			var T122 = new Stein(9, 2, 3, 3, 7, 3, 9, 3, 10, 3, 12, 4, 7);
			var T123 = new Stein(9, 1, 9, 1, 11, 1, 12, 2, 2, 2, 5, 2, 6);
			var T124 = new Stein(9, 2, 3, 2, 5, 2, 6, 3, 2, 3, 5, 3, 6);
			var T125 = new Stein(9, 1, 2, 1, 7, 1, 8, 1, 10, 1, 11, 1, 13);
			var T126 = new Stein(9, 2, 2, 2, 7, 2, 8, 2, 10, 2, 11, 2, 13);
			var T127 = new Stein(9, 1, 3, 1, 4, 1, 6, 2, 1, 2, 4, 2, 6);
			var T128 = new Stein(9, 2, 3, 2, 4, 2, 6, 3, 7, 3, 10, 3, 12);
			var T129 = new Stein(9, 1, 9, 2, 2, 2, 3, 2, 5, 2, 6, 3, 2);
			var T130 = new Stein(9, 2, 9, 3, 8, 3, 9, 3, 11, 3, 12, 4, 2);
			var T131 = new Stein(10, 1, 3, 2, 1, 2, 3, 2, 4, 2, 6, 3, 2);
			var T132 = new Stein(10, 2, 3, 3, 7, 3, 9, 3, 10, 3, 12, 4, 2);
			var T133 = new Stein(10, 1, 9, 1, 11, 1, 12, 2, 2, 2, 4, 2, 5);
			var T134 = new Stein(10, 2, 3, 2, 5, 2, 6, 3, 2, 3, 4, 3, 5);
			var T135 = new Stein(10, 1, 3, 2, 1, 2, 2, 2, 4, 2, 5, 2, 7);
			var T136 = new Stein(10, 2, 3, 3, 7, 3, 8, 3, 10, 3, 11, 3, 13);
			var T137 = new Stein(10, 1, 3, 1, 5, 1, 6, 2, 1, 2, 4, 2, 6);
			var T138 = new Stein(10, 2, 3, 2, 5, 2, 6, 3, 7, 3, 10, 3, 12);
			var T139 = new Stein(10, 1, 8, 1, 9, 1, 11, 1, 12, 1, 13, 2, 2);
			var T140 = new Stein(10, 2, 2, 2, 3, 2, 5, 2, 6, 2, 7, 3, 2);
			var T141 = new Stein(10, 1, 2, 1, 4, 1, 5, 1, 7, 1, 10, 1, 12);
			var T142 = new Stein(10, 2, 2, 2, 4, 2, 5, 2, 7, 2, 10, 2, 12);
			var T143 = new Stein(10, 1, 9, 2, 2, 2, 3, 2, 5, 2, 6, 3, 7);
			var T144 = new Stein(10, 2, 3, 3, 2, 3, 3, 3, 5, 3, 6, 4, 1);
			var T145 = new Stein(10, 1, 2, 1, 5, 1, 6, 1, 7, 1, 10, 1, 11);
			var T146 = new Stein(10, 2, 2, 2, 5, 2, 6, 2, 7, 2, 10, 2, 11);
			var T147 = new Stein(10, 1, 2, 1, 7, 1, 9, 1, 10, 1, 12, 2, 7);
			var T148 = new Stein(10, 2, 2, 2, 7, 2, 9, 2, 10, 2, 12, 3, 13);
			var T149 = new Stein(10, 1, 9, 1, 10, 1, 12, 2, 2, 2, 5, 2, 6);
			var T150 = new Stein(10, 2, 3, 2, 4, 2, 6, 3, 2, 3, 5, 3, 6);
			var T151 = new Stein(10, 1, 15, 2, 2, 2, 7, 2, 8, 2, 10, 2, 11);
			var T152 = new Stein(10, 2, 9, 3, 2, 3, 7, 3, 8, 3, 10, 3, 11);
			var T153 = new Stein(10, 1, 3, 1, 4, 1, 6, 2, 1, 2, 4, 2, 5);
			var T154 = new Stein(10, 2, 3, 2, 4, 2, 6, 3, 7, 3, 10, 3, 11);
			var liste = new[] { T154, T153, T152, T151, T150, T149, T148, T147, T146, T145, T144, T143, T142, T141, T140, T139, T138, T137, T136, T135, T134, T133, T132, T131, T130, T129, T128, T127, T126, T125, T124, T123, T122, T121, T120, T119, T118, T117, T116, T115, T114, T113, T112, T111, T110, T109, T108, T107, T106, T105, T104, T103, T102, T101, T100, T99, T98, T97, T96, T95, T94, T93, T92, T91, T90, T89, T88, T87, T86, T85, T84, T83, T82, T81, T80, T79, T78, T77, T76, T75, T74, T73, T72, T71, T70, T69, T68, T67, T66, T65, T64, T63, T62, T61, T60, T59, T58, T57, T56, T55, T54, T53, T52, T51, T50, T49, T48, T47, T46, T45, T44, T43, T42, T41, T40, T39, T38, T37, T36, T35, T34, T33, T32, T31, T30, T29, T28, T27, T26, T25, T24, T23, T22, T21, T20, T19, T18, T17, T16, T15, T14, T13, T12, T11, T10, T9, T8, T7, T6, T5, T4, T3, T2, T1 };

			AnzahlZeilen = 0;
			// Rows beyond 50000 or more than 1000 stones in listetemp would overflow these fixed
			// arrays.
			Matrix = new int[50000, 28];
			var listetemp = new Stein[1000];
			int zaehlerlistetemp = 0;

			// Each character is '0' or '1', so converting it gives the bit. Copies are taken so
			// that move() below does not shift the shared templates.
			if ((Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)) {
				for (int i = 0;i < liste.Length;i++) {
					if ((liste[i].Id == 1)) {
						listetemp[zaehlerlistetemp] = liste[i].copy();
						zaehlerlistetemp += 1;
					}
				}
			}

			if ((Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)) {
				for (var i = 0;i < liste.Length;i++) {
					if ((liste[i].Id == 2)) {
						listetemp[zaehlerlistetemp] = liste[i].copy();
						zaehlerlistetemp += 1;
					}
				}
			}

			if ((Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)) {
				for (var i = 0;i < liste.Length;i++) {
					if ((liste[i].Id == 3)) {
						listetemp[zaehlerlistetemp] = liste[i].copy();
						zaehlerlistetemp += 1;
					}
				}
			}

			if ((Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)) {
				for (var i = 0;i < liste.Length;i++) {
					if ((liste[i].Id == 4)) {
						listetemp[zaehlerlistetemp] = liste[i].copy();
						zaehlerlistetemp += 1;
					}
				}
			}

			if ((Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)) {
				for (var i = 0;i < liste.Length;i++) {
					if ((liste[i].Id == 5)) {
						listetemp[zaehlerlistetemp] = liste[i].copy();
						zaehlerlistetemp += 1;
					}
				}
			}

			if ((Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)) {
				for (var i = 0;i < liste.Length;i++) {
					if ((liste[i].Id == 6)) {
						listetemp[zaehlerlistetemp] = liste[i].copy();
						zaehlerlistetemp += 1;
					}
				}
			}

			if ((Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)) {
				for (var i = 0;i < liste.Length;i++) {
					if ((liste[i].Id == 7)) {
						listetemp[zaehlerlistetemp] = liste[i].copy();
						zaehlerlistetemp += 1;
					}
				}
			}

			if ((Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)) {
				for (var i = 0;i < liste.Length;i++) {
					if ((liste[i].Id == 8)) {
						listetemp[zaehlerlistetemp] = liste[i].copy();
						zaehlerlistetemp += 1;
					}
				}
			}

			if ((Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)) {
				for (var i = 0;i < liste.Length;i++) {
					if ((liste[i].Id == 9)) {
						listetemp[zaehlerlistetemp] = liste[i].copy();
						zaehlerlistetemp += 1;
					}
				}
			}

			if ((Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)) {
				for (var i = 0;i < liste.Length;i++) {
					if ((liste[i].Id == 10)) {
						listetemp[zaehlerlistetemp] = liste[i].copy();
						zaehlerlistetemp += 1;
					}
				}
			}

			for (var i = 0;i < zaehlerlistetemp;i++) {
				// Each pass checks the current position and then shifts the stone with move().
				// Over Buttonanzahl passes, every placement is tried, including the starting one.
				for (var j = 1;j <= Welt.Buttonanzahl;j++) {
					if (listetemp[i].IstImSpielfeld() && SteinIstInFigur(listetemp[i])) {
						// sortId turns the piece Id into a slot from 1 to 4. The -1 makes it a
						// column from 0 to 3, so every row holds exactly one slot column plus six
						// cell columns.
						Matrix[AnzahlZeilen, sortId[(listetemp[i].Id - 1)] - 1] = 1;
						// ButtonW values are 1-based button numbers. The +4 skips the four slot
						// columns.
						Matrix[AnzahlZeilen, ButtonnummernReverse[(listetemp[i].ButtonW1 - 1)] + 4] = 1;
						Matrix[AnzahlZeilen, ButtonnummernReverse[(listetemp[i].ButtonW2 - 1)] + 4] = 1;
						Matrix[AnzahlZeilen, ButtonnummernReverse[(listetemp[i].ButtonW3 - 1)] + 4] = 1;
						Matrix[AnzahlZeilen, ButtonnummernReverse[(listetemp[i].ButtonW4 - 1)] + 4] = 1;
						Matrix[AnzahlZeilen, ButtonnummernReverse[(listetemp[i].ButtonW5 - 1)] + 4] = 1;
						Matrix[AnzahlZeilen, ButtonnummernReverse[(listetemp[i].ButtonW6 - 1)] + 4] = 1;
						AnzahlZeilen += 1;
					}
					listetemp[i].move();
				}
			}
		}

		/// <summary>
		/// Builds the Dancing Links structure from Matrix. Header[0] is the root, and Header[c+1]
		/// heads matrix column c. The header row is a circular list.
		/// </summary>
		public void knotenErzeugen4()
		{
			Header = new Node[29];
			// listleft[j] is always the current bottom node of column j, so new nodes are appended
			// in row order.
			var listleft = new Node[28];
			int zaehler = 0;

			for (var i = 0;i < 29;i++) {
				Header[i] = new Node();
				Header[i].col = i;
			}

			Header[0].left = Header[28];
			Header[28].right = Header[0];

			for (var i = 0;i < 28;i++) {
				Header[i].right = Header[i + 1];
				Header[i + 1].left = Header[i];
			}


			for (var i = 0;i < 28;i++) {
				listleft[i] = Header[i + 1];
			}

			for (var i = 0;i < AnzahlZeilen;i++) {
				int zaehler2 = 0;
				// Every row has seven 1s (one slot and six cells), so ten entries are enough.
				var listindex = new Node[10];
				zaehler = 0;
				for (var j = 0;j < 28;j++) {
					if (Matrix[i, j] == 1) {
						listleft[j].insertbottom();
						listleft[j] = listleft[j].bottom;
						listleft[j].row = i;
						listindex[zaehler2] = listleft[j];
						zaehler2 += 1;
						// Header.row is used here as the column size, which GetShortestColumn can
						// use to pick a column.
						Header[j + 1].row += 1;
						zaehler += 1;
					}
				}
				for (var j = 0;j < zaehler - 1;j++) {
					listindex[j].right = listindex[j + 1];
					listindex[j + 1].left = listindex[j];
				}
				// Closes the row into a circle, which the right and left walks in solve4 depend
				// on.
				listindex[0].left = listindex[zaehler - 1];
				listindex[zaehler - 1].right = listindex[0];
			}
		}

		/// <summary>
		/// Recursive exact-cover search. An empty header list means all 28 columns are covered,
		/// which is four rows and therefore one full solution. LoesungenNode holds the row nodes on
		/// the current path, and i1 is the depth.
		/// </summary>
		public void solve4()
		{
			if (Header[0].right == Header[0]) {
				// Only the first 1000 solutions are stored, to match the size of Loesung4, but
				// every solution is counted.
				if (AnzahlLoesungen < 1000) {
					LoesungSpeichern4(AnzahlLoesungen);
				}
				AnzahlLoesungen += 1;
				lblGefundeneLoesungen.Text = AnzahlLoesungen.ToString();
				Application.DoEvents();
			}

			if (GetShortestColumn(Header[0]) != 0) {
				Node column = this.Header[GetShortestColumn(Header[0])];
				// Covering the chosen column before looping over its rows, and uncovering it after
				// the loop, must stay paired. Otherwise the list is not restored for the caller.
				column.remove(Header);
				Node r = column.bottom;
				while (r != column) {
					// The depth never exceeds 4, because each row covers one of the four slot
					// columns. That is why LoesungenNode has four entries.
					LoesungenNode[i1] = r;
					i1 += 1;
					Node temp = r.right;
					while (temp != r) {
						Header[temp.col].remove(Header);
						temp = temp.right;
					}

					Application.DoEvents();
					// Returns without undoing the removals. The loop in loesung4 breaks at once,
					// and every new combination rebuilds Header anyway.
					if (Stop)
						return;
					solve4();
					// Columns are restored walking left, which is the reverse of the order they
					// were removed in. The links only come back correctly in this order.
					temp = r.left;
					while (temp != r) {
						Header[temp.col].restore(Header);
						temp = temp.left;
					}
					r = r.bottom;
					i1 -= 1;
				}
				column.restore(Header);
			}
		}


		/// <summary>
		/// Turns the four rows on the current path into stones. Here Id is the slot (1 to 4) read
		/// from columns 0 to 3, not the original piece number. Each stone's six ButtonW values are
		/// 1-based board button numbers, in ascending column order.
		/// </summary>
		public void LoesungSpeichern4(int loesungsnummer)
		{
			var listrow = new int[6];
			var Stein1temp = new Stein();
			var Stein2temp = new Stein();
			var Stein3temp = new Stein();
			var Stein4temp = new Stein();
			Loesung4[loesungsnummer] = new EineLoesung4(Stein1temp, Stein2temp, Stein3temp, Stein4temp);
			int zaehler1 = 0;

			for (int j = 0;j < 4;j++) {
				var a = new Stein();
				for (int i = 0;i < 4;i++) {
					if (Matrix[LoesungenNode[j].row, i] == 1) {
						a.Id = i + 1;
					}
				}

				zaehler1 = 0;
				for (int i = 4;i < 28;i++) {
					if (Matrix[LoesungenNode[j].row, i] == 1) {
						// Column i-4 is mapped back to its board index, and +1 makes it match the
						// 1-based ButtonW values.
						listrow[zaehler1] = Buttonnummern[(i - 4)] + 1;
						zaehler1 += 1;
					}
				}

				a.ButtonW1 = listrow[0];
				a.ButtonW2 = listrow[1];
				a.ButtonW3 = listrow[2];
				a.ButtonW4 = listrow[3];
				a.ButtonW5 = listrow[4];
				a.ButtonW6 = listrow[5];

				switch (a.Id) {
					case 1:
						Loesung4[loesungsnummer].Stein1 = a.copy();
						break;
					case 2:
						Loesung4[loesungsnummer].Stein2 = a.copy();
						break;
					case 3:
						Loesung4[loesungsnummer].Stein3 = a.copy();
						break;
					case 4:
						Loesung4[loesungsnummer].Stein4 = a.copy();
						break;
				}
			}
		}
	}
}
