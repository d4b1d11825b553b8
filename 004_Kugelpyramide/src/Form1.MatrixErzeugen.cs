/*
 * Builds the 0/1 table for an exact-cover search of 19 pieces over a set of cells, to be solved by
 * Algorithm X as the method's comment says. 264 Stein objects are created, and each one is stepped
 * through Welt.Buttonanzahl positions by move(). Each position that both IstImSpielfeld and
 * SteinIstInFigur accept becomes one row, with a 1 in the piece column Id-1 and 1s in five cell
 * columns, found through ButtonnummernReverse and shifted by 19. The method shares Matrix,
 * AnzahlZeilen and ButtonnummernReverse with the rest of the partial class Form1, so rows 0 to
 * AnzahlZeilen-1 are the result a caller reads once it returns.
 */
using System.Windows.Forms;

namespace Kugelpyramide
{
    public partial class Form1 : Form
    {
        // Erzeugung der Matrix, die mit Algorithmus X (Dancing Links) von Donald Knuth gelöst wird:
        public void matrixErzeugen()
        {
            // Starts the row counter at zero. It is both the index of the next row to write and,
            // after the loop, the number of filled rows, so rows from an earlier call are never
            // counted again.
            AnzahlZeilen = 0;
            // A new int array is zero-filled by the runtime, so every entry not set to 1 below
            // stays 0 and nothing from an earlier call survives. Size: 100000 rows × 105 columns ×
            // 4 bytes is 42,000,000 bytes. Columns 0 to 18 hold the Ids 1 to 19 and columns 19 to
            // 104 hold 86 cell positions, so any value read from ButtonnummernReverse must lie
            // between 0 and 85.
            Matrix = new int[100000, 105];
            // Runs once, before any Stein is built or tested, so whatever it sets up is in place
            // before the loop first reads ButtonnummernReverse.
            ButtonnummernUmrechnen();

            // Erzeugen der 264 Dreierkombinationen (Kugelsteine):
            //                   Id, Farbe, W1, W2, W3, W4, W5, W6, W7, W8, W9, W10, 
            //                                                      W11, W12, W13, W14
            Stein kl1 = new Stein(1, 1, 1, 1, 0, 1, 1, 1, 2, 1, 2, 1, 1, 1, 0, 1);
            // kl1, kl2 and kl3 all pass Id 1, so every row they produce marks column 0. An exact
            // cover takes exactly one row per column, so it uses exactly one of these placements.
            // The first argument of every entry below is likewise its Id, and entries with one Id
            // stand together in one block.
            Stein kl2 = new Stein(1, 1, 1, 1, 2, 2, 1, 1, 1, 2, 1, 1, 3, 0, 0, 3);
            Stein kl3 = new Stein(1, 1, 1, 1, 2, 0, 1, 1, 0, 2, 0, 0, 3, 1, -1, 3);
            // kl4 to kl9 are the six entries with Id 2, so all their rows share column 1 and
            // compete for the same single slot in a cover.
            Stein kl4 = new Stein(2, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5, 1);
            Stein kl5 = new Stein(2, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -3, 1, 1);
            Stein kl6 = new Stein(2, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5);
            Stein kl7 = new Stein(2, 1, 1, 1, 1, 0, 2, 1, -1, 3, 1, -2, 4, 1, -3, 5);
            Stein kl8 = new Stein(2, 1, 1, 1, 0, 0, 2, -1, -1, 3, -2, -2, 4, -3, -3, 5);
            Stein kl9 = new Stein(2, 1, 1, 1, 0, 1, 2, -1, 1, 3, -2, 1, 4, -3, 1, 5);
            // kl10 to kl21 carry Id 3: twelve entries whose rows all mark column 2. A block of
            // twelve entries yields at most twelve times Welt.Buttonanzahl candidate rows, one for
            // each accepted position of each entry.
            Stein kl10 = new Stein(3, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 3, 2, 1);
            Stein kl11 = new Stein(3, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, 0, 3, 1);
            Stein kl12 = new Stein(3, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, -1, 0, 1);
            Stein kl13 = new Stein(3, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 2, -1, 1);
            Stein kl14 = new Stein(3, 1, 1, 1, 1, 1, 2, 2, 2, 2, 1, 1, 3, 0, 0, 4);
            Stein kl15 = new Stein(3, 1, 1, 1, 1, 0, 2, 2, -1, 2, 1, -1, 3, 0, -1, 4);
            Stein kl16 = new Stein(3, 1, 1, 1, 0, 0, 2, -1, -1, 2, -1, -1, 3, -1, -1, 4);
            Stein kl17 = new Stein(3, 1, 1, 1, 0, 1, 2, -1, 2, 2, -1, 1, 3, -1, 0, 4);
            Stein kl18 = new Stein(3, 1, 1, 1, 0, 0, 2, 0, 0, 3, -1, -1, 3, 0, 0, 4);
            Stein kl19 = new Stein(3, 1, 1, 1, 0, 1, 2, 0, 0, 3, -1, 1, 3, 0, -1, 4);
            Stein kl20 = new Stein(3, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 0, 3, -1, -1, 4);
            Stein kl21 = new Stein(3, 1, 1, 1, 1, 0, 2, 1, -1, 3, 0, 0, 3, -1, 0, 4);
            // kl22 to kl33 are the twelve entries with Id 4, and their rows mark column 3.
            Stein kl22 = new Stein(4, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 3, 1);
            Stein kl23 = new Stein(4, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 1, 1);
            Stein kl24 = new Stein(4, 1, 1, 1, 0, 1, 1, 0, 0, 1, 0, -1, 1, 1, -1, 1);
            Stein kl25 = new Stein(4, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, 1, 1);
            Stein kl26 = new Stein(4, 1, 1, 1, 1, 1, 2, 0, 0, 2, 1, 1, 3, 0, 0, 4);
            Stein kl27 = new Stein(4, 1, 1, 1, 1, 0, 2, 0, 1, 2, 1, -1, 3, 0, -1, 4);
            Stein kl28 = new Stein(4, 1, 1, 1, 1, 1, 2, 0, 0, 2, -1, -1, 3, -1, -1, 4);
            Stein kl29 = new Stein(4, 1, 1, 1, 1, 0, 2, 0, 1, 2, -1, 1, 3, -1, 0, 4);
            Stein kl30 = new Stein(4, 1, 1, 1, 0, 0, 2, 0, 0, 3, 1, 1, 3, 0, 0, 4);
            Stein kl31 = new Stein(4, 1, 1, 1, 0, 1, 2, 0, 0, 3, 1, -1, 3, 0, -1, 4);
            Stein kl32 = new Stein(4, 1, 1, 1, 1, 1, 2, 0, 0, 3, -1, -1, 3, -1, -1, 4);
            Stein kl33 = new Stein(4, 1, 1, 1, 1, 0, 2, 0, 0, 3, -1, 1, 3, -1, 0, 4);
            // Id 5 covers kl34 to kl45, twelve entries whose rows share column 4.
            Stein kl34 = new Stein(5, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 2, 1, 3, 3, 1);
            Stein kl35 = new Stein(5, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 3, 1, -1, 3, 1);
            Stein kl36 = new Stein(5, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 0, 1, -1, -1, 1);
            Stein kl37 = new Stein(5, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, -1, 1, 3, -1, 1);
            Stein kl38 = new Stein(5, 1, 1, 1, 3, 3, 1, 1, 1, 2, 2, 2, 2, 1, 1, 3);
            Stein kl39 = new Stein(5, 1, 1, 1, 3, -1, 1, 1, 0, 2, 2, -1, 2, 1, -1, 3);
            Stein kl40 = new Stein(5, 1, 1, 1, 1, 1, 2, 0, 0, 2, 1, 1, 3, -1, -1, 3);
            Stein kl41 = new Stein(5, 1, 1, 1, 1, 0, 2, 0, 1, 2, 1, -1, 3, -1, 1, 3);
            Stein kl42 = new Stein(5, 1, 1, 1, 0, 0, 2, -1, -1, 3, -1, -1, 4, -1, -1, 5);
            Stein kl43 = new Stein(5, 1, 1, 1, 0, 1, 2, -1, 1, 3, -1, 0, 4, -1, -1, 5);
            Stein kl44 = new Stein(5, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 0, 4, -1, -1, 5);
            Stein kl45 = new Stein(5, 1, 1, 1, 1, 0, 2, 1, -1, 3, 0, -1, 4, -1, -1, 5);
            // kl46 to kl57 pass Id 6, twelve entries, all writing their piece mark into column 5.
            Stein kl46 = new Stein(6, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 3, 3, 1);
            Stein kl47 = new Stein(6, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 3, 1);
            Stein kl48 = new Stein(6, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -1, -1, 1);
            Stein kl49 = new Stein(6, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, -1, 1);
            Stein kl50 = new Stein(6, 1, 1, 1, 2, 2, 1, 3, 3, 1, 1, 1, 2, 2, 2, 2);
            Stein kl51 = new Stein(6, 1, 1, 1, 2, 0, 1, 3, -1, 1, 1, 0, 2, 2, -1, 2);
            Stein kl52 = new Stein(6, 1, 1, 1, 2, 2, 1, 0, 0, 2, 1, 1, 2, 2, 2, 2);
            Stein kl53 = new Stein(6, 1, 1, 1, 2, 0, 1, 0, 1, 2, 1, 0, 2, 2, -1, 2);
            Stein kl54 = new Stein(6, 1, 1, 1, 0, 0, 2, 0, 0, 3, -1, -1, 4, -1, -1, 5);
            Stein kl55 = new Stein(6, 1, 1, 1, 0, 1, 2, 0, 0, 3, -1, 0, 4, -1, -1, 5);
            Stein kl56 = new Stein(6, 1, 1, 1, 1, 1, 2, 0, 0, 3, 0, 0, 4, -1, -1, 5);
            Stein kl57 = new Stein(6, 1, 1, 1, 1, 0, 2, 0, 0, 3, 0, -1, 4, -1, -1, 5);
            // kl58 to kl69 form the twelve-entry block for Id 7, so their rows meet in column 6.
            Stein kl58 = new Stein(7, 1, 1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 3, 1);
            Stein kl59 = new Stein(7, 1, 1, 1, 0, 1, 1, 0, 2, 1, 0, 3, 1, -1, 3, 1);
            Stein kl60 = new Stein(7, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, -1, 1);
            Stein kl61 = new Stein(7, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 3, 1);
            Stein kl62 = new Stein(7, 1, 1, 1, 0, 0, 2, 1, 1, 2, 2, 2, 2, 1, 1, 3);
            Stein kl63 = new Stein(7, 1, 1, 1, 0, 1, 2, 1, 0, 2, 2, -1, 2, 1, -1, 3);
            Stein kl64 = new Stein(7, 1, 1, 1, 1, 1, 2, 0, 0, 2, -1, -1, 2, -1, -1, 3);
            Stein kl65 = new Stein(7, 1, 1, 1, 1, 0, 2, 0, 1, 2, -1, 2, 2, -1, 1, 3);
            Stein kl66 = new Stein(7, 1, 1, 1, 0, 0, 2, 0, 0, 3, 0, 0, 4, -1, -1, 5);
            Stein kl67 = new Stein(7, 1, 1, 1, 0, 1, 2, 0, 0, 3, 0, -1, 4, -1, -1, 5);
            Stein kl68 = new Stein(7, 1, 1, 1, 1, 1, 2, 0, 0, 3, -1, -1, 4, -1, -1, 5);
            Stein kl69 = new Stein(7, 1, 1, 1, 1, 0, 2, 0, 0, 3, -1, 0, 4, -1, -1, 5);
            // kl70 to kl93 are the 24 entries with Id 8, the first of the larger blocks; all their
            // rows mark column 7. If Welt.Buttonanzahl is 86, this block alone can add up to 24 ×
            // 86 = 2064 rows.
            Stein kl70 = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 4, 1);
            Stein kl71 = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 2, 1);
            Stein kl72 = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 0, -2, 1);
            Stein kl73 = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 0, 1);
            Stein kl74 = new Stein(8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 0, 4, 1);
            Stein kl75 = new Stein(8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 0, 1);
            Stein kl76 = new Stein(8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 2, -2, 1);
            Stein kl77 = new Stein(8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 2, 1);
            Stein kl78 = new Stein(8, 1, 1, 1, 1, 1, 2, 0, 0, 2, 1, 1, 3, 1, 1, 4);
            Stein kl79 = new Stein(8, 1, 1, 1, 1, 0, 2, 0, 1, 2, 1, -1, 3, 1, -2, 4);
            Stein kl80 = new Stein(8, 1, 1, 1, 1, 1, 2, 0, 0, 2, -1, -1, 3, -2, -2, 4);
            Stein kl81 = new Stein(8, 1, 1, 1, 1, 0, 2, 0, 1, 2, -1, 1, 3, -2, 1, 4);
            Stein kl82 = new Stein(8, 1, 1, 1, 0, 0, 2, 0, 0, 3, 0, 0, 4, 0, 0, 5);
            Stein kl83 = new Stein(8, 1, 1, 1, 0, 1, 2, 0, 0, 3, 0, -1, 4, 0, -2, 5);
            Stein kl84 = new Stein(8, 1, 1, 1, 1, 1, 2, 0, 0, 3, -1, -1, 4, -2, -2, 5);
            Stein kl85 = new Stein(8, 1, 1, 1, 1, 0, 2, 0, 0, 3, -1, 0, 4, -2, 0, 5);
            Stein kl86 = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 0, 0, 5);
            Stein kl87 = new Stein(8, 1, 1, 1, 1, 0, 2, 1, -1, 3, 1, -2, 4, 0, -2, 5);
            Stein kl88 = new Stein(8, 1, 1, 1, 0, 0, 2, -1, -1, 3, -2, -2, 4, -2, -2, 5);
            Stein kl89 = new Stein(8, 1, 1, 1, 0, 1, 2, -1, 1, 3, -2, 1, 4, -2, 0, 5);
            Stein kl90 = new Stein(8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 2, 2, 3, 1, 1, 4);
            Stein kl91 = new Stein(8, 1, 1, 1, 1, 0, 2, 1, -1, 3, 2, -2, 3, 1, -2, 4);
            Stein kl92 = new Stein(8, 1, 1, 1, 0, 0, 2, -1, -1, 3, -2, -2, 3, -2, -2, 4);
            Stein kl93 = new Stein(8, 1, 1, 1, 0, 1, 2, -1, 1, 3, -2, 2, 3, -2, 1, 4);
            // Id 9 spans kl94 to kl117, another 24 entries, and their rows share column 8.
            Stein kl94 = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 2, 3, 1);
            Stein kl95 = new Stein(9, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 2, 1);
            Stein kl96 = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, 0, -1, 1);
            Stein kl97 = new Stein(9, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, 0, 1);
            Stein kl98 = new Stein(9, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 2, -1, 1);
            Stein kl99 = new Stein(9, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 3, 2, 1);
            Stein kl100 = new Stein(9, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, 0, 3, 1);
            Stein kl101 = new Stein(9, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, -1, 0, 1);
            Stein kl102 = new Stein(9, 1, 1, 1, 2, 2, 1, 1, 1, 2, 1, 1, 3, 0, 0, 4);
            Stein kl103 = new Stein(9, 1, 1, 1, 2, 0, 1, 1, 0, 2, 1, -1, 3, 0, -1, 4);
            Stein kl104 = new Stein(9, 1, 1, 1, 0, 0, 1, 0, 0, 2, -1, -1, 3, -1, -1, 4);
            Stein kl105 = new Stein(9, 1, 1, 1, 0, 2, 1, 0, 1, 2, -1, 1, 3, -1, 0, 4);
            Stein kl106 = new Stein(9, 1, 1, 1, 2, 2, 1, 1, 1, 2, 2, 2, 2, 0, 0, 3);
            Stein kl107 = new Stein(9, 1, 1, 1, 2, 0, 1, 1, 0, 2, 2, -1, 2, 0, 0, 3);
            Stein kl108 = new Stein(9, 1, 1, 1, 0, 0, 1, 0, 0, 2, -1, -1, 2, 0, 0, 3);
            Stein kl109 = new Stein(9, 1, 1, 1, 0, 2, 1, 0, 1, 2, -1, 2, 2, 0, 0, 3);
            Stein kl110 = new Stein(9, 1, 1, 1, 0, 0, 2, 0, 0, 3, 0, 0, 4, -1, -1, 4);
            Stein kl111 = new Stein(9, 1, 1, 1, 0, 1, 2, 0, 0, 3, 0, -1, 4, -1, 0, 4);
            Stein kl112 = new Stein(9, 1, 1, 1, 1, 1, 2, 0, 0, 3, 0, 0, 4, -1, -1, 4);
            Stein kl113 = new Stein(9, 1, 1, 1, 1, 0, 2, 0, 0, 3, 0, -1, 4, -1, 0, 4);
            Stein kl114 = new Stein(9, 1, 1, 1, 0, 0, 2, -1, -1, 2, 0, 0, 3, -1, -1, 3);
            Stein kl115 = new Stein(9, 1, 1, 1, 0, 1, 2, -1, 2, 2, 0, 0, 3, -1, 1, 3);
            Stein kl116 = new Stein(9, 1, 1, 1, 1, 1, 2, 2, 2, 2, 0, 0, 3, 1, 1, 3);
            Stein kl117 = new Stein(9, 1, 1, 1, 1, 0, 2, 2, -1, 2, 0, 0, 3, 1, -1, 3);
            // kl118 to kl141 are the 24 entries with Id 10, all writing column 9.
            Stein kl118 = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 4, 2, 1);
            Stein kl119 = new Stein(10, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, 0, 4, 1);
            Stein kl120 = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -2, 0, 1);
            Stein kl121 = new Stein(10, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 2, -2, 1);
            Stein kl122 = new Stein(10, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 4, 0, 1);
            Stein kl123 = new Stein(10, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 2, 4, 1);
            Stein kl124 = new Stein(10, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, -2, 2, 1);
            Stein kl125 = new Stein(10, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, 0, -2, 1);
            Stein kl126 = new Stein(10, 1, 1, 1, 2, 2, 1, 1, 1, 2, 2, 2, 2, 2, 2, 3);
            Stein kl127 = new Stein(10, 1, 1, 1, 2, 0, 1, 1, 0, 2, 2, -1, 2, 2, -2, 3);
            Stein kl128 = new Stein(10, 1, 1, 1, 0, 0, 1, 0, 0, 2, -1, -1, 2, -2, -2, 3);
            Stein kl129 = new Stein(10, 1, 1, 1, 0, 2, 1, 0, 1, 2, -1, 2, 2, -2, 2, 3);
            Stein kl130 = new Stein(10, 1, 1, 1, 1, 1, 2, 0, 0, 3, 0, 0, 4, 0, 0, 5);
            Stein kl131 = new Stein(10, 1, 1, 1, 1, 0, 2, 0, 0, 3, 0, -1, 4, 0, -2, 5);
            Stein kl132 = new Stein(10, 1, 1, 1, 0, 0, 2, 0, 0, 3, -1, -1, 4, -2, -2, 5);
            Stein kl133 = new Stein(10, 1, 1, 1, 0, 1, 2, 0, 0, 3, -1, 0, 4, -2, 0, 5);
            Stein kl134 = new Stein(10, 1, 1, 1, 1, 1, 2, 2, 2, 2, 1, 1, 3, 2, 2, 3);
            Stein kl135 = new Stein(10, 1, 1, 1, 1, 0, 2, 2, -1, 2, 1, -1, 3, 2, -2, 3);
            Stein kl136 = new Stein(10, 1, 1, 1, 0, 0, 2, -1, -1, 2, -1, -1, 3, -2, -2, 3);
            Stein kl137 = new Stein(10, 1, 1, 1, 0, 1, 2, -1, 2, 2, -1, 1, 3, -2, 2, 3);
            Stein kl138 = new Stein(10, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 0, 4, 0, 0, 5);
            Stein kl139 = new Stein(10, 1, 1, 1, 1, 0, 2, 1, -1, 3, 0, -1, 4, 0, -2, 5);
            Stein kl140 = new Stein(10, 1, 1, 1, 0, 0, 2, -1, -1, 3, -1, -1, 4, -2, -2, 5);
            Stein kl141 = new Stein(10, 1, 1, 1, 0, 1, 2, -1, 1, 3, -1, 0, 4, -2, 0, 5);
            // kl142 to kl165 carry Id 11, 24 entries whose rows mark column 10.
            Stein kl142 = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 2, 1, 3, 2, 1);
            Stein kl143 = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 2, 1, 0, 3, 1);
            Stein kl144 = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 0, 1, -1, 0, 1);
            Stein kl145 = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, 0, 1, 2, -1, 1);
            Stein kl146 = new Stein(11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 3, 0, 1);
            Stein kl147 = new Stein(11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 2, 3, 1);
            Stein kl148 = new Stein(11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, -1, 2, 1);
            Stein kl149 = new Stein(11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, 0, -1, 1);
            Stein kl150 = new Stein(11, 1, 1, 1, 2, 2, 1, 1, 1, 2, 0, 0, 2, 0, 0, 3);
            Stein kl151 = new Stein(11, 1, 1, 1, 2, 0, 1, 1, 0, 2, 0, 1, 2, 0, 0, 3);
            Stein kl152 = new Stein(11, 1, 1, 1, 0, 0, 1, 1, 1, 2, 0, 0, 2, 0, 0, 3);
            Stein kl153 = new Stein(11, 1, 1, 1, 0, 2, 1, 0, 1, 2, 1, 0, 2, 0, 0, 3);
            Stein kl154 = new Stein(11, 1, 1, 1, 0, 0, 2, 0, 0, 3, -1, -1, 3, -1, -1, 4);
            Stein kl155 = new Stein(11, 1, 1, 1, 0, 1, 2, 0, 0, 3, -1, 1, 3, -1, 0, 4);
            Stein kl156 = new Stein(11, 1, 1, 1, 1, 1, 2, 0, 0, 3, 1, 1, 3, 0, 0, 4);
            Stein kl157 = new Stein(11, 1, 1, 1, 1, 0, 2, 0, 0, 3, 1, -1, 3, 0, -1, 4);
            Stein kl158 = new Stein(11, 1, 1, 1, 1, 1, 2, 0, 0, 2, 0, 0, 3, 0, 0, 4);
            Stein kl159 = new Stein(11, 1, 1, 1, 1, 0, 2, 0, 1, 2, 0, 0, 3, 0, -1, 4);
            Stein kl160 = new Stein(11, 1, 1, 1, 1, 1, 2, 0, 0, 2, 0, 0, 3, -1, -1, 4);
            Stein kl161 = new Stein(11, 1, 1, 1, 1, 0, 2, 0, 1, 2, 0, 0, 3, -1, 0, 4);
            Stein kl162 = new Stein(11, 1, 1, 1, 1, 1, 2, 0, 0, 2, 0, 0, 3, -1, -1, 3);
            Stein kl163 = new Stein(11, 1, 1, 1, 1, 0, 2, 0, 1, 2, 0, 0, 3, -1, 1, 3);
            Stein kl164 = new Stein(11, 1, 1, 1, 1, 1, 2, 0, 0, 2, 0, 0, 3, 1, 1, 3);
            Stein kl165 = new Stein(11, 1, 1, 1, 1, 0, 2, 0, 1, 2, 0, 0, 3, 1, -1, 3);
            // kl166 to kl189 pass Id 12, 24 entries sharing column 11.
            Stein kl166 = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 1, 1, 4, 1, 1);
            Stein kl167 = new Stein(12, 1, 1, 1, 1, 2, 1, 0, 2, 1, 1, 3, 1, 1, 4, 1);
            Stein kl168 = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 1, 1, -2, 1, 1);
            Stein kl169 = new Stein(12, 1, 1, 1, 1, 0, 1, 2, 0, 1, 1, -1, 1, 1, -2, 1);
            Stein kl170 = new Stein(12, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 1, 1, 4, 1, 1);
            Stein kl171 = new Stein(12, 1, 1, 1, 1, 2, 1, 2, 2, 1, 1, 3, 1, 1, 4, 1);
            Stein kl172 = new Stein(12, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 1, 1, -2, 1, 1);
            Stein kl173 = new Stein(12, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, -1, 1, 1, -2, 1);
            Stein kl174 = new Stein(12, 1, 1, 1, 2, 2, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4);
            Stein kl175 = new Stein(12, 1, 1, 1, 2, 0, 1, 1, 0, 2, 1, -1, 3, 1, -2, 4);
            Stein kl176 = new Stein(12, 1, 1, 1, 0, 0, 1, 0, 0, 2, -1, -1, 3, -2, -2, 4);
            Stein kl177 = new Stein(12, 1, 1, 1, 0, 2, 1, 0, 1, 2, -1, 1, 3, -2, 1, 4);
            Stein kl178 = new Stein(12, 1, 1, 1, 0, 0, 2, 0, 0, 3, -1, -1, 3, -2, -2, 4);
            Stein kl179 = new Stein(12, 1, 1, 1, 0, 1, 2, 0, 0, 3, -1, 1, 3, -2, 1, 4);
            Stein kl180 = new Stein(12, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 0, 3, 1, 1, 4);
            Stein kl181 = new Stein(12, 1, 1, 1, 1, 0, 2, 0, 0, 3, 1, -1, 3, 1, -2, 4);
            Stein kl182 = new Stein(12, 1, 1, 1, 1, 1, 2, 2, 2, 2, 1, 1, 3, 1, 1, 4);
            Stein kl183 = new Stein(12, 1, 1, 1, 1, 0, 2, 2, -1, 2, 1, -1, 3, 1, -2, 4);
            Stein kl184 = new Stein(12, 1, 1, 1, 0, 0, 2, -1, -1, 2, -1, -1, 3, -2, -2, 4);
            Stein kl185 = new Stein(12, 1, 1, 1, 0, 1, 2, -1, 2, 2, -1, 1, 3, -2, 1, 4);
            Stein kl186 = new Stein(12, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 0, 0, 4);
            Stein kl187 = new Stein(12, 1, 1, 1, 1, 0, 2, 1, -1, 3, 1, -2, 4, 0, -1, 4);
            Stein kl188 = new Stein(12, 1, 1, 1, 0, 0, 2, -1, -1, 3, -2, -2, 4, -1, -1, 4);
            Stein kl189 = new Stein(12, 1, 1, 1, 0, 1, 2, -1, 1, 3, -2, 1, 4, -1, 0, 4);
            // kl190 to kl201 are the twelve entries with Id 13, and their rows mark column 12.
            Stein kl190 = new Stein(13, 1, 1, 1, 1, 2, 1, 2, 1, 1, 2, 1, 1, 2, 1, 1);
            Stein kl191 = new Stein(13, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 2, 1, 2, 2, 1);
            Stein kl192 = new Stein(13, 1, 1, 1, 2, 1, 1, 2, 0, 1, 2, 0, 1, 2, 0, 1);
            Stein kl193 = new Stein(13, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 2, 1, 2, 2, 1);
            Stein kl194 = new Stein(13, 1, 1, 1, 2, 2, 1, 1, 1, 2, 1, 1, 2, 1, 1, 2);
            Stein kl195 = new Stein(13, 1, 1, 1, 2, 0, 1, 1, 0, 2, 1, 0, 2, 1, 0, 2);
            Stein kl196 = new Stein(13, 1, 1, 1, 0, 0, 2, 1, 1, 2, 1, 1, 2, 1, 1, 2);
            Stein kl197 = new Stein(13, 1, 1, 1, 1, 0, 2, 0, 1, 2, 0, 1, 2, 0, 1, 2);
            Stein kl198 = new Stein(13, 1, 1, 1, 0, 0, 2, 0, 0, 3, 0, 0, 3, 0, 0, 3);
            Stein kl199 = new Stein(13, 1, 1, 1, 0, 1, 2, 0, 0, 3, 0, 0, 3, 0, 0, 3);
            Stein kl200 = new Stein(13, 1, 1, 1, 1, 1, 2, 0, 0, 3, 0, 0, 3, 0, 0, 3);
            Stein kl201 = new Stein(13, 1, 1, 1, 1, 0, 2, 0, 0, 3, 0, 0, 3, 0, 0, 3);
            // kl202 to kl225 carry Id 14: 24 entries, all writing column 13.
            Stein kl202 = new Stein(14, 1, 1, 1, 2, 1, 1, 3, 1, 1, 1, 2, 1, 1, 2, 1);
            Stein kl203 = new Stein(14, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, 1, 1, 2, 1, 1);
            Stein kl204 = new Stein(14, 1, 1, 1, 1, 0, 1, 0, 1, 1, -1, 1, 1, -1, 1, 1);
            Stein kl205 = new Stein(14, 1, 1, 1, 0, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 1);
            Stein kl206 = new Stein(14, 1, 1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 2, 1);
            Stein kl207 = new Stein(14, 1, 1, 1, 2, 1, 1, 2, 0, 1, 2, -1, 1, 2, -1, 1);
            Stein kl208 = new Stein(14, 1, 1, 1, 1, 0, 1, 0, 0, 1, -1, 0, 1, -1, 0, 1);
            Stein kl209 = new Stein(14, 1, 1, 1, 0, 1, 1, 0, 2, 1, 0, 3, 1, 0, 3, 1);
            Stein kl210 = new Stein(14, 1, 1, 1, 1, 1, 2, 0, 0, 2, 1, 1, 3, 1, 1, 3);
            Stein kl211 = new Stein(14, 1, 1, 1, 1, 0, 2, 0, 1, 2, 1, -1, 3, 1, -1, 3);
            Stein kl212 = new Stein(14, 1, 1, 1, 1, 1, 2, 0, 0, 2, -1, -1, 3, -1, -1, 3);
            Stein kl213 = new Stein(14, 1, 1, 1, 1, 0, 2, 0, 1, 2, -1, 1, 3, -1, 1, 3);
            Stein kl214 = new Stein(14, 1, 1, 1, 0, 0, 2, 0, 0, 3, 0, 0, 4, 0, 0, 4);
            Stein kl215 = new Stein(14, 1, 1, 1, 0, 1, 2, 0, 0, 3, 0, -1, 4, 0, -1, 4);
            Stein kl216 = new Stein(14, 1, 1, 1, 1, 1, 2, 0, 0, 3, -1, -1, 4, -1, -1, 4);
            Stein kl217 = new Stein(14, 1, 1, 1, 1, 0, 2, 0, 0, 3, -1, 0, 4, -1, 0, 4);
            Stein kl218 = new Stein(14, 1, 1, 1, 0, 0, 2, -1, -1, 3, -1, -1, 4, -1, -1, 4);
            Stein kl219 = new Stein(14, 1, 1, 1, 0, 1, 2, -1, 1, 3, -1, 0, 4, -1, 0, 4);
            Stein kl220 = new Stein(14, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 0, 4, 0, 0, 4);
            Stein kl221 = new Stein(14, 1, 1, 1, 1, 0, 2, 1, -1, 3, 0, -1, 4, 0, -1, 4);
            Stein kl222 = new Stein(14, 1, 1, 1, 0, 0, 2, -1, -1, 2, -1, -1, 3, -1, -1, 3);
            Stein kl223 = new Stein(14, 1, 1, 1, 0, 1, 2, -1, 2, 2, -1, 1, 3, -1, 1, 3);
            Stein kl224 = new Stein(14, 1, 1, 1, 1, 1, 2, 2, 2, 2, 1, 1, 3, 1, 1, 3);
            Stein kl225 = new Stein(14, 1, 1, 1, 1, 0, 2, 2, -1, 2, 1, -1, 3, 1, -1, 3);
            // kl226 to kl237 are the twelve entries with Id 15, sharing column 14.
            Stein kl226 = new Stein(15, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 1, 1, 3, 1, 1);
            Stein kl227 = new Stein(15, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, 0, 1, 2, 0, 1);
            Stein kl228 = new Stein(15, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 0, 1, 0, 0, 1);
            Stein kl229 = new Stein(15, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 2, 1, 0, 2, 1);
            Stein kl230 = new Stein(15, 1, 1, 1, 2, 2, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3);
            Stein kl231 = new Stein(15, 1, 1, 1, 2, 0, 1, 1, 0, 2, 1, -1, 3, 1, -1, 3);
            Stein kl232 = new Stein(15, 1, 1, 1, 0, 0, 1, 0, 0, 2, -1, -1, 3, -1, -1, 3);
            Stein kl233 = new Stein(15, 1, 1, 1, 0, 2, 1, 0, 1, 2, -1, 1, 3, -1, 1, 3);
            Stein kl234 = new Stein(15, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 0, 3, 0, 0, 3);
            Stein kl235 = new Stein(15, 1, 1, 1, 1, 0, 2, 1, -1, 3, 0, 0, 3, 0, 0, 3);
            Stein kl236 = new Stein(15, 1, 1, 1, 0, 0, 2, -1, -1, 3, 0, 0, 3, 0, 0, 3);
            Stein kl237 = new Stein(15, 1, 1, 1, 0, 1, 2, -1, 1, 3, 0, 0, 3, 0, 0, 3);
            // kl238 to kl249 pass Id 16, twelve entries whose rows mark column 15.
            Stein kl238 = new Stein(16, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 2, 3, 1);
            Stein kl239 = new Stein(16, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 3, 0, 1);
            Stein kl240 = new Stein(16, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 2, -1, 1);
            Stein kl241 = new Stein(16, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 3, 2, 1);
            Stein kl242 = new Stein(16, 1, 1, 1, 2, 2, 1, 1, 1, 2, 2, 2, 2, 2, 2, 2);
            Stein kl243 = new Stein(16, 1, 1, 1, 2, 0, 1, 1, 0, 2, 2, -1, 2, 2, -1, 2);
            Stein kl244 = new Stein(16, 1, 1, 1, 0, 0, 1, 0, 0, 2, -1, -1, 2, -1, -1, 2);
            Stein kl245 = new Stein(16, 1, 1, 1, 0, 2, 1, 0, 1, 2, -1, 2, 2, -1, 2, 2);
            Stein kl246 = new Stein(16, 1, 1, 1, 0, 0, 2, 0, 0, 3, -1, -1, 4, -1, -1, 4);
            Stein kl247 = new Stein(16, 1, 1, 1, 0, 1, 2, 0, 0, 3, -1, 0, 4, -1, 0, 4);
            Stein kl248 = new Stein(16, 1, 1, 1, 1, 1, 2, 0, 0, 3, 0, 0, 4, 0, 0, 4);
            Stein kl249 = new Stein(16, 1, 1, 1, 1, 0, 2, 0, 0, 3, 0, -1, 4, 0, -1, 4);
            // kl250 to kl255 are the six entries with Id 17, all writing column 16.
            Stein kl250 = new Stein(17, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 1);
            Stein kl251 = new Stein(17, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 1, 1);
            Stein kl252 = new Stein(17, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4);
            Stein kl253 = new Stein(17, 1, 1, 1, 1, 0, 2, 1, -1, 3, 1, -2, 4, 1, -2, 4);
            Stein kl254 = new Stein(17, 1, 1, 1, 0, 0, 2, -1, -1, 3, -2, -2, 4, -2, -2, 4);
            Stein kl255 = new Stein(17, 1, 1, 1, 0, 1, 2, -1, 1, 3, -2, 1, 4, -2, 1, 4);
            // kl256 to kl258 carry Id 18: three entries, the same count as Id 1, sharing column
            // 17.
            Stein kl256 = new Stein(18, 1, 1, 1, 1, 2, 1, 2, 1, 1, 2, 2, 1, 2, 2, 1);
            Stein kl257 = new Stein(18, 1, 1, 1, 0, 0, 2, 1, 1, 2, 0, 0, 3, 0, 0, 3);
            Stein kl258 = new Stein(18, 1, 1, 1, 1, 0, 2, 0, 1, 2, 0, 0, 3, 0, 0, 3);
            // kl259 to kl264 are the six entries with Id 19, the highest Id. Their rows mark
            // column 18, the last piece column, since Id - 1 gives 18 and the cell columns start
            // at 19.
            Stein kl259 = new Stein(19, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 1, 1, 3, 1);
            Stein kl260 = new Stein(19, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 1, 1, 3, 1, 1);
            Stein kl261 = new Stein(19, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 1, 1, 3);
            Stein kl262 = new Stein(19, 1, 1, 1, 1, 0, 2, 1, -1, 3, 1, -1, 3, 1, -1, 3);
            Stein kl263 = new Stein(19, 1, 1, 1, 0, 0, 2, -1, -1, 3, -1, -1, 3, -1, -1, 3);
            Stein kl264 = new Stein(19, 1, 1, 1, 0, 1, 2, -1, 1, 3, -1, 1, 3, -1, 1, 3);
            // The blocks add up to 3 + 6 + 12 × 9 + 24 × 6 + 3 + 6... = 264 entries, matching the
            // comment above. The order of this array fixes the order of the rows: all accepted
            // positions of kl1 come first, in the order move() visits them, then those of kl2, and
            // so on. Rows of one Id are therefore contiguous in Matrix.
            Stein[] stein = new Stein[] { kl1, kl2, kl3, kl4, kl5, kl6, kl7, kl8, kl9, kl10, kl11, kl12, kl13, kl14, kl15,
                kl16, kl17, kl18, kl19, kl20, kl21, kl22, kl23, kl24, kl25, kl26, kl27, kl28, kl29, kl30, kl31, kl32, kl33, kl34, kl35, kl36, kl37, kl38,
                kl39, kl40, kl41, kl42, kl43, kl44, kl45, kl46, kl47, kl48, kl49, kl50, kl51, kl52, kl53, kl54, kl55, kl56, kl57, kl58, kl59, kl60, kl61,
                kl62, kl63, kl64, kl65, kl66, kl67, kl68, kl69, kl70, kl71, kl72, kl73, kl74, kl75, kl76, kl77, kl78, kl79, kl80, kl81, kl82, kl83, kl84,
                kl85, kl86, kl87, kl88, kl89, kl90, kl91, kl92, kl93, kl94, kl95, kl96, kl97, kl98, kl99, kl100, kl101, kl102, kl103, kl104, kl105, kl106,
                kl107, kl108, kl109, kl110, kl111, kl112, kl113, kl114, kl115, kl116, kl117, kl118, kl119, kl120, kl121, kl122, kl123, kl124, kl125, kl126, kl127,
                kl128, kl129, kl130, kl131, kl132, kl133, kl134, kl135, kl136, kl137, kl138, kl139, kl140, kl141, kl142, kl143, kl144, kl145, kl146, kl147,
                kl148, kl149, kl150, kl151, kl152, kl153, kl154, kl155, kl156, kl157, kl158, kl159, kl160, kl161, kl162, kl163, kl164, kl165, kl166, kl167,
                kl168, kl169, kl170, kl171, kl172, kl173, kl174, kl175, kl176, kl177, kl178, kl179, kl180, kl181, kl182, kl183, kl184, kl185, kl186, kl187, kl188,
                kl189, kl190, kl191, kl192, kl193, kl194, kl195, kl196, kl197, kl198, kl199, kl200, kl201, kl202, kl203, kl204, kl205, kl206, kl207,
                kl208, kl209, kl210, kl211, kl212, kl213, kl214, kl215, kl216, kl217, kl218, kl219, kl220, kl221, kl222, kl223, kl224, kl225, kl226,
                kl227, kl228, kl229, kl230, kl231, kl232, kl233, kl234, kl235, kl236, kl237, kl238, kl239, kl240, kl241, kl242, kl243, kl244, kl245,
                kl246, kl247, kl248, kl249, kl250, kl251, kl252, kl253, kl254, kl255, kl256, kl257, kl258, kl259, kl260, kl261, kl262, kl263, kl264
            };

            // Kugelsteine im Spielfeld werden (ggf. mit mehreren (Zwischen-)Pyramiden) in die Matrix geschrieben:
            for (int z = 0; z < stein.Length; z++)
            {
                // Each stone is tested once per step of this loop, so it is checked at exactly
                // Buttonanzahl positions, whether or not any of them is accepted. The table
                // only gets rows for placements whose balls all lie on set cells, so a figure of 86
                // cells gives at most 264 × 86 = 22704 rows, inside the 100000 rows allocated above.
                for (int n = 1; n <= Welt.Buttonanzahl; n++)
                {
                    // The && stops early, so SteinIstInFigur is only called for a stone that
                    // IstImSpielfeld has already accepted. A row is written only when both return
                    // true. A rejected position leaves Matrix and AnzahlZeilen unchanged, but the
                    // stone still moves on below.
                    if (stein[z].IstImSpielfeld() && SteinIstInFigur(stein[z]))
                    {
                        // Marks the piece column: Id 1 to 19 becomes column 0 to 18. Because every
                        // entry with the same Id writes the same column, Algorithm X, which picks
                        // rows so that each column holds exactly one 1, places each of the 19
                        // pieces once. Example: kl4 to kl9 all have Id 2 and all write column 1.
                        Matrix[AnzahlZeilen, stein[z].Id - 1] = 1;
                        // ButtonW1 minus 1 is the index into ButtonnummernReverse, so a ButtonW1
                        // of 1 reads entry 0. The value found there is pushed past the 19 piece
                        // columns by adding 19. Example: if that entry is 0 the 1 goes into column
                        // 19, and if it is 85 it goes into column 104, the last column.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein[z].ButtonW1 - 1] + 19] = 1;
                        // The other four ButtonW values are mapped the same way. If two of the
                        // five map to the same column, the second write only sets the same entry
                        // to 1 again, and the row ends up with fewer than six 1s.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein[z].ButtonW2 - 1] + 19] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein[z].ButtonW3 - 1] + 19] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein[z].ButtonW4 - 1] + 19] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[stein[z].ButtonW5 - 1] + 19] = 1;

                        // Advances only after the whole row is written, so rows 0 to
                        // AnzahlZeilen-1 are complete and the row at AnzahlZeilen is still all
                        // zeros. A write at row index 100000 would fall outside the array and
                        // throw IndexOutOfRangeException.
                        AnzahlZeilen++;
                    }
                    // move() runs on every step, accepted or not, so the stone reaches its next
                    // position in either case, and after the inner loop it has moved
                    // Welt.Buttonanzahl times. Every Stein is built anew on each call of
                    // matrixErzeugen, so the next call starts again from the constructor values.
                    stein[z].move();
                }
            }
        }
    }
}
