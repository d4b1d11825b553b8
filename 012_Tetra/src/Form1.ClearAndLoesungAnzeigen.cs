/*
 * Turns board state and stored solutions into button colours, and holds two helpers for the
 * solver. clear resets every Spielfeld flag, recounts, then repaints through clear2, which paints
 * only from the flags. Each LoesungAnzeigen method takes one stored solution by index and hands
 * its stones to LoesungFaerben. LoesungFaerben looks up each stone's kind with reId and colours
 * its six cells through anzeige. GetShortestColumn picks the column with the smallest count from a
 * circular header list, and sindgleich compares two stones by their cell sets.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// One colour for each of the 15 piece kinds, Farben[kind - 1].
        /// </summary>
        private static readonly Color[] Farben = { Color.Red, Color.Orange, Color.Yellow, Color.Lime, Color.Green,
            Color.Cyan, Color.Blue, Color.Magenta, Color.Purple, Color.Brown, Color.Pink, Color.Gold, Color.Teal,
            Color.Navy, Color.Olive };

        /// <summary>
        /// Empties the board: no cell set, the count back to 0.
        /// </summary>
        public void clear()
        {
            // Indices run from 0 to Buttonanzahl - 1. Spielfeld and Felder share this 0-based
            // index, while anzeige takes 1-based cell numbers.
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                Spielfeld[i] = false;
            }
            // Called after the loop, so the recount sees every flag already false.
            FelderZaehlen();
            // With every flag false this paints all cells White, wiping any piece colours a
            // solution left behind.
            clear2();
        }

        /// <summary>
        /// Paints every cell from Spielfeld: DimGray when set, White when free.
        /// </summary>
        public void clear2()
        {
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                // Only two colours are used here, so any Farben colour on a cell is replaced: set
                // cells become DimGray and free cells White.
                if (Spielfeld[i])
                    Felder[i].BackColor = Color.DimGray;
                else
                    Felder[i].BackColor = Color.White;
            }
        }

        /// <summary>
        /// The column with the fewest nodes left (the count is kept in the header's row), or 0
        /// when every column is covered.
        /// </summary>
        public int GetShortestColumn(Node header)
        {
            int SpaltenNummer = 0;
            int min = int.MaxValue;
            // Walks the circular list from header.right until it wraps back to header. An empty
            // list skips the loop and returns the initial 0.
            for (Node r = header.right; r != header; r = r.right)
            {
                // Strict < keeps the first of equal counts. With counts 3, 1, 1, the second column
                // is returned, not the third.
                if (r.row < min)
                {
                    min = r.row;
                    SpaltenNummer = r.col;
                }
            }
            return SpaltenNummer;
        }

        /// <summary>
        /// Two stones are equal when they cover the same six cells, in whatever order.
        /// </summary>
        public bool sindgleich(Stein Stein1, Stein Stein2)
        {
            // Copies the six cell numbers into fresh local arrays, so the sort below leaves both
            // stones unchanged.
            int[] Stein1i = { Stein1.ButtonW1, Stein1.ButtonW2, Stein1.ButtonW3, Stein1.ButtonW4, Stein1.ButtonW5, Stein1.ButtonW6 };
            int[] Stein2i = { Stein2.ButtonW1, Stein2.ButtonW2, Stein2.ButtonW3, Stein2.ButtonW4, Stein2.ButtonW5, Stein2.ButtonW6 };
            // Sorting makes the comparison ignore order. Cells {9, 2, 5, 1, 4, 3} and {1, 2, 3, 4,
            // 5, 9} both become 1, 2, 3, 4, 5, 9 and match.
            Array.Sort(Stein1i);
            Array.Sort(Stein2i);
            // Stops at the first differing position. Id is never compared, so two stones of
            // different kinds on the same cells count as equal.
            for (int i = 0; i < Stein1i.Length; i++)
            {
                if (Stein1i[i] != Stein2i[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Colours cell buttonnummer (1-based) with the colour of piece kind id (1 to 15).
        /// </summary>
        public void anzeige(int id, int buttonnummer)
        {
            // A zero or negative id or cell number is skipped without an error. Otherwise id must
            // be at most 15, the length of Farben, and buttonnummer at most the number of Felder.
            if (id > 0 && buttonnummer > 0)
            {
                // Shifts both 1-based values to 0-based indices. For example, id 3 with cell 10
                // paints Felder[9] Yellow, which is Farben[2].
                Felder[buttonnummer - 1].BackColor = Farben[id - 1];
            }
        }

        /// <summary>
        /// Colours the cells of each stone by its piece kind, found with reId.
        /// </summary>
        private void LoesungFaerben(params Stein[] steine)
        {
            foreach (Stein stein in steine)
            {
                // The colour comes from reId and not from the stone's slot, so every stone of one
                // kind gets that kind's colour.
                int id = reId(stein);
                // Each of the six cells is painted separately. Cells outside the given stones keep
                // whatever colour they already had.
                anzeige(id, stein.ButtonW1);
                anzeige(id, stein.ButtonW2);
                anzeige(id, stein.ButtonW3);
                anzeige(id, stein.ButtonW4);
                anzeige(id, stein.ButtonW5);
                anzeige(id, stein.ButtonW6);
            }
        }

        /// <summary>
        /// Paints solution i of Loesung2, so i must be a valid index there. The methods for 3 to 14
        /// stones and LoesungAnzeigen do the same with their own list.
        /// </summary>
        public void LoesungAnzeigen2(int i)
        {
            LoesungFaerben(Loesung2[i].Stein1, Loesung2[i].Stein2);
        }

        public void LoesungAnzeigen3(int i)
        {
            LoesungFaerben(Loesung3[i].Stein1, Loesung3[i].Stein2, Loesung3[i].Stein3);
        }

        public void LoesungAnzeigen4(int i)
        {
            LoesungFaerben(Loesung4[i].Stein1, Loesung4[i].Stein2, Loesung4[i].Stein3, Loesung4[i].Stein4);
        }

        public void LoesungAnzeigen5(int i)
        {
            LoesungFaerben(Loesung5[i].Stein1, Loesung5[i].Stein2, Loesung5[i].Stein3, Loesung5[i].Stein4, Loesung5[i].Stein5);
        }

        public void LoesungAnzeigen6(int i)
        {
            LoesungFaerben(Loesung6[i].Stein1, Loesung6[i].Stein2, Loesung6[i].Stein3, Loesung6[i].Stein4, Loesung6[i].Stein5, Loesung6[i].Stein6);
        }

        public void LoesungAnzeigen7(int i)
        {
            LoesungFaerben(Loesung7[i].Stein1, Loesung7[i].Stein2, Loesung7[i].Stein3, Loesung7[i].Stein4, Loesung7[i].Stein5, Loesung7[i].Stein6, Loesung7[i].Stein7);
        }

        public void LoesungAnzeigen8(int i)
        {
            LoesungFaerben(Loesung8[i].Stein1, Loesung8[i].Stein2, Loesung8[i].Stein3, Loesung8[i].Stein4, Loesung8[i].Stein5, Loesung8[i].Stein6, Loesung8[i].Stein7, Loesung8[i].Stein8);
        }

        public void LoesungAnzeigen9(int i)
        {
            LoesungFaerben(Loesung9[i].Stein1, Loesung9[i].Stein2, Loesung9[i].Stein3, Loesung9[i].Stein4, Loesung9[i].Stein5, Loesung9[i].Stein6, Loesung9[i].Stein7, Loesung9[i].Stein8, Loesung9[i].Stein9);
        }

        public void LoesungAnzeigen10(int i)
        {
            LoesungFaerben(Loesung10[i].Stein1, Loesung10[i].Stein2, Loesung10[i].Stein3, Loesung10[i].Stein4, Loesung10[i].Stein5, Loesung10[i].Stein6, Loesung10[i].Stein7, Loesung10[i].Stein8, Loesung10[i].Stein9, Loesung10[i].Stein10);
        }

        public void LoesungAnzeigen11(int i)
        {
            LoesungFaerben(Loesung11[i].Stein1, Loesung11[i].Stein2, Loesung11[i].Stein3, Loesung11[i].Stein4, Loesung11[i].Stein5, Loesung11[i].Stein6, Loesung11[i].Stein7, Loesung11[i].Stein8, Loesung11[i].Stein9, Loesung11[i].Stein10, Loesung11[i].Stein11);
        }

        public void LoesungAnzeigen12(int i)
        {
            LoesungFaerben(Loesung12[i].Stein1, Loesung12[i].Stein2, Loesung12[i].Stein3, Loesung12[i].Stein4, Loesung12[i].Stein5, Loesung12[i].Stein6, Loesung12[i].Stein7, Loesung12[i].Stein8, Loesung12[i].Stein9, Loesung12[i].Stein10, Loesung12[i].Stein11, Loesung12[i].Stein12);
        }

        public void LoesungAnzeigen13(int i)
        {
            LoesungFaerben(Loesung13[i].Stein1, Loesung13[i].Stein2, Loesung13[i].Stein3, Loesung13[i].Stein4, Loesung13[i].Stein5, Loesung13[i].Stein6, Loesung13[i].Stein7, Loesung13[i].Stein8, Loesung13[i].Stein9, Loesung13[i].Stein10, Loesung13[i].Stein11, Loesung13[i].Stein12, Loesung13[i].Stein13);
        }

        public void LoesungAnzeigen14(int i)
        {
            LoesungFaerben(Loesung14[i].Stein1, Loesung14[i].Stein2, Loesung14[i].Stein3, Loesung14[i].Stein4, Loesung14[i].Stein5, Loesung14[i].Stein6, Loesung14[i].Stein7, Loesung14[i].Stein8, Loesung14[i].Stein9, Loesung14[i].Stein10, Loesung14[i].Stein11, Loesung14[i].Stein12, Loesung14[i].Stein13, Loesung14[i].Stein14);
        }

        /// <summary>
        /// Reads the 15-stone holders kept in Loesung. Like the other sizes, it does not clear the
        /// board before painting.
        /// </summary>
        public void LoesungAnzeigen(int i)
        {
            LoesungFaerben(Loesung[i].Stein1, Loesung[i].Stein2, Loesung[i].Stein3, Loesung[i].Stein4, Loesung[i].Stein5, Loesung[i].Stein6, Loesung[i].Stein7, Loesung[i].Stein8, Loesung[i].Stein9, Loesung[i].Stein10, Loesung[i].Stein11, Loesung[i].Stein12, Loesung[i].Stein13, Loesung[i].Stein14, Loesung[i].Stein15);
        }
    }
}
