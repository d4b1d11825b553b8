/*
 * Builds the 0/1 table Matrix for one choice of piece kinds. Each row stands for one accepted
 * placement and marks one piece column and the columns of the six buttons the piece covers. The
 * kinds come from the characters of bin[binzaehler], and the radio button picks either all 286
 * Stein literals or a 162-entry subset. Every selected kind's pieces pass through copy() into
 * vorauswahl. Each is then stepped through Welt.Buttonanzahl positions with move(), and a row is
 * written only where IstImSpielfeld and SteinIstInFigur both hold. The result is left in the
 * fields Matrix and AnzahlZeilen rather than returned, and the row count is reset on every call.
 */
using System;
using System.Windows.Forms;

namespace Tetra
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// binzaehler picks one entry of bin. Positions 0 to 14 of that entry switch on kinds whose
		/// Id is 1 to 15. The method rebuilds the whole table on each call, so calling it again
		/// with another binzaehler replaces the previous Matrix and its row count.
		/// </summary>
		public void MatrixErzeugen2(int binzaehler)
		{
			// Called before any piece is built or tested. The placement loop at the end reads
			// ButtonnummernReverse and sortId, and this call comes ahead of those lookups.
			ButtonnummernUmrechnen2();
			// Each Stein takes thirteen integers. Across the literals the leading one climbs from
			// 1 up to 15 in blocks, the same range the selection below tests Id against. The other
			// twelve follow as six pairs, as many pairs as the six ButtonW1 to ButtonW6 values
			// read in the placement loop.
			Stein s1 = new Stein(1, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6);
			Stein s2 = new Stein(1, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6);
			// Leading value 2 spans s3 to s26, 24 literals. The single-sided list keeps only s3 to
			// s14, the first twelve. The same split into a first and second dozen repeats for the
			// later blocks of 24.
			Stein s3 = new Stein(2, 1, 1, 1, 2, 1, 3, 1, 6, 2, 1, 2, 6);
			Stein s4 = new Stein(2, 1, 7, 1, 8, 1, 9, 1, 10, 2, 1, 2, 2);
			Stein s5 = new Stein(2, 1, 2, 1, 3, 1, 8, 1, 9, 1, 10, 1, 11);
			Stein s6 = new Stein(2, 1, 3, 1, 4, 2, 3, 2, 4, 2, 5, 2, 6);
			Stein s7 = new Stein(2, 1, 10, 1, 11, 2, 1, 2, 4, 2, 5, 2, 6);
			Stein s8 = new Stein(2, 1, 1, 1, 2, 1, 5, 1, 6, 1, 11, 1, 12);
			Stein s9 = new Stein(2, 2, 1, 2, 2, 2, 3, 2, 6, 3, 7, 3, 12);
			Stein s10 = new Stein(2, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
			Stein s11 = new Stein(2, 2, 2, 2, 3, 2, 8, 2, 9, 2, 10, 2, 11);
			Stein s12 = new Stein(2, 2, 3, 2, 4, 3, 9, 3, 10, 3, 11, 3, 12);
			Stein s13 = new Stein(2, 2, 4, 2, 5, 3, 1, 3, 4, 3, 5, 3, 6);
			Stein s14 = new Stein(2, 2, 1, 2, 2, 2, 5, 2, 6, 2, 11, 2, 12);
			// s15 to s26 form the second dozen for leading value 2. Only the double-sided list
			// contains them.
			Stein s15 = new Stein(2, 1, 1, 1, 4, 1, 5, 1, 6, 2, 1, 2, 6);
			Stein s16 = new Stein(2, 1, 7, 1, 8, 1, 11, 1, 12, 2, 1, 2, 2);
			Stein s17 = new Stein(2, 1, 2, 1, 3, 1, 7, 1, 8, 1, 9, 1, 12);
			Stein s18 = new Stein(2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4);
			Stein s19 = new Stein(2, 1, 10, 1, 11, 2, 2, 2, 3, 2, 4, 2, 5);
			Stein s20 = new Stein(2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 11, 1, 12);
			Stein s21 = new Stein(2, 2, 1, 2, 4, 2, 5, 2, 6, 3, 7, 3, 12);
			Stein s22 = new Stein(2, 2, 1, 2, 2, 2, 5, 2, 6, 3, 1, 3, 2);
			Stein s23 = new Stein(2, 2, 2, 2, 3, 2, 7, 2, 8, 2, 9, 2, 12);
			Stein s24 = new Stein(2, 2, 3, 2, 4, 3, 7, 3, 8, 3, 9, 3, 10);
			Stein s25 = new Stein(2, 2, 4, 2, 5, 3, 2, 3, 3, 3, 4, 3, 5);
			Stein s26 = new Stein(2, 2, 3, 2, 4, 2, 5, 2, 6, 2, 11, 2, 12);
			// Leading value 3 runs from s27 to s50. s27 to s38 are kept in both lists and s39 to
			// s50 only in the double-sided one.
			Stein s27 = new Stein(3, 1, 3, 1, 4, 1, 5, 1, 6, 1, 10, 1, 11);
			Stein s28 = new Stein(3, 1, 1, 1, 4, 1, 5, 1, 6, 2, 5, 2, 6);
			Stein s29 = new Stein(3, 1, 7, 1, 8, 1, 11, 1, 12, 2, 1, 2, 6);
			Stein s30 = new Stein(3, 1, 1, 1, 2, 1, 7, 1, 8, 1, 9, 1, 12);
			Stein s31 = new Stein(3, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4);
			Stein s32 = new Stein(3, 1, 9, 1, 10, 2, 2, 2, 3, 2, 4, 2, 5);
			Stein s33 = new Stein(3, 2, 3, 2, 4, 2, 5, 2, 6, 2, 10, 2, 11);
			Stein s34 = new Stein(3, 2, 1, 2, 4, 2, 5, 2, 6, 3, 11, 3, 12);
			Stein s35 = new Stein(3, 2, 1, 2, 2, 2, 5, 2, 6, 3, 1, 3, 6);
			Stein s36 = new Stein(3, 2, 1, 2, 2, 2, 7, 2, 8, 2, 9, 2, 12);
			Stein s37 = new Stein(3, 2, 2, 2, 3, 3, 7, 3, 8, 3, 9, 3, 10);
			Stein s38 = new Stein(3, 2, 3, 2, 4, 3, 2, 3, 3, 3, 4, 3, 5);
			Stein s39 = new Stein(3, 1, 1, 1, 2, 1, 3, 1, 6, 2, 1, 2, 2);
			Stein s40 = new Stein(3, 1, 7, 1, 8, 1, 9, 1, 10, 2, 2, 2, 3);
			Stein s41 = new Stein(3, 1, 3, 1, 4, 1, 8, 1, 9, 1, 10, 1, 11);
			Stein s42 = new Stein(3, 1, 4, 1, 5, 2, 3, 2, 4, 2, 5, 2, 6);
			Stein s43 = new Stein(3, 1, 11, 1, 12, 2, 1, 2, 4, 2, 5, 2, 6);
			Stein s44 = new Stein(3, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 12);
			Stein s45 = new Stein(3, 2, 1, 2, 2, 2, 3, 2, 6, 3, 7, 3, 8);
			Stein s46 = new Stein(3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 2, 3, 3);
			Stein s47 = new Stein(3, 2, 3, 2, 4, 2, 8, 2, 9, 2, 10, 2, 11);
			Stein s48 = new Stein(3, 2, 4, 2, 5, 3, 9, 3, 10, 3, 11, 3, 12);
			Stein s49 = new Stein(3, 2, 5, 2, 6, 3, 1, 3, 4, 3, 5, 3, 6);
			Stein s50 = new Stein(3, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 12);
			// Leading value 4 runs from s51 to s74, again split into a first dozen used in both
			// lists and a second dozen, s63 to s74, used only when the radio button is checked.
			Stein s51 = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 6);
			Stein s52 = new Stein(4, 1, 10, 1, 11, 2, 1, 2, 2, 2, 3, 2, 4);
			Stein s53 = new Stein(4, 1, 2, 1, 3, 1, 4, 1, 5, 1, 11, 1, 12);
			Stein s54 = new Stein(4, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1, 2, 6);
			Stein s55 = new Stein(4, 1, 7, 1, 10, 1, 11, 1, 12, 2, 1, 2, 2);
			Stein s56 = new Stein(4, 1, 2, 1, 3, 1, 7, 1, 8, 1, 11, 1, 12);
			Stein s57 = new Stein(4, 2, 3, 2, 4, 3, 7, 3, 8, 3, 9, 3, 12);
			Stein s58 = new Stein(4, 2, 4, 2, 5, 3, 1, 3, 2, 3, 3, 3, 4);
			Stein s59 = new Stein(4, 2, 2, 2, 3, 2, 4, 2, 5, 2, 11, 2, 12);
			Stein s60 = new Stein(4, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7, 3, 12);
			Stein s61 = new Stein(4, 2, 1, 2, 4, 2, 5, 2, 6, 3, 1, 3, 2);
			Stein s62 = new Stein(4, 2, 2, 2, 3, 2, 7, 2, 8, 2, 11, 2, 12);
			Stein s63 = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 4, 2, 5, 2, 6);
			Stein s64 = new Stein(4, 1, 10, 1, 11, 2, 1, 2, 2, 2, 5, 2, 6);
			Stein s65 = new Stein(4, 1, 1, 1, 2, 1, 3, 1, 6, 1, 11, 1, 12);
			Stein s66 = new Stein(4, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 6);
			Stein s67 = new Stein(4, 1, 8, 1, 9, 1, 10, 1, 11, 2, 1, 2, 2);
			Stein s68 = new Stein(4, 1, 2, 1, 3, 1, 9, 1, 10, 1, 11, 1, 12);
			Stein s69 = new Stein(4, 2, 3, 2, 4, 3, 7, 3, 10, 3, 11, 3, 12);
			Stein s70 = new Stein(4, 2, 4, 2, 5, 3, 1, 3, 2, 3, 5, 3, 6);
			Stein s71 = new Stein(4, 2, 1, 2, 2, 2, 3, 2, 6, 2, 11, 2, 12);
			Stein s72 = new Stein(4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 7, 3, 12);
			Stein s73 = new Stein(4, 2, 2, 2, 3, 2, 4, 2, 5, 3, 1, 3, 2);
			Stein s74 = new Stein(4, 2, 2, 2, 3, 2, 9, 2, 10, 2, 11, 2, 12);
			Stein s75 = new Stein(5, 1, 1, 1, 2, 1, 9, 1, 10, 1, 11, 1, 12);
			Stein s76 = new Stein(5, 1, 2, 1, 3, 2, 1, 2, 4, 2, 5, 2, 6);
			Stein s77 = new Stein(5, 1, 9, 1, 10, 2, 1, 2, 2, 2, 5, 2, 6);
			Stein s78 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 6, 1, 10, 1, 11);
			Stein s79 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 2, 5, 2, 6);
			Stein s80 = new Stein(5, 1, 8, 1, 9, 1, 10, 1, 11, 2, 1, 2, 6);
			Stein s81 = new Stein(5, 2, 1, 2, 2, 2, 9, 2, 10, 2, 11, 2, 12);
			Stein s82 = new Stein(5, 2, 2, 2, 3, 3, 7, 3, 10, 3, 11, 3, 12);
			Stein s83 = new Stein(5, 2, 3, 2, 4, 3, 1, 3, 2, 3, 5, 3, 6);
			Stein s84 = new Stein(5, 2, 1, 2, 2, 2, 3, 2, 6, 2, 10, 2, 11);
			Stein s85 = new Stein(5, 2, 1, 2, 2, 2, 3, 2, 4, 3, 11, 3, 12);
			Stein s86 = new Stein(5, 2, 2, 2, 3, 2, 4, 2, 5, 3, 1, 3, 6);
			Stein s87 = new Stein(5, 1, 4, 1, 5, 2, 1, 2, 2, 2, 3, 2, 6);
			Stein s88 = new Stein(5, 1, 11, 1, 12, 2, 1, 2, 2, 2, 3, 2, 4);
			Stein s89 = new Stein(5, 1, 2, 1, 3, 1, 4, 1, 5, 1, 7, 1, 12);
			Stein s90 = new Stein(5, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1, 2, 2);
			Stein s91 = new Stein(5, 1, 7, 1, 10, 1, 11, 1, 12, 2, 2, 2, 3);
			Stein s92 = new Stein(5, 1, 3, 1, 4, 1, 7, 1, 8, 1, 11, 1, 12);
			Stein s93 = new Stein(5, 2, 4, 2, 5, 3, 7, 3, 8, 3, 9, 3, 12);
			Stein s94 = new Stein(5, 2, 5, 2, 6, 3, 1, 3, 2, 3, 3, 3, 4);
			Stein s95 = new Stein(5, 2, 2, 2, 3, 2, 4, 2, 5, 2, 7, 2, 12);
			Stein s96 = new Stein(5, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7, 3, 8);
			Stein s97 = new Stein(5, 2, 1, 2, 4, 2, 5, 2, 6, 3, 2, 3, 3);
			Stein s98 = new Stein(5, 2, 3, 2, 4, 2, 7, 2, 8, 2, 11, 2, 12);
			// Leading value 6 runs from s99 to s122. s99 to s110 are in both lists, and s111 to
			// s122 only in the double-sided list.
			Stein s99 = new Stein(6, 1, 2, 1, 3, 1, 4, 1, 5, 1, 10, 1, 11);
			Stein s100 = new Stein(6, 1, 3, 1, 4, 1, 5, 1, 6, 2, 5, 2, 6);
			Stein s101 = new Stein(6, 1, 7, 1, 10, 1, 11, 1, 12, 2, 1, 2, 6);
			Stein s102 = new Stein(6, 1, 1, 1, 2, 1, 7, 1, 8, 1, 11, 1, 12);
			Stein s103 = new Stein(6, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 6);
			Stein s104 = new Stein(6, 1, 9, 1, 10, 2, 1, 2, 2, 2, 3, 2, 4);
			Stein s105 = new Stein(6, 2, 2, 2, 3, 2, 4, 2, 5, 2, 10, 2, 11);
			Stein s106 = new Stein(6, 2, 3, 2, 4, 2, 5, 2, 6, 3, 11, 3, 12);
			Stein s107 = new Stein(6, 2, 1, 2, 4, 2, 5, 2, 6, 3, 1, 3, 6);
			Stein s108 = new Stein(6, 2, 1, 2, 2, 2, 7, 2, 8, 2, 11, 2, 12);
			Stein s109 = new Stein(6, 2, 2, 2, 3, 3, 7, 3, 8, 3, 9, 3, 12);
			Stein s110 = new Stein(6, 2, 3, 2, 4, 3, 1, 3, 2, 3, 3, 3, 4);
			Stein s111 = new Stein(6, 1, 1, 1, 2, 1, 3, 1, 6, 1, 7, 1, 12);
			Stein s112 = new Stein(6, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2);
			Stein s113 = new Stein(6, 1, 8, 1, 9, 1, 10, 1, 11, 2, 2, 2, 3);
			Stein s114 = new Stein(6, 1, 3, 1, 4, 1, 9, 1, 10, 1, 11, 1, 12);
			Stein s115 = new Stein(6, 1, 4, 1, 5, 2, 1, 2, 4, 2, 5, 2, 6);
			Stein s116 = new Stein(6, 1, 11, 1, 12, 2, 1, 2, 2, 2, 5, 2, 6);
			Stein s117 = new Stein(6, 2, 1, 2, 2, 2, 3, 2, 6, 2, 7, 2, 12);
			Stein s118 = new Stein(6, 2, 1, 2, 2, 2, 3, 2, 4, 3, 7, 3, 8);
			Stein s119 = new Stein(6, 2, 2, 2, 3, 2, 4, 2, 5, 3, 2, 3, 3);
			Stein s120 = new Stein(6, 2, 3, 2, 4, 2, 9, 2, 10, 2, 11, 2, 12);
			Stein s121 = new Stein(6, 2, 4, 2, 5, 3, 7, 3, 10, 3, 11, 3, 12);
			Stein s122 = new Stein(6, 2, 11, 2, 12, 3, 7, 3, 8, 3, 11, 3, 12);
			Stein s123 = new Stein(7, 1, 2, 1, 3, 1, 4, 1, 5, 2, 5, 2, 6);
			Stein s124 = new Stein(7, 1, 9, 1, 10, 1, 11, 1, 12, 2, 1, 2, 6);
			Stein s125 = new Stein(7, 1, 1, 1, 2, 1, 7, 1, 10, 1, 11, 1, 12);
			Stein s126 = new Stein(7, 1, 2, 1, 3, 2, 1, 2, 2, 2, 5, 2, 6);
			Stein s127 = new Stein(7, 1, 9, 1, 10, 2, 1, 2, 2, 2, 3, 2, 6);
			Stein s128 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 10, 1, 11);
			Stein s129 = new Stein(7, 2, 2, 2, 3, 2, 4, 2, 5, 3, 11, 3, 12);
			Stein s130 = new Stein(7, 2, 3, 2, 4, 2, 5, 2, 6, 3, 1, 3, 6);
			Stein s131 = new Stein(7, 2, 1, 2, 2, 2, 7, 2, 10, 2, 11, 2, 12);
			Stein s132 = new Stein(7, 2, 2, 2, 3, 3, 7, 3, 8, 3, 11, 3, 12);
			Stein s133 = new Stein(7, 2, 3, 2, 4, 3, 1, 3, 2, 3, 3, 3, 6);
			Stein s134 = new Stein(7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 10, 2, 11);
			Stein s135 = new Stein(7, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2, 2, 3);
			Stein s136 = new Stein(7, 1, 3, 1, 4, 1, 7, 1, 10, 1, 11, 1, 12);
			Stein s137 = new Stein(7, 1, 4, 1, 5, 2, 1, 2, 2, 2, 5, 2, 6);
			Stein s138 = new Stein(7, 1, 11, 1, 12, 2, 1, 2, 2, 2, 3, 2, 6);
			Stein s139 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 12);
			Stein s140 = new Stein(7, 1, 2, 1, 3, 1, 4, 1, 5, 2, 1, 2, 2);
			Stein s141 = new Stein(7, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2, 3, 3);
			Stein s142 = new Stein(7, 2, 3, 2, 4, 2, 7, 2, 10, 2, 11, 2, 12);
			Stein s143 = new Stein(7, 2, 4, 2, 5, 3, 7, 3, 8, 3, 11, 3, 12);
			Stein s144 = new Stein(7, 2, 5, 2, 6, 3, 1, 3, 2, 3, 3, 3, 6);
			Stein s145 = new Stein(7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 12);
			Stein s146 = new Stein(7, 2, 2, 2, 3, 2, 4, 2, 5, 3, 7, 3, 8);
			// s147 to s158 are the only twelve literals with leading value 8. None of them is left
			// out of the single-sided list.
			Stein s147 = new Stein(8, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 6);
			Stein s148 = new Stein(8, 1, 10, 1, 11, 2, 1, 2, 2, 2, 3, 2, 6);
			Stein s149 = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 11, 1, 12);
			Stein s150 = new Stein(8, 1, 2, 1, 3, 1, 4, 1, 5, 2, 1, 2, 6);
			Stein s151 = new Stein(8, 1, 9, 1, 10, 1, 11, 1, 12, 2, 1, 2, 2);
			Stein s152 = new Stein(8, 1, 2, 1, 3, 1, 7, 1, 10, 1, 11, 1, 12);
			Stein s153 = new Stein(8, 2, 3, 2, 4, 3, 7, 3, 8, 3, 11, 3, 12);
			Stein s154 = new Stein(8, 2, 4, 2, 5, 3, 1, 3, 2, 3, 3, 3, 6);
			Stein s155 = new Stein(8, 2, 1, 2, 2, 2, 3, 2, 4, 2, 11, 2, 12);
			Stein s156 = new Stein(8, 2, 2, 2, 3, 2, 4, 2, 5, 3, 7, 3, 12);
			Stein s157 = new Stein(8, 2, 3, 2, 4, 2, 5, 2, 6, 3, 1, 3, 2);
			Stein s158 = new Stein(8, 2, 2, 2, 3, 2, 7, 2, 10, 2, 11, 2, 12);
			// Leading value 9 covers s159 to s182. The single-sided list takes s159 to s170 and
			// drops s171 to s182.
			Stein s159 = new Stein(9, 1, 10, 1, 11, 2, 1, 2, 2, 2, 7, 2, 12);
			Stein s160 = new Stein(9, 1, 2, 1, 3, 1, 11, 1, 12, 2, 1, 2, 2);
			Stein s161 = new Stein(9, 1, 9, 1, 10, 2, 2, 2, 3, 2, 7, 2, 12);
			Stein s162 = new Stein(9, 1, 3, 1, 4, 1, 10, 1, 11, 2, 1, 2, 2);
			Stein s163 = new Stein(9, 1, 10, 1, 11, 2, 2, 2, 3, 2, 11, 2, 12);
			Stein s164 = new Stein(9, 1, 3, 1, 4, 1, 11, 1, 12, 2, 1, 2, 6);
			Stein s165 = new Stein(9, 2, 4, 2, 5, 3, 1, 3, 2, 3, 7, 3, 12);
			Stein s166 = new Stein(9, 2, 2, 2, 3, 2, 11, 2, 12, 3, 7, 3, 8);
			Stein s167 = new Stein(9, 2, 3, 2, 4, 3, 2, 3, 3, 3, 7, 3, 12);
			Stein s168 = new Stein(9, 2, 3, 2, 4, 2, 10, 2, 11, 3, 7, 3, 8);
			Stein s169 = new Stein(9, 2, 4, 2, 5, 3, 2, 3, 3, 3, 11, 3, 12);
			Stein s170 = new Stein(9, 2, 3, 2, 4, 2, 11, 2, 12, 3, 7, 3, 12);
			Stein s171 = new Stein(9, 1, 3, 1, 4, 1, 10, 1, 11, 2, 1, 2, 6);
			Stein s172 = new Stein(9, 1, 10, 1, 11, 2, 1, 2, 2, 2, 11, 2, 12);
			Stein s173 = new Stein(9, 1, 2, 1, 3, 1, 11, 1, 12, 2, 1, 2, 6);
			Stein s174 = new Stein(9, 1, 9, 1, 10, 2, 1, 2, 2, 2, 7, 2, 12);
			Stein s175 = new Stein(9, 1, 2, 1, 3, 1, 10, 1, 11, 2, 1, 2, 2);
			Stein s176 = new Stein(9, 1, 9, 1, 10, 2, 2, 2, 3, 2, 11, 2, 12);
			Stein s177 = new Stein(9, 2, 3, 2, 4, 2, 10, 2, 11, 3, 7, 3, 12);
			Stein s178 = new Stein(9, 2, 4, 2, 5, 3, 1, 3, 2, 3, 11, 3, 12);
			Stein s179 = new Stein(9, 2, 2, 2, 3, 2, 11, 2, 12, 3, 7, 3, 12);
			Stein s180 = new Stein(9, 2, 3, 2, 4, 3, 1, 3, 2, 3, 7, 3, 12);
			Stein s181 = new Stein(9, 2, 2, 2, 3, 2, 10, 2, 11, 3, 7, 3, 8);
			Stein s182 = new Stein(9, 2, 3, 2, 4, 3, 2, 3, 3, 3, 11, 3, 12);
			// Leading value 10 has only eight literals, s183 to s190. The single-sided list keeps
			// the first four.
			Stein s183 = new Stein(10, 1, 10, 1, 11, 2, 2, 2, 3, 2, 7, 2, 12);
			Stein s184 = new Stein(10, 1, 3, 1, 4, 1, 11, 1, 12, 2, 1, 2, 2);
			Stein s185 = new Stein(10, 2, 4, 2, 5, 3, 2, 3, 3, 3, 7, 3, 12);
			Stein s186 = new Stein(10, 2, 3, 2, 4, 2, 11, 2, 12, 3, 7, 3, 8);
			Stein s187 = new Stein(10, 1, 9, 1, 10, 2, 1, 2, 2, 2, 11, 2, 12);
			Stein s188 = new Stein(10, 1, 2, 1, 3, 1, 10, 1, 11, 2, 1, 2, 6);
			Stein s189 = new Stein(10, 2, 3, 2, 4, 3, 1, 3, 2, 3, 11, 3, 12);
			Stein s190 = new Stein(10, 2, 2, 2, 3, 2, 10, 2, 11, 3, 7, 3, 12);
			Stein s191 = new Stein(11, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 12);
			Stein s192 = new Stein(11, 1, 9, 1, 10, 2, 2, 2, 3, 3, 7, 3, 8);
			// From the leading value 11 block onward, some pairs use second numbers up to 18 and
			// first numbers up to 4. Literals before s191 stay at 12 and 3 or below.
			Stein s193 = new Stein(11, 1, 9, 1, 10, 1, 16, 1, 17, 2, 2, 2, 3);
			Stein s194 = new Stein(11, 1, 3, 1, 4, 1, 10, 1, 11, 2, 11, 2, 12);
			Stein s195 = new Stein(11, 1, 10, 1, 11, 2, 11, 2, 12, 3, 7, 3, 12);
			Stein s196 = new Stein(11, 1, 17, 1, 18, 2, 1, 2, 2, 2, 7, 2, 12);
			Stein s197 = new Stein(11, 2, 2, 2, 3, 3, 7, 3, 8, 3, 13, 3, 18);
			Stein s198 = new Stein(11, 2, 3, 2, 4, 3, 2, 3, 3, 4, 1, 4, 2);
			Stein s199 = new Stein(11, 2, 3, 2, 4, 2, 10, 2, 11, 3, 2, 3, 3);
			Stein s200 = new Stein(11, 2, 3, 2, 4, 2, 10, 2, 11, 3, 17, 3, 18);
			Stein s201 = new Stein(11, 2, 4, 2, 5, 3, 11, 3, 12, 4, 1, 4, 6);
			Stein s202 = new Stein(11, 2, 11, 2, 12, 3, 1, 3, 2, 3, 7, 3, 12);
			// Leading value 12 spans s203 to s226. s203 to s214 go into both lists and s215 to
			// s226 only into the double-sided one.
			Stein s203 = new Stein(12, 1, 9, 1, 10, 1, 17, 1, 18, 2, 2, 2, 3);
			Stein s204 = new Stein(12, 1, 3, 1, 4, 1, 10, 1, 11, 2, 7, 2, 12);
			Stein s205 = new Stein(12, 1, 4, 1, 5, 2, 5, 2, 6, 3, 1, 3, 2);
			Stein s206 = new Stein(12, 1, 17, 1, 18, 2, 2, 2, 3, 2, 7, 2, 12);
			Stein s207 = new Stein(12, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 12);
			Stein s208 = new Stein(12, 1, 10, 1, 11, 2, 2, 2, 3, 3, 7, 3, 8);
			Stein s209 = new Stein(12, 2, 3, 2, 4, 2, 11, 2, 12, 3, 2, 3, 3);
			Stein s210 = new Stein(12, 2, 3, 2, 4, 2, 10, 2, 11, 3, 13, 3, 18);
			Stein s211 = new Stein(12, 2, 4, 2, 5, 3, 11, 3, 12, 4, 1, 4, 2);
			Stein s212 = new Stein(12, 2, 11, 2, 12, 3, 2, 3, 3, 3, 7, 3, 12);
			Stein s213 = new Stein(12, 2, 3, 2, 4, 3, 7, 3, 8, 3, 13, 3, 18);
			Stein s214 = new Stein(12, 2, 4, 2, 5, 3, 2, 3, 3, 4, 1, 4, 2);
			Stein s215 = new Stein(12, 1, 2, 1, 3, 1, 10, 1, 11, 2, 11, 2, 12);
			Stein s216 = new Stein(12, 1, 3, 1, 4, 2, 5, 2, 6, 3, 1, 3, 6);
			Stein s217 = new Stein(12, 1, 16, 1, 17, 2, 1, 2, 2, 2, 7, 2, 12);
			Stein s218 = new Stein(12, 1, 2, 1, 3, 2, 1, 2, 2, 2, 11, 2, 12);
			Stein s219 = new Stein(12, 1, 9, 1, 10, 2, 2, 2, 3, 3, 7, 3, 12);
			Stein s220 = new Stein(12, 1, 9, 1, 10, 1, 16, 1, 17, 2, 1, 2, 2);
			Stein s221 = new Stein(12, 2, 2, 2, 3, 2, 10, 2, 11, 3, 17, 3, 18);
			Stein s222 = new Stein(12, 2, 3, 2, 4, 3, 11, 3, 12, 4, 1, 4, 6);
			Stein s223 = new Stein(12, 2, 10, 2, 11, 3, 1, 3, 2, 3, 7, 3, 12);
			Stein s224 = new Stein(12, 2, 2, 2, 3, 3, 7, 3, 8, 3, 17, 3, 18);
			Stein s225 = new Stein(12, 2, 3, 2, 4, 3, 2, 3, 3, 4, 1, 4, 6);
			Stein s226 = new Stein(12, 2, 3, 2, 4, 2, 10, 2, 11, 3, 1, 3, 2);
			Stein s227 = new Stein(13, 1, 4, 1, 5, 1, 11, 1, 12, 2, 1, 2, 6);
			Stein s228 = new Stein(13, 1, 11, 1, 12, 2, 1, 2, 2, 2, 7, 2, 12);
			Stein s229 = new Stein(13, 1, 2, 1, 3, 1, 7, 1, 12, 2, 1, 2, 2);
			Stein s230 = new Stein(13, 1, 9, 1, 10, 2, 2, 2, 3, 2, 7, 2, 8);
			Stein s231 = new Stein(13, 1, 3, 1, 4, 1, 10, 1, 11, 2, 2, 2, 3);
			Stein s232 = new Stein(13, 1, 10, 1, 11, 2, 3, 2, 4, 2, 11, 2, 12);
			Stein s233 = new Stein(13, 2, 4, 2, 5, 2, 11, 2, 12, 3, 7, 3, 12);
			Stein s234 = new Stein(13, 2, 5, 2, 6, 3, 1, 3, 2, 3, 7, 3, 12);
			Stein s235 = new Stein(13, 2, 2, 2, 3, 2, 7, 2, 12, 3, 7, 3, 8);
			Stein s236 = new Stein(13, 2, 3, 2, 4, 3, 2, 3, 3, 3, 7, 3, 8);
			Stein s237 = new Stein(13, 2, 3, 2, 4, 2, 10, 2, 11, 3, 8, 3, 9);
			Stein s238 = new Stein(13, 2, 4, 2, 5, 3, 3, 3, 4, 3, 11, 3, 12);
			Stein s239 = new Stein(13, 1, 2, 1, 3, 1, 9, 1, 10, 2, 1, 2, 2);
			Stein s240 = new Stein(13, 1, 9, 1, 10, 2, 2, 2, 3, 2, 10, 2, 11);
			Stein s241 = new Stein(13, 1, 3, 1, 4, 1, 10, 1, 11, 2, 5, 2, 6);
			Stein s242 = new Stein(13, 1, 10, 1, 11, 2, 1, 2, 6, 2, 11, 2, 12);
			Stein s243 = new Stein(13, 1, 1, 1, 2, 1, 11, 1, 12, 2, 1, 2, 6);
			Stein s244 = new Stein(13, 1, 8, 1, 9, 2, 1, 2, 2, 2, 7, 2, 12);
			Stein s245 = new Stein(13, 2, 2, 2, 3, 2, 9, 2, 10, 3, 7, 3, 8);
			Stein s246 = new Stein(13, 2, 3, 2, 4, 3, 2, 3, 3, 3, 10, 3, 11);
			Stein s247 = new Stein(13, 2, 3, 2, 4, 2, 10, 2, 11, 3, 11, 3, 12);
			Stein s248 = new Stein(13, 2, 4, 2, 5, 3, 1, 3, 6, 3, 11, 3, 12);
			Stein s249 = new Stein(13, 2, 1, 2, 2, 2, 11, 2, 12, 3, 7, 3, 12);
			Stein s250 = new Stein(13, 2, 2, 2, 3, 3, 1, 3, 2, 3, 7, 3, 12);
			Stein s251 = new Stein(14, 1, 9, 1, 10, 2, 1, 2, 2, 2, 7, 2, 8);
			Stein s252 = new Stein(14, 1, 2, 1, 3, 1, 10, 1, 11, 2, 2, 2, 3);
			Stein s253 = new Stein(14, 1, 9, 1, 10, 2, 3, 2, 4, 2, 11, 2, 12);
			Stein s254 = new Stein(14, 1, 4, 1, 5, 1, 10, 1, 11, 2, 1, 2, 6);
			Stein s255 = new Stein(14, 1, 11, 1, 12, 2, 1, 2, 2, 2, 11, 2, 12);
			Stein s256 = new Stein(14, 1, 2, 1, 3, 1, 7, 1, 12, 2, 1, 2, 6);
			Stein s257 = new Stein(14, 2, 3, 2, 4, 3, 1, 3, 2, 3, 7, 3, 8);
			Stein s258 = new Stein(14, 2, 2, 2, 3, 2, 10, 2, 11, 3, 8, 3, 9);
			Stein s259 = new Stein(14, 2, 3, 2, 4, 3, 3, 3, 4, 3, 11, 3, 12);
			Stein s260 = new Stein(14, 2, 4, 2, 5, 2, 10, 2, 11, 3, 7, 3, 12);
			Stein s261 = new Stein(14, 2, 5, 2, 6, 3, 1, 3, 2, 3, 11, 3, 12);
			Stein s262 = new Stein(14, 2, 2, 2, 3, 2, 7, 2, 12, 3, 7, 3, 12);
			Stein s263 = new Stein(14, 1, 10, 1, 11, 2, 1, 2, 6, 2, 7, 2, 12);
			Stein s264 = new Stein(14, 1, 1, 1, 2, 1, 11, 1, 12, 2, 1, 2, 2);
			Stein s265 = new Stein(14, 1, 8, 1, 9, 2, 2, 2, 3, 2, 7, 2, 12);
			Stein s266 = new Stein(14, 1, 3, 1, 4, 1, 9, 1, 10, 2, 1, 2, 2);
			Stein s267 = new Stein(14, 1, 10, 1, 11, 2, 2, 2, 3, 2, 10, 2, 11);
			Stein s268 = new Stein(14, 1, 3, 1, 4, 1, 11, 1, 12, 2, 5, 2, 6);
			Stein s269 = new Stein(14, 2, 4, 2, 5, 3, 1, 3, 6, 3, 7, 3, 12);
			Stein s270 = new Stein(14, 2, 1, 2, 2, 2, 11, 2, 12, 3, 7, 3, 8);
			Stein s271 = new Stein(14, 2, 2, 2, 3, 3, 2, 3, 3, 3, 7, 3, 12);
			Stein s272 = new Stein(14, 2, 3, 2, 4, 2, 9, 2, 10, 3, 7, 3, 8);
			Stein s273 = new Stein(14, 2, 4, 2, 5, 3, 2, 3, 3, 3, 10, 3, 11);
			Stein s274 = new Stein(14, 2, 3, 2, 4, 2, 11, 2, 12, 3, 11, 3, 12);
			// Leading value 15 has twelve literals, s275 to s286, all of them in both lists.
			Stein s275 = new Stein(15, 1, 10, 1, 11, 2, 2, 2, 3, 3, 7, 3, 12);
			Stein s276 = new Stein(15, 1, 9, 1, 10, 1, 17, 1, 18, 2, 1, 2, 2);
			Stein s277 = new Stein(15, 1, 2, 1, 3, 1, 10, 1, 11, 2, 7, 2, 12);
			Stein s278 = new Stein(15, 1, 3, 1, 4, 2, 5, 2, 6, 3, 1, 3, 2);
			Stein s279 = new Stein(15, 1, 16, 1, 17, 2, 2, 2, 3, 2, 7, 2, 12);
			Stein s280 = new Stein(15, 1, 3, 1, 4, 2, 1, 2, 2, 2, 11, 2, 12);
			Stein s281 = new Stein(15, 2, 4, 2, 5, 3, 2, 3, 3, 4, 1, 4, 6);
			Stein s282 = new Stein(15, 2, 3, 2, 4, 2, 11, 2, 12, 3, 1, 3, 2);
			Stein s283 = new Stein(15, 2, 2, 2, 3, 2, 10, 2, 11, 3, 13, 3, 18);
			Stein s284 = new Stein(15, 2, 3, 2, 4, 3, 11, 3, 12, 4, 1, 4, 2);
			Stein s285 = new Stein(15, 2, 10, 2, 11, 3, 2, 3, 3, 3, 7, 3, 12);
			Stein s286 = new Stein(15, 2, 3, 2, 4, 3, 7, 3, 8, 3, 17, 3, 18);
			// stArray is the pool the kind selection scans. Which literals it contains depends
			// only on the radio button, and its order sets the order of vorauswahl within each
			// kind.
			Stein[] stArray;
			// Checked is compared with true, so the full list of 286 is used only when the button
			// is on; otherwise the 162-entry list is used.
			if (radioButtondoppelseitig.Checked == true)
			{
				// All 286 literals in order s1 to s286, so every kind contributes all of its
				// literals.
				stArray = new Stein[]{s1, s2, s3, s4, s5, s6, s7, s8, s9, s10, s11, s12, s13, s14, s15, s16, s17, s18, s19, s20, s21, s22, s23, s24, s25, s26, s27, s28, s29, s30, s31, s32, s33, s34, s35, s36, s37, s38, s39, s40, s41, s42, s43, s44, s45, s46, s47, s48, s49, s50, s51, s52, s53, s54, s55, s56, s57, s58, s59, s60, s61, s62, s63, s64, s65, s66, s67, s68, s69, s70, s71, s72, s73, s74, s75, s76, s77, s78, s79, s80, s81, s82, s83, s84, s85, s86, s87, s88, s89, s90, s91, s92, s93, s94, s95, s96, s97, s98, s99, s100, s101, s102, s103, s104, s105, s106, s107, s108, s109, s110, s111, s112, s113, s114, s115, s116, s117, s118, s119, s120, s121, s122, s123, s124, s125, s126, s127, s128, s129, s130, s131, s132, s133, s134, s135, s136, s137, s138, s139, s140, s141, s142, s143, s144, s145, s146, s147, s148, s149, s150, s151, s152, s153, s154, s155, s156, s157, s158, s159, s160, s161, s162, s163, s164, s165, s166, s167, s168, s169, s170, s171, s172, s173, s174, s175, s176, s177, s178, s179, s180, s181, s182, s183, s184, s185, s186, s187, s188, s189, s190, s191, s192, s193, s194, s195, s196, s197, s198, s199, s200, s201, s202, s203, s204, s205, s206, s207, s208, s209, s210, s211, s212, s213, s214, s215, s216, s217, s218, s219, s220, s221, s222, s223, s224, s225, s226, s227, s228, s229, s230, s231, s232, s233, s234, s235, s236, s237, s238, s239, s240, s241, s242, s243, s244, s245, s246, s247, s248, s249, s250, s251, s252, s253, s254, s255, s256, s257, s258, s259, s260, s261, s262, s263, s264, s265, s266, s267, s268, s269, s270, s271, s272, s273, s274, s275, s276, s277, s278, s279, s280, s281, s282, s283, s284, s285, s286};
			}
			else
			{
				// 162 literals. Kinds with 24 literals keep their first twelve, the kind with
				// eight keeps its first four, and leading values 1, 8, 11 and 15 keep all of
				// theirs. For example, kind 2 contributes s3 to s14 here against s3 to s26 in the
				// double-sided list.
				stArray = new Stein[]{s1, s2, s3, s4, s5, s6, s7, s8, s9, s10, s11, s12, s13, s14, s27, s28, s29, s30, s31, s32, s33, s34, s35, s36, s37, s38, s51, s52, s53, s54, s55, s56, s57, s58, s59, s60, s61, s62, s75, s76, s77, s78, s79, s80, s81, s82, s83, s84, s85, s86, s99, s100, s101, s102, s103, s104, s105, s106, s107, s108, s109, s110, s123, s124, s125, s126, s127, s128, s129, s130, s131, s132, s133, s134, s147, s148, s149, s150, s151, s152, s153, s154, s155, s156, s157, s158, s159, s160, s161, s162, s163, s164, s165, s166, s167, s168, s169, s170, s183, s184, s185, s186, s191, s192, s193, s194, s195, s196, s197, s198, s199, s200, s201, s202, s203, s204, s205, s206, s207, s208, s209, s210, s211, s212, s213, s214, s227, s228, s229, s230, s231, s232, s233, s234, s235, s236, s237, s238, s251, s252, s253, s254, s255, s256, s257, s258, s259, s260, s261, s262, s275, s276, s277, s278, s279, s280, s281, s282, s283, s284, s285, s286};
			}
			// Reset so that the rows written below start at index 0. Leftover counts from an
			// earlier call would otherwise shift every new row.
			AnzahlZeilen = 0;
			// A new array replaces the old one, and C# zero-fills it, so any cell not set to 1
			// below reads 0. Every column index computed in the loop must fall in 0 to 13. With a
			// piece column of sortId value minus 1 and cell columns of lookup value plus 2, a
			// ButtonnummernReverse value above 11 would land past column 13 and throw. Rows are
			// limited to 50000.
			Matrix = new int[50000, 14];
			// The slots far exceed need: each kind is collected at most once and stArray has at
			// most 286 entries, so z never passes 286.
			Stein[] vorauswahl = new Stein[1000];
			// z is both the count of collected pieces and the next free index in vorauswahl. The
			// placement loop runs only over entries 0 to z-1, so the unused slots, which stay
			// null, are never read.
			int z = 0;

			// Position 0 of the selected bin entry controls kind 1. The element is turned to text
			// and parsed, so only a value that parses to 1 selects the kind. A 0 or any other
			// number skips it, text that is not a number makes Convert.ToInt32 throw
			// FormatException, and an entry shorter than 15 positions throws when a missing
			// position is read. For example, an entry reading 101000000000001 selects kinds 1, 3
			// and 15.
			if (System.Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
			{
				// The whole of stArray is scanned, so in single-sided mode only the literals kept
				// for this kind are picked up.
				for (int i = 0; i < stArray.Length; i++)
				if (stArray[i].Id == 1)
				{
					// The placement loop calls move() on what copy() returns here. stArray itself
					// is not used again after this collection step.
					vorauswahl[z] = stArray[i].copy();
					// Advanced only when a piece is stored, so the pieces sit packed from index 0
					// with no gaps.
					z++;
				}
			}
			// Position 1 controls kind 2. Each following block shifts by one, position k selecting
			// Id k+1, and appends after what earlier blocks stored. vorauswahl therefore ends up
			// ordered by kind ascending, then by stArray order.
			if (System.Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
			{
				for (int i = 0; i < stArray.Length; i++)
				if (stArray[i].Id == 2)
				{
					vorauswahl[z] = stArray[i].copy();
					z++;

				}
			}
			if (System.Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
			{
				for (int i = 0; i < stArray.Length; i++)
				if (stArray[i].Id == 3)
				{
					vorauswahl[z] = stArray[i].copy();
					z++;

				}
			}
			if (System.Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
			{
				for (int i = 0; i < stArray.Length; i++)
				if (stArray[i].Id == 4)
				{
					vorauswahl[z] = stArray[i].copy();
					z++;

				}
			}
			if (System.Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
			{
				for (int i = 0; i < stArray.Length; i++)
				if (stArray[i].Id == 5)
				{
					vorauswahl[z] = stArray[i].copy();
					z++;

				}
			}
			if (System.Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
			{
				for (int i = 0; i < stArray.Length; i++)
				if (stArray[i].Id == 6)
				{
					vorauswahl[z] = stArray[i].copy();
					z++;

				}
			}
			if (System.Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
			{
				for (int i = 0; i < stArray.Length; i++)
				if (stArray[i].Id == 7)
				{
					vorauswahl[z] = stArray[i].copy();
					z++;
				}
			}
			// Position 7 selects kind 8. In either mode all twelve of its literals qualify, since
			// none is dropped from the single-sided list.
			if (System.Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
			{
				for (int i = 0; i < stArray.Length; i++)
				if (stArray[i].Id == 8)
				{
					vorauswahl[z] = stArray[i].copy();
					z++;
				}
			}
			if (System.Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
			{
				for (int i = 0; i < stArray.Length; i++)
				if (stArray[i].Id == 9)
				{
					vorauswahl[z] = stArray[i].copy();
					z++;
				}
			}
			// Position 9 selects kind 10. It adds eight pieces in double-sided mode and four in
			// single-sided mode.
			if (System.Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
			{
				for (int i = 0; i < stArray.Length; i++)
				if (stArray[i].Id == 10)
				{
					vorauswahl[z] = stArray[i].copy();
					z++;
				}
			}
			if (System.Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
			{
				for (int i = 0; i < stArray.Length; i++)
				if (stArray[i].Id == 11)
				{
					vorauswahl[z] = stArray[i].copy();
					z++;
				}
			}
			if (System.Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
			{
				for (int i = 0; i < stArray.Length; i++)
				if (stArray[i].Id == 12)
				{
					vorauswahl[z] = stArray[i].copy();
					z++;
				}
			}
			if (System.Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
			{
				for (int i = 0; i < stArray.Length; i++)
				if (stArray[i].Id == 13)
				{
					vorauswahl[z] = stArray[i].copy();
					z++;
				}
			}
			if (System.Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
			{
				for (int i = 0; i < stArray.Length; i++)
				if (stArray[i].Id == 14)
				{
					vorauswahl[z] = stArray[i].copy();
					z++;
				}
			}
			// Position 14 is the last one read, selecting kind 15. Any characters of the bin entry
			// beyond index 14 have no effect.
			if (System.Convert.ToInt32(bin[binzaehler][14].ToString()) == 1)
			{
				for (int i = 0; i < stArray.Length; i++)
				if (stArray[i].Id == 15)
				{
					vorauswahl[z] = stArray[i].copy();
					z++;
				}
			}

			// Each collected piece is tried at Welt.Buttonanzahl positions. j only counts the
			// steps and is not read inside the loop body. If Welt.Buttonanzahl is 0 or less, no
			// row is written and no piece moves.
			for (int i = 0; i < z; i++)
			for (int j = 1; j <= Welt.Buttonanzahl; j++)
			{
				// Both tests must pass for a row. A placement that leaves the field or falls
				// outside the figure writes nothing, but the piece still moves on.
				if (vorauswahl[i].IstImSpielfeld() && SteinIstInFigur(vorauswahl[i]))
				{
					// Marks which kind this row belongs to. For example, a piece with Id 3 and
					// sortId[2] equal to 2 sets column 1. sortId values therefore need to be at
					// least 1 so the column is not negative.
					Matrix[AnzahlZeilen, sortId[vorauswahl[i].Id - 1] - 1] = 1;
					// Each covered button maps through ButtonnummernReverse and is shifted by 2
					// into the cell columns. For example, ButtonW1 of 7 reads
					// ButtonnummernReverse[6]; if that holds 4, column 6 is set. A ButtonW value
					// of 0 would read index -1 and throw. If two of the six buttons map to the
					// same column, the row carries fewer than six cell marks.
					Matrix[AnzahlZeilen, ButtonnummernReverse[vorauswahl[i].ButtonW1 - 1] + 2] = 1;
					Matrix[AnzahlZeilen, ButtonnummernReverse[vorauswahl[i].ButtonW2 - 1] + 2] = 1;
					Matrix[AnzahlZeilen, ButtonnummernReverse[vorauswahl[i].ButtonW3 - 1] + 2] = 1;
					Matrix[AnzahlZeilen, ButtonnummernReverse[vorauswahl[i].ButtonW4 - 1] + 2] = 1;
					Matrix[AnzahlZeilen, ButtonnummernReverse[vorauswahl[i].ButtonW5 - 1] + 2] = 1;
					Matrix[AnzahlZeilen, ButtonnummernReverse[vorauswahl[i].ButtonW6 - 1] + 2] = 1;
					// The row index moves on only after a row has been filled, so rows 0 to
					// AnzahlZeilen-1 hold placements and all later rows stay zero. A count
					// reaching 50000 makes the next write throw IndexOutOfRangeException.
					AnzahlZeilen++;
				}
				// Called on every step, whether or not the placement was accepted, so each piece
				// is advanced exactly Welt.Buttonanzahl times. The pieces are left at their final
				// positions when the method returns.
				vorauswahl[i].move();
			}


		}
	}
}
