/*
 * Builds an exact-cover style 0/1 matrix in which each row is one placement of one Stein, with one
 * column per Stein id and one column per cell. The method creates 186 Stein objects and walks each
 * through Welt.Buttonanzahl positions by repeated move() calls. It keeps only the placements that
 * pass IstImSpielfeld, SteinIstInFigur and paritaet2. Accepted placements are appended at row
 * AnzahlZeilen, so afterwards rows 0 to AnzahlZeilen - 1 hold the result and all later rows stay
 * zero. Entries with Id 8 take part only where their L1_Auswahl, L2_Auswahl or L3_Auswahl flag is
 * set.
 */
using System.Windows.Forms;
namespace Pentomino3D_DLX
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Wie MatrixErzeugenSchach1, aber mit der umgekehrten Färbung (paritaet2).
		/// </summary>
		public void MatrixErzeugenSchach2()
		{
			// The row counter starts at zero and doubles as the write position for the next
			// accepted placement, so at the end it equals the number of filled rows.
			AnzahlZeilen = 0;
			// A fresh array replaces any matrix from an earlier call, so every entry starts at 0.
			// Columns 0 to 11 belong to Stein ids 1 to 12, and columns 12 to 71 to the
			// ButtonnummernReverse values shifted by 12, so every such value read below must lie
			// in 0 to 59. The row count is at most 186 times Welt.Buttonanzahl, for example 11160
			// with 60 buttons. Any write past row 99999 throws IndexOutOfRangeException.
			Matrix = new int[100000, 72];
			// Runs once per build, before the loop starts reading ButtonnummernReverse with each
			// placement's button numbers.
			ButtonnummernUmrechnen();
			// Each call passes a first argument from 1 to 12 followed by five triples of integers,
			// and the first triple is 1, 1, 1 in every entry. The first argument runs in blocks: 1
			// for stein1 to stein3, 2 for stein4 to stein6, 12 each for 3 to 7, and 24 each for 8
			// to 12, which makes 186 in all. Entries with the same first argument differ only in
			// their triples.
			Stein stein1 = new Stein(1, 1, 1, 1, 0, 1, 1, 1, 2, 1, 2, 1, 1, 1, 0, 1);
			Stein stein2 = new Stein(1, 1, 1, 1, 0, 1, 1, 1, 1, 2, 2, 1, 1, 1, 1, 0);
			Stein stein3 = new Stein(1, 1, 1, 1, 1, 1, 2, 1, 2, 1, 1, 1, 0, 1, 0, 1);
			Stein stein4 = new Stein(2, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5, 1);
			Stein stein5 = new Stein(2, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5);
			Stein stein6 = new Stein(2, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -3, 1, 1);
			Stein stein7 = new Stein(3, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 3, 2, 1);
			Stein stein8 = new Stein(3, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, 0, 3, 1);
			Stein stein9 = new Stein(3, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, -1, 0, 1);
			Stein stein10 = new Stein(3, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 2, -1, 1);
			Stein stein11 = new Stein(3, 1, 1, 1, 1, 1, 2, 1, 1, 3, 2, 1, 2, 3, 1, 2);
			Stein stein12 = new Stein(3, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 0, 2, 1, -1);
			Stein stein13 = new Stein(3, 1, 1, 1, 1, 1, 0, 1, 1, -1, 0, 1, 0, -1, 1, 0);
			Stein stein14 = new Stein(3, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 2, 0, 1, 3);
			Stein stein15 = new Stein(3, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 2, -1);
			Stein stein16 = new Stein(3, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 3, 2);
			Stein stein17 = new Stein(3, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, 0, 3);
			Stein stein18 = new Stein(3, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, -1, 0);
			Stein stein19 = new Stein(4, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 3, 1);
			Stein stein20 = new Stein(4, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 1, 1);
			Stein stein21 = new Stein(4, 1, 1, 1, 0, 1, 1, 0, 0, 1, 0, -1, 1, 1, -1, 1);
			Stein stein22 = new Stein(4, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, 1, 1);
			Stein stein23 = new Stein(4, 1, 1, 1, 2, 1, 1, 2, 1, 2, 2, 1, 3, 1, 1, 3);
			Stein stein24 = new Stein(4, 1, 1, 1, 1, 1, 0, 2, 1, 0, 3, 1, 0, 3, 1, 1);
			Stein stein25 = new Stein(4, 1, 1, 1, 0, 1, 1, 0, 1, 0, 0, 1, -1, 1, 1, -1);
			Stein stein26 = new Stein(4, 1, 1, 1, 1, 1, 2, 0, 1, 2, -1, 1, 2, -1, 1, 1);
			Stein stein27 = new Stein(4, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, 1);
			Stein stein28 = new Stein(4, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 3);
			Stein stein29 = new Stein(4, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 1);
			Stein stein30 = new Stein(4, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, 0, -1, 1, 1, -1);
			Stein stein31 = new Stein(5, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 2, 1, 3, 3, 1);
			Stein stein32 = new Stein(5, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 3, 1, -1, 3, 1);
			Stein stein33 = new Stein(5, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 0, 1, -1, -1, 1);
			Stein stein34 = new Stein(5, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, -1, 1, 3, -1, 1);
			Stein stein35 = new Stein(5, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 1, 2, 3, 1, 3);
			Stein stein36 = new Stein(5, 1, 1, 1, 1, 1, 0, 1, 1, -1, 2, 1, -1, 3, 1, -1);
			Stein stein37 = new Stein(5, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 1, 0, -1, 1, -1);
			Stein stein38 = new Stein(5, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 1, 3, -1, 1, 3);
			Stein stein39 = new Stein(5, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, -1, 1, 3, -1);
			Stein stein40 = new Stein(5, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 2, 1, 3, 3);
			Stein stein41 = new Stein(5, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 3, 1, -1, 3);
			Stein stein42 = new Stein(5, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 0, 1, -1, -1);
			Stein stein43 = new Stein(6, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 3, 3, 1);
			Stein stein44 = new Stein(6, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 3, 1);
			Stein stein45 = new Stein(6, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -1, -1, 1);
			Stein stein46 = new Stein(6, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, -1, 1);
			Stein stein47 = new Stein(6, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 3, 1, 3);
			Stein stein48 = new Stein(6, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 3, 1, -1);
			Stein stein49 = new Stein(6, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, -1, 1, -1);
			Stein stein50 = new Stein(6, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, -1, 1, 3);
			Stein stein51 = new Stein(6, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, -1);
			Stein stein52 = new Stein(6, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 3, 3);
			Stein stein53 = new Stein(6, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 3);
			Stein stein54 = new Stein(6, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -1, -1);
			Stein stein55 = new Stein(7, 1, 1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 3, 1);
			Stein stein56 = new Stein(7, 1, 1, 1, 0, 1, 1, 0, 2, 1, 0, 3, 1, -1, 3, 1);
			Stein stein57 = new Stein(7, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, -1, 1);
			Stein stein58 = new Stein(7, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 3, 1);
			Stein stein59 = new Stein(7, 1, 1, 1, 1, 1, 2, 2, 1, 2, 3, 1, 2, 3, 1, 3);
			Stein stein60 = new Stein(7, 1, 1, 1, 2, 1, 1, 2, 1, 0, 2, 1, -1, 3, 1, -1);
			Stein stein61 = new Stein(7, 1, 1, 1, 1, 1, 2, 0, 1, 2, -1, 1, 2, -1, 1, 3);
			Stein stein62 = new Stein(7, 1, 1, 1, 2, 1, 1, 2, 1, 2, 2, 1, 3, 3, 1, 3);
			Stein stein63 = new Stein(7, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 2, -1, 1, 3, -1);
			Stein stein64 = new Stein(7, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 3);
			Stein stein65 = new Stein(7, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 3);
			Stein stein66 = new Stein(7, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 3);
			// stein67 to stein90 are the 24 entries whose first argument is 8. In the array they
			// sit at list[66] to list[89], which is exactly the range the L_Auswahl lookup covers.
			Stein stein67 = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 2, 1);
			Stein stein68 = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 0, 4, 1);
			Stein stein69 = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 0, 1);
			Stein stein70 = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 2, -2, 1);
			Stein stein71 = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 0, 1);
			Stein stein72 = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 4, 1);
			Stein stein73 = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 2, 1);
			Stein stein74 = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 0, -2, 1);
			Stein stein75 = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 1, 2);
			Stein stein76 = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 2, 1, -2);
			Stein stein77 = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 1, 0);
			Stein stein78 = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 0, 1, 4);
			Stein stein79 = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 1, 0);
			Stein stein80 = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 0, 1, -2);
			Stein stein81 = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 1, 2);
			Stein stein82 = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 2, 1, 4);
			Stein stein83 = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 2, -2);
			Stein stein84 = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 2);
			Stein stein85 = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 0, 4);
			Stein stein86 = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 0);
			Stein stein87 = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 4);
			Stein stein88 = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 2);
			Stein stein89 = new Stein(8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 0, -2);
			Stein stein90 = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 0);
			Stein stein91 = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 2, 3, 1);
			Stein stein92 = new Stein(9, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 2, 1);
			Stein stein93 = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, 0, -1, 1);
			Stein stein94 = new Stein(9, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, 0, 1);
			Stein stein95 = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 2, -1, 1);
			Stein stein96 = new Stein(9, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 3, 2, 1);
			Stein stein97 = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, 0, 3, 1);
			Stein stein98 = new Stein(9, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, -1, 0, 1);
			Stein stein99 = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 2, 1, 3);
			Stein stein100 = new Stein(9, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 3, 1, 0);
			Stein stein101 = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, 0, 1, -1);
			Stein stein102 = new Stein(9, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, -1, 1, 2);
			Stein stein103 = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 0, 2, 1, -1);
			Stein stein104 = new Stein(9, 1, 1, 1, 1, 1, 0, 0, 1, 0, 0, 1, -1, -1, 1, 0);
			Stein stein105 = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 2, 0, 1, 3);
			Stein stein106 = new Stein(9, 1, 1, 1, 1, 1, 2, 2, 1, 2, 2, 1, 3, 3, 1, 2);
			Stein stein107 = new Stein(9, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, 0);
			Stein stein108 = new Stein(9, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 2, 3);
			Stein stein109 = new Stein(9, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 2);
			Stein stein110 = new Stein(9, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, 0, -1);
			Stein stein111 = new Stein(9, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 3, 2);
			Stein stein112 = new Stein(9, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, 0, 3);
			Stein stein113 = new Stein(9, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, -1, 0);
			Stein stein114 = new Stein(9, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 2, -1);
			Stein stein115 = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 4, 2, 1);
			Stein stein116 = new Stein(10, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, 0, 4, 1);
			Stein stein117 = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -2, 0, 1);
			Stein stein118 = new Stein(10, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 2, -2, 1);
			Stein stein119 = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 4, 0, 1);
			Stein stein120 = new Stein(10, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 2, 4, 1);
			Stein stein121 = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, -2, 2, 1);
			Stein stein122 = new Stein(10, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, 0, -2, 1);
			Stein stein123 = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 4, 1, 2);
			Stein stein124 = new Stein(10, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 2, 1, -2);
			Stein stein125 = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, -2, 1, 0);
			Stein stein126 = new Stein(10, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, 0, 1, 4);
			Stein stein127 = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 0, 4, 1, 0);
			Stein stein128 = new Stein(10, 1, 1, 1, 1, 1, 0, 0, 1, 0, 0, 1, -1, 0, 1, -2);
			Stein stein129 = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 2, -2, 1, 2);
			Stein stein130 = new Stein(10, 1, 1, 1, 1, 1, 2, 2, 1, 2, 2, 1, 3, 2, 1, 4);
			Stein stein131 = new Stein(10, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 2, -2);
			Stein stein132 = new Stein(10, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 4, 2);
			Stein stein133 = new Stein(10, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, 0, 4);
			Stein stein134 = new Stein(10, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -2, 0);
			Stein stein135 = new Stein(10, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 2, 4);
			Stein stein136 = new Stein(10, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, -2, 2);
			Stein stein137 = new Stein(10, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, 0, -2);
			Stein stein138 = new Stein(10, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 4, 0);
			Stein stein139 = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 2, 1, 3, 2, 1);
			Stein stein140 = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 2, 1, 0, 3, 1);
			Stein stein141 = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 0, 1, -1, 0, 1);
			Stein stein142 = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, 0, 1, 2, -1, 1);
			Stein stein143 = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 3, 0, 1);
			Stein stein144 = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 2, 3, 1);
			Stein stein145 = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, -1, 2, 1);
			Stein stein146 = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, 0, -1, 1);
			Stein stein147 = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 2, 3, 1, 2);
			Stein stein148 = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 2, 1, 0, 2, 1, -1);
			Stein stein149 = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 0, -1, 1, 0);
			Stein stein150 = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 1, 2, 0, 1, 3);
			Stein stein151 = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 0, 3, 1, 0);
			Stein stein152 = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 0, 1, 0, 0, 1, -1);
			Stein stein153 = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 2, -1, 1, 2);
			Stein stein154 = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 2, 1, 2, 2, 1, 3);
			Stein stein155 = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, 0, 1, 2, -1);
			Stein stein156 = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 2, 1, 3, 2);
			Stein stein157 = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 2, 1, 0, 3);
			Stein stein158 = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 0, 1, -1, 0);
			Stein stein159 = new Stein(11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 2, 3);
			Stein stein160 = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, -1, 2);
			Stein stein161 = new Stein(11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, 0, -1);
			Stein stein162 = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 3, 0);
			Stein stein163 = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 1, 1, 4, 1, 1);
			Stein stein164 = new Stein(12, 1, 1, 1, 1, 2, 1, 0, 2, 1, 1, 3, 1, 1, 4, 1);
			Stein stein165 = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 1, 1, -2, 1, 1);
			Stein stein166 = new Stein(12, 1, 1, 1, 1, 0, 1, 2, 0, 1, 1, -1, 1, 1, -2, 1);
			Stein stein167 = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 1, 1, 4, 1, 1);
			Stein stein168 = new Stein(12, 1, 1, 1, 1, 2, 1, 2, 2, 1, 1, 3, 1, 1, 4, 1);
			Stein stein169 = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 1, 1, -2, 1, 1);
			Stein stein170 = new Stein(12, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, -1, 1, 1, -2, 1);
			Stein stein171 = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 1, 4, 1, 1);
			Stein stein172 = new Stein(12, 1, 1, 1, 1, 1, 0, 2, 1, 0, 1, 1, -1, 1, 1, -2);
			Stein stein173 = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 1, -2, 1, 1);
			Stein stein174 = new Stein(12, 1, 1, 1, 1, 1, 2, 0, 1, 2, 1, 1, 3, 1, 1, 4);
			Stein stein175 = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 1, 4, 1, 1);
			Stein stein176 = new Stein(12, 1, 1, 1, 1, 1, 0, 0, 1, 0, 1, 1, -1, 1, 1, -2);
			Stein stein177 = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 1, -2, 1, 1);
			Stein stein178 = new Stein(12, 1, 1, 1, 1, 1, 2, 2, 1, 2, 1, 1, 3, 1, 1, 4);
			Stein stein179 = new Stein(12, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 1, -1, 1, 1, -2);
			Stein stein180 = new Stein(12, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 1, 1, 4, 1);
			Stein stein181 = new Stein(12, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 1, 3, 1, 1, 4);
			Stein stein182 = new Stein(12, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 1, 1, -2, 1);
			Stein stein183 = new Stein(12, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 1, 3, 1, 1, 4);
			Stein stein184 = new Stein(12, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 1, 1, -2, 1);
			Stein stein185 = new Stein(12, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, -1, 1, 1, -2);
			Stein stein186 = new Stein(12, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 1, 1, 4, 1);
			// The array order fixes both the order of the matrix rows and the index j used for the
			// L_Auswahl lookup. Inserting, removing or reordering an entry shifts which selection
			// flag applies to which Stein.
			Stein[] list = { stein1, stein2, stein3, stein4, stein5, stein6, stein7, stein8, stein9, stein10, stein11, stein12, stein13, stein14, stein15, stein16, stein17, stein18, stein19, stein20, stein21, stein22, stein23, stein24, stein25, stein26, stein27, stein28, stein29, stein30, stein31, stein32, stein33, stein34, stein35, stein36, stein37, stein38, stein39, stein40, stein41, stein42, stein43, stein44, stein45, stein46, stein47, stein48, stein49, stein50, stein51, stein52, stein53, stein54, stein55, stein56, stein57, stein58, stein59, stein60, stein61, stein62, stein63, stein64, stein65, stein66, stein67, stein68, stein69, stein70, stein71, stein72, stein73, stein74, stein75, stein76, stein77, stein78, stein79, stein80, stein81, stein82, stein83, stein84, stein85, stein86, stein87, stein88, stein89, stein90, stein91, stein92, stein93, stein94, stein95, stein96, stein97, stein98, stein99, stein100, stein101, stein102, stein103, stein104, stein105, stein106, stein107, stein108, stein109, stein110, stein111, stein112, stein113, stein114, stein115, stein116, stein117, stein118, stein119, stein120, stein121, stein122, stein123, stein124, stein125, stein126, stein127, stein128, stein129, stein130, stein131, stein132, stein133, stein134, stein135, stein136, stein137, stein138, stein139, stein140, stein141, stein142, stein143, stein144, stein145, stein146, stein147, stein148, stein149, stein150, stein151, stein152, stein153, stein154, stein155, stein156, stein157, stein158, stein159, stein160, stein161, stein162, stein163, stein164, stein165, stein166, stein167, stein168, stein169, stein170, stein171, stein172, stein173, stein174, stein175, stein176, stein177, stein178, stein179, stein180, stein181, stein182, stein183, stein184, stein185, stein186
				   	   };
			// Wie in MatrixErzeugenSchach1: nur die gewählten Lagen des L (list[66] bis list[89]).
			bool[] L_Auswahl = { L1_Auswahl[7], L1_Auswahl[4], L1_Auswahl[5], L1_Auswahl[6], L1_Auswahl[3], L1_Auswahl[0], L1_Auswahl[1], L1_Auswahl[2],
				L2_Auswahl[5], L2_Auswahl[6], L2_Auswahl[7], L2_Auswahl[4], L2_Auswahl[1], L2_Auswahl[2], L2_Auswahl[3], L2_Auswahl[0],
				L3_Auswahl[3], L3_Auswahl[0], L3_Auswahl[1], L3_Auswahl[2], L3_Auswahl[5], L3_Auswahl[6], L3_Auswahl[7], L3_Auswahl[4] };
			// L_Auswahl maps list[66 + k] to one flag. k from 0 to 7 takes all eight L1_Auswahl
			// entries, k from 8 to 15 all of L2_Auswahl, and k from 16 to 23 all of L3_Auswahl,
			// each in a rotated order. For example list[66] uses L1_Auswahl[7], list[74] uses
			// L2_Auswahl[5] and list[89] uses L3_Auswahl[4].
			for (int j = 0; j < list.Length; j++)
			{
				// The || short-circuits, so L_Auswahl is read only when Id is 8, and for any other
				// j the negative index j - 66 is never evaluated. This relies on every Stein with
				// Id 8 sitting at indexes 66 to 89, because any other index throws. A deselected
				// Stein is skipped completely: it adds no rows and is never moved.
				if (list[j].Id != 8 || L_Auswahl[j - 66])
				{
					// The counter i is not used inside the loop; it only counts Welt.Buttonanzahl
					// steps while the Stein itself changes position through move(). The Stein is
					// tested at its starting position and then after each of the first
					// Buttonanzahl - 1 moves. For example, with 3 buttons it is tested at the
					// start, after one move and after two moves, and is moved three times in
					// total. The Stein objects are local, so the position left after the final
					// move is never used.
					for (int i = 1; i < Welt.Buttonanzahl + 1; i++)
					{
						// A placement becomes a row only if all three tests pass. Because && stops
						// at the first failure, SteinIstInFigur runs only for placements that pass
						// IstImSpielfeld, and paritaet2 runs only for placements that pass both.
						if (list[j].IstImSpielfeld() && SteinIstInFigur(list[j]) && paritaet2(list[j]))
						{
							// Marks the Stein's own column, with Id 1 in column 0 and Id 12 in
							// column 11. Every row written for the same id therefore shares this
							// column.
							Matrix[AnzahlZeilen, list[j].Id - 1] = 1;
							// ButtonW1 to ButtonW5 are used as 1-based indexes: subtracting 1
							// gives the position in ButtonnummernReverse. The value found there,
							// plus 12, selects a cell column past the twelve id columns, so a
							// value of 0 lands in column 12 and 59 in column 71. A ButtonW of 0 at
							// this point would index -1 and throw.
							Matrix[AnzahlZeilen, ButtonnummernReverse[list[j].ButtonW1 - 1] + 12] = 1;
							Matrix[AnzahlZeilen, ButtonnummernReverse[list[j].ButtonW2 - 1] + 12] = 1;
							Matrix[AnzahlZeilen, ButtonnummernReverse[list[j].ButtonW3 - 1] + 12] = 1;
							Matrix[AnzahlZeilen, ButtonnummernReverse[list[j].ButtonW4 - 1] + 12] = 1;
							Matrix[AnzahlZeilen, ButtonnummernReverse[list[j].ButtonW5 - 1] + 12] = 1;
							// The counter advances only after all entries of the row are written,
							// so it always counts complete rows. Rejected positions leave it
							// unchanged and the next accepted placement reuses the same row.
							AnzahlZeilen += 1;
						}
						// move() runs on every pass, whether or not the position was accepted. The
						// Stein therefore goes through the same sequence of positions regardless
						// of the test results.
						list[j].move();
					}
				}

			}
		}
	}
}
