/*
 * Searches with an exact-cover solver over linked nodes for ways to place four of fifteen pieces
 * on the board cells. loesung4 drives the run. It builds the 1365 four-of-fifteen selections. For
 * each one it has MatrixErzeugen4 build a 0/1 matrix, turns that matrix into linked nodes with
 * knotenErzeugen4, and lets solve4 search it recursively. solve4 shares the Header columns and the
 * LoesungenNode stack with LoesungSpeichern4, which turns the stacked rows into piece Ids and
 * button numbers using the Buttonnummern table from ButtonnummernUmrechnen4. Setting the Stop
 * flag, which is polled after Application.DoEvents, ends the search early.
 */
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
		/// Runs the whole search: every choice of four pieces out of fifteen is built into an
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
			Application.DoEvents();
			LoesungenNode = new Node[4];

			// nueberk4 rebuilds bin on every run, so the loop below always walks all 1365
			// selections.
			nueberk4();
			for (int i = 0; i < bin.Length; i++) {
				sortId = sortstring(i);
				MatrixErzeugen4(i);
				knotenErzeugen4();
				solve4();
				if (Stop) break;
			}

			if (Stop) {
				Stop = false;
				btnStart.Text = "START";
			}
			btnStart.BackColor = Color.Green;

			// Both branches show the first stored solution. The step buttons appear only when
			// there are two or more solutions.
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
		/// Fills bin with the 1365 fifteen-character strings of 0s and 1s that contain exactly four 1s,
		/// which is C(15,4). Character k stands for piece Id k+1. For example, 15 becomes "1111",
		/// which is padded to "000000000001111" and selects pieces 12 to 15.
		/// </summary>
		private void nueberk4()
		{
			bin = new string[1365];
			int c = 0;
		    // The 32768 values cover every 15-bit pattern. Because the scan runs in ascending
		    // order, bin ends up sorted by numeric value.
		    string[] s = new string[32768];
		    for (int i = 0;i < 32768;i++) {
				s[i] = Convert.ToString(i, 2);
			}

		    for (int i = 0;i < s.Length;i++) {
				if (s[i].Count(c1 => c1 == '1') == 4) {
					bin[c] = s[i];
					c++;
				}
			}

			int i2 = 0;
			while (i2 < bin.Length) {
				// Left-padding to 15 characters keeps the highest bit at index 0. MatrixErzeugen4
				// relies on that when it reads bin[binzaehler][0] as piece 1.
				while (bin[i2].Length < 15) {
					bin[i2] = "0" + bin[i2];
				}
				i2++;
			}
		}

		public void ButtonnummernUmrechnen4()
		{
			// The c-th true cell of Spielfeld becomes cell index c, which is matrix column c+4,
			// and ButtonnummernReverse maps back. Cells past the 24th are ignored, and off-board
			// cells keep 0 in the reverse table.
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

		public void knotenErzeugen4()
		{
			// Header[0] is the root, and Header[1..28] stand for matrix columns 0..27. The row
			// field of a header is reused to count the ones in its column.
			Header = new Node[29];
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


			// listleft holds the lowest node of each column so far, so new nodes are appended
			// beneath it in matrix row order.
			for (var i = 0;i < 28;i++) {
				listleft[i] = Header[i + 1];
			}

			for (var i = 0;i < AnzahlZeilen;i++) {
				int zaehler2 = 0;
				var listindex = new Node[10];
				zaehler = 0;
				for (var j = 0;j < 28;j++) {
					if (Matrix[i, j] == 1) {
						listleft[j].insertbottom();
						listleft[j] = listleft[j].bottom;
						listleft[j].row = i;
						listindex[zaehler2] = listleft[j];
						zaehler2 += 1;
						Header[j + 1].row += 1;
						zaehler += 1;
					}
				}
				// Links the row's nodes into a horizontal ring. For example, ones in columns 2, 7
				// and 9 give 2↔7↔9, and 9 wraps to 2. listindex has room for ten ones per row.
				for (var j = 0;j < zaehler - 1;j++) {
					listindex[j].right = listindex[j + 1];
					listindex[j + 1].left = listindex[j];
				}
				listindex[0].left = listindex[zaehler - 1];
				listindex[zaehler - 1].right = listindex[0];
			}
		}

		public void solve4()
		{
			// An empty header ring means every column is covered, so the rows on LoesungenNode
			// form a solution. All solutions are counted, but only the first 1000 are stored.
			if (Header[0].right == Header[0]) {
				if (AnzahlLoesungen < 1000) {
					LoesungSpeichern4(AnzahlLoesungen);
				}
				AnzahlLoesungen += 1;
				lblGefundeneLoesungen.Text = AnzahlLoesungen.ToString();
				Application.DoEvents();
			}

			// If GetShortestColumn returns 0, no column is chosen and this level ends.
			if (GetShortestColumn(Header[0]) != 0) {
				Node column = this.Header[GetShortestColumn(Header[0])];
				column.remove(Header);
				Node r = column.bottom;
				// Each row of the chosen column is tried in turn. It is pushed at depth i1, the
				// other columns it touches are covered, and the search recurses.
				while (r != column) {
					LoesungenNode[i1] = r;
					i1 += 1;
					Node temp = r.right;
					while (temp != r) {
						Header[temp.col].remove(Header);
						temp = temp.right;
					}

					Application.DoEvents();
					if (Stop)
						return;
					solve4();
					// Uncovering walks left, the reverse of the rightward cover order, so every
					// link is restored as it was before the next row is tried.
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


		public void LoesungSpeichern4(int loesungsnummer)
		{
			var listrow = new int[6];
			var Stein1temp = new Stein();
			var Stein2temp = new Stein();
			var Stein3temp = new Stein();
			var Stein4temp = new Stein();
			Loesung4[loesungsnummer] = new EineLoesung4(Stein1temp, Stein2temp, Stein3temp, Stein4temp);
			int zaehler1 = 0;

			// For each stacked row, the piece Id comes from the four piece columns and the covered
			// cells come from columns 4..27.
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
						// Matrix column i is board cell Buttonnummern[i-4], and adding 1 gives a
						// one-based button number.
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

				// Each piece goes into the slot matching its Id, so the order in which its row was
				// found does not matter.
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
