/*
 * Paints stored puzzle solutions onto the grid of field buttons, giving each piece one color and
 * its number. clear2 repaints every cell from Spielfeld and hides the solution navigation;
 * loesung6 calls it before a search and afterwards shows the first stored solution with
 * LoesungAnzeigen6(0). Each LoesungAnzeigen variant reads entry i of its own solution array and
 * hands every piece, with a number, to SteinAnzeigen, which writes only the twelve cells that
 * piece covers. Cells no piece of the drawn solution covers keep their previous color and text, so
 * clear2 is what removes leftovers of an earlier drawing.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Farbe je Steinnummer 1 bis 18 (Index 0 bleibt ungenutzt).
        /// </summary>
        private static readonly Color[] Steinfarben = { Color.LightGray, Color.Red, Color.Blue, Color.Yellow, Color.LimeGreen, Color.Orange, Color.MediumPurple,
            Color.Cyan, Color.Magenta, Color.SaddleBrown, Color.Pink, Color.LightGreen, Color.SkyBlue, Color.Gold, Color.Olive, Color.Teal, Color.Salmon,
            Color.Violet, Color.Khaki };

        /// <summary>
        /// Zeichnet das Spielfeld neu aus Spielfeld (gesetzt DarkGray, frei White) und entfernt eine angezeigte Lösung.
        /// </summary>
        public void clear2()
        {
            // Spielfeld is read 0-based and Felder 1-based, so flag i belongs to button i+1;
            // Felder therefore needs at least Welt.Buttonanzahl+1 entries.
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                // A true flag gives DarkGray and false gives White; the same true flag is what
                // ButtonnummernUmrechnen6 uses to pick the cells that receive matrix columns.
                Felder[i + 1].BackColor = Spielfeld[i] ? Color.DarkGray : Color.White;
                // Clearing the text removes the piece numbers that SteinAnzeigen wrote into the
                // cells.
                Felder[i + 1].Text = "";
            }
            // The label gets a single space, and both navigation buttons are hidden below, so no
            // stepping through an earlier solution list is offered after the reset.
            lblLoesungenGefunden.Text = " ";
            // loesung6 makes btnVor and btnZurueck visible again only when more than one solution
            // was found.
            btnVor.Visible = false;
            btnZurueck.Visible = false;
        }

        /// <summary>
        /// Färbt die 12 Felder eines Steins in der Farbe seiner Nummer und schreibt die Nummer hinein.
        /// </summary>
        private void SteinAnzeigen(Stein stein, int nummer)
        {
            // The twelve cell numbers are gathered into one array so a single loop paints them;
            // each ButtonW value is a 1-based board number and indexes Felder directly, matching
            // the +1 that LoesungSpeichern6 adds when turning matrix columns back into board
            // numbers.
            foreach (int button in new int[] { stein.ButtonW1, stein.ButtonW2, stein.ButtonW3, stein.ButtonW4, stein.ButtonW5, stein.ButtonW6,
                stein.ButtonW7, stein.ButtonW8, stein.ButtonW9, stein.ButtonW10, stein.ButtonW11, stein.ButtonW12 })
            {
                // nummer indexes Steinfarben, e.g. 4 gives LimeGreen; a value of 19 or more would
                // throw IndexOutOfRangeException.
                Felder[button].BackColor = Steinfarben[nummer];
                // If two pieces list the same cell, the later call's color and number stay on it.
                Felder[button].Text = nummer.ToString();
            }
        }

        /// <summary>
        /// Zeigt Lösung i einer Figur aus 216 Feldern; SteinN ist der Stein mit der Nummer N.
        /// </summary>
        public void LoesungAnzeigen(int i)
        {
            // Eighteen pieces of twelve cells each give 18 × 12 = 216 cells. The number is a
            // constant here rather than coming from reId, so Stein1 is always Red and Stein18
            // Khaki; Loesung[i] must already exist for the given i.
            SteinAnzeigen(Loesung[i].Stein1, 1);
            SteinAnzeigen(Loesung[i].Stein2, 2);
            SteinAnzeigen(Loesung[i].Stein3, 3);
            SteinAnzeigen(Loesung[i].Stein4, 4);
            SteinAnzeigen(Loesung[i].Stein5, 5);
            SteinAnzeigen(Loesung[i].Stein6, 6);
            SteinAnzeigen(Loesung[i].Stein7, 7);
            SteinAnzeigen(Loesung[i].Stein8, 8);
            SteinAnzeigen(Loesung[i].Stein9, 9);
            SteinAnzeigen(Loesung[i].Stein10, 10);
            SteinAnzeigen(Loesung[i].Stein11, 11);
            SteinAnzeigen(Loesung[i].Stein12, 12);
            SteinAnzeigen(Loesung[i].Stein13, 13);
            SteinAnzeigen(Loesung[i].Stein14, 14);
            SteinAnzeigen(Loesung[i].Stein15, 15);
            SteinAnzeigen(Loesung[i].Stein16, 16);
            SteinAnzeigen(Loesung[i].Stein17, 17);
            // Stein18 uses the last color in Steinfarben, index 18.
            SteinAnzeigen(Loesung[i].Stein18, 18);
        }

        /// <summary>
        /// Zeigt Lösung i einer Figur aus 24 Feldern; reId gibt jedem Stein seine echte Nummer.
        /// </summary>
        public void LoesungAnzeigen2(int i)
        {
            // Two pieces of twelve cells cover 2 × 12 = 24 cells. The number passed on is what
            // reId returns for the piece, not its position, so the color follows that value rather
            // than whether the piece is Stein1 or Stein2.
            SteinAnzeigen(Loesung2[i].Stein1, reId(Loesung2[i].Stein1));
            SteinAnzeigen(Loesung2[i].Stein2, reId(Loesung2[i].Stein2));
        }

        /// <summary>
        /// Zeigt Lösung i einer Figur aus 36 Feldern; reId gibt jedem Stein seine echte Nummer.
        /// </summary>
        public void LoesungAnzeigen3(int i)
        {
            // Three pieces cover 3 × 12 = 36 cells; Loesung3[i] must exist, since its fields are
            // read without a check.
            SteinAnzeigen(Loesung3[i].Stein1, reId(Loesung3[i].Stein1));
            SteinAnzeigen(Loesung3[i].Stein2, reId(Loesung3[i].Stein2));
            SteinAnzeigen(Loesung3[i].Stein3, reId(Loesung3[i].Stein3));
        }

        /// <summary>
        /// Zeigt Lösung i einer Figur aus 48 Feldern; reId gibt jedem Stein seine echte Nummer.
        /// </summary>
        public void LoesungAnzeigen4(int i)
        {
            // Four pieces cover 4 × 12 = 48 cells, drawn in the order Stein1 to Stein4.
            SteinAnzeigen(Loesung4[i].Stein1, reId(Loesung4[i].Stein1));
            SteinAnzeigen(Loesung4[i].Stein2, reId(Loesung4[i].Stein2));
            SteinAnzeigen(Loesung4[i].Stein3, reId(Loesung4[i].Stein3));
            SteinAnzeigen(Loesung4[i].Stein4, reId(Loesung4[i].Stein4));
        }

        /// <summary>
        /// Zeigt Lösung i einer Figur aus 60 Feldern; reId gibt jedem Stein seine echte Nummer.
        /// </summary>
        public void LoesungAnzeigen5(int i)
        {
            // Five pieces cover 5 × 12 = 60 cells.
            SteinAnzeigen(Loesung5[i].Stein1, reId(Loesung5[i].Stein1));
            SteinAnzeigen(Loesung5[i].Stein2, reId(Loesung5[i].Stein2));
            SteinAnzeigen(Loesung5[i].Stein3, reId(Loesung5[i].Stein3));
            SteinAnzeigen(Loesung5[i].Stein4, reId(Loesung5[i].Stein4));
            SteinAnzeigen(Loesung5[i].Stein5, reId(Loesung5[i].Stein5));
        }

        /// <summary>
        /// Zeigt Lösung i einer Figur aus 72 Feldern; reId gibt jedem Stein seine echte Nummer.
        /// </summary>
        public void LoesungAnzeigen6(int i)
        {
            // Loesung6 entries come from LoesungSpeichern6, whose Id is the rank 1..6 of the piece
            // within the chosen six-piece subset, read from the single one in matrix columns 0..5;
            // reId receives that stored copy. LoesungSpeichern6 fills only the first 1000 entries,
            // so i must stay below both AnzahlLoesungen and 1000.
            SteinAnzeigen(Loesung6[i].Stein1, reId(Loesung6[i].Stein1));
            SteinAnzeigen(Loesung6[i].Stein2, reId(Loesung6[i].Stein2));
            SteinAnzeigen(Loesung6[i].Stein3, reId(Loesung6[i].Stein3));
            SteinAnzeigen(Loesung6[i].Stein4, reId(Loesung6[i].Stein4));
            SteinAnzeigen(Loesung6[i].Stein5, reId(Loesung6[i].Stein5));
            // The six calls cover 6 × 12 = 72 cells, the same 72 cell columns that MatrixErzeugen6
            // builds after its six piece columns.
            SteinAnzeigen(Loesung6[i].Stein6, reId(Loesung6[i].Stein6));
        }

        /// <summary>
        /// Zeigt Lösung i einer Figur aus 84 Feldern; reId gibt jedem Stein seine echte Nummer.
        /// </summary>
        public void LoesungAnzeigen7(int i)
        {
            // Seven pieces cover 7 × 12 = 84 cells.
            SteinAnzeigen(Loesung7[i].Stein1, reId(Loesung7[i].Stein1));
            SteinAnzeigen(Loesung7[i].Stein2, reId(Loesung7[i].Stein2));
            SteinAnzeigen(Loesung7[i].Stein3, reId(Loesung7[i].Stein3));
            SteinAnzeigen(Loesung7[i].Stein4, reId(Loesung7[i].Stein4));
            SteinAnzeigen(Loesung7[i].Stein5, reId(Loesung7[i].Stein5));
            SteinAnzeigen(Loesung7[i].Stein6, reId(Loesung7[i].Stein6));
            SteinAnzeigen(Loesung7[i].Stein7, reId(Loesung7[i].Stein7));
        }

        /// <summary>
        /// Zeigt Lösung i einer Figur aus 96 Feldern; reId gibt jedem Stein seine echte Nummer.
        /// </summary>
        public void LoesungAnzeigen8(int i)
        {
            // Eight pieces cover 8 × 12 = 96 cells; the calls run Stein1 to Stein8 in order, so on
            // a cell listed by two pieces the later call's color and number remain.
            SteinAnzeigen(Loesung8[i].Stein1, reId(Loesung8[i].Stein1));
            SteinAnzeigen(Loesung8[i].Stein2, reId(Loesung8[i].Stein2));
            SteinAnzeigen(Loesung8[i].Stein3, reId(Loesung8[i].Stein3));
            SteinAnzeigen(Loesung8[i].Stein4, reId(Loesung8[i].Stein4));
            SteinAnzeigen(Loesung8[i].Stein5, reId(Loesung8[i].Stein5));
            SteinAnzeigen(Loesung8[i].Stein6, reId(Loesung8[i].Stein6));
            SteinAnzeigen(Loesung8[i].Stein7, reId(Loesung8[i].Stein7));
            SteinAnzeigen(Loesung8[i].Stein8, reId(Loesung8[i].Stein8));
        }

        /// <summary>
        /// Zeigt Lösung i einer Figur aus 108 Feldern; reId gibt jedem Stein seine echte Nummer.
        /// </summary>
        public void LoesungAnzeigen9(int i)
        {
            // Nine pieces cover 9 × 12 = 108 cells.
            SteinAnzeigen(Loesung9[i].Stein1, reId(Loesung9[i].Stein1));
            SteinAnzeigen(Loesung9[i].Stein2, reId(Loesung9[i].Stein2));
            SteinAnzeigen(Loesung9[i].Stein3, reId(Loesung9[i].Stein3));
            SteinAnzeigen(Loesung9[i].Stein4, reId(Loesung9[i].Stein4));
            SteinAnzeigen(Loesung9[i].Stein5, reId(Loesung9[i].Stein5));
            SteinAnzeigen(Loesung9[i].Stein6, reId(Loesung9[i].Stein6));
            SteinAnzeigen(Loesung9[i].Stein7, reId(Loesung9[i].Stein7));
            SteinAnzeigen(Loesung9[i].Stein8, reId(Loesung9[i].Stein8));
            SteinAnzeigen(Loesung9[i].Stein9, reId(Loesung9[i].Stein9));
        }

        /// <summary>
        /// Zeigt Lösung i einer Figur aus 120 Feldern; reId gibt jedem Stein seine echte Nummer.
        /// </summary>
        public void LoesungAnzeigen10(int i)
        {
            // Ten pieces cover 10 × 12 = 120 cells; reId is called once per piece, right before
            // that piece is painted.
            SteinAnzeigen(Loesung10[i].Stein1, reId(Loesung10[i].Stein1));
            SteinAnzeigen(Loesung10[i].Stein2, reId(Loesung10[i].Stein2));
            SteinAnzeigen(Loesung10[i].Stein3, reId(Loesung10[i].Stein3));
            SteinAnzeigen(Loesung10[i].Stein4, reId(Loesung10[i].Stein4));
            SteinAnzeigen(Loesung10[i].Stein5, reId(Loesung10[i].Stein5));
            SteinAnzeigen(Loesung10[i].Stein6, reId(Loesung10[i].Stein6));
            SteinAnzeigen(Loesung10[i].Stein7, reId(Loesung10[i].Stein7));
            SteinAnzeigen(Loesung10[i].Stein8, reId(Loesung10[i].Stein8));
            SteinAnzeigen(Loesung10[i].Stein9, reId(Loesung10[i].Stein9));
            SteinAnzeigen(Loesung10[i].Stein10, reId(Loesung10[i].Stein10));
        }

        /// <summary>
        /// Zeigt Lösung i einer Figur aus 132 Feldern; reId gibt jedem Stein seine echte Nummer.
        /// </summary>
        public void LoesungAnzeigen11(int i)
        {
            // Eleven pieces cover 11 × 12 = 132 cells.
            SteinAnzeigen(Loesung11[i].Stein1, reId(Loesung11[i].Stein1));
            SteinAnzeigen(Loesung11[i].Stein2, reId(Loesung11[i].Stein2));
            SteinAnzeigen(Loesung11[i].Stein3, reId(Loesung11[i].Stein3));
            SteinAnzeigen(Loesung11[i].Stein4, reId(Loesung11[i].Stein4));
            SteinAnzeigen(Loesung11[i].Stein5, reId(Loesung11[i].Stein5));
            SteinAnzeigen(Loesung11[i].Stein6, reId(Loesung11[i].Stein6));
            SteinAnzeigen(Loesung11[i].Stein7, reId(Loesung11[i].Stein7));
            SteinAnzeigen(Loesung11[i].Stein8, reId(Loesung11[i].Stein8));
            SteinAnzeigen(Loesung11[i].Stein9, reId(Loesung11[i].Stein9));
            SteinAnzeigen(Loesung11[i].Stein10, reId(Loesung11[i].Stein10));
            SteinAnzeigen(Loesung11[i].Stein11, reId(Loesung11[i].Stein11));
        }

        /// <summary>
        /// Zeigt Lösung i einer Figur aus 144 Feldern; reId gibt jedem Stein seine echte Nummer.
        /// </summary>
        public void LoesungAnzeigen12(int i)
        {
            // Twelve pieces cover 12 × 12 = 144 cells; the number from reId must still fall in
            // 0..18 to index Steinfarben.
            SteinAnzeigen(Loesung12[i].Stein1, reId(Loesung12[i].Stein1));
            SteinAnzeigen(Loesung12[i].Stein2, reId(Loesung12[i].Stein2));
            SteinAnzeigen(Loesung12[i].Stein3, reId(Loesung12[i].Stein3));
            SteinAnzeigen(Loesung12[i].Stein4, reId(Loesung12[i].Stein4));
            SteinAnzeigen(Loesung12[i].Stein5, reId(Loesung12[i].Stein5));
            SteinAnzeigen(Loesung12[i].Stein6, reId(Loesung12[i].Stein6));
            SteinAnzeigen(Loesung12[i].Stein7, reId(Loesung12[i].Stein7));
            SteinAnzeigen(Loesung12[i].Stein8, reId(Loesung12[i].Stein8));
            SteinAnzeigen(Loesung12[i].Stein9, reId(Loesung12[i].Stein9));
            SteinAnzeigen(Loesung12[i].Stein10, reId(Loesung12[i].Stein10));
            SteinAnzeigen(Loesung12[i].Stein11, reId(Loesung12[i].Stein11));
            SteinAnzeigen(Loesung12[i].Stein12, reId(Loesung12[i].Stein12));
        }

        /// <summary>
        /// Zeigt Lösung i einer Figur aus 156 Feldern; reId gibt jedem Stein seine echte Nummer.
        /// </summary>
        public void LoesungAnzeigen13(int i)
        {
            // Thirteen pieces cover 13 × 12 = 156 cells.
            SteinAnzeigen(Loesung13[i].Stein1, reId(Loesung13[i].Stein1));
            SteinAnzeigen(Loesung13[i].Stein2, reId(Loesung13[i].Stein2));
            SteinAnzeigen(Loesung13[i].Stein3, reId(Loesung13[i].Stein3));
            SteinAnzeigen(Loesung13[i].Stein4, reId(Loesung13[i].Stein4));
            SteinAnzeigen(Loesung13[i].Stein5, reId(Loesung13[i].Stein5));
            SteinAnzeigen(Loesung13[i].Stein6, reId(Loesung13[i].Stein6));
            SteinAnzeigen(Loesung13[i].Stein7, reId(Loesung13[i].Stein7));
            SteinAnzeigen(Loesung13[i].Stein8, reId(Loesung13[i].Stein8));
            SteinAnzeigen(Loesung13[i].Stein9, reId(Loesung13[i].Stein9));
            SteinAnzeigen(Loesung13[i].Stein10, reId(Loesung13[i].Stein10));
            SteinAnzeigen(Loesung13[i].Stein11, reId(Loesung13[i].Stein11));
            SteinAnzeigen(Loesung13[i].Stein12, reId(Loesung13[i].Stein12));
            SteinAnzeigen(Loesung13[i].Stein13, reId(Loesung13[i].Stein13));
        }

        /// <summary>
        /// Zeigt Lösung i einer Figur aus 168 Feldern; reId gibt jedem Stein seine echte Nummer.
        /// </summary>
        public void LoesungAnzeigen14(int i)
        {
            // Fourteen pieces cover 14 × 12 = 168 cells.
            SteinAnzeigen(Loesung14[i].Stein1, reId(Loesung14[i].Stein1));
            SteinAnzeigen(Loesung14[i].Stein2, reId(Loesung14[i].Stein2));
            SteinAnzeigen(Loesung14[i].Stein3, reId(Loesung14[i].Stein3));
            SteinAnzeigen(Loesung14[i].Stein4, reId(Loesung14[i].Stein4));
            SteinAnzeigen(Loesung14[i].Stein5, reId(Loesung14[i].Stein5));
            SteinAnzeigen(Loesung14[i].Stein6, reId(Loesung14[i].Stein6));
            SteinAnzeigen(Loesung14[i].Stein7, reId(Loesung14[i].Stein7));
            SteinAnzeigen(Loesung14[i].Stein8, reId(Loesung14[i].Stein8));
            SteinAnzeigen(Loesung14[i].Stein9, reId(Loesung14[i].Stein9));
            SteinAnzeigen(Loesung14[i].Stein10, reId(Loesung14[i].Stein10));
            SteinAnzeigen(Loesung14[i].Stein11, reId(Loesung14[i].Stein11));
            SteinAnzeigen(Loesung14[i].Stein12, reId(Loesung14[i].Stein12));
            SteinAnzeigen(Loesung14[i].Stein13, reId(Loesung14[i].Stein13));
            SteinAnzeigen(Loesung14[i].Stein14, reId(Loesung14[i].Stein14));
        }

        /// <summary>
        /// Zeigt Lösung i einer Figur aus 180 Feldern; reId gibt jedem Stein seine echte Nummer.
        /// </summary>
        public void LoesungAnzeigen15(int i)
        {
            // Fifteen pieces cover 15 × 12 = 180 cells.
            SteinAnzeigen(Loesung15[i].Stein1, reId(Loesung15[i].Stein1));
            SteinAnzeigen(Loesung15[i].Stein2, reId(Loesung15[i].Stein2));
            SteinAnzeigen(Loesung15[i].Stein3, reId(Loesung15[i].Stein3));
            SteinAnzeigen(Loesung15[i].Stein4, reId(Loesung15[i].Stein4));
            SteinAnzeigen(Loesung15[i].Stein5, reId(Loesung15[i].Stein5));
            SteinAnzeigen(Loesung15[i].Stein6, reId(Loesung15[i].Stein6));
            SteinAnzeigen(Loesung15[i].Stein7, reId(Loesung15[i].Stein7));
            SteinAnzeigen(Loesung15[i].Stein8, reId(Loesung15[i].Stein8));
            SteinAnzeigen(Loesung15[i].Stein9, reId(Loesung15[i].Stein9));
            SteinAnzeigen(Loesung15[i].Stein10, reId(Loesung15[i].Stein10));
            SteinAnzeigen(Loesung15[i].Stein11, reId(Loesung15[i].Stein11));
            SteinAnzeigen(Loesung15[i].Stein12, reId(Loesung15[i].Stein12));
            SteinAnzeigen(Loesung15[i].Stein13, reId(Loesung15[i].Stein13));
            SteinAnzeigen(Loesung15[i].Stein14, reId(Loesung15[i].Stein14));
            SteinAnzeigen(Loesung15[i].Stein15, reId(Loesung15[i].Stein15));
        }

        /// <summary>
        /// Zeigt Lösung i einer Figur aus 192 Feldern; reId gibt jedem Stein seine echte Nummer.
        /// </summary>
        public void LoesungAnzeigen16(int i)
        {
            // Sixteen pieces cover 16 × 12 = 192 cells.
            SteinAnzeigen(Loesung16[i].Stein1, reId(Loesung16[i].Stein1));
            SteinAnzeigen(Loesung16[i].Stein2, reId(Loesung16[i].Stein2));
            SteinAnzeigen(Loesung16[i].Stein3, reId(Loesung16[i].Stein3));
            SteinAnzeigen(Loesung16[i].Stein4, reId(Loesung16[i].Stein4));
            SteinAnzeigen(Loesung16[i].Stein5, reId(Loesung16[i].Stein5));
            SteinAnzeigen(Loesung16[i].Stein6, reId(Loesung16[i].Stein6));
            SteinAnzeigen(Loesung16[i].Stein7, reId(Loesung16[i].Stein7));
            SteinAnzeigen(Loesung16[i].Stein8, reId(Loesung16[i].Stein8));
            SteinAnzeigen(Loesung16[i].Stein9, reId(Loesung16[i].Stein9));
            SteinAnzeigen(Loesung16[i].Stein10, reId(Loesung16[i].Stein10));
            SteinAnzeigen(Loesung16[i].Stein11, reId(Loesung16[i].Stein11));
            SteinAnzeigen(Loesung16[i].Stein12, reId(Loesung16[i].Stein12));
            SteinAnzeigen(Loesung16[i].Stein13, reId(Loesung16[i].Stein13));
            SteinAnzeigen(Loesung16[i].Stein14, reId(Loesung16[i].Stein14));
            SteinAnzeigen(Loesung16[i].Stein15, reId(Loesung16[i].Stein15));
            SteinAnzeigen(Loesung16[i].Stein16, reId(Loesung16[i].Stein16));
        }

        /// <summary>
        /// Zeigt Lösung i einer Figur aus 204 Feldern; reId gibt jedem Stein seine echte Nummer.
        /// </summary>
        public void LoesungAnzeigen17(int i)
        {
            // Seventeen pieces cover 17 × 12 = 204 cells, one piece short of the 216-cell figure
            // that LoesungAnzeigen draws with fixed numbers.
            SteinAnzeigen(Loesung17[i].Stein1, reId(Loesung17[i].Stein1));
            SteinAnzeigen(Loesung17[i].Stein2, reId(Loesung17[i].Stein2));
            SteinAnzeigen(Loesung17[i].Stein3, reId(Loesung17[i].Stein3));
            SteinAnzeigen(Loesung17[i].Stein4, reId(Loesung17[i].Stein4));
            SteinAnzeigen(Loesung17[i].Stein5, reId(Loesung17[i].Stein5));
            SteinAnzeigen(Loesung17[i].Stein6, reId(Loesung17[i].Stein6));
            SteinAnzeigen(Loesung17[i].Stein7, reId(Loesung17[i].Stein7));
            SteinAnzeigen(Loesung17[i].Stein8, reId(Loesung17[i].Stein8));
            SteinAnzeigen(Loesung17[i].Stein9, reId(Loesung17[i].Stein9));
            SteinAnzeigen(Loesung17[i].Stein10, reId(Loesung17[i].Stein10));
            SteinAnzeigen(Loesung17[i].Stein11, reId(Loesung17[i].Stein11));
            SteinAnzeigen(Loesung17[i].Stein12, reId(Loesung17[i].Stein12));
            SteinAnzeigen(Loesung17[i].Stein13, reId(Loesung17[i].Stein13));
            SteinAnzeigen(Loesung17[i].Stein14, reId(Loesung17[i].Stein14));
            SteinAnzeigen(Loesung17[i].Stein15, reId(Loesung17[i].Stein15));
            SteinAnzeigen(Loesung17[i].Stein16, reId(Loesung17[i].Stein16));
            SteinAnzeigen(Loesung17[i].Stein17, reId(Loesung17[i].Stein17));
        }
    }
}
