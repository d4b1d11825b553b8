/*
 * Builds a table of placements: MatrixErzeugen creates a fixed set of Stein objects and picks the
 * full list or a shorter one depending on radioButtondoppelseitig. It steps each Stein through
 * Welt.Buttonanzahl positions with move, and writes one row into the Form1 field Matrix for every
 * position where IstImSpielfeld and SteinIstInFigur both return true. Each row marks one of 15
 * leading columns, chosen by the Stein's Id, and six cell columns taken from ButtonW1 to ButtonW6
 * through ButtonnummernReverse plus 15. AnzahlZeilen is reset, then counts the rows written, so
 * readers of Matrix must stop at that count because later rows stay all zero.
 */
using System.Windows.Forms;

namespace Tetra {
   public partial class Form1 : Form {
	   /// <summary>
	   /// Public and parameterless, it rebuilds Matrix and AnzahlZeilen from scratch on every call,
	   /// using the current radioButtondoppelseitig, Welt.Buttonanzahl and ButtonnummernReverse.
	   /// After any of these change, it has to be called again before Matrix reflects them.
	   /// </summary>
	   public void MatrixErzeugen() {
            // Runs before either loop reads ButtonnummernReverse, so whatever this call prepares
            // is in place before any cell column is computed.
            ButtonnummernUmrechnen();
			//Spielkarte Generieren
			Stein IZero = new Stein(1, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6);
			// IZero and JZero both lead with 1. Steine with equal Id write to the same piece
			// column, so any set of rows that share no column can hold at most one of their
			// placements.
			Stein JZero = new Stein(1, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6);
			// The leading values climb in blocks down the list, here reaching 2. Declaration order
			// has no effect on the result; only the order of the entries in the arrays s decides
			// the order of the rows.
			Stein LZero = new Stein(2, 1, 1, 1, 2, 1, 3, 1, 6, 2, 1, 2, 6);
			Stein sm12 = new Stein(2, 1, 7, 1, 8, 1, 9, 1, 10, 2, 1, 2, 2);
			Stein sm21 = new Stein(2, 1, 2, 1, 3, 1, 8, 1, 9, 1, 10, 1, 11);
			Stein sm14 = new Stein(2, 1, 3, 1, 4, 2, 3, 2, 4, 2, 5, 2, 6);
			Stein sm41 = new Stein(2, 1, 10, 1, 11, 2, 1, 2, 4, 2, 5, 2, 6);
			Stein sm13 = new Stein(2, 1, 1, 1, 2, 1, 5, 1, 6, 1, 11, 1, 12);
			Stein sm31 = new Stein(2, 2, 1, 2, 2, 2, 3, 2, 6, 3, 7, 3, 12);
			Stein sm32 = new Stein(2, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
			Stein sm23 = new Stein(2, 2, 2, 2, 3, 2, 8, 2, 9, 2, 10, 2, 11);
			Stein sm34 = new Stein(2, 2, 3, 2, 4, 3, 9, 3, 10, 3, 11, 3, 12);
			Stein sm43 = new Stein(2, 2, 4, 2, 5, 3, 1, 3, 4, 3, 5, 3, 6);
			Stein sm24 = new Stein(2, 2, 1, 2, 2, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein sm42 = new Stein(2, 1, 1, 1, 4, 1, 5, 1, 6, 2, 1, 2, 6);
            Stein sm11 = new Stein(2, 1, 7, 1, 8, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein sm22 = new Stein(2, 1, 2, 1, 3, 1, 7, 1, 8, 1, 9, 1, 12);
			Stein sm33 = new Stein(2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4);
			Stein sm44 = new Stein(2, 1, 10, 1, 11, 2, 2, 2, 3, 2, 4, 2, 5);
            Stein sm31a = new Stein(2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 11, 1, 12);
            Stein sm13a = new Stein(2, 2, 1, 2, 4, 2, 5, 2, 6, 3, 7, 3, 12);
            Stein sm32a = new Stein(2, 2, 1, 2, 2, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein sm23a = new Stein(2, 2, 2, 2, 3, 2, 7, 2, 8, 2, 9, 2, 12);
            Stein sm34a = new Stein(2, 2, 3, 2, 4, 3, 7, 3, 8, 3, 9, 3, 10);
            Stein sm43a = new Stein(2, 2, 4, 2, 5, 3, 2, 3, 3, 3, 4, 3, 5);
            Stein sm24a = new Stein(2, 2, 3, 2, 4, 2, 5, 2, 6, 2, 11, 2, 12);
            // The block with leading value 3 starts here. Entries from several blocks are listed
            // in both arrays, and the shorter array leaves out some Steine of most blocks.
            Stein sm31b = new Stein(3, 1, 3, 1, 4, 1, 5, 1, 6, 1, 10, 1, 11);
            Stein sm42b = new Stein(3, 1, 1, 1, 4, 1, 5, 1, 6, 2, 5, 2, 6);
            Stein sm11b = new Stein(3, 1, 7, 1, 8, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein sm22b = new Stein(3, 1, 1, 1, 2, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein sm33b = new Stein(3, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein sm44b = new Stein(3, 1, 9, 1, 10, 2, 2, 2, 3, 2, 4, 2, 5);
            Stein sm13b = new Stein(3, 2, 3, 2, 4, 2, 5, 2, 6, 2, 10, 2, 11);
            Stein sm41b = new Stein(3, 2, 1, 2, 4, 2, 5, 2, 6, 3, 11, 3, 12);
            Stein sm32b = new Stein(3, 2, 1, 2, 2, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein sm23b = new Stein(3, 2, 1, 2, 2, 2, 7, 2, 8, 2, 9, 2, 12);
            Stein sm34b = new Stein(3, 2, 2, 2, 3, 3, 7, 3, 8, 3, 9, 3, 10);
            Stein sm43b = new Stein(3, 2, 3, 2, 4, 3, 2, 3, 3, 3, 4, 3, 5);
            Stein sm12b = new Stein(3, 1, 1, 1, 2, 1, 3, 1, 6, 2, 1, 2, 2);
            Stein sm21b = new Stein(3, 1, 7, 1, 8, 1, 9, 1, 10, 2, 2, 2, 3);
            Stein sm14b = new Stein(3, 1, 3, 1, 4, 1, 8, 1, 9, 1, 10, 1, 11);
            Stein sm41b2 = new Stein(3, 1, 4, 1, 5, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein sm13b3 = new Stein(3, 1, 11, 1, 12, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein sm31b2 = new Stein(3, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 12);
            Stein sm13b2 = new Stein(3, 2, 1, 2, 2, 2, 3, 2, 6, 3, 7, 3, 8);
            Stein sm32b2 = new Stein(3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 2, 3, 3);
            Stein sm23b2 = new Stein(3, 2, 3, 2, 4, 2, 8, 2, 9, 2, 10, 2, 11);
            Stein sm34b2 = new Stein(3, 2, 4, 2, 5, 3, 9, 3, 10, 3, 11, 3, 12);
            Stein sm43b2 = new Stein(3, 2, 5, 2, 6, 3, 1, 3, 4, 3, 5, 3, 6);
            Stein sm24b2 = new Stein(3, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 12);
            Stein sm12c = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein sm42c = new Stein(4, 1, 10, 1, 11, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein sm11c = new Stein(4, 1, 2, 1, 3, 1, 4, 1, 5, 1, 11, 1, 12);
            Stein sm22c = new Stein(4, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1, 2, 6);
            Stein sm33c = new Stein(4, 1, 7, 1, 10, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein sm21c = new Stein(4, 1, 2, 1, 3, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein sm23c = new Stein(4, 2, 3, 2, 4, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein sm14c = new Stein(4, 2, 4, 2, 5, 3, 1, 3, 2, 3, 3, 3, 4);
            Stein sm41c = new Stein(4, 2, 2, 2, 3, 2, 4, 2, 5, 2, 11, 2, 12);
            Stein sm32c = new Stein(4, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7, 3, 12);
            Stein sm43c = new Stein(4, 2, 1, 2, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein sm24c = new Stein(4, 2, 2, 2, 3, 2, 7, 2, 8, 2, 11, 2, 12);
            Stein sm11d = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein sm42d = new Stein(4, 1, 10, 1, 11, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein sm31d = new Stein(4, 1, 1, 1, 2, 1, 3, 1, 6, 1, 11, 1, 12);
            Stein sm13d = new Stein(4, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 6);
            Stein sm22d = new Stein(4, 1, 8, 1, 9, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein sm33d = new Stein(4, 1, 2, 1, 3, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein sm31e = new Stein(4, 2, 3, 2, 4, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein sm43e = new Stein(4, 2, 4, 2, 5, 3, 1, 3, 2, 3, 5, 3, 6);
            Stein sm21e = new Stein(4, 2, 1, 2, 2, 2, 3, 2, 6, 2, 11, 2, 12);
            Stein sm12e = new Stein(4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 7, 3, 12);
            Stein sm42e = new Stein(4, 2, 2, 2, 3, 2, 4, 2, 5, 3, 1, 3, 2);
            Stein sm11e = new Stein(4, 2, 2, 2, 3, 2, 9, 2, 10, 2, 11, 2, 12);
            Stein sm13f = new Stein(5, 1, 1, 1, 2, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein sm31f = new Stein(5, 1, 2, 1, 3, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein sm21f = new Stein(5, 1, 9, 1, 10, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein sm23f = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 6, 1, 10, 1, 11);
            Stein sm42f = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 2, 5, 2, 6);
            Stein sm14f = new Stein(5, 1, 8, 1, 9, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein sm11f = new Stein(5, 2, 1, 2, 2, 2, 9, 2, 10, 2, 11, 2, 12);
            Stein sm24f = new Stein(5, 2, 2, 2, 3, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein sm33f = new Stein(5, 2, 3, 2, 4, 3, 1, 3, 2, 3, 5, 3, 6);
            Stein sm41f = new Stein(5, 2, 1, 2, 2, 2, 3, 2, 6, 2, 10, 2, 11);
            Stein sm22f = new Stein(5, 2, 1, 2, 2, 2, 3, 2, 4, 3, 11, 3, 12);
            Stein sm32f = new Stein(5, 2, 2, 2, 3, 2, 4, 2, 5, 3, 1, 3, 6);
            Stein sm13f2 = new Stein(5, 1, 4, 1, 5, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein sm23f2 = new Stein(5, 1, 11, 1, 12, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein sm12f = new Stein(5, 1, 2, 1, 3, 1, 4, 1, 5, 1, 7, 1, 12);
            Stein sm31f2 = new Stein(5, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1, 2, 2);
            Stein sm22f2 = new Stein(5, 1, 7, 1, 10, 1, 11, 1, 12, 2, 2, 2, 3);
            Stein sm11f2 = new Stein(5, 1, 3, 1, 4, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein sm32f2 = new Stein(5, 2, 4, 2, 5, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein sm43f = new Stein(5, 2, 5, 2, 6, 3, 1, 3, 2, 3, 3, 3, 4);
            Stein sm21f2 = new Stein(5, 2, 2, 2, 3, 2, 4, 2, 5, 2, 7, 2, 12);
            Stein sm14f2 = new Stein(5, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7, 3, 8);
            Stein sm31f3 = new Stein(5, 2, 1, 2, 4, 2, 5, 2, 6, 3, 2, 3, 3);
            Stein sm42f3 = new Stein(5, 2, 3, 2, 4, 2, 7, 2, 8, 2, 11, 2, 12);
            Stein sm13g = new Stein(6, 1, 2, 1, 3, 1, 4, 1, 5, 1, 10, 1, 11);
            Stein sm13g2 = new Stein(6, 1, 3, 1, 4, 1, 5, 1, 6, 2, 5, 2, 6);
            Stein sm12g = new Stein(6, 1, 7, 1, 10, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein sm11g = new Stein(6, 1, 1, 1, 2, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein sm42g = new Stein(6, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein sm21g = new Stein(6, 1, 9, 1, 10, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein sm44g = new Stein(6, 2, 2, 2, 3, 2, 4, 2, 5, 2, 10, 2, 11);
            Stein sm22g = new Stein(6, 2, 3, 2, 4, 2, 5, 2, 6, 3, 11, 3, 12);
            Stein sm43g = new Stein(6, 2, 1, 2, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein sm32g = new Stein(6, 2, 1, 2, 2, 2, 7, 2, 8, 2, 11, 2, 12);
            Stein sm23g = new Stein(6, 2, 2, 2, 3, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein sm14g = new Stein(6, 2, 3, 2, 4, 3, 1, 3, 2, 3, 3, 3, 4);
            Stein sm31g = new Stein(6, 1, 1, 1, 2, 1, 3, 1, 6, 1, 7, 1, 12);
            Stein sm12g2 = new Stein(6, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2);
            Stein sm21g2 = new Stein(6, 1, 8, 1, 9, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein sm24g = new Stein(6, 1, 3, 1, 4, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein sm44g2 = new Stein(6, 1, 4, 1, 5, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein sm41g = new Stein(6, 1, 11, 1, 12, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein sm33g = new Stein(6, 2, 1, 2, 2, 2, 3, 2, 6, 2, 7, 2, 12);
            Stein sm23h = new Stein(6, 2, 1, 2, 2, 2, 3, 2, 4, 3, 7, 3, 8);
            Stein sm44h = new Stein(6, 2, 2, 2, 3, 2, 4, 2, 5, 3, 2, 3, 3);
            Stein sm42h = new Stein(6, 2, 3, 2, 4, 2, 9, 2, 10, 2, 11, 2, 12);
            Stein sm34h = new Stein(6, 2, 4, 2, 5, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein sm22h = new Stein(6, 2, 11, 2, 12, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein sm13h = new Stein(7, 1, 2, 1, 3, 1, 4, 1, 5, 2, 5, 2, 6);
            Stein sm44i = new Stein(7, 1, 9, 1, 10, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein sm23i = new Stein(7, 1, 1, 1, 2, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein sm14i = new Stein(7, 1, 2, 1, 3, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein sm42j = new Stein(7, 1, 9, 1, 10, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein sm11j = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 10, 1, 11);
            Stein sm22j = new Stein(7, 2, 2, 2, 3, 2, 4, 2, 5, 3, 11, 3, 12);
            Stein sm21j = new Stein(7, 2, 3, 2, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein sm31j = new Stein(7, 2, 1, 2, 2, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein sm24j = new Stein(7, 2, 2, 2, 3, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein sm12j = new Stein(7, 2, 3, 2, 4, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein sm43j = new Stein(7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 10, 2, 11);
            Stein sm41j = new Stein(7, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2, 2, 3);
            Stein sm23k = new Stein(7, 1, 3, 1, 4, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein sm14k = new Stein(7, 1, 4, 1, 5, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein sm42k = new Stein(7, 1, 11, 1, 12, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein sm11k = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 12);
            Stein sm13k = new Stein(7, 1, 2, 1, 3, 1, 4, 1, 5, 2, 1, 2, 2);
            Stein sm41k = new Stein(7, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2, 3, 3);
            Stein sm22k = new Stein(7, 2, 3, 2, 4, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein sm23k2 = new Stein(7, 2, 4, 2, 5, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein sm31k = new Stein(7, 2, 5, 2, 6, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein sm24k = new Stein(7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 12);
            Stein sm21k = new Stein(7, 2, 2, 2, 3, 2, 4, 2, 5, 3, 7, 3, 8);
            Stein sm13l = new Stein(8, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein sm42l = new Stein(8, 1, 10, 1, 11, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein sm11l = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 11, 1, 12);
            Stein sm22l = new Stein(8, 1, 2, 1, 3, 1, 4, 1, 5, 2, 1, 2, 6);
            Stein sm41l = new Stein(8, 1, 9, 1, 10, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein sm12l = new Stein(8, 1, 2, 1, 3, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein sm23l = new Stein(8, 2, 3, 2, 4, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein sm21l = new Stein(8, 2, 4, 2, 5, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein sm31l = new Stein(8, 2, 1, 2, 2, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein sm24l = new Stein(8, 2, 2, 2, 3, 2, 4, 2, 5, 3, 7, 3, 12);
            Stein sm32l = new Stein(8, 2, 3, 2, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein sm43l = new Stein(8, 2, 2, 2, 3, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein sm44l = new Stein(9, 1, 10, 1, 11, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein sm42m = new Stein(9, 1, 2, 1, 3, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein sm14m = new Stein(9, 1, 9, 1, 10, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein sm23m = new Stein(9, 1, 3, 1, 4, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein sm43m = new Stein(9, 1, 10, 1, 11, 2, 2, 2, 3, 2, 11, 2, 12);
            Stein sm11m = new Stein(9, 1, 3, 1, 4, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein sm41m = new Stein(9, 2, 4, 2, 5, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein sm42m2 = new Stein(9, 2, 2, 2, 3, 2, 11, 2, 12, 3, 7, 3, 8);
            Stein sm13m = new Stein(9, 2, 3, 2, 4, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein sm22m = new Stein(9, 2, 3, 2, 4, 2, 10, 2, 11, 3, 7, 3, 8);
            Stein sm34m = new Stein(9, 2, 4, 2, 5, 3, 2, 3, 3, 3, 11, 3, 12);
            Stein sm44m = new Stein(9, 2, 3, 2, 4, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein sm11m2 = new Stein(9, 1, 3, 1, 4, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein sm42m3 = new Stein(9, 1, 10, 1, 11, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein sm21m = new Stein(9, 1, 2, 1, 3, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein sm44m2 = new Stein(9, 1, 9, 1, 10, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein sm41m2 = new Stein(9, 1, 2, 1, 3, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein sm14m2 = new Stein(9, 1, 9, 1, 10, 2, 2, 2, 3, 2, 11, 2, 12);
            Stein sm11m3 = new Stein(9, 2, 3, 2, 4, 2, 10, 2, 11, 3, 7, 3, 12);
            Stein sm42m4 = new Stein(9, 2, 4, 2, 5, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein sm31m2 = new Stein(9, 2, 2, 2, 3, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein sm22m2 = new Stein(9, 2, 3, 2, 4, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein sm31m = new Stein(9, 2, 2, 2, 3, 2, 10, 2, 11, 3, 7, 3, 8);
            Stein sm43m3 = new Stein(9, 2, 3, 2, 4, 3, 2, 3, 3, 3, 11, 3, 12);
            Stein sm43m4 = new Stein(10, 1, 10, 1, 11, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein sm31n = new Stein(10, 1, 3, 1, 4, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein sm43m5 = new Stein(10, 2, 4, 2, 5, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein sm31n2 = new Stein(10, 2, 3, 2, 4, 2, 11, 2, 12, 3, 7, 3, 8);
            Stein sm12n = new Stein(10, 1, 9, 1, 10, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein sm41n = new Stein(10, 1, 2, 1, 3, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein sm21n = new Stein(10, 2, 3, 2, 4, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein sm41n2 = new Stein(10, 2, 2, 2, 3, 2, 10, 2, 11, 3, 7, 3, 12);
            Stein sm42m5 = new Stein(11, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein sm41n3 = new Stein(11, 1, 9, 1, 10, 2, 2, 2, 3, 3, 7, 3, 8);
            // Some entries pass values above 12, such as 16 and 17 here. Whatever the constructor
            // derives from them, the resulting ButtonW values still index ButtonnummernReverse
            // after subtracting 1, so they must stay within that table's length.
            Stein sm11n = new Stein(11, 1, 9, 1, 10, 1, 16, 1, 17, 2, 2, 2, 3);
            Stein sm11n2 = new Stein(11, 1, 3, 1, 4, 1, 10, 1, 11, 2, 11, 2, 12);
            Stein sm12n2 = new Stein(11, 1, 10, 1, 11, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein sm22n = new Stein(11, 1, 17, 1, 18, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein sm32n = new Stein(11, 2, 2, 2, 3, 3, 7, 3, 8, 3, 13, 3, 18);
            Stein sm14n = new Stein(11, 2, 3, 2, 4, 3, 2, 3, 3, 4, 1, 4, 2);
            Stein sm23n2 = new Stein(11, 2, 3, 2, 4, 2, 10, 2, 11, 3, 2, 3, 3);
            Stein sm24n = new Stein(11, 2, 3, 2, 4, 2, 10, 2, 11, 3, 17, 3, 18);
            Stein sm34n = new Stein(11, 2, 4, 2, 5, 3, 11, 3, 12, 4, 1, 4, 6);
            Stein sm31n3 = new Stein(11, 2, 11, 2, 12, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein sm43n = new Stein(12, 1, 9, 1, 10, 1, 17, 1, 18, 2, 2, 2, 3);
            Stein sm44n = new Stein(12, 1, 3, 1, 4, 1, 10, 1, 11, 2, 7, 2, 12);
            Stein sm13n = new Stein(12, 1, 4, 1, 5, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein sm41n4 = new Stein(12, 1, 17, 1, 18, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein sm12n2a = new Stein(12, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein sm21n2 = new Stein(12, 1, 10, 1, 11, 2, 2, 2, 3, 3, 7, 3, 8);
            Stein sm34n2 = new Stein(12, 2, 3, 2, 4, 2, 11, 2, 12, 3, 2, 3, 3);
            Stein sm23n3 = new Stein(12, 2, 3, 2, 4, 2, 10, 2, 11, 3, 13, 3, 18);
            Stein sm43n2 = new Stein(12, 2, 4, 2, 5, 3, 11, 3, 12, 4, 1, 4, 2);
            Stein sm12n2b = new Stein(12, 2, 11, 2, 12, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein sm31n4 = new Stein(12, 2, 3, 2, 4, 3, 7, 3, 8, 3, 13, 3, 18);
            Stein sm44n3 = new Stein(12, 2, 4, 2, 5, 3, 2, 3, 3, 4, 1, 4, 2);
            Stein sm42n = new Stein(12, 1, 2, 1, 3, 1, 10, 1, 11, 2, 11, 2, 12);
            Stein sm32n2 = new Stein(12, 1, 3, 1, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein sm21n3 = new Stein(12, 1, 16, 1, 17, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein sm11n3 = new Stein(12, 1, 2, 1, 3, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein sm34n3 = new Stein(12, 1, 9, 1, 10, 2, 2, 2, 3, 3, 7, 3, 12);
            Stein sm22n2 = new Stein(12, 1, 9, 1, 10, 1, 16, 1, 17, 2, 1, 2, 2);
            Stein sm22n3 = new Stein(12, 2, 2, 2, 3, 2, 10, 2, 11, 3, 17, 3, 18);
            Stein sm23n4 = new Stein(12, 2, 3, 2, 4, 3, 11, 3, 12, 4, 1, 4, 6);
            Stein sm33n = new Stein(12, 2, 10, 2, 11, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein sm34n4 = new Stein(12, 2, 2, 2, 3, 3, 7, 3, 8, 3, 17, 3, 18);
            Stein sm43n3 = new Stein(12, 2, 3, 2, 4, 3, 2, 3, 3, 4, 1, 4, 6);
            Stein sm44n4 = new Stein(12, 2, 3, 2, 4, 2, 10, 2, 11, 3, 1, 3, 2);
            Stein sm32n3 = new Stein(13, 1, 4, 1, 5, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein sm22n4 = new Stein(13, 1, 11, 1, 12, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein sm12n2c = new Stein(13, 1, 2, 1, 3, 1, 7, 1, 12, 2, 1, 2, 2);
            Stein sm11n4 = new Stein(13, 1, 9, 1, 10, 2, 2, 2, 3, 2, 7, 2, 8);
            Stein sm43n4 = new Stein(13, 1, 3, 1, 4, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein sm13n2 = new Stein(13, 1, 10, 1, 11, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein sm41n5 = new Stein(13, 2, 4, 2, 5, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein sm14n2 = new Stein(13, 2, 5, 2, 6, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein sm24n2 = new Stein(13, 2, 2, 2, 3, 2, 7, 2, 12, 3, 7, 3, 8);
            Stein sm42n2 = new Stein(13, 2, 3, 2, 4, 3, 2, 3, 3, 3, 7, 3, 8);
            Stein sm31n5 = new Stein(13, 2, 3, 2, 4, 2, 10, 2, 11, 3, 8, 3, 9);
            Stein sm12n3 = new Stein(13, 2, 4, 2, 5, 3, 3, 3, 4, 3, 11, 3, 12);
            Stein sm33n2 = new Stein(13, 1, 2, 1, 3, 1, 9, 1, 10, 2, 1, 2, 2);
            Stein sm44n2 = new Stein(13, 1, 9, 1, 10, 2, 2, 2, 3, 2, 10, 2, 11);
            Stein sm31n6 = new Stein(13, 1, 3, 1, 4, 1, 10, 1, 11, 2, 5, 2, 6);
            Stein sm41n6 = new Stein(13, 1, 10, 1, 11, 2, 1, 2, 6, 2, 11, 2, 12);
            Stein sm33n3 = new Stein(13, 1, 1, 1, 2, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein sm44n5 = new Stein(13, 1, 8, 1, 9, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein sm21n4 = new Stein(13, 2, 2, 2, 3, 2, 9, 2, 10, 3, 7, 3, 8);
            Stein sm11n5 = new Stein(13, 2, 3, 2, 4, 3, 2, 3, 3, 3, 10, 3, 11);
            Stein sm34n5 = new Stein(13, 2, 3, 2, 4, 2, 10, 2, 11, 3, 11, 3, 12);
            Stein sm44n6 = new Stein(13, 2, 4, 2, 5, 3, 1, 3, 6, 3, 11, 3, 12);
            Stein sm41n7 = new Stein(13, 2, 1, 2, 2, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein sm44n7 = new Stein(13, 2, 2, 2, 3, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein sm31n7 = new Stein(14, 1, 9, 1, 10, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein sm24n3 = new Stein(14, 1, 2, 1, 3, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein sm41n8 = new Stein(14, 1, 9, 1, 10, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein sm13n3 = new Stein(14, 1, 4, 1, 5, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein sm42n3 = new Stein(14, 1, 11, 1, 12, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein sm23n5 = new Stein(14, 1, 2, 1, 3, 1, 7, 1, 12, 2, 1, 2, 6);
            Stein sm11n6 = new Stein(14, 2, 3, 2, 4, 3, 1, 3, 2, 3, 7, 3, 8);
            Stein sm21n5 = new Stein(14, 2, 2, 2, 3, 2, 10, 2, 11, 3, 8, 3, 9);
            Stein sm33n4 = new Stein(14, 2, 3, 2, 4, 3, 3, 3, 4, 3, 11, 3, 12);
            Stein sm43n5 = new Stein(14, 2, 4, 2, 5, 2, 10, 2, 11, 3, 7, 3, 12);
            Stein sm13n4 = new Stein(14, 2, 5, 2, 6, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein sm12n4 = new Stein(14, 2, 2, 2, 3, 2, 7, 2, 12, 3, 7, 3, 12);
            Stein sm12n2d = new Stein(14, 1, 10, 1, 11, 2, 1, 2, 6, 2, 7, 2, 12);
            Stein sm22n5 = new Stein(14, 1, 1, 1, 2, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein sm14n3 = new Stein(14, 1, 8, 1, 9, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein sm44n8 = new Stein(14, 1, 3, 1, 4, 1, 9, 1, 10, 2, 1, 2, 2);
            Stein sm21n6 = new Stein(14, 1, 10, 1, 11, 2, 2, 2, 3, 2, 10, 2, 11);
            Stein sm34n6 = new Stein(14, 1, 3, 1, 4, 1, 11, 1, 12, 2, 5, 2, 6);
            Stein sm33n5 = new Stein(14, 2, 4, 2, 5, 3, 1, 3, 6, 3, 7, 3, 12);
            Stein sm41n9 = new Stein(14, 2, 1, 2, 2, 2, 11, 2, 12, 3, 7, 3, 8);
            Stein sm24n4 = new Stein(14, 2, 2, 2, 3, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein sm32n5 = new Stein(14, 2, 3, 2, 4, 2, 9, 2, 10, 3, 7, 3, 8);
            Stein sm31n8 = new Stein(14, 2, 4, 2, 5, 3, 2, 3, 3, 3, 10, 3, 11);
            Stein sm44n9 = new Stein(14, 2, 3, 2, 4, 2, 11, 2, 12, 3, 11, 3, 12);
            // Leading value 15 is the highest used here. An Id of 16 would make Id - 1 equal 15,
            // the first cell column, and mix a piece mark into the cell columns.
            Stein sm31n9 = new Stein(15, 1, 10, 1, 11, 2, 2, 2, 3, 3, 7, 3, 12);
            Stein sm42k2 = new Stein(15, 1, 9, 1, 10, 1, 17, 1, 18, 2, 1, 2, 2);
            Stein sm32n6 = new Stein(15, 1, 2, 1, 3, 1, 10, 1, 11, 2, 7, 2, 12);
            Stein sm24n5 = new Stein(15, 1, 3, 1, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein sm13n5 = new Stein(15, 1, 16, 1, 17, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein sm31n10 = new Stein(15, 1, 3, 1, 4, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein sm21n7 = new Stein(15, 2, 4, 2, 5, 3, 2, 3, 3, 4, 1, 4, 6);
            Stein sm22n7 = new Stein(15, 2, 3, 2, 4, 2, 11, 2, 12, 3, 1, 3, 2);
            Stein sm33n6 = new Stein(15, 2, 2, 2, 3, 2, 10, 2, 11, 3, 13, 3, 18);
            Stein sm42n4 = new Stein(15, 2, 3, 2, 4, 3, 11, 3, 12, 4, 1, 4, 2);
            Stein sm43n6 = new Stein(15, 2, 10, 2, 11, 3, 2, 3, 3, 3, 7, 3, 12);
            // Last declaration; any Stein added after it takes part in a build only if it is also
            // put into one or both arrays below.
            Stein sm44n10 = new Stein(15, 2, 3, 2, 4, 3, 7, 3, 8, 3, 17, 3, 18);
            // Only the array differs between the two branches: checked selects the longer list,
            // otherwise a shorter list without Steine such as sm42, sm11, sm22, sm33, sm44 and
            // those suffixed a. The loop bodies are copies, so any change to how rows are built
            // has to be made in both branches.
            if (radioButtondoppelseitig.Checked == true) {
                // Row order follows this array. All accepted positions of s[0] come first, then
                // those of s[1], and so on, because the inner loop finishes one Stein before the
                // outer loop moves to the next.
                Stein[] s = { IZero, JZero, LZero, sm12, sm21, sm14, sm41, sm13, sm31, sm32, sm23, sm34, sm43, sm24, sm42, sm11, sm22, sm33, sm44, sm31a, sm13a, sm32a, sm23a, sm34a, sm43a, sm24a, sm31b, sm42b, sm11b, sm22b, sm33b, sm44b, sm13b, sm41b, sm32b, sm23b, sm34b, sm43b, sm12b, sm21b, sm14b, sm41b2, sm13b3, sm31b2, sm13b2, sm32b2, sm23b2, sm34b2, sm43b2, sm24b2, sm12c, sm42c, sm11c, sm22c, sm33c, sm21c, sm23c, sm14c, sm41c, sm32c, sm43c, sm24c, sm11d, sm42d, sm31d, sm13d, sm22d, sm33d, sm31e, sm43e, sm21e, sm12e, sm42e, sm11e, sm13f, sm31f, sm21f, sm23f, sm42f, sm14f, sm11f, sm24f, sm33f, sm41f, sm22f, sm32f, sm13f2, sm23f2, sm12f, sm31f2, sm22f2, sm11f2, sm32f2, sm43f, sm21f2, sm14f2, sm31f3, sm42f3, sm13g, sm13g2, sm12g, sm11g, sm42g, sm21g, sm44g, sm22g, sm43g, sm32g, sm23g, sm14g, sm31g, sm12g2, sm21g2, sm24g, sm44g2, sm41g, sm33g, sm23h, sm44h, sm42h, sm34h, sm22h, sm13h, sm44i, sm23i, sm14i, sm42j, sm11j, sm22j, sm21j, sm31j, sm24j, sm12j, sm43j, sm41j, sm23k, sm14k, sm42k, sm11k, sm13k, sm41k, sm22k, sm23k2, sm31k, sm24k, sm21k, sm13l, sm42l, sm11l, sm22l, sm41l, sm12l, sm23l, sm21l, sm31l, sm24l, sm32l, sm43l, sm44l, sm42m, sm14m, sm23m, sm43m, sm11m, sm41m, sm42m2, sm13m, sm22m, sm34m, sm44m, sm11m2, sm42m3, sm21m, sm44m2, sm41m2, sm14m2, sm11m3, sm42m4, sm31m2, sm22m2, sm31m, sm43m3, sm43m4, sm31n, sm43m5, sm31n2, sm12n, sm41n, sm21n, sm41n2, sm42m5, sm41n3, sm11n, sm11n2, sm12n2, sm22n, sm32n, sm14n, sm23n2, sm24n, sm34n, sm31n3, sm43n, sm44n, sm13n, sm41n4, sm12n2a, sm21n2, sm34n2, sm23n3, sm43n2, sm12n2b, sm31n4, sm44n3, sm42n, sm32n2, sm21n3, sm11n3, sm34n3, sm22n2, sm22n3, sm23n4, sm33n, sm34n4, sm43n3, sm44n4, sm32n3, sm22n4, sm12n2c, sm11n4, sm43n4, sm13n2, sm41n5, sm14n2, sm24n2, sm42n2, sm31n5, sm12n3, sm33n2, sm44n2, sm31n6, sm41n6, sm33n3, sm44n5, sm21n4, sm11n5, sm34n5, sm44n6, sm41n7, sm44n7, sm31n7, sm24n3, sm41n8, sm13n3, sm42n3, sm23n5, sm11n6, sm21n5, sm33n4, sm43n5, sm13n4, sm12n4, sm12n2d, sm22n5, sm14n3, sm44n8, sm21n6, sm34n6, sm33n5, sm41n9, sm24n4, sm32n5, sm31n8, sm44n9, sm31n9, sm42k2, sm32n6, sm24n5, sm13n5, sm31n10, sm21n7, sm22n7, sm33n6, sm42n4, sm43n6, sm44n10 };
                // Reset on every call so rows from an earlier build are not counted; during the
                // loop it is the next free row index, afterwards the number of valid rows.
                AnzahlZeilen = 0;
                // A fresh array replaces the previous one, so every entry starts at 0 and only
                // written entries are 1. Columns 0 to 14 take Id 1 to 15, and columns 15 to 104
                // take ButtonnummernReverse results 0 to 89. A result outside that range, or more
                // than 50000 accepted positions, throws IndexOutOfRangeException. The array holds
                // 5,250,000 ints, about 21 MB, allocated per call.
                Matrix = new int[50000, 105];
                // Every Stein in the array is created anew on each call, so the moves it undergoes
                // in this loop never carry over into the next build.
                for (int i = 0; i <= s.Length - 1; i++) {
                    // j only counts passes and is not read in the body. Each Stein is tested at
                    // Welt.Buttonanzahl positions: its start plus Buttonanzahl - 1 moves. If
                    // Buttonanzahl is 0 or negative nothing is tested and AnzahlZeilen stays 0; in
                    // general the row count is at most s.Length times Buttonanzahl.
                    for (int j = 1; j <= Welt.Buttonanzahl; j++) {
                        // Because && short-circuits, SteinIstInFigur is called only for positions
                        // where IstImSpielfeld returned true. A position becomes a row only when
                        // both return true.
                        if (s[i].IstImSpielfeld() == true && SteinIstInFigur(s[i]) == true) {
                            // Marks the Stein's piece column, for example Id 3 sets column 2. Id 0
                            // would index -1 and throw, while Id 16 would land in column 15 among
                            // the cell columns.
                            Matrix[AnzahlZeilen, (s[i].Id - 1)] = 1;
                            // ButtonW1 is 1-based, so it is lowered by one to index
                            // ButtonnummernReverse, and the looked-up value is shifted past the 15
                            // piece columns. Example: ButtonW1 = 5 and ButtonnummernReverse[4] = 7
                            // set column 22, while ButtonW1 = 0 would index -1 and throw.
                            Matrix[AnzahlZeilen, ButtonnummernReverse[s[i].ButtonW1 - 1] + 15] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[s[i].ButtonW2 - 1] + 15] = 1;
                            // These writes assign 1 rather than add. If two of the six ButtonW
                            // values map to the same column, the row just holds fewer than six
                            // cell marks and nothing here reports it.
                            Matrix[AnzahlZeilen, ButtonnummernReverse[s[i].ButtonW3 - 1] + 15] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[s[i].ButtonW4 - 1] + 15] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[s[i].ButtonW5 - 1] + 15] = 1;
                            // After these seven writes a row normally holds seven 1s: one piece
                            // column and six cell columns.
                            Matrix[AnzahlZeilen, ButtonnummernReverse[s[i].ButtonW6 - 1] + 15] = 1;
                            // Advanced only once a row is complete, so the next accepted position
                            // starts on an untouched row and rejected positions never occupy one.
                            AnzahlZeilen++;
                        }
                        // move sits outside the if, so the Stein advances on every pass whether or
                        // not the position was recorded. After the inner loop it has moved
                        // Buttonanzahl times, once past the last tested position.
                        s[i].move();
                    }
                }
            } else {
                // Shorter list for the unchecked state. Its leading values still span 1 to 15, and
                // the matrix keeps the same 105 columns, so code reading Matrix needs no change
                // between the two states.
                Stein[] s = { IZero, JZero, LZero, sm12, sm21, sm14, sm41, sm13, sm31, sm32, sm23, sm34, sm43, sm24, sm31b, sm42b, sm11b, sm22b, sm33b, sm44b, sm13b, sm41b, sm32b, sm23b, sm34b, sm43b, sm12c, sm42c, sm11c, sm22c, sm33c, sm21c, sm23c, sm14c, sm41c, sm32c, sm43c, sm24c, sm13f, sm31f, sm21f, sm23f, sm42f, sm14f, sm11f, sm24f, sm33f, sm41f, sm22f, sm32f, sm13g, sm13g2, sm12g, sm11g, sm42g, sm21g, sm44g, sm22g, sm43g, sm32g, sm23g, sm14g, sm13h, sm44i, sm23i, sm14i, sm42j, sm11j, sm22j, sm21j, sm31j, sm24j, sm12j, sm13l, sm42l, sm11l, sm22l, sm41l, sm12l, sm23l, sm21l, sm31l, sm24l, sm32l, sm43l, sm44l, sm42m, sm14m, sm23m, sm43m, sm11m, sm41m, sm42m2, sm13m, sm22m, sm34m, sm44m, sm43m4, sm31n, sm43m5, sm31n2, sm42m5, sm41n3, sm11n, sm11n2, sm12n2, sm22n, sm32n, sm14n, sm23n2, sm24n, sm34n, sm31n3, sm43n, sm44n, sm13n, sm41n4, sm12n2a, sm21n2, sm34n2, sm23n3, sm43n2, sm12n2b, sm31n4, sm44n3, sm32n3, sm22n4, sm12n2c, sm11n4, sm43n4, sm13n2, sm41n5, sm14n2, sm24n2, sm42n2, sm31n5, sm12n3, sm31n7, sm24n3, sm41n8, sm13n3, sm42n3, sm23n5, sm11n6, sm21n5, sm33n4, sm43n5, sm13n4, sm12n4, sm31n9, sm42k2, sm32n6, sm24n5, sm13n5, sm31n10, sm21n7, sm22n7, sm33n6, sm42n4, sm43n6, sm44n10 };
                AnzahlZeilen = 0;
                // Same reset and allocation as in the other branch, with the same column layout
                // and the same limit of 50000 rows.
                Matrix = new int[50000, 105];
                for (int i = 0; i <= s.Length - 1; i++) {
                    // Same iteration as above: each Stein is tested at Welt.Buttonanzahl
                    // positions. With the shorter list the upper bound of s.Length times
                    // Buttonanzahl rows is lower.
                    for (int j = 1; j <= Welt.Buttonanzahl; j++) {
                        // Same acceptance test as the other branch; SteinIstInFigur runs only
                        // after IstImSpielfeld returns true.
                        if (s[i].IstImSpielfeld() == true && SteinIstInFigur(s[i]) == true) {
                            // Same column rule as above: Id - 1 for the piece column, Id values
                            // from 1 to 15 expected.
                            Matrix[AnzahlZeilen, (s[i].Id - 1)] = 1;
                            // Same cell mapping: the 1-based ButtonW1 lowered by one, looked up in
                            // ButtonnummernReverse and shifted by 15.
                            Matrix[AnzahlZeilen, ButtonnummernReverse[s[i].ButtonW1 - 1] + 15] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[s[i].ButtonW2 - 1] + 15] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[s[i].ButtonW3 - 1] + 15] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[s[i].ButtonW4 - 1] + 15] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[s[i].ButtonW5 - 1] + 15] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[s[i].ButtonW6 - 1] + 15] = 1;
                            // Counts the row. Once the method returns, AnzahlZeilen tells callers
                            // how many leading rows of Matrix hold placements.
                            AnzahlZeilen++;
                        }
                        // Called on every pass, accepted or not, so each Stein ends Buttonanzahl
                        // moves from where it started.
                        s[i].move();
                    }
                }
            }
        }
    }
}
